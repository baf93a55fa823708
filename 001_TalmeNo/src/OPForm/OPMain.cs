/*
 * Runs the main shell of the operator client. The constructor loads the role's top-level and child
 * permission entries into the side bar, and a clicked button's name is turned by OpenSubWindow
 * into a form class that is created by reflection and hosted in a tab of stcMain. getShort
 * rebuilds up to five per-user shortcut tiles and fills myDictionary, which showForm uses to map
 * key presses to forms. Load and Shown start background loops that watch the updater and poll the
 * online service for new preorders and unconfirmed orders, and further public starters run ad
 * downloads, data sync and Alipay/tenpay payment notices. Those loops do their network work on
 * their own threads and use Invoke to show notice windows on the UI thread, while static fields
 * shared with the notice buttons hold the last batch of receipts and transaction records.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Reflection;
using TalmeNo.Common.Util;

using TalmeNo.Common.Log;
using DevComponents.Editors;
using System.Xml;
using Microsoft.VisualBasic;
using System.Management;
using System.Threading;
using TalmeNo.Models;
using DevComponents.DotNetBar.Metro;
using System.Linq;
using System.Timers;
using TalmeNo.Common.DB.Service;
using TalmeNo.com.mirolio.cloud;
namespace TalmeNo.OPForm
{
    /// <summary>
    /// Main shell window. It builds the side menu from the role's permissions, hosts function
    /// screens as tabs and starts the background pollers. Pollers run on background threads but
    /// marshal their UI work to the UI thread with Invoke.
    /// </summary>
    public class OPMain : Office2007Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.LabelX label10;
        private DevComponents.DotNetBar.LabelX label11;
        private DevComponents.DotNetBar.LabelX label1;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Panel pannaltitle;
        private System.Windows.Forms.Panel pannaltop;
        private DevComponents.DotNetBar.LabelX lblChinese;
        private DevComponents.DotNetBar.LabelX lblEnglish;
        private DevComponents.DotNetBar.LabelX lbexit;
        private System.Windows.Forms.PictureBox pc;
        private DevComponents.DotNetBar.LabelX lbName;
        private System.Windows.Forms.PictureBox pc1;
        private System.Windows.Forms.ContextMenuStrip NicontextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.ToolStripMenuItem nemuExit;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.LabelX time_lab8;
        private System.Windows.Forms.Timer timer2;
        private DevComponents.DotNetBar.LabelX lbMarquee;
        private System.Windows.Forms.PictureBox picShow;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem stiDesktop;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel pannelleft;
        private System.Windows.Forms.Panel panel1;
        public DevComponents.DotNetBar.SuperTabControl stcMain;
        public System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.PictureBox paBack;
        private System.Windows.Forms.ToolTip tp;
        private DevComponents.DotNetBar.ButtonX btnExpand;
        private DevComponents.DotNetBar.SideBar sbMainMenu;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.LabelX lblEndDate;
        private System.Windows.Forms.Label lblNoviceGuide;
        private System.Windows.Forms.ContextMenuStrip cmsShortCut;
        private System.Windows.Forms.ToolStripMenuItem menuAddShortCut;
        private System.Windows.Forms.ToolStripMenuItem menuDeleteShortCut;

        /// <summary>
        /// CloseAll does nothing while this is false. The tray double-click handler and the pc and
        /// lbexit click handlers set it back to true.
        /// </summary>
        public bool exitFlag = true;

        public OPMain()
        {
            // This is registered before any other setup, so code that reaches the window through
            // OPStaticVar finds this instance. That includes the DoService sync, HideOPMain and
            // the exit handlers.
            OPStaticVar.OPMainInstance = this;
            InitializeComponent();
            // Controls are placed from the screen bounds rather than the client size, because the
            // form is a borderless maximized window.
            Rectangle frm = Screen.GetBounds(this);
            lblEndDate.ForeColor = Color.White;
            lblEndDate.BackColor = Color.FromArgb(32, 101, 162);
            // The label sits 210 px left of the screen's right edge. On a 1920 px wide screen that
            // puts it at x 1710.
            lblEndDate.Location = new Point(frm.Width - 210, 20);
            lblEndDate.Text = "授权到期时间：" + OPStaticVar.AuthEnddate;
            // With the 700 px wide image this places it near the centre, at x 590 on a 1920 px
            // screen. OPMain_Resize later recentres it against stcMain's width.
            paBack.Location = new Point(frm.Width / 2 - 370, 50);
            // Filling the clock label once here means it is not blank for the first second before
            // timer1 ticks.
            timer1_Tick(null, null);
            timer1.Enabled = true;
            timer1.Interval = 1000;
            timer2.Enabled = true;
            timer2.Interval = 1000;
            lbMarquee.BackColor = Color.FromArgb(32, 101, 162);
            lbMarquee.ForeColor = Color.White;
            // The label is only 300 px wide. timer2_Tick rotates the long text below one character
            // per second, which makes it scroll.
            lbMarquee.Width = 300;
            lbMarquee.Text = "北京云卡科技有限公司（以下简称云卡科技），是一家基于自主核心技术的第三方支付系统技术公司。我们致力于为现代化服务业提供优质的支付系统平台解决方案和积分系统服务，建立国内最具影响力的支付及消费积分运营平台。";
            time_lab8.BackColor = Color.FromArgb(32, 101, 162);
            time_lab8.ForeColor = Color.White;

            //加载左侧功能菜单
            MerPromission parent = new MerPromission();
            // A Parentid of "0" with Thetype "1" fetches the top-level entries for this merchant
            // and role. Each entry's Promissioncode then becomes the Parentid of a Thetype "2"
            // query for its child buttons.
            parent.Parentid = "0";
            parent.Thetype = "1";
            parent.Merid = OPStaticVar.MerID;
            parent.Rolecode = OPStaticVar.LoginUserInfo.Rolecode;
            IList<MerPromission> menus = new MerPromissionService().GetProByPidAndTheType(parent);
            for (int i = 0; i < menus.Count; i++)
            {
                MerPromission menu = menus[i];
                // Appending the loop index makes panel names differ even when two entries share
                // Actions. For example, Actions "A" at index 3 gives "A3".
                SideBarPanelItem panelItem = new SideBarPanelItem(menu.Actions + i);
                panelItem.Text = menu.Title;
                // The permission code only picks the panel icon, and codes without a case leave
                // the panel with no image. The QX386 case also sets OPStaticVar.isJXC, which is
                // checked after the loop.
                switch (menu.Promissioncode)
                {
                    case "QX118":
                        panelItem.Image = global::TalmeNo.Properties.Resources.会员管理;
                        break;
                    case "QX133":
                        panelItem.Image = global::TalmeNo.Properties.Resources.业务管理;
                        break;
                    case "QX152":
                        panelItem.Image = global::TalmeNo.Properties.Resources.积分管理;
                        break;
                    case "QX107":
                        panelItem.Image = global::TalmeNo.Properties.Resources.产品管理;
                        break;
                    case "QX134":
                        panelItem.Image = global::TalmeNo.Properties.Resources.用户列表;
                        break;
                    case "QX103":
                        panelItem.Image = global::TalmeNo.Properties.Resources.系统设置;
                        break;
                    case "QX181":
                        panelItem.Image = global::TalmeNo.Properties.Resources.统计报表;
                        break;
                    case "QX183":
                        panelItem.Image = global::TalmeNo.Properties.Resources.员工列表;
                        break;
                    case "QX383":
                        panelItem.Image = global::TalmeNo.Properties.Resources.商家管理;
                        break;
                    case "QX386":
                        OPStaticVar.isJXC = true;
                        panelItem.Image = global::TalmeNo.Properties.Resources.进销存管理;
                        break;
                }
                // OPStaticVar.permissionCode is one string of codes to leave out, and the test is
                // a substring Contains. A matching top-level entry is skipped entirely with no
                // panel and no child query. A null or empty string hides nothing.
                if (string.IsNullOrEmpty(OPStaticVar.permissionCode) || !OPStaticVar.permissionCode.Contains(menu.Promissioncode))
                {
                    MerPromission child = new MerPromission();
                    child.Parentid = menu.Promissioncode;
                    child.Thetype = "2";
                    child.Rolecode = OPStaticVar.LoginUserInfo.Rolecode;
                    child.Merid = OPStaticVar.MerID;
                    IList<MerPromission> subMenus = new MerPromissionService().GetProByPidAndTheType(child);
                    for (int k = 0; k < subMenus.Count; k++)
                    {
                        MerPromission subMenu = subMenus[k];
                        // The button name is taken from Actions and later passed to OpenSubWindow.
                        // It must therefore be a class name in TalmeNo.OPForm, or "OPAbout", which
                        // ButtonItem_Click handles separately.
                        ButtonItem button = new ButtonItem(subMenu.Actions);
                        button.ButtonStyle = eButtonStyle.ImageAndText;
                        switch (subMenu.Promissioncode)
                        {
                            case "QX101":
                                button.Image = global::TalmeNo.Properties.Resources.会员录入;
                                break;
                            case "QX123":
                                button.Image = global::TalmeNo.Properties.Resources.制卡申请列表;
                                break;
                            case "QX169":
                                button.Image = global::TalmeNo.Properties.Resources.会员列表;
                                break;
                            case "QX132":
                                button.Image = global::TalmeNo.Properties.Resources.消费记录;
                                break;
                            case "QX170":
                            case "QX173":
                                button.Image = global::TalmeNo.Properties.Resources.积分兑换;
                                break;
                            case "QX153":
                                button.Image = global::TalmeNo.Properties.Resources.兑换记录;
                                break;
                            case "QX157":
                                button.Image = global::TalmeNo.Properties.Resources.礼品列表;
                                break;
                            case "QX161":
                                button.Image = global::TalmeNo.Properties.Resources.礼品类别;
                                break;
                            case "QX111":
                                button.Image = global::TalmeNo.Properties.Resources.产品类别;
                                break;
                            case "QX115":
                                button.Image = global::TalmeNo.Properties.Resources.套餐设置;
                                break;
                            case "QX171":
                            case "QX385":
                                button.Image = global::TalmeNo.Properties.Resources.预定列表;
                                break;
                            case "QX141":
                                button.Image = global::TalmeNo.Properties.Resources.店面设置;
                                break;
                            case "QX138":
                                button.Image = global::TalmeNo.Properties.Resources.权限设置;
                                break;
                            case "QX172":
                                button.Image = global::TalmeNo.Properties.Resources.用户列表;
                                break;
                            case "QX165":
                                button.Image = global::TalmeNo.Properties.Resources.客户端设置;
                                break;
                            case "QX182":
                                button.Image = global::TalmeNo.Properties.Resources.查看报表;
                                break;
                            case "QX184":
                                button.Image = global::TalmeNo.Properties.Resources.员工列表;
                                break;
                            case "QX185":
                                button.Image = global::TalmeNo.Properties.Resources.增加计次;
                                break;
                            case "QX188":
                                button.Image = global::TalmeNo.Properties.Resources.计次消费;
                                break;
                            case "QX189":
                                button.Image = global::TalmeNo.Properties.Resources.计时消费;
                                break;
                            case "QX190":
                                button.Image = global::TalmeNo.Properties.Resources.会员充值;
                                break;
                            case "QX191":
                                button.Image = global::TalmeNo.Properties.Resources.会员信息;
                                break;
                            case "QX327":
                                button.Image = global::TalmeNo.Properties.Resources.关于我们;
                                break;
                            case "QX345":
                            case "QX398":
                                button.Image = global::TalmeNo.Properties.Resources.消费退款;
                                break;
                            case "QX346":
                                button.Image = global::TalmeNo.Properties.Resources.微信配置;
                                break;
                            case "QX377":
                                button.Image = global::TalmeNo.Properties.Resources.申请制卡;
                                break;
                            case "QX378":
                                button.Image = global::TalmeNo.Properties.Resources.制卡申请列表;
                                break;
                            case "QX387":
                                button.Image = global::TalmeNo.Properties.Resources.供应商管理;
                                break;
                            case "QX388":
                                button.Image = global::TalmeNo.Properties.Resources.客户管理;
                                break;
                            case "QX389":
                                button.Image = global::TalmeNo.Properties.Resources.仓库管理;
                                break;
                            case "QX390":
                                button.Image = global::TalmeNo.Properties.Resources.采购入库;
                                break;
                            case "QX391":
                                button.Image = global::TalmeNo.Properties.Resources.销售出库;
                                break;
                            case "QX392":
                            case "QX400":
                                button.Image = global::TalmeNo.Properties.Resources.盘点;
                                break;
                            case "QX393":
                                button.Image = global::TalmeNo.Properties.Resources.采购退货;
                                break;
                            case "QX394":
                                button.Image = global::TalmeNo.Properties.Resources.销售退货;
                                break;
                            case "QX396":
                                button.Image = global::TalmeNo.Properties.Resources.会员信息扩展;
                                break;
                            case "QX397":
                                button.Image = global::TalmeNo.Properties.Resources.快速消费;
                                break;
                            case "QX399":
                                button.Image = global::TalmeNo.Properties.Resources.dingdanguanli;
                                break;
                            case "QX401":
                                button.Image = global::TalmeNo.Properties.Resources.优惠券核销;
                                break;
                        }
                        // Children are filtered by the same exclusion string. A filtered child is
                        // never added, so the image set above it goes unused.
                        if (string.IsNullOrEmpty(OPStaticVar.permissionCode) || !OPStaticVar.permissionCode.Contains(subMenu.Promissioncode))
                        {
                            button.Text = subMenu.Title;
                            button.Tooltip = subMenu.Title;
                            button.Click += new EventHandler(ButtonItem_Click);
                            panelItem.SubItems.Add(button);
                        }
                    }
                    // The panel is added even when every child was filtered out, which leaves it
                    // empty.
                    sbMainMenu.Panels.Add(panelItem);
                }
            }
            // When no top-level entry with code QX386 was loaded, that code is appended with no
            // separator, so later Contains checks treat it as excluded. For example, "" becomes
            // "QX386" and "QX101" becomes "QX101QX386".
            if (!OPStaticVar.isJXC)
            {
                OPStaticVar.permissionCode += "QX386";
            }
            getShort();
            // The keyboard set up here is released again by OPSerialPort.destoryKeyBoard in
            // OPMain_FormClosing.
            OPSerialPort.initKeyBoard();
        }

        /// <summary>
        /// This starts true, and UpdateService sets it to false on its first pass. Later calls to
        /// RunCodeInteval then create a thread but never start it.
        /// </summary>
        private static bool AStop = true; //控制线程
        //检查升级程序是否运行
        public void RunCodeInteval()
        {
            // A background thread does not keep the process alive after the window exits.
            Thread t = new Thread(new ThreadStart(UpdateService));
            t.IsBackground = true;
            if (AStop)
            {
                t.Start();
            }
        }
        private static void UpdateService()
        {
            // The loop never ends and asks OperProcess every 5 seconds whether the updater is
            // running.
            while (true)
            {
                AStop = false;
                OperProcess.CheckUpdaterRun();
                Thread.Sleep(5000);
            }
        }
        //设置底部版权信息位置
        public void setBottom()
        {
            lblChinese.BackColor = Color.FromArgb(32, 101, 162);
            lblChinese.ForeColor = Color.White;
            Rectangle frm = Screen.GetBounds(this);
            lblChinese.Location = new Point((frm.Width - 192) / 2, 9);
            lblEnglish.BackColor = Color.FromArgb(32, 101, 162);
            lblEnglish.ForeColor = Color.White;
            lblEnglish.Location = new Point((frm.Width - 334) / 2, 27);
        }
        private void ButtonItem_Click(object sender, EventArgs e)
        {
            try
            {
                ButtonItem item = (ButtonItem)sender;
                // The about box opens as a modal dialog instead of a tab. Any other name goes to
                // OpenSubWindow, and its failures are logged by the catch below.
                if (item.Name == "OPAbout")
                {
                    OPAbout about = new OPAbout();
                    about.ShowDialog();
                }
                else
                {
                    OpenSubWindow(item.Name);
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("左侧功能列表加载失败！" + ex.Message);
            }
        }
        private void picLogo1_MouseMove(object sender, MouseEventArgs e)
        {
            // This hover pair tints a LabelX silver while the pointer is over it and white again
            // when it leaves. getShort attaches both to lbexit.
            LabelX label = (LabelX)sender;
            label.ForeColor = Color.Silver;
        }
        private void picLogo_MouseLeave1(object sender, EventArgs e)
        {
            LabelX label = (LabelX)sender;
            label.ForeColor = Color.White;
        }

        //获取顶部广告图片
        public void TopAdShow()
        {
            Thread t = new Thread(new ThreadStart(ShowTopAdvertisment));
            t.IsBackground = true;
            // Like AStop, tStop starts true and is cleared by the ad loop itself, so only the
            // first call starts ShowTopAdvertisment.
            if (tStop)
            {
                t.Start();
            }
        }
        public static bool tStop = true;//控制线程
        /// <summary>
        /// Maps a shortcut key's text to a form class name. getShort fills it from the first five
        /// shortcut records, and showForm reads it on each key press.
        /// </summary>
        private Dictionary<string, string> myDictionary = new Dictionary<string, string>();
        //获取系统快捷方式
        public void getShort()
        {
            // getShort runs again on every resize and after each shortcut is added or deleted.
            // Clearing first stops old keys from surviving.
            myDictionary.Clear();
            // This removes every child, including the previous tiles and pannaltop. The fixed
            // controls are then added back so tiles never pile up across calls.
            pannaltitle.Controls.Clear();
            pannaltitle.Controls.Add(lblNoviceGuide);//新手指引
            pannaltitle.Controls.Add(picLogo);//图片
            Rectangle frm = Screen.GetBounds(this);
            //关闭按钮
            pc.Location = new Point(frm.Width - 80, 6);
            // Removing before adding keeps exactly one CloseAll handler on the button, however
            // many times getShort runs.
            pc.Click -= new EventHandler(CloseAll);
            pc.Click += new EventHandler(CloseAll);
            pannaltop.Controls.Add(pc);
            this.lbexit.Location = new Point(frm.Width - 50, 10);
            this.lbexit.Width = 40;
            this.lbexit.Height = 18;
            this.lbexit.ForeColor = Color.White;
            this.lbexit.BackColor = Color.FromArgb(32, 101, 162);
            this.lbexit.Text = "退出";
            this.lbexit.MouseMove -= new MouseEventHandler(picLogo1_MouseMove);
            this.lbexit.MouseMove += new MouseEventHandler(picLogo1_MouseMove);
            this.lbexit.MouseLeave -= new EventHandler(picLogo_MouseLeave1);
            this.lbexit.MouseLeave += new EventHandler(picLogo_MouseLeave1);
            this.lbexit.Click -= new EventHandler(CloseAll);
            this.lbexit.Click += new EventHandler(CloseAll);
            //用户名、退出
            this.pc1.Width = 23;
            this.pc1.Height = 23;
            // The user icon sits 220 px from the right edge, just left of the name label at 190
            // px.
            this.pc1.Location= new Point(frm.Width-220,3);
            this.pc1.Click-=new EventHandler(CloseAll);
            this.pc1.Click+=new EventHandler(CloseAll);
            pannaltop.Controls.Add(pc);
            this.lbName.Location = new Point(frm.Width - 190, 10);
            this.lbName.Width = 100;
            this.lbName.Height = 18;
            this.lbName.ForeColor = Color.White;
            this.lbName.BackColor = Color.FromArgb(32, 101, 162);
            string storename = OPStaticVar.LoginUserInfo.Storename;
            // Shows the true name, or the user name if it is empty, followed by the store name in
            // parentheses when there is one. Truename "T" with Storename "S" gives "T(S)". With no
            // store it gives just "T".
            lbName.Text = (string.IsNullOrEmpty(OPStaticVar.LoginUserInfo.Truename) ? OPStaticVar.LoginUserInfo.Username : OPStaticVar.LoginUserInfo.Truename) + (string.IsNullOrEmpty(storename) ? "" : "(") + (string.IsNullOrEmpty(storename) ? "" : storename) + (string.IsNullOrEmpty(storename) ? "" : ")");
            pannaltop.Controls.Add(this.pc1);
            pannaltop.Controls.Add(this.lbName);
            pannaltop.Controls.Add(this.lbexit);
            pannaltitle.Controls.Add(pannaltop);
            MerUserShortCut userCut = new MerUserShortCut();
            userCut.Username = OPStaticVar.LoginUserInfo.Username;
            userCut.Merid = OPStaticVar.MerID;
            IList<MerUserShortCut> list = new MerUserSCutService().GetMerUserCutRecords(userCut);
            
            // At most five tiles are drawn. Seven records give 5 tiles, and three records give 3.
            int count = 5;
            if (count >= list.Count)
            {
                count = list.Count;
            }
            for (int i = 0; i < count; i++)
            {
                MerUserShortCut userSCut = list[i];
                //dictionary添加快捷方式
                myDictionary.Add(userSCut.Shortcut, userSCut.Formname);
                PictureBox picture = new PictureBox();
                picture.Image = global::TalmeNo.Properties.Resources.shortcutPhoto_03;
                // Tiles start at x 350 and step 100 px, giving 350, 450, … 750. At 95 px wide each
                // leaves a 5 px gap.
                picture.Location = new Point(350 + i * 100, 45);
                picture.Width = 95;
                picture.Height = 28;
                // The picture and both labels share the form name. Whichever of them is clicked,
                // ButtonTitle_Click or LabelTitle_Click opens the same form.
                picture.Name = userSCut.Formname;//字典键
                LabelX label = new LabelX();
                label.Location = new Point(8, 11);
                label.Text = userSCut.Functionname;
                label.Name = userSCut.Formname;//字典键
                label.Width = 60;
                label.Height = 15;
                label.Font = new Font("黑体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                label.BackColor = Color.FromArgb(32, 101, 162);
                label.ForeColor = Color.White;
                label.Click += new EventHandler(this.LabelTitle_Click);
                picture.Controls.Add(label);
                LabelX lbChar = new LabelX();
                lbChar.Location = new Point(65, 15);
                lbChar.Width = 25;
                lbChar.Height = 20;
                lbChar.BackColor = Color.FromArgb(32, 101, 162);
                lbChar.Font = new Font("黑体", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                lbChar.Text = userSCut.Shortcut;
                lbChar.Name = userSCut.Formname;//字典键
                lbChar.ForeColor = Color.White;
                picture.Click += new EventHandler(this.ButtonTitle_Click);
                picture.Controls.Add(lbChar);
                lbChar.Click += new EventHandler(this.LabelTitle_Click);
                pannaltitle.Controls.Add(picture);
            }
        }

        public void CloseAll(object sender, EventArgs e)
        {
            if (exitFlag)
            {
                // The exit settings are reread from the XML file on every close request.
                // ReadXmlNode lets a missing or malformed file throw, and nothing here catches it.
                Dictionary<string, string> settings = ReadXmlNode(OPStaticVar.TargetPath);
                string exitOrHide = settings["exitOrHide"];
                string noTips = settings["noTips"];
                // A noTips of "1" or empty opens the LogOut dialog and returns, so the hide and
                // close branches below are not reached.
                if (noTips == "1" || noTips == "")
                {
                    LogOut logOut = new LogOut(true);
                    logOut.ShowDialog();
                    return;
                }
                // An exitOrHide of "1" sends the window to the tray. Any other value ends the
                // process through CloseOPMain.
                if (exitOrHide == "1")
                {
                    HideOPMain();
                    return;
                }
                CloseOPMain();
            }
        }
        private void ButtonTitle_Click(object sender, EventArgs e)
        {
            try
            {
                PictureBox picture = (PictureBox)sender;
                // The tile's name is a form class name set in getShort. Any failure to open it is
                // swallowed without logging.
                OpenSubWindow(picture.Name);
            }
            catch (Exception)
            {
            }
        }
        private void LabelTitle_Click(object sender, EventArgs e)
        {
            try
            {
                LabelX label = (LabelX)sender;
                OpenSubWindow(label.Name);
            }
            catch (Exception)
            {
            }
        }
        //根据快捷键打开窗体
        public void showForm(string shoutCut)
        {
            try
            {
                // Keys with no shortcut are ignored. Exceptions from opening the form are also
                // swallowed.
                if (myDictionary.ContainsKey(shoutCut))
                {
                    string formName = myDictionary[shoutCut];
                    OpenSubWindow(formName);
                }
            }
            catch (Exception)
            {
            }
        }
        private void OPMain_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData is converted to text, so a plain F2 press looks up "F2", while Ctrl+F2
            // becomes "F2, Control". Stored shortcut texts must match that format. KeyPreview, set
            // in InitializeComponent, lets the form see keys before the focused child does.
            showForm(e.KeyData.ToString());
        }
        //桌面右键菜单：可添加的功能（角色能打开、尚未设快捷方式的）与已有的快捷方式
        private void cmsShortCut_Opening(object sender, CancelEventArgs e)
        {
            // The submenus are rebuilt each time the menu opens, so they always reflect the
            // current shortcut records.
            menuAddShortCut.DropDownItems.Clear();
            menuDeleteShortCut.DropDownItems.Clear();
            MerUserShortCut userCut = new MerUserShortCut();
            userCut.Username = OPStaticVar.LoginUserInfo.Username;
            userCut.Rolecode = OPStaticVar.LoginUserInfo.Rolecode;
            // This query is by user name and role code. getShort queries by user name and merchant
            // ID instead.
            IList<MerUserShortCut> list = new MerUserSCutService().GetMerUserCutRecords(userCut);
            foreach (MerPromission promission in new MerPromissionService().GetAllPromissionPart(userCut))
            {
                ToolStripMenuItem item = new ToolStripMenuItem(promission.Title);
                item.Name = promission.Actions;
                // The permission record travels in Tag so menuAddShortCutItem_Click can read its
                // Title and Actions.
                item.Tag = promission;
                item.Click += new EventHandler(menuAddShortCutItem_Click);
                menuAddShortCut.DropDownItems.Add(item);
            }
            foreach (MerUserShortCut userSCut in list)
            {
                // Entries read as the function name with its key in parentheses, for example
                // "name(F2)". Tag holds the record to delete.
                ToolStripMenuItem item = new ToolStripMenuItem(userSCut.Functionname + "(" + userSCut.Shortcut + ")");
                item.Name = userSCut.Formname;
                item.Tag = userSCut;
                item.Click += new EventHandler(menuDeleteShortCutItem_Click);
                menuDeleteShortCut.DropDownItems.Add(item);
            }
            // Only five tiles are shown (getShort), so no more are offered.
            menuAddShortCut.Enabled = list.Count < 5 && menuAddShortCut.DropDownItems.Count > 0;
            // Delete is offered only when at least one shortcut exists.
            menuDeleteShortCut.Enabled = list.Count > 0;
        }
        //添加快捷方式：用第一个未被占用的快捷键
        private void menuAddShortCutItem_Click(object sender, EventArgs e)
        {
            MerPromission promission = (MerPromission)((ToolStripMenuItem)sender).Tag;
            MerUserSCutService service = new MerUserSCutService();
            MerUserShortCut userCut = new MerUserShortCut();
            userCut.Username = OPStaticVar.LoginUserInfo.Username;
            // The existing records are only counted here, to give the new shortcut the next
            // OrderId.
            IList<MerUserShortCut> list = service.GetMerUserCutRecords(userCut);
            // The service's key list is checked in the order it returns. The first key that
            // getMerUserShortByF finds no record for is used, and the method returns right after
            // inserting.
            foreach (ShortCutInfo key in service.GetShortCutRecords(userCut))
            {
                if (service.getMerUserShortByF(key.Shortcut) == null)
                {
                    MerUserShortCut userSCut = new MerUserShortCut();
                    userSCut.Merid = OPStaticVar.MerID;
                    userSCut.Username = OPStaticVar.LoginUserInfo.Username;
                    userSCut.Rolecode = OPStaticVar.LoginUserInfo.Rolecode;
                    userSCut.Functionname = promission.Title;
                    userSCut.Formname = promission.Actions;
                    userSCut.Shortcut = key.Shortcut;
                    userSCut.Shortcutid = key.Id;
                    // The new shortcut is numbered one past the current count. With three existing
                    // records it gets OrderId 4.
                    userSCut.OrderId = list.Count + 1;
                    userSCut.Status = "0";
                    service.InsertMerUserCut(userSCut);
                    // Re-running getShort redraws the tiles and reloads myDictionary, so the new
                    // key works at once.
                    getShort();
                    return;
                }
            }
            // This message is reached only when every key from the service already has a record.
            MessageBox.Show("没有可用的快捷键！", OPStaticVar.TipTitle);
        }
        //删除快捷方式，其后的快捷方式依次前移
        private void menuDeleteShortCutItem_Click(object sender, EventArgs e)
        {
            MerUserShortCut userSCut = (MerUserShortCut)((ToolStripMenuItem)sender).Tag;
            MerUserSCutService service = new MerUserSCutService();
            // The record is deleted first, then the orders after it are renumbered, then the tiles
            // and key map are reloaded.
            service.DeleteMerUserCut(userSCut);
            service.UpdateMerUserCutOrderAfterDelete(userSCut);
            getShort();
        }
        private void picLogo_Click(object sender, EventArgs e)
        {
            // A logo click starts IExplore.exe on a fixed web page.
            Process.Start("IExplore.exe", "http://www.vendor-site.example");
        }
        //读取退出设置
        public Dictionary<string, string> ReadXmlNode(string FileName)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading does not fetch external resources referenced from the
            // file.
            doc.XmlResolver = null;
            doc.Load(FileName);
            // Every User element is read, and each one overwrites the two values, so the last one
            // wins. Its first child gives exitOrHide and its second gives noTips. With no User
            // element both stay "", which CloseAll treats as "show the LogOut dialog".
            XmlNodeList nodes = doc.SelectNodes("//User");
            string exitOrHide = "";
            string noTips = "";
            foreach (XmlElement node in nodes)
            {
                XmlNodeList children = node.ChildNodes;
                // Each User element needs at least two child nodes. Otherwise Item returns null
                // and reading InnerText throws.
                exitOrHide = children.Item(0).InnerText;
                noTips = children.Item(1).InnerText;
            }
            result.Add("exitOrHide", exitOrHide);
            result.Add("noTips", noTips);
            return result;
        }
        //在选项卡中打开子窗体
        public void OpenSubWindow(string windowName)
        {
            // A form that is already open is only brought to the front, so each form class has at
            // most one tab at a time.
            foreach (SuperTabItem tab in stcMain.Tabs)
            {
                if (tab.Name == windowName)
                {
                    stcMain.SelectedTab = tab;
                    return;
                }
            }
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // The name is resolved only inside TalmeNo.OPForm. An unknown name gives a null
                // type, and the exception that follows is caught and logged below.
                Type type = assembly.GetType("TalmeNo.OPForm." + windowName);
                // The as cast gives null for a type that is not an Office2007Form. Setting
                // TopLevel then throws and is logged.
                Form form = assembly.CreateInstance(type.FullName) as Office2007Form;
                // A Form can be placed inside another control only after TopLevel is turned off.
                form.TopLevel = false;
                form.WindowState = FormWindowState.Maximized;
                // The tab takes the window name as its Name, which is what the reuse loop above
                // and CloseSubWindow match on. The tab caption comes from the form's own Text.
                SuperTabItem tabItem = stcMain.CreateTab(windowName);
                tabItem.Name = windowName;
                tabItem.Text = form.Text;
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
                // Borderless and docked to fill, the maximized form fills the tab's panel.
                tabItem.AttachedControl.Controls.Add(form);
                form.Visible = true;
                stcMain.SelectedTab = tabItem;
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("主界面加载数据失败：" + ex.Message);
            }
        }
        public void CloseSubWindow(string windowName)
        {
            for (int i = 0; i < stcMain.Tabs.Count; i++)
            {
                // This matches on the name given by OpenSubWindow. The hosted form is closed
                // before its tab, so the form's own closing logic still runs.
                if (stcMain.Tabs[i].Name == windowName)
                {
                    SuperTabItem tab = (SuperTabItem)stcMain.Tabs[i];
                    Form form = getAttachedForm(tab);
                    if (form != null)
                    {
                        form.Close();
                    }
                    stcMain.CloseTab(tab);
                }
            }
        }
        private Form getAttachedForm(SuperTabItem tabItem)
        {
            // A tab with no panel children returns null without looping.
            if (tabItem == null || tabItem.AttachedControl.Controls.Count <= 0)
            {
                return null;
            }
            foreach (Control control in tabItem.AttachedControl.Controls)
            {
                // This returns the first child that is a Form or derives from one. Other controls
                // in the panel are passed over.
                if (control.GetType() == typeof(Form) || control.GetType().IsSubclassOf(typeof(Form)))
                {
                    return (Form)control;
                }
            }
            return null;
        }
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            // exitFlag is reset so the next close request from the restored window is acted on.
            exitFlag = true;
            ShowOPMain();
        }
        private void CloseOPMain()
        {
            // The tray icon is hidden and disposed before exit so it does not stay in the
            // notification area.
            notifyIcon1.Visible = false;
            notifyIcon1.Dispose();
            this.Close();
            this.Dispose();
            // Environment.Exit ends the whole process, including the background poller threads,
            // right after the form is closed.
            Environment.Exit(0);
        }
        private void HideOPMain()
        {
            // The tray icon is made visible while the window is hidden and off the taskbar.
            // Double-clicking it calls ShowOPMain.
            notifyIcon1.Visible = true;
            this.ShowInTaskbar = false;
            OPStaticVar.OPMainInstance.Hide();
        }
        private void ShowOPMain()
        {
            this.Show();
            OPStaticVar.OPMainInstance.Show();
            this.Activate();
        }
        private void menuAbout_Click(object sender, EventArgs e)
        {
            OPAbout about = new OPAbout();
            about.ShowDialog();
        }
        private void nemuExit_Click(object sender, EventArgs e)
        {
            CloseOPMain();
        }
        //显示当前时间
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The display shows the long date, the weekday name and the long time, all in the
            // current culture, and is refreshed every 1000 ms.
            time_lab8.Text = DateTime.Now.ToLongDateString() + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DateTime.Now.DayOfWeek) + " " + DateTime.Now.ToLongTimeString();
        }
        //滚动字幕
        private void timer2_Tick(object sender, EventArgs e)
        {
            // The first character is moved to the end on each tick, so "ABCD" becomes "BCDA". This
            // gives one step of scrolling per second.
            lbMarquee.Text = lbMarquee.Text.Substring(1, lbMarquee.Text.Length - 1) + lbMarquee.Text.Substring(0, 1);
        }
        private void stcMain_TabItemClose(object sender, SuperTabStripTabItemCloseEventArgs e)
        {
            SuperTabItem tab = (SuperTabItem)e.Tab;
            if (tab == null)
            {
                return;
            }
            // The desktop tab can never be closed. Cancelling keeps it in stcMain.
            if (e.Tab == stiDesktop)
            {
                e.Cancel = true;
                return;
            }
            // Other tabs close their hosted form first, so it can run its own closing code before
            // the tab goes away.
            Form form = getAttachedForm(tab);
            if (form != null)
            {
                form.Close();
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // This toggles the left menu between hidden with the splitter at 0 and shown with the
            // splitter at 202.
            if (splitContainer1.Panel1.Visible)
            {
                splitContainer1.Panel1.Hide();
                splitContainer1.SplitterDistance = 0;
                return;
            }
            splitContainer1.Panel1.Show();
            splitContainer1.SplitterDistance = 202;
        }
        private void OPMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The updater process and the serial keyboard started during startup are released when
            // the window closes.
            OperProcess.ExitUpdaterExe();
            OPSerialPort.destoryKeyBoard();
        }
        private void OPMain_Resize(object sender, EventArgs e)
        {
            Rectangle frm = Screen.GetBounds(this);
            // The marquee is a third of the screen width. On a 1920 px screen it is 640 px wide,
            // and with the 30 px picShow left = (1920 − 640 − 30 − 400) / 2 = 425. picShow then
            // sits at x 625 and the marquee at x 655.
            lbMarquee.Width = frm.Width / 3;
            int left = (frm.Width - lbMarquee.Width - picShow.Width - 400) / 2;
            picShow.Location = new Point(left + 200, 2);
            lbMarquee.Location = new Point(left + 230, 10);
            setBottom();
            // Every resize rebuilds the shortcut tiles and reloads them from the database, because
            // their positions come from the screen width.
            getShort();
            // This centres the desktop image horizontally within the tab control's current width.
            paBack.Location = new Point((stcMain.Width - paBack.Width) / 2, 50);
        }
        private void lbexit_Click(object sender, EventArgs e)
        {
            // Registered in InitializeComponent, this runs before the CloseAll handler that
            // getShort adds. A click on the exit label therefore reaches CloseAll with exitFlag
            // already true.
            OPStaticVar.OPMainInstance.exitFlag = true;
        }
        //新手指引
        private void lblNoviceGuide_Click(object sender, EventArgs e)
        {
            OPNoviceGuide.ShowNoviceGuide();
        }
        private void pc_Click(object sender, EventArgs e)
        {
            // Same as lbexit_Click: this handler fires ahead of the CloseAll handler on pc, so the
            // close request is acted on.
            OPStaticVar.OPMainInstance.exitFlag = true;
        }
        private void lbMarquee_Click(object sender, EventArgs e)
        {
            // A marquee click opens the same fixed web page as the logo.
            Process.Start("IExplore.exe", "http://www.vendor-site.example");
        }
        private void lbName_MouseEnter(object sender, EventArgs e)
        {
            // The name label is only 100 px wide, so the tooltip shows the full user and store
            // text.
            tp.SetToolTip(lbName, lbName.Text);
        }
        //展开、收起左侧菜单
        private void btnExpand_Click(object sender, EventArgs e)
        {
            int state = 0;
            try
            {
                // btnExpand.Tag starts as "0" in the designer, and the two helpers below store 0
                // or 1. A Tag that cannot be converted is treated as 0, which collapses the menu.
                state = Convert.ToInt16(btnExpand.Tag);
            }
            catch
            {
                state = 0;
            }
            // A state of 0 means the menu is expanded, so it collapses. A state of 1 expands it
            // again.
            switch (state)
            {
                case 0:
                    collapseLeftMenuBar();
                    break;
                case 1:
                    expandLeftMenuBar();
                    break;
            }
            // Moving focus to the logo takes the focus cue off the toggle button before
            // repainting.
            picLogo.Focus();
            this.Refresh();
        }
        private void expandLeftMenuBar()
        {
            btnExpand.Tag = 0;
            btnExpand.Text = "<<";
            // This restores the 200 px width the designer gives the menu and marks it as expanded.
            splitContainer1.SplitterDistance = 200;
        }
        private void collapseLeftMenuBar()
        {
            btnExpand.Tag = 1;
            btnExpand.Text = ">>";
            // At 42 px the menu is narrowed to its icons. The Tag flips to 1 so the next click
            // expands it again.
            splitContainer1.SplitterDistance = 42;
        }
        private void stcMain_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            this.Refresh();
        }
        private void OPMain_Load(object sender, EventArgs e)
        {
            // Starts the updater watcher once the form has loaded. The order notice pollers are
            // started later, in Shown.
            RunCodeInteval();
        }
        private void OPMain_Shown(object sender, EventArgs e)
        {
            // Both pollers begin with their own delays, of 4 and 2 minutes, so no notice appears
            // right after the window opens.
            PreorderListTip();
            UnconfirmedOrderTip();
        }

        //获取底部广告图片
        public void BottomShow()
        {
            // Unlike the other starters this has no stop flag, so every call starts a new thread
            // that shows the bottom notice once.
            Thread t = new Thread(new ThreadStart(ShowAdvertisment));
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// bStop starts true, and DoService clears it on its first loop pass. It also decides
        /// whether the one-time sign-in runs, and whether UploadFiles starts a thread at all.
        /// </summary>
        public static bool bStop = true;//控制线程
        /// <summary>
        /// DoService is the only code here that locks this object, so only one sync round runs at a
        /// time.
        /// </summary>
        private static object obj = new object();
        public void UploadFiles()
        {
            Thread t = new Thread(new ThreadStart(DoService));
            t.IsBackground = true;
            if (bStop)
            {
                t.Start();
            }
        }
        /// <summary>
        /// Signs in once when first started (result code "00" means success), then every 5 minutes
        /// (300000 ms), when OPCommon.CampareDate allows it (once a day), runs the data sync and records
        /// the upload time.
        /// </summary>
        private static void DoService()
        {
            if (bStop)
            {
                CaiShenMIS mis = new CaiShenMIS();
                CardTrans transMoney = mis.Login();
                if (transMoney.szRetCode != "00")
                {
                    cErrLog.WriteLog("签到失败：" + transMoney.szRptMesg);
                }
            }
            while (true)
            {
                bStop = false;
                // The lock is held across the Invoke below. A second DoService thread would wait
                // until the current sync has finished on the UI thread.
                lock (obj)
                {
                    // OPCommon.CampareDate decides whether a sync is due. When it is, Invoke
                    // blocks this thread until the upload and download have both finished on the
                    // UI thread.
                    if (OPCommon.CampareDate())
                    {
                        //数据同步：上传本地数据、下载其他终端的数据，在主窗口线程上进行（进度窗口）
                        OPStaticVar.OPMainInstance.Invoke(new MethodInvoker(() =>
                        {
                            DataSynHelper.GetInstance().DoUpload();
                            DataSynHelper.GetInstance().DownloadZip();
                        }));
                        // The sync time is recorded only after Invoke returns, which means after
                        // both steps have completed.
                        OPCommon.RecordUpTime();
                    }
                }
                Thread.Sleep(300000);
            }

        }

        /// <summary>
        /// pStop starts true. The poller uses it to apply its long first wait once and clears it on
        /// the first pass, which also stops later PreorderListTip calls from starting a second
        /// poller.
        /// </summary>
        public static bool pStop = true;//控制线程       
        public void PreorderListTip()
        {
            Thread t = new Thread(new ThreadStart(GetPreorderFromServer));
            t.IsBackground = true;
            if (pStop)
            {
                t.Start();
            }
        }
        private void GetPreorderFromServer()
        {
            MethodInvoker unPreier = null;
            while (true)
            {
                if (pStop)
                {
                    // The first pass waits 240000 ms, which is 4 minutes. After that the loop
                    // polls every 500000 ms, about 8 minutes 20 seconds.
                    Thread.Sleep(1000 * 60 * 4);//第1次进来等待4分钟
                }
                pStop = false;
                // The delegate is built once and reused on every pass.
                if (unPreier == null)
                    unPreier = new MethodInvoker(() =>
                {
                    try
                    {
                        string url = OPStaticVar.ServiceOnlineUrl + "online/getUnauditedPreorderCount.do";
                        MerPreOrder entity = new MerPreOrder();
                        entity.Merid = OPStaticVar.MerID; ;
                        entity.Reservationstore = OPStaticVar.LoginUserInfo.Storecode;
                        string resXml = HttpHelper.SendPostHttpRequest<MerPreOrder>(url, entity);
                        MerEncriptInfo info = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(resXml, com.etnetera.EncodeType.HASH);
                        // A notice is shown only when the reply parses, its Flag is "00" and its
                        // Count text is not "0".
                        if (info != null && info.Flag == "00" && info.Count != "0")
                        {
                            ShowAdvertismentForm();
                        }
                    }
                    catch (Exception ex)
                    {
                        cErrLog.WriteLog("-----主界面从服务器获取预约信息失败：" + ex.Message.ToString());
                    }

                });
                // The delegate is called directly, so the HTTP request runs on this poller thread.
                // Only ShowAdvertismentForm moves to the UI thread.
                unPreier();
                Thread.Sleep(500000);
            }
        }
        private void ShowAdvertismentForm()
        {
            // The poller calls this from its own thread; Invoke shows the notice on the UI
            // thread.
            Invoke(new MethodInvoker(() =>
            {
                Application.DoEvents();
                // GetInstance returns a shared notice window owned by this form, so each notice
                // reuses and retexts the same window.
                Advertisment frmAdvertisment = Advertisment.GetInstance(this);
                Rectangle rect = Screen.PrimaryScreen.Bounds;
                // The window starts just below the bottom edge of the primary screen, flush with
                // its right edge.
                Point p = new Point(rect.Width - frmAdvertisment.Width, Screen.PrimaryScreen.Bounds.Height);
                frmAdvertisment.PointToScreen(p);
                frmAdvertisment.Location = p;
                frmAdvertisment.lblContent.Text = "有新的预约啦，快去审核吧！";
                frmAdvertisment.lblTitle.Text = "云卡宝提醒您";
                // Removing before adding keeps a single preorder handler on the shared label,
                // however many notices are shown.
                frmAdvertisment.lblContent.Click -= new EventHandler(lblContent_Click);
                frmAdvertisment.lblContent.Click += new EventHandler(lblContent_Click);
                frmAdvertisment.Show();
                // The window moves up 1 px every 5 ms for Height + 1 steps, so a 200 px window
                // slides for at least about one second. DoEvents keeps painting while this loop
                // holds the UI thread.
                for (int i = 0; i <= frmAdvertisment.Height; i++)
                {
                    frmAdvertisment.Location = new Point(p.X, p.Y - i);
                    Application.DoEvents();
                    Thread.Sleep(5);
                }
                frmAdvertisment.Activate();
                frmAdvertisment.TopMost = true;
            }));
        }
        private void lblContent_Click(object sender, EventArgs e)
        {
            // Clicking the notice text opens the preorder list in a tab, or switches to it if it
            // is already open.
            OpenSubWindow("StorePreorderList");
        }

        /// <summary>
        /// gStop follows the same pattern as pStop, for the unconfirmed-order poller.
        /// </summary>
        public static bool gStop = true;
        public void UnconfirmedOrderTip()
        {
            Thread t = new Thread(new ThreadStart(GetUnconfirmedOrderFromServer));
            t.IsBackground = true;
            if (gStop)
            {
                t.Start();
            }
        }

        private void GetUnconfirmedOrderFromServer()
        {
            MethodInvoker method = null;
            while (true)
            {
                if (gStop)
                {
                    // The first pass waits 2 minutes. Later passes poll every 100000 ms, which is
                    // 1 minute 40 seconds.
                    Thread.Sleep(1000 * 60 * 2);//第1次进来等待2分钟
                }
                gStop = false;
                if (method == null)
                    method = new MethodInvoker(() =>
                    {
                        try
                        {
                            string url = OPStaticVar.ServiceOnlineUrl + "online/getUnconfirmedOrderCount.do";
                            MerOrder entity = new MerOrder();
                            entity.Merid = OPStaticVar.MerID;
                            entity.Storecode = OPStaticVar.LoginUserInfo.Storecode;
                            string resXml = HttpHelper.SendPostHttpRequest<MerOrder>(url, entity);
                            // The reply is judged by the same rule as the preorder poll: Flag "00"
                            // and a Count text other than "0".
                            MerEncriptInfo info = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(resXml, com.etnetera.EncodeType.HASH);
                            if (info != null && info.Flag == "00" && info.Count != "0")
                            {
                                ShowAdvertismentForm11();
                            }
                        }
                        catch (Exception ex)
                        {
                            cErrLog.WriteLog("-----主界面从服务器获取预约信息失败：" + ex.Message.ToString());
                        }

                    });
                method();
                Thread.Sleep(100000);
            }
        }
        /// <summary>
        /// This repeats ShowAdvertismentForm with order text and a handler that opens the
        /// unconfirmed order list. It uses the same shared window and the same slide-in.
        /// </summary>
        private void ShowAdvertismentForm11()
        {
            Invoke(new MethodInvoker(() =>
            {
                Application.DoEvents();
                Advertisment frmAdvertisment = Advertisment.GetInstance(this);
                Rectangle rect = Screen.PrimaryScreen.Bounds;
                Point p = new Point(rect.Width - frmAdvertisment.Width, Screen.PrimaryScreen.Bounds.Height);
                frmAdvertisment.PointToScreen(p);
                frmAdvertisment.Location = p;
                frmAdvertisment.lblContent.Text = "有新的订单啦，快去确认吧！";
                frmAdvertisment.lblTitle.Text = "云卡宝提醒您";
                frmAdvertisment.lblContent.Click -= new EventHandler(lblContent_Click1);
                frmAdvertisment.lblContent.Click += new EventHandler(lblContent_Click1);
                frmAdvertisment.Show();
                for (int i = 0; i <= frmAdvertisment.Height; i++)
                {
                    frmAdvertisment.Location = new Point(p.X, p.Y - i);
                    Application.DoEvents();
                    Thread.Sleep(5);
                }
                frmAdvertisment.Activate();
                frmAdvertisment.TopMost = true;
            }));
        }
        private void lblContent_Click1(object sender, EventArgs e)
        {
            OpenSubWindow("NewUnconfirmedOrderList");
        }

        #region 支付宝订单提醒
        public static bool aStop = true;//控制线程  
        /// <summary>
        /// The last batch of unpushed Alipay orders fetched by DoWork. It is replaced or set to
        /// null on every pass.
        /// </summary>
        private static List<GetNoNotifyOrderListResponse> _GetNoNotifyOrderList = new List<GetNoNotifyOrderListResponse>();
        /// <summary>
        /// Receipts for the last notified batch. GetGetMerOrderInfoList rebuilds this list, and
        /// btnPrint_Click prints it. Both the Alipay and tenpay pollers write it from their
        /// threads, and the UI thread reads it.
        /// </summary>
        private static List<PrinterParam> _Plist = new List<PrinterParam>();
        /// <summary>
        /// Transaction rows for the last notified batch. btnLook_Click passes this list to
        /// OnlinePayDetails.
        /// </summary>
        private static IList<MerTransactionRecord> _mtrList = new List<MerTransactionRecord>();


        //展示顶部广告
        private void ShowTopAdvertisment()
        {
            // Unlike the other pollers, this loop sends its whole delegate through Invoke. The ad
            // download, the database access and the slide-down all run on the UI thread every 30
            // minutes.
            MethodInvoker method = null;
            while (true)
            {
                // Clearing tStop on the first pass stops any later TopAdShow call from starting a
                // second loop. This loop has no initial wait.
                tStop = false;
                if (method == null)
                    method = new MethodInvoker(() =>
                    {
                        try
                        {
                            Rectangle rect = Screen.GetBounds(this);
                            GetAdvertismentFromServer();
                            // New ads are fetched into the local store first, then one ad of type
                            // "02" is read back. Nothing is shown when the lookup returns null.
                            MerWxsetGuangGao adver = new MerWxsetGuangGaoService().GetAllAdvertismentByGtype("02");
                            if (adver != null)
                            {
                                TopAdvertisment frmAdvertisment = TopAdvertisment.GetInstance();
                                // The top notice starts centred just above the top of the primary
                                // screen and slides down 1 px every 5 ms until it is fully
                                // visible.
                                Point p = new Point((Screen.PrimaryScreen.Bounds.Width - frmAdvertisment.Width) / 2, -frmAdvertisment.Height);
                                frmAdvertisment.PointToScreen(p);
                                frmAdvertisment.Location = p;
                                frmAdvertisment.Show();
                                for (int i = 0; i <= frmAdvertisment.Height; i++)
                                {
                                    frmAdvertisment.Location = new Point(p.X, p.Y + i);
                                    Application.DoEvents();
                                    Thread.Sleep(5);
                                }
                                frmAdvertisment.Activate();
                                frmAdvertisment.TopMost = true;
                                // The record that was just shown is passed back to
                                // UpdateAdvertisment after it is displayed.
                                new MerWxsetGuangGaoService().UpdateAdvertisment(adver);
                            }
                        }
                        catch (Exception ex)
                        {
                            cErrLog.WriteLog("顶部广告加载失败！" + ex.Message);
                        }
                    });
                Invoke(method);
                Thread.Sleep(1000 * 60 * 30);
            }
        }

        /// <summary>
        /// A client object from TalmeNo.com.mirolio.cloud. Here it is used only for
        /// MER_WXSET_GUANGGAO_DOWNLOAD.
        /// </summary>
        TalmeNo.com.mirolio.cloud.Monitor mon = new TalmeNo.com.mirolio.cloud.Monitor();
        //解析广告
        private void GetAdvertismentInfo(string result)
        {

            MerWxsetGuangGao info = new MerWxsetGuangGao();
            // Each record is one comma-separated line of at least 18 fields. A shorter line throws
            // on the first missing index, so a comma inside any field shifts every later field.
            string[] msgs = result.Split(',');
            // An empty numeric field becomes 0. The same rule applies to field 12 below.
            info.Orgid = msgs[0] == "" ? 0 : Convert.ToInt32(msgs[0]);
            info.Code = msgs[1];
            info.Titlte = msgs[2];
            info.Description = msgs[3];
            info.Status = msgs[6];
            // Field 11 carries the image as base64. It is written to a file whose name OPCommon
            // derives from the URL in field 10, and that file name is stored as Pictureurl.
            string base64 = msgs[11];//图片base64
            string fileName = OPCommon.GetPicnameByUrl(msgs[10]);
            OPCommon.TurnByteToImage(fileName, base64);
            info.Pictureurl = fileName;
            info.Rorder = msgs[12] == "" ? 0 : Convert.ToInt32(msgs[12]);
            info.Content = msgs[13];
            info.Flag = msgs[14];
            // A date field that is empty or "null" in any letter case is skipped and keeps the
            // object's default. The same rule applies to field 17.
            if (!string.IsNullOrEmpty(msgs[15]) && !msgs[15].ToLower().Equals("null"))
            {
                info.Modifydate = msgs[15] == "" ? DateTime.Now : Convert.ToDateTime(msgs[15]);
            }
            info.Gtype = msgs[16];
            if (!string.IsNullOrEmpty(msgs[17]) && !msgs[17].ToLower().Equals("null"))
            {
                info.Uploaddate = Convert.ToDateTime(msgs[17]);
            }
            // Every parsed record is inserted into the local ad store. No duplicate check is made
            // here.
            new MerWxsetGuangGaoService().InsertAdvertisment(info);

        }

        //从服务器获取广告
        private void GetAdvertismentFromServer()
        {
            string result = string.Empty;
            try
            {
                MerWxsetGuangGao info = new MerWxsetGuangGaoService().GetAllAdvertisment();
                // With no stored ad the download is asked for with "". Otherwise it gets the
                // stored ad's Uploaddate formatted as yyyy-MM-dd HH:mm:ss.
                if (info == null)
                {
                    result = mon.MER_WXSET_GUANGGAO_DOWNLOAD("");
                }
                else
                {
                    result = mon.MER_WXSET_GUANGGAO_DOWNLOAD(info.Uploaddate.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                // Several records arrive separated by '|', and empty pieces such as one after a
                // trailing '|' are skipped. A reply with no '|' but a ',' is a single record, and
                // anything else is ignored.
                if (result.Contains("|"))
                {
                    string[] msgs = result.Split('|');
                    for (int i = 0; i < msgs.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(msgs[i]))
                        {
                            GetAdvertismentInfo(msgs[i]);
                        }
                    }
                }
                else if (result.Contains(","))
                {
                    GetAdvertismentInfo(result);
                }
            }
            catch (Exception ex)
            {
                // One bad record throws out of the loop, so the records after it in the same reply
                // are not stored.
                cErrLog.WriteLog("-----从服务器获取广告配置失败：" + ex.ToString());
            }
        }
        //展示广告界面
        private void ShowAdvertisment()
        {
            // Shows the shared bottom notice with whatever text it already holds. It uses the same
            // slide-up as the order notices.
            this.Invoke(new MethodInvoker(() =>
            {
                Application.DoEvents();
                Advertisment frmAdvertisment = Advertisment.GetInstance(this);
                Rectangle rect = Screen.PrimaryScreen.Bounds;
                Point p = new Point(rect.Width - frmAdvertisment.Width, Screen.PrimaryScreen.Bounds.Height);
                frmAdvertisment.PointToScreen(p);
                frmAdvertisment.Location = p;
                frmAdvertisment.Show();
                for (int i = 0; i <= frmAdvertisment.Height; i++)
                {
                    frmAdvertisment.Location = new Point(p.X, p.Y - i);
                    Application.DoEvents();
                    Thread.Sleep(5);
                }
                frmAdvertisment.Activate();
                frmAdvertisment.TopMost = true;

            }));

        }

        #endregion

        #region 支付宝订单无痕打印
        /// <summary>
        /// 启动无痕打印功能
        /// </summary>
        public void OrderNotifyTip()
        {
            Thread t = new Thread(new ThreadStart(DoWork));
            t.IsBackground = true;
            if (aStop)
            {
                // aStop starts true and DoWork clears it on its first pass. Only the first call
                // starts the loop, and the loop polls at once with no initial wait.
                t.Start();
            }
        }

        /// <summary>
        /// 定时获取未推送的支付宝订单
        /// </summary>
        private void DoWork()
        {
            MethodInvoker t_send = null;
            while (true)
            {
                aStop = false;
                if (t_send == null)
                    t_send = new MethodInvoker(() =>
                {
                    try
                    {
                        // The list is reset at the start of every pass so a failed request cannot
                        // leave the previous batch in place.
                        _GetNoNotifyOrderList = new List<GetNoNotifyOrderListResponse>();
                        string url = OPStaticVar.ServiceOnlineUrl + "alipay/GetNoNotifyOrderList.do";
                        GetNoNotifyOrderListRequest infoRequest = new GetNoNotifyOrderListRequest();
                        infoRequest.merid = OPStaticVar.MerID;
                        infoRequest.storecode = OPStaticVar.StoreCodeOfCurrentUser;
                        string resXml = HttpHelper.SendPostHttpRequest<GetNoNotifyOrderListRequest>(url, infoRequest);
                        // When the reply does not parse, the list is set to null and nothing else
                        // happens this pass.
                        if (XmlHelper.GetInstance().TurnXmlToList<GetNoNotifyOrderListResponse>(resXml) != null)
                        {
                            _GetNoNotifyOrderList = (List<GetNoNotifyOrderListResponse>)XmlHelper.GetInstance().TurnXmlToList<GetNoNotifyOrderListResponse>(resXml)["list"];
                        }
                        else
                        {
                            _GetNoNotifyOrderList = null;
                        }
                        if (_GetNoNotifyOrderList != null && _GetNoNotifyOrderList.Count > 0)
                        {
                            // The receipt and transaction lists are cleared before the batch is
                            // processed. GetGetMerOrderInfoList fills them again further down.
                            _Plist = new List<PrinterParam>();
                            _mtrList = new List<MerTransactionRecord>();
                            string orderIds = string.Empty;
                            foreach (var item in _GetNoNotifyOrderList)
                            {
                                if (!string.IsNullOrEmpty(item.orderid))
                                {
                                    // IDs are collected with a trailing comma, so orders A and B
                                    // give "A,B,". The tenpay poller trims its final comma, but
                                    // this one does not.
                                    orderIds += item.orderid + ",";
                                    // Each order's Alipay amount, status and account are saved one
                                    // by one before the whole batch is marked as pushed.
                                    alipayOrder(item.orderid, item.totalfee.ToString("0.00"), item.tradestatus, item.buyeremail);
                                }
                            }
                            if (!string.IsNullOrEmpty(orderIds))
                            {
                                // The batch is marked as pushed before its details are fetched, so
                                // a failed detail request does not bring these orders back next
                                // minute.
                                UpdateNotityStatus(orderIds);
                            }
                            // Besides returning the order details, this call refills _mtrList and
                            // _Plist for the notice buttons.
                            IList<GetMerOrderInfoResponse> list = GetGetMerOrderInfoList(orderIds);
                            if (list != null)
                            {
                                StringBuilder sb = new StringBuilder();
                                // With more than one order the notice only gives the count, and
                                // its buttons act on all orders. With one order it gives the
                                // details.
                                if (_GetNoNotifyOrderList.Count > 1)
                                {
                                    sb.Append("有" + _GetNoNotifyOrderList.Count.ToString() + "位顾客已经结账。");
                                    ShowNotifyWindow(sb.ToString(), false);
                                }
                                else
                                {
                                    StringBuilder sb1 = new StringBuilder();
                                    if (list != null && list.Count > 0)
                                    {
                                        string name = string.IsNullOrEmpty(list[0].numbername) ? "散客" : list[0].numbername;
                                        string tablenum = list[0].tablenum;
                                        string adddate = string.IsNullOrEmpty(_GetNoNotifyOrderList[0].gmtcreate) ? "" : _GetNoNotifyOrderList[0].gmtcreate;
                                        if (adddate.Contains("."))
                                        {
                                            // Everything from the first '.' on is dropped, so
                                            // "12:30:45.0" shows as "12:30:45".
                                            adddate = adddate.Substring(0, adddate.IndexOf("."));
                                        }
                                        string orderid = string.IsNullOrEmpty(_GetNoNotifyOrderList[0].orderid) ? "" : _GetNoNotifyOrderList[0].orderid;
                                        string alipayaccount = string.IsNullOrEmpty(_GetNoNotifyOrderList[0].buyeremail) ? "" : _GetNoNotifyOrderList[0].buyeremail;
                                        sb1.Append("顾客" + name + "已经结账!").Append("\r\n");
                                        sb1.Append("单号：" + orderid).Append("\r\n");
                                        sb1.Append("结账时间：" + adddate).Append("\r\n");
                                        sb1.Append("应收金额：" + _GetNoNotifyOrderList[0].totalfee).Append("\r\n");
                                        // Both the due amount and the received amount are taken
                                        // from totalfee.
                                        sb1.Append("实收金额：" + _GetNoNotifyOrderList[0].totalfee).Append("\r\n");
                                        sb1.Append("支付账号：" + alipayaccount).Append("\r\n");
                                    }
                                    ShowNotifyWindow(sb1.ToString(), true);
                                }
                            }


                        }

                    }
                    catch (Exception ex)
                    {
                        cErrLog.WriteLog("-----主界面从服务器获取预约信息失败：" + ex.Message.ToString());
                    }
                });
                t_send();
                // The loop polls every 60000 ms, which is one minute.
                Thread.Sleep(1000 * 60 * 1);//1分钟              
            }
        }

        /// <summary>
        /// IsSign true sets single-order captions and false sets batch captions. The click handlers
        /// are the same either way and act on whatever the shared lists hold at click time.
        /// </summary>
        private void ShowNotifyWindow(string content, bool IsSign)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                Application.DoEvents();
                AliPayNotify AlipayNotify = AliPayNotify.GetInstance();
                Point p = new Point(Screen.PrimaryScreen.Bounds.Width - AlipayNotify.Width, Screen.PrimaryScreen.Bounds.Height);
                AlipayNotify.PointToScreen(p);
                AlipayNotify.Location = p;
                AlipayNotify.lbcontent.Text = content;
                AlipayNotify.lbtitle.Text = "云卡宝提醒您";
                if (IsSign)
                {
                    AlipayNotify.buttonX1.Text = "查看详情";
                    AlipayNotify.buttonX2.Text = "打印小票";
                    AlipayNotify.buttonX3.Text = "关闭";
                }
                else
                {
                    AlipayNotify.buttonX1.Text = "查看全部";
                    AlipayNotify.buttonX2.Text = "打印全部";
                    AlipayNotify.buttonX3.Text = "关闭";
                }
                // The -= then += pairs keep exactly one handler of each kind on the shared
                // notice's buttons.
                AlipayNotify.buttonX1.Click -= new EventHandler(btnLook_Click);
                AlipayNotify.buttonX2.Click -= new EventHandler(btnPrint_Click);
                AlipayNotify.buttonX1.Click += new EventHandler(btnLook_Click);
                AlipayNotify.buttonX2.Click += new EventHandler(btnPrint_Click);
                AlipayNotify.Show();
                for (int i = 0; i <= AlipayNotify.Height; i++)
                {
                    AlipayNotify.Location = new Point(p.X, p.Y - i);
                    Application.DoEvents();
                    Thread.Sleep(5);
                }
                AlipayNotify.Activate();
                AlipayNotify.TopMost = true;


            }));
        }

        /// <summary>
        /// Opens a details window on the transaction rows of the last batch, then closes the shared
        /// notice.
        /// </summary>
        private void btnLook_Click(object sender, EventArgs e)
        {
            // 查询详情
            OnlinePayDetails frm = new OnlinePayDetails(_mtrList);
            frm.Show();
            AliPayNotify AlipayNotify = AliPayNotify.GetInstance();
            AlipayNotify.Close();
        }
        /// <summary>
        /// Prints the receipts of the last batch through ConsumDetails, then closes the shared
        /// notice.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // 打印小票
            ConsumDetails c = new ConsumDetails(_Plist);
            c.DoPrint();
            AliPayNotify AlipayNotify = AliPayNotify.GetInstance();
            AlipayNotify.Close();
        }

        /// <summary>
        /// 保存支付宝订单状态及金额
        /// </summary>
        private void alipayOrder(string orderids, string Alipayamount, string Alipaystatus, string Alipayaccount)
        {
            MerOrder request = new MerOrder();
            request.Merid = OPStaticVar.MerID;
            request.Storecode = OPStaticVar.LoginUserInfo.Storecode;
            request.Orderid = orderids;
            // The amount arrives already formatted with two decimals, from
            // totalfee.ToString("0.00"), and is parsed back to a number here.
            request.Alipayamount = double.Parse(Alipayamount);
            request.Alipayaccount = Alipayaccount;
            request.Alipaystatus = Alipaystatus;
            // Only the status "TRADE_SUCCESS" maps to order status "1". Every other status maps to
            // "0".
            request.Status = Alipaystatus == "TRADE_SUCCESS" ? "1" : "0";
            string url = OPStaticVar.ServiceOnlineUrl + "/online/alipayOrder.do";
            string res = HttpHelper.SendPostHttpRequest<MerOrder>(url, request);
            AlipayOrderResponse response = XmlHelper.GetInstance().TurnXmlToClass<AlipayOrderResponse>(res, com.etnetera.EncodeType.HASH);
            // A failure is logged only when a response with a non-empty flag other than "00" comes
            // back. A null response is not logged.
            if (response != null && !string.IsNullOrEmpty(response.flag) && !response.flag.Equals("00"))
            {
                cErrLog.WriteLog("更新支付宝支付金额及状态失败，订单号为：" + orderids);
            }
        }

        /// <summary>
        /// Sends the comma-joined IDs in one request so the server stops returning these orders as
        /// unpushed. A non-"00" flag is only logged.
        /// </summary>
        private void UpdateNotityStatus(string orderIds)
        {
            UpdateNotityStatusRequest request = new UpdateNotityStatusRequest();
            request.merId = OPStaticVar.MerID;
            request.orderIds = orderIds;
            string url = OPStaticVar.ServiceOnlineUrl + "alipay/UpdateNotityStatus.do";
            string res = HttpHelper.SendPostHttpRequest<UpdateNotityStatusRequest>(url, request);
            AlipayOrderResponse response = XmlHelper.GetInstance().TurnXmlToClass<AlipayOrderResponse>(res, com.etnetera.EncodeType.HASH);
            if (response != null && !string.IsNullOrEmpty(response.flag) && !response.flag.Equals("00"))
            {
                cErrLog.WriteLog("更新支付宝推送状态失败，订单号为：" + orderIds);
            }
        }


        IList<GetMerOrderInfoResponse> GetGetMerOrderInfoList(string orderIds)
        {
            // The list starts empty, not null. A failed request therefore still returns an empty
            // list, and the callers' null checks pass.
            IList<GetMerOrderInfoResponse> list = new List<GetMerOrderInfoResponse>();
            try
            {
                string url = OPStaticVar.ServiceOnlineUrl + "online/getMerOrderInfo.do";
                GetMerOrderInfoRequest request = new GetMerOrderInfoRequest();
                request.merId = OPStaticVar.MerID;
                request.orderIds = orderIds;
                request.storecode = OPStaticVar.StoreCodeOfCurrentUser;
                string resXml = HttpHelper.SendPostHttpRequest<GetMerOrderInfoRequest>(url, request);
                if (XmlHelper.GetInstance().TurnXmlToList<GetMerOrderInfoResponse>(resXml) != null)
                {
                    list = (IList<GetMerOrderInfoResponse>)XmlHelper.GetInstance().TurnXmlToList<GetMerOrderInfoResponse>(resXml)["list"];
                }                
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("根据订单ID获取订单信息失败，原因：" + ex.Message);
            }
            // The shared lists are rebuilt only when details came back. Otherwise they keep what
            // they held before.
            if (list != null && list.Count > 0)
            {
                _mtrList.Clear();
                _Plist = new List<PrinterParam>();
                foreach (var item in list)
                {
                    // Each order is mapped inside its own try. An order that fails is skipped
                    // silently and the rest still reach the lists.
                    try
                    {
                        MerTransactionRecord _mTR = new MerTransactionRecord();
                        _mTR.AddDate = item.adddate;
                        _mTR.Alipayamount = item.alipayamount;
                        _mTR.Amount = item.orderamount;
                        _mTR.Bankamount = item.bankamount;
                        _mTR.Cardamount = item.cardamount;
                        _mTR.Cashamount = item.cashamount;
                        _mTR.ConsumeType = item.consumetype;
                        // A missing member code shows as "无", and a missing member name falls back
                        // to "散客".
                        if (item.numbercode != null)
                        {
                            _mTR.MemberCode = item.numbercode;
                        }
                        else
                        {
                            _mTR.MemberCode = "无";
                        }
                        _mTR.Memberlevelname = item.memberlevelname;
                        if (item.numbername != null)
                        {
                            _mTR.Membername = item.numbername;
                        }
                        else
                        {
                            _mTR.Membername = "散客";
                        }
                        _mTR.OrderId = item.orderid;
                        _mTR.Otheramount = item.otheramount;
                        _mTR.Refundableamount = item.refundableamount.ToString("0.00");
                        _mTR.Refundablecredit = item.refundablecredit.ToString("0.00");
                        _mTR.Scoreamount = item.scoreamount;
                        _mTR.StoreName = item.storename;
                        _mTR.Operateman = item.truename;
                        _mTR.tableNum = item.tablenum;
                        _mTR.Payment = item.paymethod;
                        _mTR.UserName = item.truename;
                        _mTR.alipayaccount = item.alipayaccount;
                        _mTR.Tenpayamount = item.tenpayamount;                        
                        _mtrList.Add(_mTR);
                        // Each mapped order also gets a receipt from GetPrinterParam. It goes into
                        // _Plist unless its PrintDate equals DateTime.MinValue.
                        PrinterParam p = GetPrinterParam(item);
                        if (!p.PrintDate.Equals(DateTime.MinValue))
                        {
                            _Plist.Add(p);
                        }
                    }
                    catch { }
                }
            }
            return list;
        }

        /// <summary>
        /// The receipt of an order as the order details give it (also reprinted from ConsumDetails).
        /// </summary>
        public static PrinterParam GetPrinterParam(GetMerOrderInfoResponse item)
        {
            PrinterParam p = new PrinterParam();
            p.Szinvoice = item.Szinvoice;
            p.Sumnum = item.orderamount.ToString("0.00");
            int sumNum = 0;
            double sumCost = 0.0;
            p.OrderItem = "";
            if (!string.IsNullOrEmpty(item.Prostr))
            {
                // Item lines are parsed from the Prostr XML. An empty Prostr leaves the receipt
                // with no item lines and zero totals.
                IList<MerConsumingRecord> resList1 = (IList<MerConsumingRecord>)XmlHelper.GetInstance().GetChannellist<MerConsumingRecord>(item.Prostr)["list"];
                if (resList1 != null)
                {
                    foreach (MerConsumingRecord info in resList1)
                    {
                        sumNum = sumNum + info.Amount;
                        sumCost = sumCost + info.Prefreightamount;
                        // Long product names are cut into 3-character lines, and the remainder
                        // goes on the price line. "ABCDEFG" prints as "ABC" and "DEF", then "G  "
                        // followed by the price columns. The loop shortens info.Proname itself.
                        while (info.Proname.Length > 3)
                        {
                            p.OrderItem = p.OrderItem + info.Proname.Substring(0, 3) + "\r\n";
                            info.Proname = info.Proname.Substring(3);
                        }
                        // The columns are name, unit price, price times discount factor, quantity
                        // and line amount, padded to fixed widths and separated by single spaces.
                        p.OrderItem = p.OrderItem + info.Proname.PadRight(3) + " " + info.Price.ToString("0.00").PadRight(4) + " " + (info.Price * info.Discountfactor).ToString("0.00").PadRight(4) + " " + info.Amount.ToString().PadRight(2) + " " + info.Prefreightamount.ToString("0.00").PadRight(5) + "\r\n";
                    }
                }
            }
            // The summary line shows the total quantity and total line amount, after fixed leading
            // spaces.
            p.Summary = "            " + sumNum + "  " + sumCost.ToString("0.00");
            p.Thiscredit = string.IsNullOrEmpty(item.ordercredit) ? "0.00" : item.ordercredit;
            p.Totalcredit = item.availablecredit.ToString("0.00");
            p.Remainvalue = item.Addmt.ToString("0.00");
            p.Changes = "0.00";
            // Ids longer than 18 characters wrap after 18 and show up to 3 more on an
            // indented line.
            if (item.orderid.Length > 18)
            {
                // A 22-character ID prints its first 18 characters, then its last 3 on a line
                // indented by 5 spaces. A 20-character ID shows 2 characters on the second line.
                // The substring never takes more than 3 of the characters after the 18th.
                p.OrderID = item.orderid.Substring(0, 18) + "\r\n     " + item.orderid.Substring(18, Math.Min(3, item.orderid.Length - 18));
            }
            else
            {
                p.OrderID = item.orderid;
            }
            // Only the exact paymethod text for Alipay gets the Alipay scan label. Every other
            // method is printed with the WeChat scan label.
            if (item.paymethod == "支付宝支付")
            {
                p.PaymentItem = "支付宝扫码         " + item.orderamount;

            }
            else
            {
                p.PaymentItem = "微信扫码         " + item.orderamount;
            }
            p.Operateperson = OPStaticVar.LoginUserInfo.Truename;
            string printDate = item.adddate.ToString("yyyy-MM-dd HH:mm:ss");
            // The first two characters of the yyyy-MM-dd HH:mm:ss text are dropped, which cuts the
            // four-digit year to two digits.
            p.PrintDate = printDate.Substring(2, printDate.Length - 2);
            // Sum is the item total minus the order amount. Items totalling 120.00 on an order of
            // 100.00 give "20.00".
            p.Sum = (sumCost - item.orderamount).ToString("0.00");
            p.ActualAmt = item.orderamount.ToString("0.00");
            p.Consumetype = item.consumetype;
            return p;
        }
        #endregion

        #region 微信付款通知
        public static bool tenpayStop = true;//控制线程
        static List<MerPayInfo> payinfoList = new List<MerPayInfo>();
        public void TenpayOrderTip()
        {
            // tenpayStop follows the same start-once pattern as the other poller flags.
            Thread t = new Thread(new ThreadStart(GetTenpayorderFromServer));
            t.IsBackground = true;
            if (tenpayStop)
            {
                t.Start();
            }
        }
        private void GetTenpayorderFromServer()
        {
            MethodInvoker tenorder = null;
            while (true)
            {
                if (tenpayStop)
                {
                    // The first pass waits 6 seconds, and later passes also poll every 6000 ms.
                    Thread.Sleep(6000);
                }
                tenpayStop = false;
                if (tenorder == null)
                    tenorder = new MethodInvoker(() =>
                    {
                        try
                        {
                            string url = OPStaticVar.ServiceOnlineUrl + "tenpay/getUnpushedTenpayOrder.do";
                            MerOrder o = new MerOrder();
                            o.Merid = OPStaticVar.MerID;
                            o.Storecode = OPStaticVar.StoreCodeOfCurrentUser;
                            string resXml = HttpHelper.SendPostHttpRequest<MerOrder>(url, o);
                            // The reply is first parsed as MerEncriptInfo to see whether it parses
                            // at all. The pay records are then read from a second parse as
                            // MerPayInfo.
                            if (XmlHelper.GetInstance().TurnXmlToList<MerEncriptInfo>(resXml) != null)
                            {
                                 payinfoList = (List<MerPayInfo>)XmlHelper.GetInstance().TurnXmlToList<MerPayInfo>(resXml)["list"];
                            }
                            else
                            {
                                // Returning ends only this pass of the delegate. The loop still
                                // sleeps and polls again.
                                return;
                            }
                            if (payinfoList != null)
                            {
                                StringBuilder sb = new StringBuilder();
                                string orderIds = string.Empty;
                                foreach (var item in payinfoList)
                                {
                                    sb.Append(item.Orderid).Append(",");
                                }
                                if (sb != null)
                                {
                                    // The final comma is removed, so orders A and B give "A,B".
                                    orderIds = sb.ToString().Substring(0, sb.Length - 1);
                                }
                                if (!string.IsNullOrEmpty(orderIds))
                                {
                                    // The orders are marked as pushed before their details are
                                    // fetched, as in the Alipay path.
                                    UpdateTenpayOrderStatus(orderIds);
                                    // This shares GetGetMerOrderInfoList with the Alipay poller,
                                    // so the receipts and rows behind the notice buttons belong to
                                    // whichever poller last fetched details.
                                    IList<GetMerOrderInfoResponse> list = GetGetMerOrderInfoList(orderIds);
                                    if (list != null)
                                    {
                                        StringBuilder sb1 = new StringBuilder();
                                        if (payinfoList.Count > 1)
                                        {
                                            sb1.Append("有" + payinfoList.Count.ToString() + "位顾客已经结账。");
                                            ShowNotifyWindow(sb1.ToString(), false);
                                        }
                                        else
                                        {
                                            StringBuilder sb2 = new StringBuilder();
                                            if (list != null && list.Count > 0)
                                            {
                                                string name = string.IsNullOrEmpty(list[0].numbername) ? "散客" : list[0].numbername;
                                                string tablenum = list[0].tablenum;
                                                string adddate = string.IsNullOrEmpty(payinfoList[0].Adddate) ? "" : payinfoList[0].Adddate;
                                                if (adddate.Contains("."))
                                                {
                                                    adddate = adddate.Substring(0, adddate.IndexOf("."));
                                                }
                                                string orderid = string.IsNullOrEmpty(payinfoList[0].Orderid) ? "" : payinfoList[0].Orderid;
                                                sb2.Append("顾客" + name + "已经结账!").Append("\r\n");
                                                sb2.Append("单号：" + orderid).Append("\r\n");
                                                sb2.Append("结账时间：" + adddate).Append("\r\n");
                                                sb2.Append("应收金额：" + payinfoList[0].Totalfee).Append("\r\n");
                                                sb2.Append("实收金额：" + payinfoList[0].Totalfee).Append("\r\n");
                                                // The single-order tenpay notice shows the payment
                                                // method where the Alipay notice shows the buyer
                                                // account.
                                                sb2.Append("支付方式：" + list[0].paymethod).Append("\r\n");
                                            }
                                            ShowNotifyWindow(sb2.ToString(), true);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cErrLog.WriteLog("-----获取微信支付订单失败：" + ex.Message.ToString());
                        }
                    });
                tenorder();
                Thread.Sleep(6000);
            }
        }
        /// <summary>
        /// Works like UpdateNotityStatus but calls the tenpay push-state endpoint. A non-"00" flag
        /// is only logged.
        /// </summary>
        private void UpdateTenpayOrderStatus(string orderIds)
        {
            UpdateNotityStatusRequest request = new UpdateNotityStatusRequest();
            request.merId = OPStaticVar.MerID;
            request.orderIds = orderIds;
            string url = OPStaticVar.ServiceOnlineUrl + "tenpay/updatePayinfoPushState.do";
            string res = HttpHelper.SendPostHttpRequest<UpdateNotityStatusRequest>(url, request);
            AlipayOrderResponse response = XmlHelper.GetInstance().TurnXmlToClass<AlipayOrderResponse>(res, com.etnetera.EncodeType.HASH);
            if (response != null && !string.IsNullOrEmpty(response.flag) && !response.flag.Equals("00"))
            {
                cErrLog.WriteLog("更新微信推送状态失败，订单号为：" + orderIds);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container, which holds the timers, tray icon, menus
        /// and tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. KeyPreview lets OPMain_KeyDown see keys first, cmsShortCut is attached
        /// to the desktop panel and image, btnExpand.Tag starts as "0", and stiDesktop is the
        /// initial tab that stcMain_TabItemClose refuses to close.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OPMain));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.sbMainMenu = new DevComponents.DotNetBar.SideBar();
            this.btnExpand = new DevComponents.DotNetBar.ButtonX();
            this.label11 = new DevComponents.DotNetBar.LabelX();
            this.stcMain = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.paBack = new System.Windows.Forms.PictureBox();
            this.stiDesktop = new DevComponents.DotNetBar.SuperTabItem();
            this.label10 = new DevComponents.DotNetBar.LabelX();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.NicontextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.nemuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsShortCut = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuAddShortCut = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeleteShortCut = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblEndDate = new DevComponents.DotNetBar.LabelX();
            this.lblEnglish = new DevComponents.DotNetBar.LabelX();
            this.lblChinese = new DevComponents.DotNetBar.LabelX();
            this.pannaltitle = new System.Windows.Forms.Panel();
            this.lblNoviceGuide = new System.Windows.Forms.Label();
            this.pannaltop = new System.Windows.Forms.Panel();
            this.picShow = new System.Windows.Forms.PictureBox();
            this.lbMarquee = new DevComponents.DotNetBar.LabelX();
            this.time_lab8 = new DevComponents.DotNetBar.LabelX();
            this.pc = new System.Windows.Forms.PictureBox();
            this.lbexit = new DevComponents.DotNetBar.LabelX();
            this.lbName = new DevComponents.DotNetBar.LabelX();
            this.pc1 = new System.Windows.Forms.PictureBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.button1 = new System.Windows.Forms.Button();
            this.pannelleft = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tp = new System.Windows.Forms.ToolTip(this.components);
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stcMain)).BeginInit();
            this.stcMain.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paBack)).BeginInit();
            this.NicontextMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pannaltitle.SuspendLayout();
            this.pannaltop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.pannelleft.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.sbMainMenu);
            this.splitContainer1.Panel1.Controls.Add(this.btnExpand);
            this.splitContainer1.Panel1.Controls.Add(this.label11);
            this.splitContainer1.Panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitContainer1.Panel2.Controls.Add(this.stcMain);
            this.splitContainer1.Panel2.Controls.Add(this.label10);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Size = new System.Drawing.Size(708, 511);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.SplitterIncrement = 10;
            this.splitContainer1.TabIndex = 2;
            // 
            // sbMainMenu
            // 
            this.sbMainMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.sbMainMenu.Appearance = DevComponents.DotNetBar.eSideBarAppearance.Flat;
            this.sbMainMenu.BorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.sbMainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbMainMenu.ExpandedPanel = null;
            this.sbMainMenu.Location = new System.Drawing.Point(0, 24);
            this.sbMainMenu.Name = "sbMainMenu";
            this.sbMainMenu.Size = new System.Drawing.Size(200, 487);
            this.sbMainMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbMainMenu.TabIndex = 31;
            // 
            // btnExpand
            // 
            this.btnExpand.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExpand.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnExpand.FocusCuesEnabled = false;
            this.btnExpand.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExpand.Location = new System.Drawing.Point(0, 0);
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnExpand.Size = new System.Drawing.Size(200, 24);
            this.btnExpand.TabIndex = 30;
            this.btnExpand.TabStop = false;
            this.btnExpand.Tag = "0";
            this.btnExpand.Text = "<<";
            this.btnExpand.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label11.BackgroundStyle.Class = "";
            this.label11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label11.Location = new System.Drawing.Point(2, 539);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1000, 2);
            this.label11.TabIndex = 1;
            this.label11.Text = "label11";
            // 
            // stcMain
            // 
            this.stcMain.CloseButtonOnTabsVisible = true;
            this.stcMain.ControlBox.CloseBox.Name = "";
            this.stcMain.ControlBox.MenuBox.Name = "";
            this.stcMain.ControlBox.Name = "";
            this.stcMain.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stcMain.ControlBox.MenuBox,
            this.stcMain.ControlBox.CloseBox});
            this.stcMain.Controls.Add(this.superTabControlPanel1);
            this.stcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcMain.Location = new System.Drawing.Point(0, 0);
            this.stcMain.Name = "stcMain";
            this.stcMain.ReorderTabsEnabled = true;
            this.stcMain.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.stcMain.SelectedTabIndex = 0;
            this.stcMain.Size = new System.Drawing.Size(504, 511);
            this.stcMain.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcMain.TabIndex = 1;
            this.stcMain.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stiDesktop});
            this.stcMain.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            this.stcMain.Text = "superTabControl1";
            this.stcMain.TabItemClose += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripTabItemCloseEventArgs>(this.stcMain_TabItemClose);
            this.stcMain.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.stcMain_SelectedTabChanged);
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.paBack);
            this.superTabControlPanel1.ContextMenuStrip = this.cmsShortCut;
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 30);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(504, 481);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.stiDesktop;
            // 
            // paBack
            // 
            this.paBack.BackColor = System.Drawing.Color.Transparent;
            this.paBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paBack.BackgroundImage")));
            this.paBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.paBack.ContextMenuStrip = this.cmsShortCut;
            this.paBack.Location = new System.Drawing.Point(257, 19);
            this.paBack.Name = "paBack";
            this.paBack.Size = new System.Drawing.Size(700, 510);
            this.paBack.TabIndex = 0;
            this.paBack.TabStop = false;
            // 
            // stiDesktop
            // 
            this.stiDesktop.AttachedControl = this.superTabControlPanel1;
            this.stiDesktop.GlobalItem = false;
            this.stiDesktop.Name = "stiDesktop";
            this.stiDesktop.Text = "桌面";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label10.BackgroundStyle.Class = "";
            this.label10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label10.Location = new System.Drawing.Point(2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(2, 1000);
            this.label10.TabIndex = 0;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.NicontextMenu;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "云卡宝会员平台系统";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // NicontextMenu
            // 
            this.NicontextMenu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NicontextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAbout,
            this.nemuExit});
            this.NicontextMenu.Name = "contextMenuStrip1";
            this.NicontextMenu.Size = new System.Drawing.Size(125, 48);
            // 
            // menuAbout
            // 
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(124, 22);
            this.menuAbout.Text = "关于我们";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // nemuExit
            // 
            this.nemuExit.Name = "nemuExit";
            this.nemuExit.Size = new System.Drawing.Size(124, 22);
            this.nemuExit.Text = "退出";
            this.nemuExit.Click += new System.EventHandler(this.nemuExit_Click);
            // 
            // cmsShortCut
            // 
            this.cmsShortCut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddShortCut,
            this.menuDeleteShortCut});
            this.cmsShortCut.Name = "cmsShortCut";
            this.cmsShortCut.Size = new System.Drawing.Size(149, 48);
            this.cmsShortCut.Opening += new System.ComponentModel.CancelEventHandler(this.cmsShortCut_Opening);
            // 
            // menuAddShortCut
            // 
            this.menuAddShortCut.Name = "menuAddShortCut";
            this.menuAddShortCut.Size = new System.Drawing.Size(148, 22);
            this.menuAddShortCut.Text = "添加快捷方式";
            // 
            // menuDeleteShortCut
            // 
            this.menuDeleteShortCut.Name = "menuDeleteShortCut";
            this.menuDeleteShortCut.Size = new System.Drawing.Size(148, 22);
            this.menuDeleteShortCut.Text = "删除快捷方式";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.lblEndDate);
            this.panel2.Controls.Add(this.lblEnglish);
            this.panel2.Controls.Add(this.lblChinese);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 591);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(733, 48);
            this.panel2.TabIndex = 1;
            // 
            // lblEndDate
            // 
            this.lblEndDate.BackgroundStyle.Class = "";
            this.lblEndDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEndDate.Font = new System.Drawing.Font("宋体", 10F);
            this.lblEndDate.Location = new System.Drawing.Point(522, 16);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(208, 23);
            this.lblEndDate.TabIndex = 2;
            this.lblEndDate.Text = "授权到期时间：2014年02月03号";
            // 
            // lblEnglish
            // 
            this.lblEnglish.AutoSize = true;
            this.lblEnglish.BackgroundStyle.Class = "";
            this.lblEnglish.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEnglish.Font = new System.Drawing.Font("宋体", 10F);
            this.lblEnglish.Location = new System.Drawing.Point(266, 18);
            this.lblEnglish.Name = "lblEnglish";
            this.lblEnglish.Size = new System.Drawing.Size(378, 17);
            this.lblEnglish.TabIndex = 1;
            this.lblEnglish.Text = "Copyright © 2015 vendor-site.example All Rights Reserved";
            // 
            // lblChinese
            // 
            this.lblChinese.AutoSize = true;
            this.lblChinese.BackgroundStyle.Class = "";
            this.lblChinese.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChinese.Font = new System.Drawing.Font("宋体", 10F);
            this.lblChinese.Location = new System.Drawing.Point(39, 16);
            this.lblChinese.Name = "lblChinese";
            this.lblChinese.Size = new System.Drawing.Size(199, 19);
            this.lblChinese.TabIndex = 0;
            this.lblChinese.Text = "北京云卡科技有限公司版权所有";
            // 
            // pannaltitle
            // 
            this.pannaltitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pannaltitle.BackgroundImage")));
            this.pannaltitle.Controls.Add(this.lblNoviceGuide);
            this.pannaltitle.Controls.Add(this.pannaltop);
            this.pannaltitle.Controls.Add(this.picLogo);
            this.pannaltitle.Controls.Add(this.label1);
            this.pannaltitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pannaltitle.Location = new System.Drawing.Point(0, 0);
            this.pannaltitle.Name = "pannaltitle";
            this.pannaltitle.Size = new System.Drawing.Size(733, 80);
            this.pannaltitle.TabIndex = 0;
            // 
            // lblNoviceGuide
            // 
            this.lblNoviceGuide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoviceGuide.AutoSize = true;
            this.lblNoviceGuide.BackColor = System.Drawing.Color.Transparent;
            this.lblNoviceGuide.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNoviceGuide.ForeColor = System.Drawing.Color.White;
            this.lblNoviceGuide.Location = new System.Drawing.Point(660, 60);
            this.lblNoviceGuide.Name = "lblNoviceGuide";
            this.lblNoviceGuide.Size = new System.Drawing.Size(67, 14);
            this.lblNoviceGuide.TabIndex = 15;
            this.lblNoviceGuide.Text = "新手指引";
            this.lblNoviceGuide.Click += new System.EventHandler(this.lblNoviceGuide_Click);
            // 
            // pannaltop
            // 
            this.pannaltop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pannaltop.BackgroundImage")));
            this.pannaltop.Controls.Add(this.picShow);
            this.pannaltop.Controls.Add(this.lbMarquee);
            this.pannaltop.Controls.Add(this.time_lab8);
            this.pannaltop.Controls.Add(this.pc);
            this.pannaltop.Controls.Add(this.lbexit);
            this.pannaltop.Controls.Add(this.lbName);
            this.pannaltop.Controls.Add(this.pc1);
            this.pannaltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pannaltop.Location = new System.Drawing.Point(0, 0);
            this.pannaltop.Name = "pannaltop";
            this.pannaltop.Size = new System.Drawing.Size(733, 34);
            this.pannaltop.TabIndex = 3;
            // 
            // picShow
            // 
            this.picShow.BackgroundImage = global::TalmeNo.Properties.Resources.small_034;
            this.picShow.Location = new System.Drawing.Point(310, 2);
            this.picShow.Name = "picShow";
            this.picShow.Size = new System.Drawing.Size(30, 25);
            this.picShow.TabIndex = 6;
            this.picShow.TabStop = false;
            // 
            // lbMarquee
            // 
            this.lbMarquee.BackgroundStyle.Class = "";
            this.lbMarquee.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbMarquee.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMarquee.Location = new System.Drawing.Point(346, 9);
            this.lbMarquee.Name = "lbMarquee";
            this.lbMarquee.Size = new System.Drawing.Size(167, 16);
            this.lbMarquee.TabIndex = 5;
            this.lbMarquee.Text = "label2";
            this.lbMarquee.Click += new System.EventHandler(this.lbMarquee_Click);
            // 
            // time_lab8
            // 
            this.time_lab8.AllowDrop = true;
            this.time_lab8.BackgroundStyle.Class = "";
            this.time_lab8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.time_lab8.Font = new System.Drawing.Font("黑体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.time_lab8.Location = new System.Drawing.Point(7, 8);
            this.time_lab8.Name = "time_lab8";
            this.time_lab8.Size = new System.Drawing.Size(234, 20);
            this.time_lab8.TabIndex = 4;
            this.time_lab8.Text = "label2";
            // 
            // pc
            // 
            this.pc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pc.BackgroundImage")));
            this.pc.Location = new System.Drawing.Point(636, 6);
            this.pc.Name = "pc";
            this.pc.Size = new System.Drawing.Size(26, 20);
            this.pc.TabIndex = 2;
            this.pc.TabStop = false;
            this.pc.Click += new System.EventHandler(this.pc_Click);
            // 
            // lbexit
            // 
            this.lbexit.AutoSize = true;
            this.lbexit.BackgroundStyle.Class = "";
            this.lbexit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbexit.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbexit.Location = new System.Drawing.Point(668, 9);
            this.lbexit.Name = "lbexit";
            this.lbexit.Size = new System.Drawing.Size(47, 17);
            this.lbexit.TabIndex = 3;
            this.lbexit.Text = "label3";
            this.lbexit.Click += new System.EventHandler(this.lbexit_Click);
            // 
            // lbName
            // 
            this.lbName.BackgroundStyle.Class = "";
            this.lbName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbName.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbName.Location = new System.Drawing.Point(554, 9);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(80, 20);
            this.lbName.TabIndex = 1;
            this.lbName.Text = "当前用户";
            this.lbName.MouseEnter += new System.EventHandler(this.lbName_MouseEnter);
            // 
            // pc1
            // 
            this.pc1.BackgroundImage = global::TalmeNo.Properties.Resources.userPhot_023;
            this.pc1.Location = new System.Drawing.Point(522, 3);
            this.pc1.Name = "pc1";
            this.pc1.Size = new System.Drawing.Size(27, 27);
            this.pc1.TabIndex = 0;
            this.pc1.TabStop = false;
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.InitialImage = null;
            this.picLogo.Location = new System.Drawing.Point(10, 36);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(109, 40);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 2;
            this.picLogo.TabStop = false;
            this.picLogo.Click += new System.EventHandler(this.picLogo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackgroundStyle.Class = "";
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(49, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 0);
            this.label1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(0, 30);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 481);
            this.button1.TabIndex = 0;
            this.button1.Text = "菜单";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pannelleft
            // 
            this.pannelleft.Controls.Add(this.button1);
            this.pannelleft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pannelleft.Location = new System.Drawing.Point(0, 80);
            this.pannelleft.Name = "pannelleft";
            this.pannelleft.Size = new System.Drawing.Size(25, 511);
            this.pannelleft.TabIndex = 3;
            this.pannelleft.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(25, 80);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(708, 511);
            this.panel1.TabIndex = 4;
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // OPMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(733, 639);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pannelleft);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pannaltitle);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "OPMain";
            this.Text = "主页";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OPMain_FormClosing);
            this.Load += new System.EventHandler(this.OPMain_Load);
            this.Shown += new System.EventHandler(this.OPMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OPMain_KeyDown);
            this.Resize += new System.EventHandler(this.OPMain_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stcMain)).EndInit();
            this.stcMain.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.paBack)).EndInit();
            this.NicontextMenu.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pannaltitle.ResumeLayout(false);
            this.pannaltitle.PerformLayout();
            this.pannaltop.ResumeLayout(false);
            this.pannaltop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pannelleft.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
