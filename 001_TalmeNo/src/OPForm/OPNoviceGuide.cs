using System;
using System.Windows.Forms;

namespace TalmeNo.OPForm
{
    public partial class OPNoviceGuide : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// A single shared instance ensures at most one guide window is open at a time.
        /// </summary>
        private static OPNoviceGuide guideForm;

        public OPNoviceGuide()
        {
            InitializeComponent();

            this.CenterToScreen();
        }
        /// <summary>
        /// Repeated calls show the existing window instead of creating a second one.
        /// </summary>
        public static void ShowNoviceGuide()
        {
            if (guideForm == null)
            {
                guideForm = new OPNoviceGuide();
            }
            guideForm.Show();
        }

        private void OPNoviceGuide_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A closed modeless form is disposed and cannot be shown again. Clearing the field
            // makes the next ShowNoviceGuide create a fresh one.
            guideForm = null;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            openWindowForm(typeof(ApplyForCard));
        }

        private void openWindowForm(Type formType)
        {
            // When the main window is not set, nothing happens and the guide stays open.
            if (TalmeNo.Common.Util.OPStaticVar.OPMainInstance == null ||formType==null)
                return;
            
            // Closing first takes the guide out of the way before the main window opens the sub
            // window.
            this.Close();

            // Only the class name is passed, so renaming one of these form classes changes the
            // string the main window receives.
            TalmeNo.Common.Util.OPStaticVar.OPMainInstance.OpenSubWindow(formType.Name);
        }

        private void btnApplyList_Click(object sender, EventArgs e)
        {
            openWindowForm(typeof(CardApplyList));
        }

        /// <summary>
        /// This button and btnOneMember open the same form.
        /// </summary>
        private void btnMemberCard_Click(object sender, EventArgs e)
        {
            openWindowForm(typeof(MemberInfoCommon));
        }

        private void btnWeChatSet_Click(object sender, EventArgs e)
        {
            openWindowForm(typeof(WeChatConfig));
        }

        private void btnMemberLevel_Click(object sender, EventArgs e)
        {
            openWindowForm(typeof(LevelList));
        }

        private void btnNewMember_Click(object sender, EventArgs e)
        {
            openWindowForm(typeof(MemberRegistry));
        }

        private void btnAllMember_Click(object sender, EventArgs e)
        {
            openWindowForm(typeof(MemberList));
        }

        private void btnOneMember_Click(object sender, EventArgs e)
        {
            openWindowForm(typeof(MemberInfoCommon));
        }

        private void btnProduct_Click(object sender, EventArgs e)
        {
            openWindowForm(typeof(ProductList));
        }

        private void btnSale_Click(object sender, EventArgs e)
        {
            openWindowForm(typeof(ConsumCash));
        }

        private void btnAddCount_Click(object sender, EventArgs e)
        {
            openWindowForm(typeof(CountAdd ));
        }

        private void btnRefund_Click(object sender, EventArgs e)
        {
            openWindowForm(typeof(Refund));
        }

        private void btnCountConsum_Click(object sender, EventArgs e)
        {
            openWindowForm(typeof(CountConsum));
        }

        /// <summary>
        /// The tooltip text is set again on every hover, not once at load.
        /// </summary>
        private void btnApply_MouseHover(object sender, EventArgs e)
        {
            tlTip.SetToolTip(btnApply, "如果您要发储值卡，请先提交制卡申请给鑫达通");
        }

        private void btnApplyList_MouseHover(object sender, EventArgs e)
        {
            tlTip.SetToolTip(btnApplyList, "提交了制卡申请后，鑫达通会在3-5个工作日内回复，您可以点击此处去查看申请结果");
        }

        private void btnMemberCard_MouseHover(object sender, EventArgs e)
        {
            tlTip.SetToolTip(btnMemberCard, "点击此处给某会员开卡，进入会员信息界面后点击开卡按钮即可");
        }

        private void lblOpen_MouseHover(object sender, EventArgs e)
        {
            tlTip.SetToolTip(lblOpen, "要进行微信营销，请先开通微信公众号");
        }

        private void btnWeChatSet_MouseHover(object sender, EventArgs e)
        {
            tlTip.SetToolTip(btnWeChatSet, "点击此处进行微信配置，首先绑定公众号再进行自动回复、自定义菜单等设置");
        }

        private void lblJoin_MouseHover(object sender, EventArgs e)
        {
            tlTip.SetToolTip(lblJoin, "配置完成后，关注公众号查看效果");
        }

        private void btnMemberLevel_MouseHover(object sender, EventArgs e)
        {
            tlTip.SetToolTip(btnMemberLevel, "首先配置会员级别的权限和升降级规则，不同级别配置不同的积分折扣。\r\n若有发卡业务，在会员级别里面配置卡初始储值及售卡金额。");
        }

        private void btnNewMember_MouseHover(object sender, EventArgs e)
        {
            tlTip.SetToolTip(btnNewMember, "登记会员信息，请尽量登记完全，便于分析该会员并能以此为依据制定个性化服务。");
        }

        private void btnAllMember_MouseHover(object sender, EventArgs e)
        {
            tlTip.SetToolTip(btnAllMember, "所有会员列表，双击某会员可查看其详细信息。");
        }

        private void btnOneMember_MouseHover(object sender, EventArgs e)
        {
            tlTip.SetToolTip(btnOneMember, "查看某会员信息，并能处理开卡、挂失、修改卡密码等。");
        }

        private void btnProduct_MouseHover(object sender, EventArgs e)
        {
            tlTip.SetToolTip(btnProduct, "点击此处添加商品，如果您商品过多，可以先去产品类别里设置分类。");
        }

        private void btnSale_MouseHover(object sender, EventArgs e)
        {
            tlTip.SetToolTip(btnSale, "点击此处进入消费收银，支持散客消费和会员消费。");
        }

        private void btnRefund_MouseHover(object sender, EventArgs e)
        {
            tlTip.SetToolTip(btnRefund, "点击此处进入消费退货，默认显示散客的消费记录。\r\n点击会员读卡按钮可处理该会员之前某次交易的退货。");
        }

        private void btnAddCount_MouseHover(object sender, EventArgs e)
        {
            tlTip.SetToolTip(btnAddCount, "支持会员计次消费模式，首先需要给会员充次。");
        }

        private void btnCountConsum_MouseHover(object sender, EventArgs e)
        {
            tlTip.SetToolTip(btnCountConsum, "会员充次后，点击此处处理会员按次消费。");
        }
    }
}
