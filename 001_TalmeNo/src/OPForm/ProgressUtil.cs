/*
 * Shows a progress dialog through one lazily created shared instance: InitForm creates or reuses
 * the form and gives each unit of work ten bar steps, and each DoProgress call then moves the bar
 * ten steps with a pause after each.
 */
using System;
using System.Windows.Forms;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 进度条工具
    /// </summary>
    public class ProgressUtil
    {
        private ProcessBarForm form = null;
        private int total = 0;
        private int curValue = 0;

        private static ProgressUtil _instance;
        public ProgressUtil()
        { }
        public static ProgressUtil Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new ProgressUtil();
                return _instance;
            }            
        }

        public void InitForm(string caption,string tips, int total) 
        {
            // A new form is made when none exists or the last one is hidden or disposed; otherwise
            // the open one is reused.
            if (this.form == null || this.form.Visible == false || this.form.IsDisposed == true)
                this.form = new ProcessBarForm();

            this.form.Text = caption;

            if (this.form.lblTips.Text != tips)
                this.form.lblTips.Text = tips;

            // Ten steps per unit match the ten increments of each DoProgress call; total 5 gives
            // Maximum 50.
            this.form.pgbr.Maximum = total * 10;
            this.curValue = 0;
        }

        public void DoProgress(string tips, int addedValue)
        {
            try
            {
                if (this.form == null)
                    return;
                this.curValue += addedValue;
                // Counting resumes from the bar's own value, so the bar moves ten steps whatever
                // addedValue is.
                int iLocalPosition = this.form.pgbr.Value;
                for (int i = 0; i < 10; i++)
                {
                    iLocalPosition++;
                    if (iLocalPosition > this.form.pgbr.Maximum)
                    {
                        this.form.Close();
                    }
                    this.form.SetTextMessage(tips, iLocalPosition);
                    // Each step pauses 100 ms on the calling thread, so one call takes about a
                    // second.
                    System.Threading.Thread.Sleep(100);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown.
                TalmeNo.Common.Log.cErrLog.WriteLog(ex.ToString());
            }
        }
    }
}
