using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 新建、编辑仓库
    /// </summary>
    public partial class WarehouseAdd : Office2007Form
    {
        private WarehouseList _wl;
        private MerWarehouse _mw;

        /// <summary>
        /// A non-null mw opens the dialog for editing: the code is the key and cannot change.
        /// </summary>
        public WarehouseAdd(WarehouseList wl, MerWarehouse mw)
        {
            InitializeComponent();
            CenterToScreen();
            _wl = wl;
            _mw = mw;
            if (mw != null)
            {
                Text = "编辑仓库";
                txtWhcode.Text = mw.Whcode;
                txtWhname.Text = mw.Whname;
                txtContact.Text = mw.Contact;
                txtMobile.Text = mw.Mobile;
                txtAddress.Text = mw.Address;
                txtNotes.Text = mw.Notes;
                // The code box is locked so the edit request carries the same Whcode that was
                // loaded.
                txtWhcode.Enabled = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only code and name are required. The other fields may be saved empty.
            if (txtWhcode.Text.Trim() == "" || txtWhname.Text.Trim() == "")
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                return;
            }
            try
            {
                MerWarehouse mw = new MerWarehouse();
                mw.Merid = OPStaticVar.MerID;
                mw.Whcode = txtWhcode.Text.Trim();
                // The duplicate-code lookup runs only when creating. Any non-null parse of the
                // reply is taken as an existing warehouse.
                if (_mw == null && XmlHelper.GetInstance().TurnXmlToList<MerWarehouse>(HttpHelper.SendPostHttpRequest<MerWarehouse>(OPStaticVar.ServiceOnlineUrl + "online/getMerWarehouseByWhcode.do", mw)) != null)
                {
                    MessageBox.Show("该仓库编码已存在，请更改！", OPStaticVar.TipTitle);
                    return;
                }
                mw.Whname = txtWhname.Text.Trim();
                mw.Contact = txtContact.Text.Trim();
                mw.Mobile = txtMobile.Text.Trim();
                mw.Address = txtAddress.Text.Trim();
                mw.Notes = txtNotes.Text.Trim();
                // Status is always sent as "0", on create and on edit, whatever the loaded record
                // held.
                mw.Status = "0";
                // The same object goes to the create or the edit endpoint, chosen by whether a
                // record was passed in.
                string url = OPStaticVar.ServiceOnlineUrl + (_mw == null ? "online/newMerWarehouse.do" : "online/editMerWarehouse.do");
                MerEncriptInfo mei = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(HttpHelper.SendPostHttpRequest<MerWarehouse>(url, mw), com.etnetera.EncodeType.HASH);
                // Only flag "00" refreshes the list and closes the form. Any other flag keeps the
                // dialog open with its mapped message.
                if (mei.Flag == "00")
                {
                    _wl.InitWarehouseList(null, 0);
                    this.Close();
                }
                else
                {
                    MessageBox.Show(OPCommon.CreateInstance().GetHttpResponseTips(mei.Flag), OPStaticVar.TipTitle);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or the save is logged in full, and the dialog
                // stays open so the user can retry.
                cErrLog.WriteLog("保存仓库失败：" + ex.ToString());
                MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
            }
        }
    }
}
