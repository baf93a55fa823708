/*
 * Downloads template and template-type records from the server into the local database, then shows
 * a category tree and a grid of template previews to pick from. The constructor with arguments
 * runs the steps in order: template download, type download, tree build, then previews for an
 * empty type code. Each download sends the upload date of the record the local service returns, or
 * an empty string when there is none. The reply is split into '|'-separated records of
 * comma-separated fields, and each record is inserted or updated by code. Selecting a tree node
 * reloads the previews, and double-clicking a preview saves the choice, reports it to the server
 * and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using TalmeNo.Common.Control;
using TalmeNo.Common.DB.Service;
using TalmeNo.Models;
using TalmeNo.Common.Util;
using TalmeNo.com.mirolio.cloud;
using TalmeNo.Common.Log;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
    /// <summary>
    /// 微网站模板选择
    /// </summary>
    public partial class SelectTemplate : Office2007Form
    {
        /// <summary>
        /// Receives the chosen template's info on double-click; the constructor with arguments
        /// replaces this default instance.
        /// </summary>
        private WeChatConfig _wcc = new WeChatConfig();
        /// <summary>
        /// Copied into each saved template setting as Prsetcode.
        /// </summary>
        private string _presetcode = "";
        /// <summary>
        /// Row counter for the two-column preview layout; InitPicture advances it after every
        /// second preview and never resets it, so each reload must start with it at 0.
        /// </summary>
        private int j = 0;
        Monitor mon = new Monitor();
        /// <summary>
        /// Key of the last selected tree node, which is a type code or "-1" for the root.
        /// </summary>
        private string nodeName = "";

        /// <summary>
        /// Only lays out and centers the form; no data is loaded, so the tree keeps the sample
        /// nodes set up in InitializeComponent.
        /// </summary>
        public SelectTemplate()
        {
            InitializeComponent();
            this.CenterToScreen();
        }

        public SelectTemplate(WeChatConfig wcc, string presetcode)
        {
            InitializeComponent();
            this.CenterToScreen();
            this._wcc = wcc;
            this._presetcode = presetcode;

            // The local tables are refreshed before InitTree and InitPicture read them; download
            // errors are caught and logged inside, so the form still opens with whatever local
            // data exists.
            InitTemplateFromServer();
            InitTemplateTypeFromServer();
            InitTree();
            InitPicture("");
        }

        /// <summary>
        /// 解析模板库表内容
        /// </summary>
        private void GetTemplateInfo(string str)
        {
            TalmeNo.Models.MerWxsetWstemplateLib wstl = new TalmeNo.Models.MerWxsetWstemplateLib();
            // Fields are positional, and indexes up to 15 are read, so a record needs at least 16
            // fields. For a record starting "3,T01,Name,null", Orgid becomes 3, Code "T01", and
            // Description stays unset because the text is "null".
            string[] templateInfo = str.Split(',');

            // An empty organisation field becomes 0 instead of going to Convert.ToInt32.
            wstl.Orgid = (templateInfo[0] == "") ? 0 : Convert.ToInt32(templateInfo[0]);
            wstl.Code = templateInfo[1];
            wstl.Name = templateInfo[2];
            if (!string.IsNullOrEmpty(templateInfo[3]) && !templateInfo[3].ToLower().Equals("null"))
            {
                wstl.Description = templateInfo[3];
            }
            if (!string.IsNullOrEmpty(templateInfo[4]) && !templateInfo[4].ToLower().Equals("null"))
            {
                wstl.Order = Convert.ToInt32(templateInfo[4]);
            }
            //MER_WXSET_WSTEMPLATELIB表图片保存的是图片的名称
            string picname = OPCommon.GetPicnameByUrl(templateInfo[9]);
            // InitPicture later puts OPStaticVar.picpath in front of this name to load the preview
            // image.
            wstl.Pictureurl = picname;

            wstl.Extent1 = templateInfo[6];
            //保存图片
            OPCommon.TurnByteToImage(picname, templateInfo[15]);
            wstl.Extent3 = templateInfo[7];
            wstl.Status = templateInfo[8];
            wstl.Typecode = templateInfo[10];
            if (!string.IsNullOrEmpty(templateInfo[14]) && !templateInfo[14].ToLower().Equals("null"))
            {
                // This date is what InitTemplateFromServer later sends back to request only newer
                // records.
                wstl.Uploaddate = Convert.ToDateTime(templateInfo[14]);
            }

            // An existing code is updated and a new code inserted, so a record that is sent again
            // does not create a duplicate row.
            Models.MerWxsetWstemplateLib ml = new MerWxsetWstemplateLibService().GetMerWxsetWstemplateLibByCode(wstl.Code);
            if (ml == null)
            {
                new MerWxsetWstemplateLibService().InsertMerWxsetWstemplateLib(wstl);
            }
            else
            {
                new MerWxsetWstemplateLibService().UpdateMerWxsetWstemplateLib(wstl);
            }
        }

        /// <summary>
        /// 请求服务器更新本地模板库数据
        /// </summary>
        public void InitTemplateFromServer()
        {
            // Any exception ends the whole download and is logged; records saved before the
            // failing one are kept.
            try
            {
                string result = string.Empty;
                TalmeNo.Models.MerWxsetWstemplateLib wstl = new MerWxsetWstemplateLibService().GetAllWxSettemplateLib();
                if (wstl == null)
                {
                    // An empty marker is sent when no local record exists.
                    result = mon.MER_WXSET_WSTEMPLATELIB_DOWNLOAD("");
                }
                else
                {
                    result = mon.MER_WXSET_WSTEMPLATELIB_DOWNLOAD(wstl.Uploaddate.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                if (string.IsNullOrEmpty(result))
                {
                    return;
                }

                // A '|' means several records, and empty segments such as one after a trailing '|'
                // are skipped. Without '|', a reply must contain a comma to be treated as a single
                // record; anything else is ignored.
                if (result.Contains("|"))
                {
                    string[] itemArray = result.Split('|');

                    for (int i = 0; i < itemArray.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(itemArray[i]))
                        {
                            GetTemplateInfo(itemArray[i]);
                        }
                    }
                }
                else if (result.Contains(","))
                {
                    GetTemplateInfo(result);
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("-----从服务器获取模板失败：" + ex.ToString());
            }
        }

        /// <summary>
        /// 解析服务器发送过来的数据
        /// </summary>
        private void GetTemplateTypeInfo(string result)
        {
            TalmeNo.Models.MerWxsetWsTemplateType wwt = new MerWxsetWsTemplateType();
            // Type records need at least 14 fields because index 13 is read. Order falls back to 0
            // when empty, but Description is stored as given, even the text "null".
            string[] itemArray = result.Split(',');

            wwt.Orgid = (itemArray[0] == "") ? 0 : Convert.ToInt32(itemArray[0]);
            wwt.Code = itemArray[1];
            wwt.Typename = itemArray[2];
            wwt.Description = itemArray[3];
            wwt.Order = (itemArray[4] == "") ? 0 : Convert.ToInt32(itemArray[4]);
            wwt.Status = itemArray[8];
            if (!string.IsNullOrEmpty(itemArray[13]) && !itemArray[13].ToLower().Equals("null"))
            {
                wwt.Uploaddate = Convert.ToDateTime(itemArray[13]);
            }
            // Same update-or-insert by code as for templates.
            Models.MerWxsetWsTemplateType mt = new MerWxsetWsTemplateTypeService().GetAllWxsetWsTemplateTypeByCode(wwt.Code);
            if (mt != null)
            {
                new MerWxsetWsTemplateTypeService().UpdateMerWxsetWsTemplateType(wwt);
            }
            else
            {
                new MerWxsetWsTemplateTypeService().InsertMerWxsetWsTemplateType(wwt);
            }
        }

        /// <summary>
        /// 从服务器初始化图片类型
        /// </summary>
        public void InitTemplateTypeFromServer()
        {
            try
            {
                string result = string.Empty;
                // Same incremental request as InitTemplateFromServer, using the type record's
                // upload date.
                TalmeNo.Models.MerWxsetWsTemplateType wwt = new MerWxsetWsTemplateTypeService().GetAllWxsetWsTemplateType();
                if (wwt == null)
                {
                    result = mon.MER_WXSET_WSTEMPLATETYPE_DOWNLOAD("");
                }
                else
                {
                    result = mon.MER_WXSET_WSTEMPLATETYPE_DOWNLOAD(wwt.Uploaddate.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                if (string.IsNullOrEmpty(result))
                {
                    return;
                }

                if (result.Contains("|"))
                {
                    string[] itemArray = result.Split('|');

                    for (int i = 0; i < itemArray.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(itemArray[i]))
                        {
                            GetTemplateTypeInfo(itemArray[i]);
                        }
                    }
                }
                else if (result.Contains(","))
                {
                    GetTemplateTypeInfo(result);
                }
            }
            catch (Exception ex)
            {
                cErrLog.WriteLog("-----从服务器获取模板分类失败：" + ex.ToString());
            }
        }

        /// <summary>
        /// 初始化树
        /// </summary>
        private void InitTree()
        {
            // Clears the sample nodes from InitializeComponent before the real types are added.
            tvTypeList.Nodes.Clear();
            IList<TalmeNo.Models.MerWxsetWsTemplateType> mwp = new MerWxsetWsTemplateTypeService().GetMerWxsetWsTemplateType();
            // The root's key "-1" is what InitPicture receives when the root is selected, while
            // the constructor passes an empty string.
            TreeNode root = tvTypeList.Nodes.Add("-1", "全部");
            for (int i = 0; i < mwp.Count; i++)
            {
                TalmeNo.Models.MerWxsetWsTemplateType mtype = mwp[i];
                // The node key is the type code, so e.Node.Name in tvTypeList_AfterSelect gives
                // InitPicture the type to filter by.
                root.Nodes.Add(mtype.Code, mtype.Typename);
            }

            tvTypeList.ExpandAll();
        }

        /// <summary>
        /// 初始化图片
        /// </summary>
        private void InitPicture(string typecode)
        {
            // Only the controls are cleared here; j is left as it is.
            panelPictureContainer.Controls.Clear();
            IList<TalmeNo.Models.MerWxsetWstemplateLib> mwp = new MerWxsetWstemplateLibService().GetMerWxsetWstemplateLib(typecode);
            for (int i = 0; i < mwp.Count; i++)
            {
                TalmeNo.Models.MerWxsetWstemplateLib mtemp = mwp[i];
                PictureTemplate pt = new TalmeNo.Common.Control.PictureTemplate();
                // These indexes depend on the child control order inside PictureTemplate; changing
                // that order breaks this mapping and the PictureBox cast below.
                pt.Controls[0].Controls[2].Text = mtemp.Name;
                pt.Controls[0].Controls[1].Text = mtemp.Description;
                pt.Controls[0].Controls[0].Text = mtemp.Code;

                PictureBox pb = (PictureBox)pt.Controls[1];
                // The code in Tag is how SelectTemplate_DoubleClick finds the template record.
                pb.Tag = mtemp.Code;
                pt.Controls[1].DoubleClick += new System.EventHandler(this.SelectTemplate_DoubleClick);
                pb.Image = OPCommon.CreateInstance().GetImage(OPStaticVar.picpath + mtemp.Pictureurl);
                // Odd positions go left at x 10 and even positions go right at x 300, then j moves
                // down a row. Example: i=0 gives (10,10), i=1 gives (300,10) and sets j to 1, i=2
                // gives (10,420); rows are 410 pixels apart.
                if ((i + 1) % 2 == 0)
                {
                    pt.Location = new System.Drawing.Point(300, (400 * j) + (10 * (j + 1)));
                    j++;
                }
                else
                {
                    pt.Location = new System.Drawing.Point(10, (400 * j) + (10 * (j + 1)));
                }

                panelPictureContainer.Controls.Add(pt);
            }
        }

        /// <summary>
        /// 双击生成模板，关闭窗口
        /// </summary>
        private void SelectTemplate_DoubleClick(object sender, EventArgs e)
        {
            // The handler is attached only to each preview's PictureBox, so sender is that
            // PictureBox.
            PictureBox pb = (PictureBox)sender;
            if (pb != null)
            {
                string code = pb.Tag.ToString();
                MerWxsetWstemplateLibService mwp = new MerWxsetWstemplateLibService();
                TalmeNo.Models.MerWxsetWstemplateLib mttettp = mwp.GetMerWxsetWstemplateLibByCode(code);

                // This runs before the try, so it is not covered by the error logging below.
                _wcc.FillTemplateInfo(mttettp);

                try
                {
                    MerWxsetWstemplateService mwstemp = new MerWxsetWstemplateService();
                    TalmeNo.Models.MerWxsetWstemplate wstemp = new TalmeNo.Models.MerWxsetWstemplate();

                    // The code is the current time as yyyyMMddHHmmss followed by the millisecond
                    // count without padding.
                    wstemp.Code = string.Format("{0:yyyyMMddHHmmss}", System.DateTime.Now) + System.DateTime.Now.Millisecond.ToString();
                    wstemp.Prsetcode = this._presetcode;
                    wstemp.Templatecode = mttettp.Code;
                    wstemp.Extent3 = mttettp.Extent3;
                    wstemp.Status = "0";
                    // DeleteWXtempleteSet runs before the insert, and the row is then read back by
                    // its code so its ID can be reported; "0" is sent when it is not found.
                    mwstemp.DeleteWXtempleteSet();
                    mwstemp.InsertWxTemplateSet(wstemp);

                    TalmeNo.Models.MerWxsetWstemplate wstemp2 = mwstemp.GetWXSetWSTemplateByCode(wstemp.Code);
                    mon.MER_WXSET_WSTEMPLATE((wstemp2 == null ? "0" : wstemp2.ID.ToString()), wstemp.Code, OPStaticVar.MerID,
                        wstemp.Prsetcode, wstemp.Templatecode, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", "", OPStaticVar.UniqueKey, "", "", wstemp.Extent3, "0");
                }
                catch (Exception ex)
                {
                    cErrLog.WriteLog("----微网站模板配置失败：" + ex.Message);
                }

                // The form closes even when saving or reporting failed, because the catch only
                // logs.
                this.Close();
            }
        }

        /// <summary>
        /// 选中节点触发的事件
        /// </summary>
        private void tvTypeList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            nodeName = e.Node.Name;
            // Resetting the row counter makes the new list start again at the top row.
            j = 0;
            InitPicture(nodeName);

        }
    }
}
