/*
 * Dialog for choosing a single or multi picture-text message for the calling WeChatConfig form;
 * msgtype 0 selects single mode, any other value multi mode. A tree on the left lists message
 * types under a root node, and selecting a node reloads panel1 with messages of that type, keyed
 * by the node's Name. Single messages appear as cards in two columns. Multi messages are grouped
 * by code, each group drawn as one large tile followed by small tiles. Double-clicking a card
 * picture or a tile passes the chosen message or whole group back through WeChatConfig and closes
 * the dialog. The New button opens a modal editor for the current type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Models;
using TalmeNo.Common.Control;
using TalmeNo.Common.Util;
namespace TalmeNo.OPForm
{
    public partial class SelectPictureAndWords : Office2007Form
    {
        private string _prcode;
        private WeChatConfig _wcc;
        private int _artype;
        private int _msgtype;
        MerWxsetAutoReplyService Service = new MerWxsetAutoReplyService();
        string nodeCode = string.Empty;
        /// <summary>
        /// Key of the last selected tree node, passed to the New dialogs; it stays empty until a
        /// node is selected.
        /// </summary>
        string nodename = "";
        public SelectPictureAndWords(WeChatConfig wcc, string prcode,int msgtype, int artype)
        {
            InitializeComponent();
            this.CenterToScreen();
            _prcode = prcode;
            _wcc = wcc;
            _artype = artype;
            _msgtype = msgtype;
            if (msgtype == 0)
            {
                this.Text = "选择单图文消息";
                this.labeltip.Text = "新建一个新的单图文信息";
                InitTreeView();
                InitControls("");
            }
            else
            {
                this.Text = "选择多图文消息";
                this.labeltip.Text = "新建一个新的多图文信息";
                InitMutiMsgTypeTreeview();
                this.InitMutiMsgInfoControls("");
            }
        }

        #region 初始化多图文消息类型
        public void InitMutiMsgTypeTreeview()
        {
            this.lvMsgType.Nodes.Clear();

            // The root's key is -1, and since AfterSelect passes Node.Name, selecting it loads
            // with typecode -1 rather than the empty string used at startup.
            TreeNode rootNode = this.lvMsgType.Nodes.Add("-1", "全部");
            IList<MerWxsetMultMessageType> list = new MerWxsetAutoReplyService().GetWxsetMultMessageType();
            for (int i = 0; i < list.Count; i++)
            {
                MerWxsetMultMessageType mwXX = list[i];
                // Each child's key is the type code, which becomes the filter when that node is
                // selected.
                rootNode.Nodes.Add(mwXX.Code, mwXX.Typename);
            }
            this.lvMsgType.ExpandAll();
        }
        #endregion
        #region 初始化多图文消息内容

        /// <summary>
        /// Counts groups or card rows already placed; each load method resets it before laying out.
        /// </summary>
        int j = 0;//记录当前的高度
        public void InitMutiMsgInfoControls(string typecode)
        {
            j = 0;
            // y tracks the bottom of the left column and y1 the bottom of the right one.
            int y = 0;
            int y1 = 0;
            panel1.Controls.Clear();
            IList<MerWxsetMultMessage> li = Service.GetWxsetMultMessageDisCode(typecode);
            foreach (MerWxsetMultMessage mwm in li)
            {
                IList<MerWxsetMultMessage> list = Service.GetWxsetMultMessageByCode(mwm.Code);
                // Empty groups are skipped before j is incremented, so they don't take a column
                // turn.
                if (list.Count == 0)
                {
                    continue;
                }
                bool isBig = true;
                for (int i = 0; i < list.Count; i++)
                {
                    MerWxsetMultMessage mwXX = list[i];
                    MerWxsetComplexMessage mc = Service.GetWxsetComplexMessageByCode(mwXX.Submsgcode);
                    // Items whose complex message is missing are skipped, so if the first one is
                    // missing the next item found becomes the large tile.
                    if (mc == null)
                    {
                        continue;
                    }
                    if (isBig)
                    {
                        isBig = false;
                        BigMutiMessage bmm = new BigMutiMessage();//构造多图文大图控件
                        bmm.Tag = mwm.Code;
                        bmm.DoubleClick += new System.EventHandler(this.bmm_DoubleClick);
                        // Child order inside the tile is relied on: 0 shows the code, 1 is the
                        // picture, 2 the title.
                        bmm.Controls[0].Text = mc.Code;//代码
                        bmm.Controls[2].Text = mc.Title;
                        PictureBox picture = (PictureBox)bmm.Controls[1];
                        picture.Image = OPCommon.CreateInstance().GetImage(OPStaticVar.picpath + mc.Picurl);
                        // Groups alternate columns by j's parity: groups 0, 2, 4 go left at x =
                        // 10, groups 1, 3 go right at x = tile width + 20. Each column stacks on
                        // its own running height; a large tile gets a 10 px gap above it, and
                        // small tiles sit directly below.
                        if (j % 2 == 0)
                        {
                            y += 10;
                            bmm.Location = new Point(10, y);
                            y += bmm.Height;
                        }
                        else
                        {
                            y1 += 10;
                            bmm.Location = new Point(bmm.Width + 20, y1);
                            y1 += bmm.Height;
                        }
                        panel1.Controls.Add(bmm);
                    }
                    else
                    {
                        SmallMessage sm = new SmallMessage();//构造多图文小图控件
                        // Every tile of a group carries the group code, so double-clicking any
                        // tile selects the whole group.
                        sm.Tag = mwm.Code;
                        sm.DoubleClick += new System.EventHandler(this.sm_DoubleClick);
                        sm.Controls[0].Text = mc.Code;//代码
                        sm.Controls[2].Text = mc.Title;
                        PictureBox picture = (PictureBox)sm.Controls[1];
                        picture.Image = OPCommon.CreateInstance().GetImage(OPStaticVar.picpath + mc.Picurl);
                        if (j % 2 == 0)
                        {
                            sm.Location = new Point(10, y);
                            y += sm.Height;
                        }
                        else
                        {
                            sm.Location = new Point(sm.Width + 20, y1);
                            y1 += sm.Height;
                        }
                        panel1.Controls.Add(sm);
                    }
                }
                // Incremented even when every item of a non-empty group was skipped, so such a
                // group still switches the column for the next one.
                j++;
            }
        }
        #endregion
        #region 多图文消息选择
        private void sm_DoubleClick(object sender, System.EventArgs e)
        {
            string code = "";
            SmallMessage sm = (SmallMessage)sender;
            
            if (sm != null)
            {
                code = Convert.ToString(sm.Tag);
            }
            // All items of the group are reloaded by code and handed over with 0 as the second
            // argument.
            IList<MerWxsetMultMessage> li=Service.GetWxsetMultMessageByCode(code);
            _wcc.FillMutiMsgInfo(li, 0);
            this.Close();

        }

        private void bmm_DoubleClick(object sender, System.EventArgs e)
        {
            string code = "";
            BigMutiMessage bmm = (BigMutiMessage)sender;
            
            if (bmm != null)
            {
                code = Convert.ToString(bmm.Tag);
            }
            // Like sm_DoubleClick, the large tile selects the whole group.
            IList<MerWxsetMultMessage> li = Service.GetWxsetMultMessageByCode(code);
            _wcc.FillMutiMsgInfo(li, 0);
            this.Close();

        }
        #endregion
        #region 初始化单图文
        /// <summary>
        /// 初始化图片文字
        /// </summary>
        public void InitControls(string typecode)
        {
            j = 0;
            panel1.Controls.Clear();
            IList<MerWxsetComplexMessage> list = Service.GetWxsetComplexMessage(typecode);
            for (int i = 0; i < list.Count; i++)//List of model
            {
                MerWxsetComplexMessage model = list[i];

                ComplexMessage cm = new ComplexMessage();//构造单图文控件
                // Controls[0] is the card's inner container; its children 1, 2 and 3 hold summary,
                // title and picture.
                cm.Controls[0].Controls[2].Text = model.Title;
                cm.Controls[0].Controls[1].Text = model.Summary;
                PictureBox picture = (PictureBox)cm.Controls[0].Controls[3];
                // Only the picture reacts to double-click, not the rest of the card.
                cm.Controls[0].Controls[3].DoubleClick += new System.EventHandler(this.SelectPictureAndWords_Click);

                picture.Image = OPCommon.CreateInstance().GetImage(OPStaticVar.picpath + model.Picurl);
                picture.Tag = model.Code;
                // Even indexes go to the left column at x = 10 and odd ones to the right at x =
                // 260, with j advancing after each right card. By y = 320 * j + 10 * (j + 1),
                // cards 0 and 1 sit at y = 10 and cards 2 and 3 at y = 330.
                if ((i + 1) % 2 == 0)
                {
                    cm.Location = new Point(260, 320 * j + 10 * (j + 1));//可用高度
                    j++;
                }
                else
                {
                    cm.Location = new Point(10, 320 * j + 10 * (j + 1));//可用高度
                }
                this.panel1.AutoScroll = true;
                this.panel1.Controls.Add(cm);
            }
        }

        private void SelectPictureAndWords_Click(object sender, System.EventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            if (pictureBox == null) return;
            // The Tag holds the message code set in InitControls.
            string code = Convert.ToString(pictureBox.Tag);
            MerWxsetComplexMessage mcxx = new MerWxsetAutoReplyService().GetWxsetComplexMessageByCode(code);
            _wcc.FillComplexMsg(mcxx, 0);
            this.Close();
        }
        #endregion
        #region 新建图文

        private void btnNewMsg_Click(object sender, EventArgs e)
        {
            if (_msgtype == 0)
            {
                // Modal, so the call returns only after the editor closes; the editor gets this
                // dialog, the code passed in and the selected type key.
                NewPictureAndWordsMsg npawm = new NewPictureAndWordsMsg(this, _prcode, nodename);
                npawm.ShowDialog();
            }
            else
            {
                NewMutiMessage nmm = new NewMutiMessage(this, _prcode, nodename);
                nmm.ShowDialog();
            }
        }
        #endregion
        #region 树形菜单
        public void InitTreeView()
        {
            this.lvMsgType.Nodes.Clear();

            TreeNode rootNode = this.lvMsgType.Nodes.Add("-1", "全部");
            IList<MerWxsetComplexMessageType> list = new MerWxsetAutoReplyService().GetWxsetComplexMessageType();
            for (int i = 0; i < list.Count; i++)
            {
                MerWxsetComplexMessageType mwXX = list[i];
                rootNode.Nodes.Add(mwXX.Code, mwXX.Typename);
            }
            this.lvMsgType.ExpandAll();
        }

        private void lvMsgType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Node.Name is the key given in Nodes.Add: the type code, or -1 for the root.
            nodename = e.Node.Name;
            if (_msgtype == 0)
            {
                j = 0;
                this.InitControls(nodename);
            } 
            else
            {
                j = 0;
                this.InitMutiMsgInfoControls(nodename);
            }
        }
        #endregion
        private void SelectPictureAndWords_Load(object sender, EventArgs e)
        {
            // Attached on load so the form's wheel events scroll panel1.
            MouseWheel += new MouseEventHandler(SelectPictureAndWords_MouseWheel);
           
        }

        private void SelectPictureAndWords_MouseWheel(object sender, MouseEventArgs e)
        {
            Point p = new Point(e.X, e.Y);
            p.Offset(this.Location.X, this.Location.Y);
            // Subtracting Delta moves against the wheel value: with the panel at 300 and a Delta
            // of -120 it scrolls down to 420.
            this.panel1.AutoScrollPosition = new Point(0, panel1.VerticalScroll.Value - e.Delta);
        }
    }
}
