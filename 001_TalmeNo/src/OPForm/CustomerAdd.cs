using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 新建、编辑客户
    /// </summary>
    public partial class CustomerAdd : Office2007Form
    {
        private CustomList _cl;
        /// <summary>
        /// Null means a new customer; otherwise this is the customer being edited.
        /// </summary>
        private MerCustomer _mc;

        //销售单中新建客户，关闭后由销售单重新读取客户
        public CustomerAdd(SaleDetailsAdd sda)
            : this(null, null)
        {
        }

        /// <summary>
        /// A non-null mc opens the dialog for editing: the code is the key and cannot change.
        /// </summary>
        public CustomerAdd(CustomList cl, MerCustomer mc)
        {
            InitializeComponent();
            CenterToScreen();
            _cl = cl;
            _mc = mc;
            InitCusSort();
            if (mc != null)
            {
                Text = "编辑客户";
                txtCuscode.Text = mc.Cuscode;
                txtCusname.Text = mc.Cusname;
                // This relies on the DataSource bound by InitCusSort above; a null category
                // selects the empty value instead.
                cbbCusSort.SelectedValue = mc.Cussortcode ?? "";
                txtContact.Text = mc.Contact;
                txtMobile.Text = mc.Mobile;
                txtPhone.Text = mc.Phone;
                txtEmail.Text = mc.Email;
                txtQqnum.Text = mc.Qqnum;
                txtAddress.Text = mc.Address;
                txtCuscode.Enabled = false;
            }
        }

        /// <summary>
        /// 可选的客户类别
        /// </summary>
        private void InitCusSort()
        {
            MerCustomerSort mcs = new MerCustomerSort();
            mcs.Merid = OPStaticVar.MerID;
            string xmlString = HttpHelper.SendPostHttpRequest<MerCustomerSort>(OPStaticVar.ServiceOnlineUrl + "online/getMerCustomerSortByCussortcode.do", mcs);
            Hashtable returnTable = XmlHelper.GetInstance().TurnXmlToList<MerCustomerSort>(xmlString);
            if (returnTable != null)
            {
                cbbCusSort.DataSource = (IList<MerCustomerSort>)returnTable["list"];
                cbbCusSort.DisplayMember = "cussortname";
                cbbCusSort.ValueMember = "cussortcode";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtCuscode.Text.Trim() == "" || txtCusname.Text.Trim() == "")
            {
                MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
                return;
            }
            try
            {
                MerCustomer mc = new MerCustomer();
                mc.Merid = OPStaticVar.MerID;
                mc.Cuscode = txtCuscode.Text.Trim();
                // The duplicate check runs only for new customers; any reply that parses to a
                // non-null list counts as the code being taken.
                if (_mc == null && XmlHelper.GetInstance().TurnXmlToList<MerCustomer>(HttpHelper.SendPostHttpRequest<MerCustomer>(OPStaticVar.ServiceOnlineUrl + "online/getMerCustomerByCuscode.do", mc)) != null)
                {
                    MessageBox.Show("该客户编码已存在，请更改！", OPStaticVar.TipTitle);
                    return;
                }
                mc.Cusname = txtCusname.Text.Trim();
                // Convert.ToString turns a missing selection, such as from an unbound list, into
                // an empty string.
                mc.Cussortcode = Convert.ToString(cbbCusSort.SelectedValue);
                mc.Contact = txtContact.Text.Trim();
                mc.Mobile = txtMobile.Text.Trim();
                mc.Phone = txtPhone.Text.Trim();
                mc.Email = txtEmail.Text.Trim();
                mc.Qqnum = txtQqnum.Text.Trim();
                mc.Address = txtAddress.Text.Trim();
                // Status is set to "0" on both create and edit.
                mc.Status = "0";
                string url = OPStaticVar.ServiceOnlineUrl + (_mc == null ? "online/newMerCustomer.do" : "online/editMerCustomer.do");
                MerEncriptInfo mei = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(HttpHelper.SendPostHttpRequest<MerCustomer>(url, mc), com.etnetera.EncodeType.HASH);
                if (mei.Flag == "00")
                {
                    if (_cl != null)
                    {
                        // The parent list is reloaded before closing so it shows the saved
                        // customer.
                        _cl.InitCusList(null, 0);
                    }
                    this.Close();
                }
                else
                {
                    // Other flags are turned into a message and the dialog stays open for
                    // correction.
                    MessageBox.Show(OPCommon.CreateInstance().GetHttpResponseTips(mei.Flag), OPStaticVar.TipTitle);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the requests or parsing is logged and reported as a generic
                // failure, leaving the dialog open.
                cErrLog.WriteLog("保存客户失败：" + ex.ToString());
                MessageBox.Show("保存失败！", OPStaticVar.TipTitle);
            }
        }
    }
}
