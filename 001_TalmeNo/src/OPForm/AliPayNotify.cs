using System;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 在线支付通知窗口
    /// The main window sets the texts and hooks the first two buttons; the third closes.
    /// </summary>
    public partial class AliPayNotify : Office2007Form
    {
        private static AliPayNotify instance;

        private AliPayNotify()
        {
            InitializeComponent();
        }

        public static AliPayNotify GetInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new AliPayNotify();
            }
            return instance;
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
