using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 新建、编辑客户类别
    /// </summary>
    public partial class CustomerSortAdd : Office2007Form
    {
        private CustomList _cl;
        private MerCustomerSort _mcs;

        public CustomerSortAdd(CustomList cl)
            : this(cl, null)
        {
        }

        /// <summary>
        /// A non-null mcs opens the dialog for editing: the code is the key and cannot change.
        /// </summary>
        public CustomerSortAdd(CustomList cl, MerCustomerSort mcs)
        {
            InitializeComponent();
            CenterToScreen();
            _cl = cl;
            _mcs = mcs;
            if (mcs != null)
            {
                Text = "编辑客户类别";
                txtCussortcode.Text = mcs.Cussortcode;
                txtCussortname.Text = mcs.Cussortname;
                txtCussortcode.Enabled = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Code and name are both required, and whitespace-only input counts as empty.
            if (txtCussortcode.Text.Trim() == "" || txtCussortname.Text.Trim() == "")
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                return;
            }
            try
            {
                MerCustomerSort mcs = new MerCustomerSort();
                mcs.Merid = OPStaticVar.MerID;
                mcs.Cussortcode = txtCussortcode.Text.Trim();
                // The duplicate check runs only when creating. In edit mode the code box is
                // disabled and keeps the existing code. A non-null list from the lookup means the
                // code is already taken.
                if (_mcs == null && XmlHelper.GetInstance().TurnXmlToList<MerCustomerSort>(HttpHelper.SendPostHttpRequest<MerCustomerSort>(OPStaticVar.ServiceOnlineUrl + "online/getMerCustomerSortByCussortcode.do", mcs)) != null)
                {
                    MessageBox.Show("该类别编码已存在，请更改！", OPStaticVar.TipTitle);
                    return;
                }
                mcs.Cussortname = txtCussortname.Text.Trim();
                // Status is set to "0" on both create and edit.
                mcs.Status = "0";
                string url = OPStaticVar.ServiceOnlineUrl + (_mcs == null ? "online/newMerCustomerSort.do" : "online/editMerCustomerSort.do");
                MerEncriptInfo mei = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(HttpHelper.SendPostHttpRequest<MerCustomerSort>(url, mcs), com.etnetera.EncodeType.HASH);
                // "00" is the success flag. Only then is the category tree reloaded and the dialog
                // closed. Otherwise the dialog stays open with the server's message so the user
                // can retry.
                if (mei.Flag == "00")
                {
                    _cl.InitCusSortTree();
                    this.Close();
                }
                else
                {
                    MessageBox.Show(OPCommon.CreateInstance().GetHttpResponseTips(mei.Flag), OPStaticVar.TipTitle);
                }
            }
            catch (Exception ex)
            {
                // Request or parse failures are logged in full. The user sees a generic message
                // and the dialog stays open.
                cErrLog.WriteLog("保存客户类别失败：" + ex.ToString());
                MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
            }
        }
    }
}
