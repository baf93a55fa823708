using System;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 开卡成功：显示新卡号，可为新卡设置密码
    /// </summary>
    public partial class SaleCardSucceedly : Office2007Form
    {
        private SaleCard _sc;
        /// <summary>
        /// The virtual-card constructor passes string.Empty here.
        /// </summary>
        private string _cardtk2;
        private string _cardno;

        /// <summary>
        /// 虚拟卡开卡成功，确定时一并关闭开卡窗体
        /// </summary>
        public SaleCardSucceedly(SaleCard sc, string cardno)
            : this(string.Empty, cardno)
        {
            _sc = sc;
        }

        /// <summary>
        /// 实体卡开卡成功
        /// </summary>
        public SaleCardSucceedly(string cardtk2, string cardno)
        {
            InitializeComponent();
            this.CenterToScreen();
            _cardtk2 = cardtk2;
            _cardno = cardno;
            lblCardno.Text = "卡号：" + cardno;
        }

        private void btnSetPwd_Click(object sender, EventArgs e)
        {
            // This form stays open, so the password dialog can be opened more than once.
            new ChangeCardPwd(_cardtk2, _cardno).ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
            // _sc is set only by the virtual-card constructor. After a physical card, OK closes
            // just this form.
            if (_sc != null)
            {
                _sc.Close();
            }
        }
    }
}
