/*
 * Collects member search criteria and passes them to whichever list or report form opened the
 * dialog. Each constructor stores one target and sets up the controls. The member-list and
 * member-details modes show a level drop-down bound to MerLevelService records with nothing
 * selected, while recharge mode swaps it for a member-name box. On confirm, button1_Click builds
 * the criteria and calls the target's refresh method, checking _mbList first, then _rmd, then
 * using _rmrr, and closes the dialog.
 */
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalmeNo.OPForm
{
    public partial class MemberSerch : Office2007Form
    {
        /// <summary>
        /// A constructor sets at most one of these three targets, and that target decides what
        /// confirming does.
        /// </summary>
        private MemberList _mbList;
        private ReportMemberDetails _rmd;
        private ReportMemberRechargeRecords _rmrr;
        public MemberSerch()
        {
            InitializeComponent();
            this.CenterToParent();
        }
        public MemberSerch(ReportMemberDetails rmd)
        {
            InitializeComponent();
            this.CenterToParent();
            _rmd = rmd;
            cbbSLevel.DataSource = new MerLevelService().GetMerMeberLevelRecords();
            cbbSLevel.DisplayMember = "levelname";
            cbbSLevel.ValueMember = "levelcode";
            // With no level selected, SelectedValue stays null and the search is not filtered by
            // level unless the user picks one.
            cbbSLevel.SelectedIndex = -1;
        }
        public MemberSerch(ReportMemberRechargeRecords rmrr)
        {
            InitializeComponent();
            this.CenterToParent();
            _rmrr = rmrr;
            // Recharge mode hides the level drop-down and shows the name box in its place.
            lblLevelName.Visible = false;
            cbbSLevel.Visible = false;
            lblMemberName.Visible = true;
            txtMemberName.Visible = true;
            cbbSLevel.DataSource = new MerLevelService().GetMerMeberLevelRecords();
            cbbSLevel.DisplayMember = "levelname";
            cbbSLevel.ValueMember = "levelcode";
        }
        public MemberSerch(MemberList mbList)
        {
            _mbList = mbList;
            InitializeComponent();
            this.CenterToParent();
            cbbSLevel.DataSource = new MerLevelService().GetMerMeberLevelRecords();
            cbbSLevel.DisplayMember = "levelname";
            cbbSLevel.ValueMember = "levelcode";
            cbbSLevel.SelectedIndex = -1;
        }


        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            Mermemberinfo mmi = new Mermemberinfo();
            if (txtMemberid.Text != null)
            {
                // The member id is trimmed and stored in Username; an empty box gives an empty
                // string.
                mmi.Username = txtMemberid.Text.Trim();
            }
            if (cbbSLevel.Text != null && cbbSLevel.SelectedValue != null)
            {
                // The level id comes from the selected levelcode value and stays unset when
                // nothing is chosen.
                mmi.Memberlevelid = cbbSLevel.SelectedValue.ToString();
            }
            if (_mbList != null)
            {
                MemberRegistService mrService = new MemberRegistService();
                // Fetches the matching members and, in a separate query, their total count, then
                // passes both to the member list.
                IList<Mermemberinfo> mmil = mrService.GetMebByidOrLevel(mmi, 0);
                int count1 = Convert.ToInt32(new MemberRegistService().GetMebByidOrLevelCount(mmi));
                _mbList.getMerMeber1(mmil, count1);
                this.Close();
            }
            else if (_rmd != null)
            {
                _rmd.InitMemberDetails(mmi, 0);
                this.Close();

            }else
            {
                // The recharge search uses the member code and name, not the level or the
                // Mermemberinfo built above.
                MerMemberRecharge mmr = new MerMemberRecharge();
                mmr.Membercode = txtMemberid.Text.Trim();
                mmr.TrueName = txtMemberName.Text.Trim();
                _rmrr.InitRecords(mmr, 0);
                this.Close();
            }
        }

    }
}
