using System;
using System.Windows.Forms;
using TalmeNo.OPForm;

namespace TalmeNo
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The splash hides itself and opens the login window; the process ends through
            // Environment.Exit, so the loop is not tied to a single form.
            Application.Run(new OPLoading());
        }
    }
}
