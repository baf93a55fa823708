using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 新增、修改会员级别（本地）
    /// </summary>
    public partial class LevelAdd : Office2007Form
    {
        private LevelList _ll;
        /// <summary>
        /// 修改时为被修改的级别，新增时为 null
        /// </summary>
        private MerMemberLevel _level;

        /// <summary>
        /// A null level opens the form in add mode. Otherwise the fields are filled from the level
        /// and numbers are shown with two decimals, so saving an unchanged form rounds them to two
        /// places.
        /// </summary>
        public LevelAdd(LevelList ll, MerMemberLevel level)
        {
            InitializeComponent();
            CenterToScreen();
            _ll = ll;
            _level = level;
            if (level != null)
            {
                Text = "修改会员级别";
                txtLevelname.Text = level.Levelname;
                txtDicount.Text = level.Dicount.ToString("0.00");
                txtCredit.Text = level.Credit.ToString("0.00");
                txtValdate.Text = level.Valdate;
                txtFirstvalue.Text = level.Firstvalue.ToString("0.00");
                txtSellcash.Text = level.Sellcash.ToString("0.00");
                txtFirstcredit.Text = level.Firstcredit.ToString("0.00");
                txtReferrercredit.Text = level.Referrercredit.ToString("0.00");
                txtNote.Text = level.Note;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only these four fields are checked for blanks. The other numeric boxes still have to
            // parse below, and an empty one fails TryParse, so it gets the format message instead.
            if (txtLevelname.Text.Trim() == "" || txtDicount.Text.Trim() == "" || txtCredit.Text.Trim() == "" || txtValdate.Text.Trim() == "")
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                return;
            }
            double dicount, credit, firstvalue, sellcash, firstcredit, referrercredit;
            if (!double.TryParse(txtDicount.Text.Trim(), out dicount) || !double.TryParse(txtCredit.Text.Trim(), out credit)
                || !double.TryParse(txtFirstvalue.Text.Trim(), out firstvalue) || !double.TryParse(txtSellcash.Text.Trim(), out sellcash)
                || !double.TryParse(txtFirstcredit.Text.Trim(), out firstcredit) || !double.TryParse(txtReferrercredit.Text.Trim(), out referrercredit))
            {
                MessageBox.Show("数值类型格式不正确！", OPStaticVar.TipTitle);
                return;
            }
            try
            {
                // In edit mode this is the same object as the selected list row's Tag. The typed
                // values are written into it before the save, so it holds them even if the save
                // fails.
                MerMemberLevel level = _level ?? new MerMemberLevel();
                level.Levelname = txtLevelname.Text.Trim();
                level.Dicount = dicount;
                level.Credit = credit;
                level.Valdate = txtValdate.Text.Trim();
                level.Firstvalue = firstvalue;
                level.Sellcash = sellcash;
                level.Firstcredit = firstcredit;
                level.Referrercredit = referrercredit;
                level.Note = txtNote.Text.Trim();
                // The merchant, level code and store are set only when adding. An edit keeps the
                // values the level already has.
                if (_level == null)
                {
                    level.Merid = OPStaticVar.MerID;
                    level.Levelcode = OPCommon.CreateInstance().GetUniqueCode();
                    level.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                    new MerLevelService().InsertMerMeberLevel(level);
                }
                else
                {
                    new MerLevelService().UpdateMerMeberLevel(level);
                }
                // This runs only after a successful save. It reloads the owner's list so the new
                // or changed row appears.
                _ll.InitList();
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open with the user's input, so they can retry.
                cErrLog.WriteLog("保存会员级别失败：" + ex.ToString());
                MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
            }
        }
    }
}
