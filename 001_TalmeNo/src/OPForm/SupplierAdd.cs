using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 新建、编辑供应商
    /// </summary>
    public partial class SupplierAdd : Office2007Form
    {
        private SupplierList _sl;
        private MerSupplier _ms;

        //采购入库单中新建供应商，关闭后由采购单重新读取供应商
        public SupplierAdd(PurchaseOrderAdd pa)
        {
            // Used from the purchase order. _sl and _ms stay null, so saving always creates a new
            // supplier and refreshes no list.
            InitializeComponent();
            CenterToScreen();
        }

        /// <summary>
        /// A non-null ms opens the dialog for editing: the code is the key and cannot change.
        /// </summary>
        public SupplierAdd(SupplierList sl, MerSupplier ms)
        {
            InitializeComponent();
            CenterToScreen();
            _sl = sl;
            _ms = ms;
            if (ms != null)
            {
                Text = "编辑供应商";
                txtSupcode.Text = ms.Supcode;
                txtSupname.Text = ms.Supname;
                // The code is the key of the edit request, so it cannot be changed.
                txtSupcode.Enabled = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtSupcode.Text.Trim() == "" || txtSupname.Text.Trim() == "")
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                return;
            }
            try
            {
                // A fresh object is sent, for both new and edit, rather than the one passed in.
                MerSupplier ms = new MerSupplier();
                ms.Merid = OPStaticVar.MerID;
                ms.Supcode = txtSupcode.Text.Trim();
                // Only new suppliers are checked. Any parsed result means the code is already
                // taken.
                if (_ms == null && XmlHelper.GetInstance().TurnXmlToList<MerSupplier>(HttpHelper.SendPostHttpRequest<MerSupplier>(OPStaticVar.ServiceOnlineUrl + "online/getMerSupplierBySupcode.do", ms)) != null)
                {
                    MessageBox.Show("该供应商编码已存在，请更改！", OPStaticVar.TipTitle);
                    return;
                }
                ms.Supname = txtSupname.Text.Trim();
                string url = OPStaticVar.ServiceOnlineUrl + (_ms == null ? "online/newMerSupplier.do" : "online/editMerSupplier.do");
                MerEncriptInfo mei = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(HttpHelper.SendPostHttpRequest<MerSupplier>(url, ms), com.etnetera.EncodeType.HASH);
                // "00" is success. Any other flag is turned into a message and the dialog stays
                // open.
                if (mei.Flag == "00")
                {
                    if (_sl != null)
                    {
                        _sl.InitSupplierList(null, 0);
                    }
                    this.Close();
                }
                else
                {
                    MessageBox.Show(OPCommon.CreateInstance().GetHttpResponseTips(mei.Flag), OPStaticVar.TipTitle);
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("保存供应商失败：" + ex.ToString());
                MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
            }
        }
    }
}
