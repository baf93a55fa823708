using System;
using System.Reflection;
using DevComponents.DotNetBar;
using TalmeNo.Common.Util;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 关于我们
    /// </summary>
    public partial class OPAbout : Office2007Form
    {
        public OPAbout()
        {
            InitializeComponent();
            CenterToScreen();
            // The version shown is that of the assembly containing this form, not necessarily of
            // the starting program.
            lblVersion.Text = "版本号：" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            lblMerchant.Text = "商户名称：" + OPStaticVar.MerName;
            lblEndDate.Text = "授权到期时间：" + OPStaticVar.AuthEnddate;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
