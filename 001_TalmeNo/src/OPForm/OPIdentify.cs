/*
 * Shows a modal authorization dialog that collects a merchant code and an authorization code. It
 * posts them with the machine's MAC address to the online service and, on a "00" reply, stores the
 * returned merchant, client, storefront and user records locally. The static GetClientInfo drives
 * the whole flow and calls the four Save methods in a fixed order, because later ones read the
 * termid, mercode and merchantName fields set by earlier ones. Each Save method inserts when its
 * lookup finds no local record and updates otherwise, and logs its own exceptions instead of
 * rethrowing them. The shared text-changed handler enables the confirm button only for inputs of
 * the exact required lengths.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.Common.DB.Service;
using System.Web.Security;

namespace TalmeNo.OPForm
{
    public partial class OPIdentify : Office2007Form
    {
        /// <summary>
        /// Filled while saving and read later: merchantName by ReplaceMerName, termid by the
        /// storefront key and the config write, mercode by the user record.
        /// </summary>
        string merchantName = string.Empty;//商户名称
        string cmsMerchantid = string.Empty;//cms商户编码
        string termid = string.Empty;//终端号
        string mercode = string.Empty;//商户号
        string storecode = string.Empty;//门店编码
        public OPIdentify()
        {
            InitializeComponent();
            CenterToScreen();
            // Starts disabled; txtMerid_TextChanged enables it once both fields have their exact
            // lengths.
            btnGetLickey.Enabled = false;
            Merchant lastMerchant = new MerchantService().GetMerchantOrderByDate();
            MerClient lastMerClient = new MerClientService().GetMerClientByDateDESC();
            // Prefills from the stored records and locks the merchant code. Setting Text raises
            // TextChanged, so the length check runs and can enable the button for the stored
            // values.
            if (lastMerchant != null)
            {
                txtMerid.Text = lastMerchant.Merchantid;
                txtTermid.Text = lastMerClient.Authcode;
                txtMerid.ReadOnly = true;
            }
        }

        #region 保存初始化数据
        /// <summary>
        /// 保存商户初始化信息
        /// </summary>
        /// <param name="mar"></param>
        void SaveMerchantInfoFromServer(MerAuthroizeReturn mar)
        {
            try
            {
                Merchant merchant = new Merchant();
                merchant.Merchantid = mar.Merid;
                this.mercode = merchant.Merchantid;
                merchant.Cname = mar.Cname;
                merchant.Temp1 = mar.Cancustomfee;//是否可以手工调整费率（0否 1是）
                this.merchantName = mar.Cname;
                // Upsert against the latest stored merchant: an empty table gets an insert,
                // otherwise the update is issued with the new values.
                Merchant queryMerchant = new MerchantService().GetMerchantOrderByDate();
                if (queryMerchant == null)
                {
                    new MerchantService().InsertMerchant(merchant);
                }
                else
                {
                    new MerchantService().UpdateMerchant(merchant);
                }
                

            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("初始化商户信息失败" + ex.ToString());
            }
        }
        /// <summary>
        /// 保存门店信息
        /// </summary>
        /// <param name="msf"></param>
        void SaveStoreDetails(MerStorefront msf)
        {
            // Upsert keyed by store code, so each distinct store code yields one local row.
            MerStorefront qmsf = new MerStorefrontService().GetStorefrontByCode(msf.Storecode);
            if (qmsf == null)
            {
                new MerStorefrontService().InsertMerStorefront(msf);
            }
            else
            {
                new MerStorefrontService().UpdateMerStorefront(msf);
            }
        }
        /// <summary>
        /// 门店初始化信息
        /// </summary>
        /// <param name="mar"></param>
        void SaveStoreInfoFromServer(MerAuthroizeReturn mar)
        {
            try
            {
                MerStorefront msf = new MerStorefront();
                msf.Merid = mar.Merid;
                msf.Storecode = mar.Storecode;
                msf.Storename = mar.Storename;
                msf.Parentid = mar.Parentid;
                msf.Cmsmerid = mar.Cmsmerid;
                msf.Status = "0";
                cmsMerchantid = msf.Cmsmerid;
                // The key joins merid, storecode and termid; for example "A" + "S1" + "T9" gives
                // "AS1T9". termid is set in SaveClientInfoFromServer, which must run before this
                // method, or the key lacks the client code.
                msf.Clientuniquekey = msf.Merid + msf.Storecode + termid;
                SaveStoreDetails(msf);

                //极简商户处理
                if (!string.IsNullOrEmpty(mar.Mstorecode))
                {
                    MerStorefront msf1 = new MerStorefront();
                    msf1.Merid = mar.Merid;
                    msf1.Storecode = mar.Mstorecode;
                    msf1.Storename = mar.Mstorename;
                    msf1.Parentid = mar.Mparentid;
                    msf1.Cmsmerid = mar.Mcmsmerid;
                    msf1.Status = "0";
                    cmsMerchantid = msf1.Cmsmerid;
                    msf1.Clientuniquekey = msf.Merid + msf.Storecode + termid;
                    SaveStoreDetails(msf1);
                }
                // The working store code prefers Mstorecode and falls back to the primary
                // Storecode.
                if (!string.IsNullOrEmpty(mar.Mstorecode))
                {
                    storecode = mar.Mstorecode;
                }
                else
                {
                    storecode = msf.Storecode;
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("初始化店面数据失败" + ex.ToString());
            }
        }
        /// <summary>
        /// 客户端信息初始化
        /// </summary>
        /// <param name="mar"></param>
        void SaveClientInfoFromServer(MerAuthroizeReturn mar)
        {
            try
            {
                MerClient client = new MerClient();
                client.Merid = mar.Merid;
                client.Clientcode = mar.Clientcode;
                // Kept for SaveStoreInfoFromServer's unique key and for the ReadAndWriteFile call
                // in GetClientInfo.
                this.termid = mar.Clientcode;
                client.Clientname = mar.Clientname;
                // Uses the local MAC address when the server returns no machine code.
                client.Macaddress = string.IsNullOrEmpty(mar.Machinecode) ? OPCommon.CreateInstance().GetMacAddress() : mar.Machinecode;
                client.Storecode = mar.Storecode;
                client.Authcode = mar.Clientauthorizationcode;
                client.Authstartdate = mar.Authorizationvaliditystart;
                client.Authenddate = mar.Authorizationvalidityend;
                // Convert.ToInt32 turns a null string into 0; non-numeric text throws
                // FormatException, which the catch below logs, and no client row is saved.
                client.Totalnum = Convert.ToInt32(mar.Totalnumber);
                client.Remainnum = Convert.ToInt32(mar.Hasthenuber);
                client.Premisssioncode = "";
                MerClient queryMerClient = new MerClientService().GetMerClientByDateDESC();
                if (queryMerClient == null)
                {
                    new MerClientService().InsertMerClient(client);
                }
                else
                {
                    new MerClientService().UpdateMerclient(client);
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("客户端信息初始化失败" + ex.ToString());
            }
        }
        /// <summary>
        /// 保存用户信息
        /// </summary>
        /// <param name="mar"></param>
        void SaveUserInfoFromServer(MerAuthroizeReturn mar)
        {
            try
            {
                MerUserInfo merUserInfo=new MerUserInfo();

                merUserInfo.Username = mar.Username;
                merUserInfo.Password = mar.Password;
                // Same store-code preference as SaveStoreInfoFromServer: Mstorecode when present,
                // else Storecode.
                merUserInfo.Storecode = string.IsNullOrEmpty(mar.Mstorecode) ? mar.Storecode : mar.Mstorecode;
                merUserInfo.Rolecode = "admin";
                merUserInfo.Creator = "admin";
                merUserInfo.Status = "0";
                // mercode comes from SaveMerchantInfoFromServer, so that method must run first.
                merUserInfo.Merid = mercode;
                OPStaticVar.RefreshMerchantClientId();
                merUserInfo.Clientuniquekey = OPStaticVar.MainUniqueKey;
                merUserInfo.Uploaddate = DateTime.Now;
                merUserInfo.Modifydate = merUserInfo.Uploaddate;
                merUserInfo.Licensekey = FormsAuthentication.HashPasswordForStoringInConfigFile("12345678", System.Web.Configuration.FormsAuthPasswordFormat.MD5.ToString());
                // Assigned before the database write, so the login user is set even if the insert
                // or update below fails.
                OPStaticVar.LoginUserInfo = merUserInfo;

                // Looks up by username only, so an existing account with that name is updated in
                // place.
                MerUserInfo queryUser = new MerUserInfoServices().GetMerUserInfoByUP(merUserInfo.Username);
                if (queryUser == null)
                {
                    
                    new MerUserInfoServices().InsertMerUserInfoINIT(merUserInfo);
                }
                else
                {
                    new MerUserInfoServices().UpdateMerUserInfoFirst(merUserInfo);
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("初始化用户数据失败" + ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 读取客户端信息
        /// </summary>
        /// <param name="merid">获取商户号</param>
        /// <param name="authcode">获取授权码</param>
        /// <returns></returns>
        public static bool GetClientInfo(out string merid, out string authcode)
        {
            // Shows the dialog, then on OK queries the service and persists the reply. It returns
            // true when the queried data was saved, false on cancel, missing MAC, a non-"00" flag
            // or any exception.
            OPIdentify customForm = new OPIdentify();
            // Out parameters must be assigned on every path, so both start empty and stay empty
            // when the dialog is cancelled.
            merid = authcode = "";
            if (customForm.ShowDialog() == DialogResult.OK)
            {
                merid = customForm.txtMerid.Text.Trim();
                authcode = customForm.txtTermid.Text.Trim();
                try
                {
                    // Without a MAC address the request is not sent and the call fails.
                    string mac = OPCommon.CreateInstance().GetMacAddress();
                    if (string.IsNullOrEmpty(mac))
                    {
                        cErrLog.WriteLog("授权失败：获取mac地址失败！");
                        MessageBox.Show("网络异常，请检查你的网络设备！", OPStaticVar.TipTitle);
                        return false;
                    }
                    string url = OPStaticVar.ServiceOnlineUrl + "queryauthorizes/queryAuthorize.do";
                    MerAuthorizeInfo merAuthorizeInfo = new MerAuthorizeInfo();
                    merAuthorizeInfo.Merchantid = merid;
                    merAuthorizeInfo.Authorizecode = authcode;
                    merAuthorizeInfo.Mac = mac;
                    merAuthorizeInfo.Devicetype = "01";
                    
                    string xmlHtml = HttpHelper.SendPostHttpRequest<MerAuthorizeInfo>(url, merAuthorizeInfo);
                    MerAuthroizeReturn mar = XmlHelper.GetInstance().TurnXmlToClass<MerAuthroizeReturn>(xmlHtml, 2);
                    if (mar != null)
                    {
                        if (mar.Flag == "00")
                        {

                            // Order matters: the client step sets termid for the storefront key,
                            // and the merchant step sets mercode and merchantName for the user and
                            // rename steps.
                            customForm.SaveMerchantInfoFromServer(mar);
                            customForm.SaveClientInfoFromServer(mar);
                            customForm.SaveStoreInfoFromServer(mar);
                            customForm.SaveUserInfoFromServer(mar);
                            OPCommon.ReplaceMerName(customForm.merchantName);
                            OPStaticVar.RefreshMerchantClientId();
     


                            #region ----------------------根据店面编号修改终端号
                            string queryCms = string.Empty;
                            IList<MerStorefront> lmsf = new MerStorefrontService().GetAllMerStorefrontRecords();
                            // Picks the CMS merchant id for the config write. With one storefront
                            // it uses that row. With two it uses the row whose Parentid is
                            // non-empty, or the last such row if both qualify. Any other count
                            // leaves queryCms empty.
                            foreach (MerStorefront ms in lmsf)
                            {
                                if (lmsf.Count == 1)
                                {
                                    queryCms = ms.Cmsmerid;
                                }
                                else if (lmsf.Count == 2 && !string.IsNullOrEmpty(ms.Parentid))
                                {
                                    queryCms = ms.Cmsmerid;
                                }
                            }
                            OPCommon.ReadAndWriteFile(queryCms, customForm.termid);

                            #endregion
                            
                        }
                        else
                        {
                            // Any other flag shows the message text mapped from it and reports
                            // failure.
                            MessageBox.Show(OPCommon.CreateInstance().GetHttpResponseTips(mar.Flag), OPStaticVar.TipTitle);
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Request, parse and save errors land here; merid and authcode keep the
                    // entered values although the call returns false.
                    cErrLog.WriteLog("-------商户号或终端号或者商户名写入配置失败" + ex.StackTrace.ToString());
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Validates only on an OK close, as caused by the accept button; any other close passes
        /// through unchecked.
        /// </summary>
        private void OPIdentify_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                return;
            }
            // Cancelling the close keeps the dialog open, so ShowDialog does not return until both
            // fields are filled or the user closes another way.
            if (string.IsNullOrEmpty(txtTermid.Text.Trim()) || string.IsNullOrEmpty(txtMerid.Text.Trim()))
            {
                MessageBox.Show("授权信息不能为空！", OPStaticVar.TipTitle);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Wired to both text boxes, so either edit re-checks both fields. A red mark shows a
        /// non-empty field of the wrong length.
        /// </summary>
        private void txtMerid_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtMerid.Text.Trim()) && txtMerid.Text.Trim().Length != 18)
            {
                lblMerid.Visible = true;
            }
            else
            {
                lblMerid.Visible = false;
            }

            if (!string.IsNullOrEmpty(txtTermid.Text.Trim()) && txtTermid.Text.Trim().Length != 32)
            {
                // Writes back the trimmed code text, removing surrounding spaces from the field.
                txtTermid.Text = txtTermid.Text.Trim();
                lblCode.Visible = true;
            }
            else
            {
                lblCode.Visible = false;
            }
            // Enables the button only for an 18-character merchant code and a 32-character
            // authorization code; for example 18 and 31 leaves it disabled.
            if (!string.IsNullOrEmpty(txtMerid.Text.Trim())
                && txtMerid.Text.Trim().Length == 18 && !string.IsNullOrEmpty(txtTermid.Text.Trim())
                && txtTermid.Text.Trim().Length == 32)
            {
                btnGetLickey.Enabled = true;
            }
            else
            {
                btnGetLickey.Enabled = false;
            }
        }
    }
}
