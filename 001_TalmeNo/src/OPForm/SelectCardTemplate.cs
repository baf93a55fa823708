/*
 * A dialog where the user picks a card template image and hands it back to an ApplyForCard form.
 * The constructor first syncs data from the server into the local database. It downloads template
 * categories (only when given an ApplyForCard) and then templates, asking only for records newer
 * than the local Uploaddate. It then shows a two-column grid of template previews and a category
 * tree. Selecting a tree node reloads the grid filtered by that node's Name. Double-clicking a
 * preview looks the template up by code, passes it to the ApplyForCard form and closes the dialog.
 */
using DevComponents.DotNetBar;
using TalmeNo.Common.Control;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.com.mirolio.cloud;
using TalmeNo.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalmeNo.OPForm
{
	public class SelectCardTemplate : Office2007Form
	{
		/// <summary>
		/// Server client whose download calls return records as comma-separated fields, with
		/// several records joined by '|'.
		/// </summary>
		private Monitor mon = new Monitor();

		private string nodeName = string.Empty;

		/// <summary>
		/// Set only by the second constructor; picTem_DoubleClick hands the chosen template to it.
		/// </summary>
		private ApplyForCard _afc;

		/// <summary>
		/// Row index for the next pair of previews in InitPicture; it is advanced after every
		/// second card and zeroed by tvTypeList_AfterSelect before each reload.
		/// </summary>
		private int j;

		private IContainer components;

		private SplitContainer splitContainer1;

		private TreeView tvTypeList;

		private ImageList imageList1;

		private Panel panelPictureContainer;

		public SelectCardTemplate()
		{
			this.InitializeComponent();
			base.CenterToScreen();
			this.InitCardTemplate();
			this.InitPicture("");
			this.InitTree();
		}

		public SelectCardTemplate(ApplyForCard afc)
		{
			this.InitializeComponent();
			base.CenterToScreen();
			this._afc = afc;
			// Categories are synced before templates, and InitTree runs last so the tree shows any
			// categories just downloaded.
			this.InitTemplateTypeFromServer();
			this.InitCardTemplate();
			this.InitPicture("");
			this.InitTree();
		}

		/// <summary>
		/// Parses one template record by fixed field positions, so a record needs at least 18
		/// fields. An empty field or the literal text "null" leaves description, dates and Extent3
		/// unset, and an empty Orgid becomes 0.
		/// </summary>
		private void GetCardTemplateInfo(string result)
		{
			MerCardTemplateLib merCardTemplateLib = new MerCardTemplateLib();
			string[] array = result.Split(new char[]
			{
				','
			});
			merCardTemplateLib.Orgid = ((array[0] == "") ? 0 : Convert.ToInt32(array[0]));
			merCardTemplateLib.Code = array[1];
			merCardTemplateLib.Typecode = array[2];
			merCardTemplateLib.Name = array[3];
			if (!string.IsNullOrEmpty(array[4]) && !array[4].ToLower().Equals("null"))
			{
				merCardTemplateLib.Description = array[4];
			}
			string picnameByUrl = OPCommon.GetPicnameByUrl(array[5]);
			merCardTemplateLib.Forepictureurl = picnameByUrl;
			// Field 16 is passed to OPCommon.TurnByteToImage under the name taken from the front
			// URL; InitPicture later loads OPStaticVar.picpath plus that same name.
			OPCommon.TurnByteToImage(picnameByUrl, array[16]);
			string picnameByUrl2 = OPCommon.GetPicnameByUrl(array[6]);
			merCardTemplateLib.Backpictureurl = picnameByUrl2;
			OPCommon.TurnByteToImage(picnameByUrl2, array[17]);
			merCardTemplateLib.Level = array[7];
			int order = 0;
			// A non-numeric order, for example "abc", leaves Order at its default instead of
			// throwing.
			if (int.TryParse(array[8], out order))
			{
				merCardTemplateLib.Order = order;
			}
			if (!string.IsNullOrEmpty(array[9]) && !array[9].ToLower().Equals("null"))
			{
				merCardTemplateLib.Adddate = ((array[9] == "") ? DateTime.Now : Convert.ToDateTime(array[9]));
			}
			if (!string.IsNullOrEmpty(array[12]) && !array[12].ToLower().Equals("null"))
			{
				merCardTemplateLib.Extent3 = array[12];
			}
			merCardTemplateLib.Status = array[13];
			if (!string.IsNullOrEmpty(array[11]) && !array[11].ToLower().Equals("null"))
			{
				merCardTemplateLib.Uploaddate = Convert.ToDateTime(array[11]);
			}
			MerCardTemplateLibService merCardTemplateLibService = new MerCardTemplateLibService();
			// Upsert by Code: a record downloaded again updates the existing row rather than
			// adding a duplicate.
			MerCardTemplateLib merCardTemplateLibByCode = merCardTemplateLibService.GetMerCardTemplateLibByCode(merCardTemplateLib.Code);
			if (merCardTemplateLibByCode == null)
			{
				merCardTemplateLibService.InsertCardTemplateLib(merCardTemplateLib);
				return;
			}
			merCardTemplateLibService.UpdateCardTemplateLib(merCardTemplateLib);
		}

		/// <summary>
		/// The download is incremental. An empty result from GetAllCardTemplateLib requests
		/// everything with "", and otherwise the stored Uploaddate is sent. Any exception is logged
		/// and swallowed so the form still opens with local data.
		/// </summary>
		private void InitCardTemplate()
		{
			string text = string.Empty;
			try
			{
				MerCardTemplateLib allCardTemplateLib = new MerCardTemplateLibService().GetAllCardTemplateLib();
				if (allCardTemplateLib == null)
				{
					text = this.mon.MER_CARD_TEMPLATELIB_DOWNLOAD("");
				}
				else
				{
					text = this.mon.MER_CARD_TEMPLATELIB_DOWNLOAD(allCardTemplateLib.Uploaddate.ToString("yyyy-MM-dd HH:mm:ss"));
				}
				if (text.Contains("|"))
				{
					string[] array = text.Split(new char[]
					{
						'|'
					});
					for (int i = 0; i < array.Length; i++)
					{
						if (!string.IsNullOrEmpty(array[i]))
						{
							// An exception in one record ends the loop, so later records in the
							// same response are not stored.
							this.GetCardTemplateInfo(array[i]);
						}
					}
				}
				else if (text.Contains(","))
				{
					this.GetCardTemplateInfo(text);
				}
			}
			catch (Exception ex)
			{
				cErrLog.WriteLog("-----从服务器获取卡样模板失败：" + ex.ToString());
			}
		}

		/// <summary>
		/// Uses the same record scheme for categories, reading fields 0–4, 8 and 13. An empty Order
		/// becomes 0, but a non-numeric one throws a FormatException. InitTemplateTypeFromServer
		/// catches it, and the remaining records are abandoned.
		/// </summary>
		private void GetTemplateTypeInfo(string result)
		{
			MerWxsetWsTemplateType merWxsetWsTemplateType = new MerWxsetWsTemplateType();
			string[] array = result.Split(new char[]
			{
				','
			});
			merWxsetWsTemplateType.Orgid = ((array[0] == "") ? 0 : Convert.ToInt32(array[0]));
			merWxsetWsTemplateType.Code = array[1];
			merWxsetWsTemplateType.Typename = array[2];
			if (!string.IsNullOrEmpty(array[3]) && !array[3].ToLower().Equals("null"))
			{
				merWxsetWsTemplateType.Description = array[3];
			}
			merWxsetWsTemplateType.Order = ((array[4] == "") ? 0 : Convert.ToInt32(array[4]));
			merWxsetWsTemplateType.Status = array[8];
			if (!string.IsNullOrEmpty(array[13]) && !array[13].ToLower().Equals("null"))
			{
				merWxsetWsTemplateType.Uploaddate = Convert.ToDateTime(array[13]);
			}
			MerWxsetWsTemplateTypeService merWxsetWsTemplateTypeService = new MerWxsetWsTemplateTypeService();
			MerWxsetWsTemplateType allWxsetWsTemplateTypeByCode = merWxsetWsTemplateTypeService.GetAllWxsetWsTemplateTypeByCode(merWxsetWsTemplateType.Code);
			if (allWxsetWsTemplateTypeByCode == null)
			{
				merWxsetWsTemplateTypeService.InsertMerWxsetWsTemplateType(merWxsetWsTemplateType);
				return;
			}
			merWxsetWsTemplateTypeService.UpdateMerWxsetWsTemplateType(merWxsetWsTemplateType);
		}

		private void InitTemplateTypeFromServer()
		{
			try
			{
				string text = string.Empty;
				MerWxsetWsTemplateType allWxsetWsTemplateType = new MerWxsetWsTemplateTypeService().GetAllWxsetWsTemplateType();
				if (allWxsetWsTemplateType == null)
				{
					text = this.mon.MER_WXSET_WSTEMPLATETYPE_DOWNLOAD("");
				}
				else
				{
					text = this.mon.MER_WXSET_WSTEMPLATETYPE_DOWNLOAD(allWxsetWsTemplateType.Uploaddate.ToString("yyyy-MM-dd HH:mm:ss"));
				}
				// An empty reply means nothing newer is available, so nothing is parsed.
				if (string.IsNullOrEmpty(text))
				{
					return;
				}
				if (text.Contains("|"))
				{
					string[] array = text.Split(new char[]
					{
						'|'
					});
					for (int i = 0; i < array.Length; i++)
					{
						if (!string.IsNullOrEmpty(array[i]))
						{
							this.GetTemplateTypeInfo(array[i]);
						}
					}
				}
				else if (text.Contains(","))
				{
					this.GetTemplateTypeInfo(text);
				}
			}
			catch (Exception ex)
			{
				cErrLog.WriteLog("-----从服务器获取模板分类失败：" + ex.ToString());
			}
		}

		/// <summary>
		/// Replaces the designer's sample nodes with a root node named "-1" and one child per
		/// category keyed by Code. Each node's Name is the type code that tvTypeList_AfterSelect
		/// passes to InitPicture.
		/// </summary>
		private void InitTree()
		{
			IList<MerWxsetWsTemplateType> merWxsetWsTemplateType = new MerWxsetWsTemplateTypeService().GetMerWxsetWsTemplateType();
			this.tvTypeList.Nodes.Clear();
			TreeNode treeNode = this.tvTypeList.Nodes.Add("-1", "全部");
			for (int i = 0; i < merWxsetWsTemplateType.Count; i++)
			{
				MerWxsetWsTemplateType merWxsetWsTemplateType2 = merWxsetWsTemplateType[i];
				treeNode.Nodes.Add(merWxsetWsTemplateType2.Code, merWxsetWsTemplateType2.Typename);
			}
			this.tvTypeList.ExpandAll();
		}

		/// <summary>
		/// Builds one CardTemplate per record and reads child controls 0–3 as code, description,
		/// name and picture. Tag keeps the code for the double-click handler. j is not reset here,
		/// so callers must zero it first.
		/// </summary>
		private void InitPicture(string typecode)
		{
			this.panelPictureContainer.Controls.Clear();
			IList<MerCardTemplateLib> merCardTemplateLib = new MerCardTemplateLibService().GetMerCardTemplateLib(typecode);
			for (int i = 0; i < merCardTemplateLib.Count; i++)
			{
				MerCardTemplateLib merCardTemplateLib2 = merCardTemplateLib[i];
				CardTemplate cardTemplate = new CardTemplate();
				cardTemplate.Controls[0].Text = merCardTemplateLib2.Code;
				cardTemplate.Controls[1].Text = merCardTemplateLib2.Description;
				cardTemplate.Controls[2].Text = merCardTemplateLib2.Name;
				PictureBox pictureBox = (PictureBox)cardTemplate.Controls[3];
				cardTemplate.Tag = merCardTemplateLib2.Code;
				cardTemplate.DoubleClick += new EventHandler(this.picTem_DoubleClick);
				pictureBox.Image = OPCommon.CreateInstance().GetImage(OPStaticVar.picpath + merCardTemplateLib2.Forepictureurl);
				// Cards alternate between x=10 and x=300, and the row advances after the
				// right-hand card. Rows sit at y = 210*j + 10*(j+1), so j=0, 1, 2 give y=10, 230,
				// 450.
				if ((i + 1) % 2 == 0)
				{
					cardTemplate.Location = new Point(300, 210 * this.j + 10 * (this.j + 1));
					this.j++;
				}
				else
				{
					cardTemplate.Location = new Point(10, 210 * this.j + 10 * (this.j + 1));
				}
				this.panelPictureContainer.Controls.Add(cardTemplate);
			}
		}

		private void picTem_DoubleClick(object sender, EventArgs e)
		{
			CardTemplate cardTemplate = (CardTemplate)sender;
			bool flag = cardTemplate != null;
			if (flag)
			{
				string text = cardTemplate.Tag.ToString();
				MerCardTemplateLibService merCardTemplateLibService = new MerCardTemplateLibService();
				// The template is reloaded by the code stored in Tag, so the form receives the
				// current database row.
				MerCardTemplateLib merCardTemplateLibByCode = merCardTemplateLibService.GetMerCardTemplateLibByCode(text);
				this._afc.FillTemplateInfo(merCardTemplateLibByCode);
				base.Close();
			}
		}

		private void tvTypeList_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Node.Name is the category code, or "-1" for the root.
			this.nodeName = e.Node.Name;
			this.j = 0;
			this.InitPicture(this.nodeName);
		}

		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout with the tree in a left pane 141 px wide and the scrolling preview panel
		/// on the right. Its sample tree nodes are replaced by InitTree.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			TreeNode node = new TreeNode("test4");
			TreeNode node2 = new TreeNode("test1", new TreeNode[]
			{
				node
			});
			TreeNode node3 = new TreeNode("test", new TreeNode[]
			{
				node2
			});
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SelectCardTemplate));
			this.splitContainer1 = new SplitContainer();
			this.tvTypeList = new TreeView();
			this.imageList1 = new ImageList(this.components);
			this.panelPictureContainer = new Panel();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			base.SuspendLayout();
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Location = new Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.tvTypeList);
			this.splitContainer1.Panel2.Controls.Add(this.panelPictureContainer);
			this.splitContainer1.Size = new Size(762, 460);
			this.splitContainer1.SplitterDistance = 141;
			this.splitContainer1.TabIndex = 0;
			this.tvTypeList.Dock = DockStyle.Fill;
			this.tvTypeList.FullRowSelect = true;
			this.tvTypeList.ImageIndex = 10;
			this.tvTypeList.ImageList = this.imageList1;
			this.tvTypeList.ItemHeight = 24;
			this.tvTypeList.Location = new Point(0, 0);
			this.tvTypeList.Name = "tvTypeList";
			node.ImageKey = "tree_folder_open.gif";
			node.Name = "节点4";
			node.SelectedImageKey = "tree_folder_open.gif";
			node.Text = "test4";
			node2.ImageIndex = 11;
			node2.Name = "节点1";
			node2.Text = "test1";
			node3.ImageIndex = 10;
			node3.Name = "节点0";
			node3.SelectedImageKey = "tree_folder_open.gif";
			node3.Text = "test";
			this.tvTypeList.Nodes.AddRange(new TreeNode[]
			{
				node3
			});
			this.tvTypeList.SelectedImageIndex = 9;
			this.tvTypeList.Size = new Size(141, 460);
			this.tvTypeList.TabIndex = 4;
			this.tvTypeList.AfterSelect += new TreeViewEventHandler(this.tvTypeList_AfterSelect);
			this.imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream");
			this.imageList1.TransparentColor = Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "420X200.jpg");
			this.imageList1.Images.SetKeyName(1, "1024X768.jpg");
			this.imageList1.Images.SetKeyName(2, "127353384813128.jpg");
			this.imageList1.Images.SetKeyName(3, "png-0007.png");
			this.imageList1.Images.SetKeyName(4, "png-0013.png");
			this.imageList1.Images.SetKeyName(5, "png-0022.png");
			this.imageList1.Images.SetKeyName(6, "png-0054.png");
			this.imageList1.Images.SetKeyName(7, "png-0055.png");
			this.imageList1.Images.SetKeyName(8, "png-0098.png");
			this.imageList1.Images.SetKeyName(9, "wjj.jpg");
			this.imageList1.Images.SetKeyName(10, "tree_folder.gif");
			this.imageList1.Images.SetKeyName(11, "tree_folder_open.gif");
			this.imageList1.Images.SetKeyName(12, "user.png");
			this.imageList1.Images.SetKeyName(13, "user_remove.png");
			this.panelPictureContainer.AutoScroll = true;
			this.panelPictureContainer.Dock = DockStyle.Fill;
			this.panelPictureContainer.Location = new Point(0, 0);
			this.panelPictureContainer.Name = "panelPictureContainer";
			this.panelPictureContainer.Size = new Size(617, 460);
			this.panelPictureContainer.TabIndex = 0;
			this.AutoScaleMode = AutoScaleMode.None;
			base.BackColor = Color.White;
			base.ClientSize = new Size(762, 460);
			base.Controls.Add(this.splitContainer1);
			this.DoubleBuffered = true;
			this.EnableGlass = false;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "SelectCardTemplate";
			this.Text = "选择卡样";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
