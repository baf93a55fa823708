/*
 * Shows a borderless startup splash whose timer-driven progress bar sets off each startup stage in
 * turn, then opens the login form. Each tick widens the green bar, and set widths trigger the
 * stages. A quarter to a third of the way, the base service is created. Halfway, the license is
 * checked and local data is synced and seeded. When the bar is full and loading has finished, the
 * form hides and passes itself to OPLogin. The flag fields are read and set only by the tick
 * handler and AddProcess, so that each stage runs once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TalmeNo.Common.DB;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;

namespace TalmeNo.OPForm
{
    public partial class OPLoading : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Set by AddProcess; the tick handler uses it so that the identification stage can run
        /// only once.
        /// </summary>
        private bool identified;
        /// <summary>
        /// Set when the tick first reaches the service stage, so that BaseService is created only
        /// once.
        /// </summary>
        private bool beginLoadService;

        //开始加载数据
        private bool beginLoadDB;

        //是否加载完成
        private bool initCompleted;
        /// <summary>
        /// Shared helper for license dates, the MAC address and seeding default data.
        /// </summary>
        private OPCommon opc = OPCommon.CreateInstance();

        public OPLoading()
        {
            // The designer leaves timerProcess enabled, so ticks can start as soon as the form's
            // message loop runs.
            this.InitializeComponent();
            if (OperProcess.IfExistMain(OPStaticVar.ExeName))
            {
                // The timer is stopped first so that no tick advances the startup stages while the
                // modal box waits for the user.
                timerProcess.Stop();
                MessageBox.Show("本系统正在运行中，请不要重复运行！", OPStaticVar.TipTitle);
                Environment.Exit(0);
            }

            FormBorderStyle = FormBorderStyle.None;
            // Starts the bar empty; the designer's 10-pixel width would otherwise show as
            // progress.
            labload.Width = 0;
            CenterToScreen();
        }

        /// <summary>
        /// Pulls role-permission changes from the server and rewrites the local role-permission
        /// links for each role the server lists.
        /// </summary>
        private void LoadPromissionData()
        {
            MerRolePromission qc = new MerRolePromission();
            // The local record chosen by upload date; its Uploaddate goes to the server with the
            // request.
            MerRolePromission qci = new MerPromissionService().GetMerPromissionByUploaddate();
            #region  -1.查询查询商户下面角色权限是否有更新======
            if (null != qci)
            {
                // A DateTime.MinValue upload date is sent as the fixed early date instead. When no
                // record exists, Uploaddate keeps the object's default.
                qc.Uploaddate = qci.Uploaddate == DateTime.MinValue ? Convert.ToDateTime("1000/10/10 00:00:00") : qci.Uploaddate;
            }



            qc.Merid = OPStaticVar.MerID;
            // Uses the store code stored during identification, or the logged-in user's store code
            // when that is empty.
            qc.Storecode = string.IsNullOrEmpty(OPStaticVar.StoreCodeOfCurrentUser) ? OPStaticVar.LoginUserInfo.Storecode : OPStaticVar.StoreCodeOfCurrentUser;

            string Url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getRolePromissionByUploaddate.do";
            string res = HttpHelper.SendPostHttpRequest<MerRolePromission>(Url, qc);
            // Pumps messages during the blocking sync; because AddProcess has already re-enabled
            // the timer, this also lets the bar move on.
            Application.DoEvents();

            IList<MerRolePromission> lstCc = null;
            string rolecodestr = string.Empty;
            // The XML reply is parsed into a dictionary: "list" holds the permission rows and
            // "rolecodestr" holds the changed role codes.
            if (null != XmlHelper.GetInstance().TurnXmlToList<MerRolePromission>(res))
            {
                lstCc = (System.Collections.Generic.IList<MerRolePromission>)XmlHelper.GetInstance().TurnXmlToList<MerRolePromission>(res)["list"];
                rolecodestr = Convert.ToString(XmlHelper.GetInstance().TurnXmlToList<MerRolePromission>(res)["rolecodestr"]);
            }

            // An empty role-code string means nothing changed, and the local links are left as
            // they are.
            if (!string.IsNullOrEmpty(rolecodestr))
            {
                //根据角色编号删除角色对应的所有权限
                if (rolecodestr.Contains(","))
                {
                    // For example, "R1,R2" gives two passes. Each pass clears the local links of
                    // its role, then inserts only the server rows whose Rolecode matches.
                    string[] rolearr = rolecodestr.Split(new char[] { ',' });
                    for (int i = 0; i < rolearr.Length; i++)
                    {
                        MerRolePromission qUse = new MerRolePromission();
                        qUse.Merid = OPStaticVar.MerID;
                        qUse.Rolecode = rolearr[i];
                        IList<MerRolePromission> lstOld = new MerPromissionService().GetMerPromissionByRolecode(qUse);
                        // The delete runs only when local links exist for the role; the insert
                        // loop below runs either way.
                        if (lstOld.Count > 0)//----删除权限
                        {
                            //删除权限
                            new MerPromissionService().DeleteRoleLinkPromission(qUse);
                        }
                        //重新设置权限
                        foreach (var item in lstCc)
                        {
                            if (item.Rolecode == rolearr[i])
                            {
                                MerRolePromission qdetail = new MerRolePromission();
                                qdetail.Merid = item.Merid;
                                qdetail.Rolecode = item.Rolecode;
                                qdetail.Promissioncode = item.Promissioncode;
                                qdetail.Uploaddate = item.Uploaddate;
                                qdetail.Storecode = item.Storecode;
                                new MerPromissionService().InsertRoleLinkPromission(qdetail);
                                Application.DoEvents();
                            }
                        }
                        Application.DoEvents();
                    }
                }
                else
                {
                    // A single role code with no comma takes this path, with the same
                    // delete-then-insert steps.
                    MerRolePromission qUse = new MerRolePromission();
                    qUse.Merid = OPStaticVar.MerID;
                    qUse.Rolecode = rolecodestr;
                    IList<MerRolePromission> lstOld = new MerPromissionService().GetMerPromissionByRolecode(qUse);
                    if (lstOld.Count > 0)//----删除权限
                    {
                        //删除权限
                        new MerPromissionService().DeleteRoleLinkPromission(qUse);
                    }
                    //重新设置权限
                    foreach (var item in lstCc)
                    {
                        if (item.Rolecode == rolecodestr)
                        {
                            MerRolePromission qdetail = new MerRolePromission();
                            qdetail.Merid = item.Merid;
                            qdetail.Rolecode = item.Rolecode;
                            qdetail.Promissioncode = item.Promissioncode;
                            qdetail.Uploaddate = item.Uploaddate;
                            qdetail.Storecode = item.Storecode;
                            new MerPromissionService().InsertRoleLinkPromission(qdetail);
                            Application.DoEvents();
                        }
                    }
                    Application.DoEvents();
                }
            }
            #endregion
        }

        /// <summary>
        /// Accepts the program when the newest local MerClient record matches the saved auth code
        /// or the client info and has a future end date. It then fills the static license fields
        /// and returns true.
        /// </summary>
        private bool IdentifySys()
        {
            string mid;
            string cid = "";

            #region 根据授权码验证权限

            string authCode = OPCommon.GetAuthCode();
            if (!string.IsNullOrEmpty(authCode))
            {
                MerClient qAuth = new MerClientService().GetMerClientByDateDESC();
                // Matching the saved auth code alone is enough here; neither the merchant id nor
                // the MAC address is checked.
                if (null != qAuth && qAuth.Authcode.Equals(authCode))
                {
                    DateTime endTime = opc.GetEnddateToDate(qAuth.Authenddate);
                    // The license must end strictly after the current time; an end time equal to
                    // now fails.
                    if (endTime.CompareTo(DateTime.Now) > 0)
                    {
                        //授权码验证通过后，需要重新设置本地的授权截至时间
                        OPStaticVar.AuthEnddate = opc.GetEnddate(qAuth.Authenddate);
                        OPStaticVar.permissionCode = qAuth.Premisssioncode;
                        OPStaticVar.MerID = qAuth.Merid;
                        //验证通过之后获取本地存储的商户门店号
                        OPStaticVar.StoreCodeOfCurrentUser = qAuth.Storecode;

                        return true;
                    }
                }

                // The auth code did not match or has expired, so the client info is tried next.
                // This needs the merchant id, client id and this machine's MAC address to match
                // the record.
                if (OPIdentify.GetClientInfo(out mid, out cid))
                {
                    qAuth = new MerClientService().GetMerClientByDateDESC();
                    if (qAuth != null && qAuth.Authcode.Equals(cid) && qAuth.Merid.Equals(mid) && qAuth.Macaddress.Equals(opc.GetMacAddress()))
                    {
                        DateTime endTime = opc.GetEnddateToDate(qAuth.Authenddate);
                        if (endTime.CompareTo(DateTime.Now) > 0)
                        {
                            //授权码验证通过后，需要重新设置本地的授权截至时间
                            OPStaticVar.AuthEnddate = opc.GetEnddate(qAuth.Authenddate);
                            OPStaticVar.permissionCode = qAuth.Premisssioncode;
                            // Unlike the auth-code path, this path also records the client id and
                            // refreshes the merchant client id.
                            OPCommon.RecordLickey(cid);
                            OPStaticVar.MerID = qAuth.Merid;
                            OPStaticVar.StoreCodeOfCurrentUser = qAuth.Storecode;
                            OPStaticVar.RefreshMerchantClientId();
                            return true;
                        }
                    }
                }
            }
            else if (OPIdentify.GetClientInfo(out mid, out cid))
            {
                // No auth code is saved, so only the client-info check is made.
                MerClient qAuth = new MerClientService().GetMerClientByDateDESC();
                string currentMacAddress = opc.GetMacAddress();
                if (null != qAuth && qAuth.Authcode.Equals(cid) && qAuth.Merid.Equals(mid) && qAuth.Macaddress.Equals(currentMacAddress))
                {
                    DateTime endTime = opc.GetEnddateToDate(qAuth.Authenddate);
                    if (endTime.CompareTo(DateTime.Now) > 0)
                    {
                        //授权码验证通过后，需要重新设置本地的授权截至时间
                        OPStaticVar.AuthEnddate = opc.GetEnddate(qAuth.Authenddate);
                        OPStaticVar.permissionCode = qAuth.Premisssioncode;
                        // The merchant id from the client info is stored; the check above has made
                        // it equal to the record's Merid.
                        OPStaticVar.MerID = mid;
                        OPStaticVar.StoreCodeOfCurrentUser = qAuth.Storecode;
                        OPCommon.RecordLickey(cid);
                        OPStaticVar.RefreshMerchantClientId();
                        return true;
                    }
                }
            }
            #endregion

            return false;
        }

        /// <summary>
        /// Runs the data stage once the license check has passed: it syncs permissions, seeds
        /// default data on a first run and gets the dynamic encryption key.
        /// </summary>
        private void AddProcess()
        {
            // Set before any work, so that a tick pumped by DoEvents during the sync cannot start
            // identification again.
            identified = true;

            try
            {
                // Restarts the timer that the tick handler stopped, so that the bar moves during
                // the DoEvents calls in LoadPromissionData.
                timerProcess.Enabled = true;
                initCompleted = false;
                try
                {
                    //初始化基础数据

                    lblTips.Text = "正在加载数据，请稍候...";
                    LoadPromissionData();

                    IList<MerMemberLevel> lstMemberLevelDto = new MerLevelService().GetMerMeberLevelRecords();

                    // With no member levels stored, the data is taken to be new. Default admin,
                    // levels, gift and product sorts and staff posts are seeded before sign-in.
                    if (lstMemberLevelDto.Count == 0)
                    {
                        opc.InitAdminUserInfo();
                        opc.InitMermberLevel();
                        opc.InitGiftSort();
                        opc.InitProSort();
                        opc.InitStaffPost();
                        OPStaticVar.DynamicEncriptKey = HttpHelper.SendLoginRequest();
                        // An empty key is logged only on this first-run path; the else path stores
                        // whatever comes back.
                        if (string.IsNullOrEmpty(OPStaticVar.DynamicEncriptKey))
                        {
                            cErrLog.WriteLog("-----------------------签到失败，动态加密KEY获取失败，啥都做不了！！！--------------------");
                        }
                    }
                    else
                    {
                        OPStaticVar.DynamicEncriptKey = HttpHelper.SendLoginRequest();
                    }
                }
                catch (Exception ex)
                {
                    cErrLog.WriteLog(ex.ToString());
                }
                finally
                {
                    // In the finally block, so the bar can finish and the login form opens even
                    // when loading threw.
                    initCompleted = true;
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog(ex.ToString());
            }
        }

        /// <summary>
        /// Drives the stages by bar width. lblProcess is 520 wide, so the service stage fires above
        /// 130 and below 173, and identification fires above 260 and below 390.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // During the DoEvents calls in the data stage the bar moves 1 pixel a tick; at all
            // other times it moves 3.
            if (beginLoadDB && !initCompleted)
            {
                labload.Width += 1;
            }
            else
            {
                labload.Width += 3;
            }
            // Caps the bar at full width so that it waits there until initCompleted is true.
            if (labload.Width > lblProcess.Width)
            {
                labload.Width = lblProcess.Width;
            }

            if (labload.Width >= lblProcess.Width && initCompleted)
            {
                // Disabling first stops later ticks from opening a second login form.
                timerProcess.Enabled = false;
                Visible = false;

                try
                {
                    OPLogin login = new OPLogin(this);
                    login.ShowInTaskbar = false;
                    login.Show();
                    if (GetNetConnectedState.CheckNetStateByPing())
                    {
                        OperProcess.CheckUpdaterRun();
                    }
                }
                catch (Exception ex)
                {
                    cErrLog.WriteLog(ex.ToString());
                }
            }

            // At 3 pixels a tick from 0, the first width in range is 132.
            if (labload.Width > lblProcess.Width / 4 && labload.Width < lblProcess.Width / 3 && !beginLoadService)
            {
                beginLoadService = true;
                try
                {
                    lblTips.Text = "系统正在初始化...";
                    // Only building the object matters; an exception from it stops the timer and
                    // closes the splash.
                    BaseService services = new BaseService();
                }
                catch (Exception ex)
                {
                    cErrLog.WriteLog(ex.StackTrace);
                    timerProcess.Enabled = false;
                    MessageBox.Show("数据加载失败....", OPStaticVar.TipTitle);
                    Close();
                }
            }

            // The first width in range is 261. beginLoadDB and identified make this stage run
            // once.
            if (!identified && labload.Width > lblProcess.Width / 2 && labload.Width < lblProcess.Width * 3 / 4 && !beginLoadDB)
            {
                beginLoadDB = true;
                // Stops ticks while the license check runs; AddProcess turns them back on.
                timerProcess.Enabled = false;
                if (IdentifySys())
                {
                    //验证成功
                    AddProcess();
                }
                else
                {
                    //验证失败，再次验证
                    if (!IdentifySys())
                    {
                        // After two failed checks the timer stays off, and the process exits with
                        // the assembly version in the message.
                        MessageBox.Show("授权失败，程序即将退出！(版本号：" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + ")", OPStaticVar.TipTitle);
                        Environment.Exit(0);
                        return;
                    }

                    AddProcess();
                }
            }
        }
    }
}
