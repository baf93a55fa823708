/*
 * Runs a points-for-gifts exchange window. The left tree holds gift categories and gifts loaded
 * from the online service. The operator fills the right-hand exchange list by double-clicking a
 * gift or by typing its code or name. setMer attaches a member, and the non-empty memberCode then
 * decides, through refreshButtons, which buttons are enabled. Each list change ends in
 * getAmountNumber, which writes the line totals and the quantity and points sums that
 * btnChange_Click later checks against the member's points before posting each row to the service
 * one at a time.
 */
using DevComponents.DotNetBar;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Log;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalmeNo.OPForm
{
	public class CreditRecord : Office2007Form
	{
		/// <summary>
		/// Member username sent as Membercode in each exchange request; setMer assigns it together
		/// with memberCode.
		/// </summary>
		public string mid;

		/// <summary>
		/// Non-empty once a member is attached; refreshButtons, btnReadCard_Click and
		/// addToExchangeList branch on it.
		/// </summary>
		private string memberCode;

		/// <summary>
		/// Attached member; btnChange_Click compares its Sumscore with the list total, so setMer
		/// must run before an exchange.
		/// </summary>
		private Mermemberinfo _mb = null;

		/// <summary>
		/// Used only to turn a failing response Flag into message text.
		/// </summary>
		private OPCommon opcommon = OPCommon.CreateInstance();

		private IContainer components;

		private ToolStripContainer toolStripContainer1;

		private SplitContainer splitContainer1;

		private TreeView tvCrsortList;

		private ImageList imageList3;

		private ButtonX btnReadCard;

		private TalmeNo.Common.Control.ToolStripEx toolStrip1;

		private ToolStripButton toolStripButton1;

		private Panel panel3;

		private LabelX lblCardNO;

		private LabelX lblCardNO1;

		private LabelX lblValue;

		private LabelX lblValue1;

		private LabelX lblCredit;

		private LabelX lblCredit1;

		private LabelX lblLevel;

		private LabelX lblLevel1;

		private LabelX lblName;

		private LabelX lblName1;

		private Panel pnlBottom;

		private LabelX lsumCredit;

		private LabelX lsumNumber;

		private LabelX label3;

		private LabelX label5;

		private ButtonX btnClear;

		private TalmeNo.Common.Control.TextBoxEx txtGift;

		private ButtonX btnDelete;

		private LabelX lblGiftCode;

		private ButtonX btnChange;

		/// <summary>
		/// Columns by index: 0 row id (hidden), 1 gift code, 2 name, 3 stock on hand, 4 quantity to
		/// exchange, 5 line points, 6 level (hidden), 7 note, 8 unit points (hidden); the methods
		/// below read SubItems by these positions.
		/// </summary>
		private TalmeNo.Common.Util.ListViewEx lvCgiftList;

		private ColumnHeader columnHeader7;

		private ColumnHeader columnHeader1;

		private ColumnHeader columnHeader2;

		private ColumnHeader columnHeader3;

		private ColumnHeader columnHeader4;

		private ColumnHeader columnHeader5;

		private ColumnHeader columnHeader6;

		private ColumnHeader columnHeader8;

		private ColumnHeader columnHeader9;

		private StatusStrip status;

		private ToolStripStatusLabel toolStripStatusLabel1;

		private ToolStripStatusLabel toolStripStatusLabel2;

		private ToolStripStatusLabel toolStripStatusLabel4;

		private ToolStripStatusLabel toolStripStatusLabel3;

		private ImageList imglstForRowHeight;

		public CreditRecord()
		{
			this.InitializeComponent();
			// Loads the tree at once, so building the form already makes the category request and,
			// if it returns a list, the gift request.
			this.getLeftTree();
		}

		public void setMer(Mermemberinfo mb)
		{
			this._mb = mb;
			this.mid = mb.Username;
			this.lblName.Text = ((mb == null) ? "散客" : mb.Truename);
			// The discount is shown in tenths: Dicount 0.85 gives Levelname + "(8.5折)", and
			// exactly 1.0 gives the no-discount text instead.
			this.lblLevel.Text = ((mb == null) ? "" : (mb.Levelname + "(" + ((mb.Dicount == 1.0) ? "不打折" : ((mb.Dicount * 10.0).ToString("0.0") + "折")) + ")"));
			this.lblCredit.Text = ((mb == null) ? "0.00" : mb.Sumscore.ToString("0.00"));
			this.lblValue.Text = ((mb == null) ? "0.00" : mb.Szbalance);
			this.lblCardNO.Text = ((mb == null) ? "" : mb.Cardno);
			this.lvCgiftList.Enabled = true;
			// The list is cleared only when switching from an earlier member, so gifts picked
			// before any member was attached are kept for the new one.
			if (!string.IsNullOrEmpty(this.memberCode))
			{
				this.lvCgiftList.Items.Clear();
			}
			this.memberCode = mb.Username;
			if (mb.Sumscore != 0.0)
			{
				this.lblCredit.Text = mb.Sumscore.ToString("0.00");
			}
			else
			{
				this.lblCredit.Text = "0.00";
			}
			this.getLeftTree();
			this.refreshButtons();
		}

		/// <summary>
		/// Makes two requests, one for the store's categories and one for all its gifts (empty
		/// Sortcode, Islist "1"), then hangs each gift under its category node. A new category node
		/// is opened only when a gift's Sortcode differs from the previous gift's, so grouping
		/// depends on the gifts arriving ordered by Sortcode. Category nodes are level 0 and gift
		/// nodes level 1, with Name = Giftid and Text = Giftname.
		/// </summary>
		public void getLeftTree()
		{
			this.tvCrsortList.Nodes.Clear();
			TreeNode node = new TreeNode();
			TreeNode treeNode = new TreeNode();
			string text = "";
			MerGiftSort merGiftSort = new MerGiftSort();
			merGiftSort.Merid = OPStaticVar.MerID;
			merGiftSort.Storecode = OPStaticVar.LoginUserInfo.Storecode;
			string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/queryShopAllGif.do";
			string httpXml = HttpHelper.SendPostHttpRequest<MerGiftSort>(url, merGiftSort);
			IList<MerGiftSort> list = null;
			// When the response cannot be parsed, list stays null and the tree stays empty,
			// because Nodes was already cleared.
			if (XmlHelper.GetInstance().TurnXmlToList<MerGiftSort>(httpXml) != null)
			{
				list = (IList<MerGiftSort>)XmlHelper.GetInstance().TurnXmlToList<MerGiftSort>(httpXml)["list"];
			}
			if (list != null)
			{
				new MerStorefrontService().GetStorefrontByCode(OPStaticVar.LoginUserInfo.Storecode);
				string url2 = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/getStoreAllGif.do";
				MergiftInfo mergiftInfo = new MergiftInfo();
				mergiftInfo.Merid = OPStaticVar.MerID;
				mergiftInfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
				mergiftInfo.Sortcode = "";
				mergiftInfo.Islist = "1";
				string httpXml2 = HttpHelper.SendPostHttpRequest<MergiftInfo>(url2, mergiftInfo);
				IList<MergiftInfo> list2 = null;
				if (XmlHelper.GetInstance().TurnXmlToList<MergiftInfo>(httpXml2) != null)
				{
					list2 = (IList<MergiftInfo>)XmlHelper.GetInstance().TurnXmlToList<MergiftInfo>(httpXml2)["list"];
				}
				if (list2 != null)
				{
					for (int i = 0; i < list2.Count; i++)
					{
						MergiftInfo mergiftInfo2 = list2[i];
						string text2 = mergiftInfo2.Sortcode;
						// text remembers the Sortcode of the last category node made; a gift whose
						// Sortcode matches no category goes under whatever node was current
						// before.
						if (text == "" || text2 != text)
						{
							foreach (MerGiftSort item in (IEnumerable<MerGiftSort>)list)
							{
								if (item.Sortcode == text2)
								{
									node = this.tvCrsortList.Nodes.Add(item.Sortcode.ToString(), item.Sortname);
									text = text2;
									break;
								}
							}
						}
						// The node Name carries the Giftid, which double-click and typed lookups
						// later pass on as giftid.
						treeNode = node.Nodes.Add((mergiftInfo2.Giftid).ToString(), mergiftInfo2.Giftname);
						treeNode.ImageIndex = 2;
						treeNode.SelectedImageIndex = 2;
					}
					this.tvCrsortList.ExpandAll();
				}
			}
		}

		private void tvCrsortList_DoubleClick(object sender, EventArgs e)
		{
			// Level 0 nodes are categories and are ignored; only gift nodes are added to the list.
			if (this.tvCrsortList.SelectedNode != null && this.tvCrsortList.SelectedNode.Level != 0)
			{
				this.addToExchangeList(this.tvCrsortList.SelectedNode.Name, this.tvCrsortList.SelectedNode.Text);
			}
		}

		private void btnReadCard_Click(object sender, EventArgs e)
		{
			// With a member and a non-empty list, the operator must confirm cancelling; answering
			// Cancel leaves everything as it is.
			if (!string.IsNullOrEmpty(this.memberCode) && this.lvCgiftList.Enabled && this.lvCgiftList.Items.Count > 0 && MessageBox.Show("确定要取消本次兑换操作吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
			{
				return;
			}
			if (!string.IsNullOrEmpty(this.memberCode))
			{
				// clearAll asks its own confirmation, so declining there keeps the list while the
				// member dialog still opens.
				this.clearAll();
			}
			MemberLogin memberLogin = new MemberLogin(this, 2, 2);
			memberLogin.ShowDialog();
		}

		/// <summary>
		/// Resets the sum labels directly instead of through getAmountNumber, because the list is
		/// empty afterwards.
		/// </summary>
		private void clearAll()
		{
			if (MessageBox.Show("确定要清空所有礼品吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
			{
				this.lvCgiftList.Items.Clear();
				this.btnClear.Enabled = false;
				this.btnDelete.Enabled = false;
				this.btnChange.Enabled = false;
				this.lsumCredit.Text = "0.00";
				this.lsumNumber.Text = "0";
			}
		}

		/// <summary>
		/// Reads the total from lsumCredit as getAmountNumber formatted it and rejects the exchange
		/// when the member has fewer points. It then confirms a summary and checks stock for every
		/// row before any request is sent. Each row is then posted separately, for example rows of
		/// 60 and 40 points pass against a Sumscore of 120 and become two requests.
		/// </summary>
		private void btnChange_Click(object sender, EventArgs e)
		{
			if (this.lvCgiftList != null && this.lvCgiftList.Items.Count > 0)
			{
				double num = 0.0;
				if (!double.TryParse(this.lsumCredit.Text, out num))
				{
					num = 0.0;
				}
				if (this._mb.Sumscore < num)
				{
					MessageBox.Show("积分不够！", OPStaticVar.TipTitle);
				}
				else
				{
					string text = "";
					text = "";
					MerCreditService merCreditService = new MerCreditService();
					for (int i = 0; i < this.lvCgiftList.Items.Count; i++)
					{
						ListViewItem listViewItem = this.lvCgiftList.Items[i];
						if (!string.IsNullOrEmpty(text))
						{
							text += "，";
						}
						string str = text;
						// Each row adds its name and quantity, e.g. 【Mug】[3]份, joined by
						// full-width commas.
						text = str + "【" + listViewItem.SubItems[2].Text + "】[" + listViewItem.SubItems[4].Text + "]份";
					}
					if (MessageBox.Show("确定要将" + this.lsumCredit.Text + "积分兑换成" + text + "]吗？", OPStaticVar.TipTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
					{
						return;
					}
					try
					{
						string text2 = string.Empty;
						for (int j = 0; j < this.lvCgiftList.Items.Count; j++)
						{
							ListViewItem listViewItem2 = this.lvCgiftList.Items[j];
							// Checking every row first means a shortage in the last row stops the
							// exchange before any earlier row is posted.
							if (int.Parse(listViewItem2.SubItems[4].Text) > int.Parse(listViewItem2.SubItems[3].Text))
							{
								MessageBox.Show("礼品【" + listViewItem2.SubItems[2].Text + "】剩余数量不足！", OPStaticVar.TipTitle);
								return;
							}
						}
						for (int k = 0; k < this.lvCgiftList.Items.Count; k++)
						{
							ListViewItem listViewItem3 = this.lvCgiftList.Items[k];
							MerCreditInfo merCreditInfo = new MerCreditInfo();
							merCreditInfo.Merid = OPStaticVar.MerID;
							merCreditInfo.Giftid = listViewItem3.SubItems[1].Text;
							merCreditInfo.Giftname = listViewItem3.SubItems[2].Text;
							merCreditInfo.Amount = int.Parse(listViewItem3.SubItems[4].Text);
							int num2 = int.Parse(listViewItem3.SubItems[3].Text);
							// int.Parse on the line points relies on getAmountNumber having
							// written column 5 as the plain ToString of quantity times unit
							// points; text that does not parse lands in the catch below.
							merCreditInfo.Credit = int.Parse(listViewItem3.SubItems[5].Text);
							if (merCreditInfo.Amount > num2)
							{
								MessageBox.Show("礼品【" + merCreditInfo.Giftname + "】剩余数量不足！", OPStaticVar.TipTitle);
								return;
							}
							merCreditInfo.Membercode = this.mid;
							merCreditInfo.Creator = OPStaticVar.LoginUserInfo.Username;
							merCreditInfo.StoreCode = OPStaticVar.StoreCodeOfCurrentUser;
							string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/giftExchange.do";
							string httpXml = HttpHelper.SendPostHttpRequest<MerCreditInfo>(url, merCreditInfo);
							MerEncriptInfo merEncriptInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(httpXml, com.etnetera.EncodeType.HASH);
							if (merEncriptInfo != null)
							{
								// Only a Flag of "00" records the row locally and continues; any
								// other flag shows the mapped reason and stops, leaving rows
								// already exchanged removed and later rows in place.
								if (merEncriptInfo.Flag == "00")
								{
									merCreditService.AddCreditRecord(merCreditInfo);
									MessageBox.Show("兑换成功！", OPStaticVar.TipTitle);
								}
								else if (merEncriptInfo.Flag != "00")
								{
									MessageBox.Show("礼品[" + listViewItem3.SubItems[2].Text + "]兑换失败，" + this.opcommon.GetHttpResponseTips(merEncriptInfo.Flag), OPStaticVar.TipTitle);
									return;
								}
							}
							else
							{
								MessageBox.Show("兑换失败！", OPStaticVar.TipTitle);
								return;
							}
							// text2 keeps the Sumscore string of the last successful response, and
							// the k-- keeps the loop on the row that shifted into index k after
							// the removal.
							text2 = merEncriptInfo.Sumscore;
							this.lvCgiftList.Items.RemoveAt(k);
							k--;
							this.getAmountNumber();
						}
						// The list is disabled after a completed exchange; with btnChange also
						// disabled, the next addToExchangeList re-enables it and starts from an
						// empty list.
						this.lblCredit.Text = text2;
						this.btnChange.Enabled = false;
						this.btnDelete.Enabled = false;
						this.btnClear.Enabled = false;
						this.lvCgiftList.Enabled = false;
					}
					catch (Exception error)
					{
						cErrLog.WriteLog(error.ToString());
						MessageBox.Show("兑换失败！", OPStaticVar.TipTitle);
					}
				}
			}
		}

		private void tsbRefresh_Click(object sender, EventArgs e)
		{
			this.getLeftTree();
		}

		/// <summary>
		/// Recomputing on every selection change picks up quantities the operator edited in column
		/// 4; leaving the list does the same through lvCgiftList_Leave.
		/// </summary>
		private void lvCgiftList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			this.getAmountNumber();
		}

		/// <summary>
		/// With no member all three buttons are off; Exchange needs only a member, while Clear and
		/// Remove also need at least one row.
		/// </summary>
		private void refreshButtons()
		{
			this.btnClear.Enabled = (!string.IsNullOrEmpty(this.memberCode) && this.lvCgiftList.Items.Count > 0);
			this.btnDelete.Enabled = (!string.IsNullOrEmpty(this.memberCode) && this.lvCgiftList.Items.Count > 0);
			this.btnChange.Enabled = (!string.IsNullOrEmpty(this.memberCode));
		}

		private void getAmountNumber()
		{
			int num = 0;
			double num2 = 0.0;
			for (int i = 0; i < this.lvCgiftList.Items.Count; i++)
			{
				int num3;
				if (!int.TryParse(this.lvCgiftList.Items[i].SubItems[4].Text, out num3))
				{
					num3 = 0;
				}
				num += num3;
				// Column 8 holds the unit points per gift and column 5 the line total; for
				// example, 3 units at 20 points give "60" in column 5, added to a running sum
				// shown as "0.00". The quantity in column 4 can be edited, so a non-numeric value
				// there counts as 0.
				double num4 = num3 * double.Parse(this.lvCgiftList.Items[i].SubItems[8].Text);
				num2 += num4;
				this.lvCgiftList.Items[i].SubItems[5].Text = num4.ToString();
			}
			// For rows of 3 × 20 and 2 × 15 points this shows "5" and "90.00"; a non-numeric unit
			// in column 8 makes double.Parse throw.
			this.lsumNumber.Text = num.ToString();
			this.lsumCredit.Text = num2.ToString("0.00");
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			this.clearAll();
		}

		/// <summary>
		/// Builds a deduction record whose Score is the row's line points and whose note repeats
		/// points, gift name and quantity; a null creditInfo writes nothing.
		/// </summary>
		private void addToCreditRecord(MerCreditInfo creditInfo)
		{
			if (creditInfo != null)
			{
				MerCreditRecord record = new MerCreditRecord
				{
					Merid = OPStaticVar.MerID,
					Membercode = ((this._mb == null) ? "" : this._mb.Username),
					Note = creditInfo.Credit + "积分兑换礼品【" + creditInfo.Giftname + "】" + creditInfo.Amount + "份",
					Operatetype = "扣除",
					Source = "积分兑换",
					Score = creditInfo.Credit,
					Operateman = OPStaticVar.LoginUserInfo.Username,
					Storecode = OPStaticVar.StoreCodeOfCurrentUser,
					Adddate = DateTime.Now
				};
				MerCreditRecordService merCreditRecordService = new MerCreditRecordService();
				merCreditRecordService.AddCreditRecord(record);
			}
		}

		private void lvCgiftList_Leave(object sender, EventArgs e)
		{
			this.lvCgiftList_ItemSelectionChanged(sender, null);
		}

		/// <summary>
		/// giftid and giftname may be the same typed text. A row matching either code or name gets
		/// its quantity raised by one. Otherwise the text is resolved to a tree node's Giftid and
		/// the gift is fetched from the service, becoming a new row with quantity "1". The matched
		/// or added row is selected, and the totals and buttons are refreshed.
		/// </summary>
		private void addToExchangeList(string giftid, string giftname)
		{
			int num = -1;
			this.lvCgiftList.Enabled = true;
			// After a completed exchange the old list is dropped first, so a new selection starts
			// from an empty list.
			if (!this.btnChange.Enabled && !string.IsNullOrEmpty(this.memberCode))
			{
				this.lvCgiftList.Items.Clear();
			}
			bool flag = false;
			if (this.lvCgiftList != null && this.lvCgiftList.Items.Count > 0)
			{
				for (int i = 0; i < this.lvCgiftList.Items.Count; i++)
				{
					ListViewItem listViewItem = this.lvCgiftList.Items[i];
					if (giftid.Equals(listViewItem.SubItems[1].Text) || giftname.Equals(listViewItem.SubItems[2].Text))
					{
						string text = this.lvCgiftList.Items[i].SubItems[4].Text;
						int count;
						int.TryParse(text, out count);
						this.lvCgiftList.Items[i].SubItems[4].Text = (count + 1).ToString();
						string text2 = this.lvCgiftList.Items[i].SubItems[4].Text;
						string text3 = this.lvCgiftList.Items[i].SubItems[8].Text;
						// The unit points must be integer text here; a quantity going from 2 to 3
						// at "20" writes "60.00", which getAmountNumber then rewrites as "60".
						int num2 = int.Parse(text2) * int.Parse(text3);
						this.lvCgiftList.Items[i].SubItems[5].Text = num2.ToString("0.00");
						num = i;
						flag = true;
						break;
					}
				}
			}
			if (!flag)
			{
				IEnumerator enumerator = this.tvCrsortList.Nodes.GetEnumerator();
				{
					while (enumerator.MoveNext())
					{
						TreeNode treeNode = (TreeNode)enumerator.Current;
						foreach (TreeNode treeNode2 in treeNode.Nodes)
						{
							// Matches the node Text against either argument and swaps in the node
							// Name, so typing a gift name such as "Mug" on a node named "G01"
							// sends "G01"; when several nodes match, the last one wins.
							if (treeNode2.Text == giftname || treeNode2.Text == giftid)
							{
								giftid = treeNode2.Name;
							}
						}
					}
				}
				MergiftInfo mergiftInfo = new MergiftInfo();
				mergiftInfo.Giftid = giftid;
				mergiftInfo.Merid = OPStaticVar.MerID;
				mergiftInfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
				string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/queryGiftidinfo.do";
				string httpXml = HttpHelper.SendPostHttpRequest<MergiftInfo>(url, mergiftInfo);
				MergiftInfo mergiftInfo2 = XmlHelper.GetInstance().TurnXmlToClass<MergiftInfo>(httpXml, com.etnetera.EncodeType.HASH);
				if (mergiftInfo2 != null && mergiftInfo2.Flag == "00")
				{
					// Column 5 starts equal to the unit points (column 8) because the quantity
					// starts at one.
					ListViewItem listViewItem2 = new ListViewItem(new string[]
					{
						Convert.ToString(mergiftInfo2.Id),
						mergiftInfo2.Giftid,
						mergiftInfo2.Giftname,
						Convert.ToString(mergiftInfo2.Amount),
						"1",
						Convert.ToString(mergiftInfo2.Credit),
						mergiftInfo2.Level,
						mergiftInfo2.Note,
						Convert.ToString(mergiftInfo2.Credit)
					}, -1);
					ListViewItem.ListViewSubItem amountSubItem = listViewItem2.SubItems[4];
					amountSubItem.Font = new Font("宋体", 10.5f, FontStyle.Bold);
					amountSubItem.ForeColor = Color.Red;
					this.lvCgiftList.Items.Add(listViewItem2);
					num = listViewItem2.Index;
				}
			}
			// num stays -1 when no row matched and the service did not answer "00", which leads to
			// the not-found message.
			if (num >= 0 && num < this.lvCgiftList.Items.Count)
			{
				this.lvCgiftList.SelectedItems.Clear();
				this.lvCgiftList.Items[num].Selected = true;
			}
			else
			{
				MessageBox.Show("礼品不存在！");
			}
			this.getAmountNumber();
			this.refreshButtons();
			this.setGiftFocused();
		}

		private void txtGift_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter with text passes the same text as both code and name, then clears the box for
			// the next entry.
			if (e.KeyChar == '\r' && !string.IsNullOrEmpty(this.txtGift.Text))
			{
				this.addToExchangeList(this.txtGift.Text, this.txtGift.Text);
				this.txtGift.Text = "";
				this.setGiftFocused();
			}
		}

		private void setGiftFocused()
		{
			if (this.txtGift.CanFocus)
			{
				this.txtGift.Focus();
			}
		}

		private void CreditRecord_Shown(object sender, EventArgs e)
		{
			this.setGiftFocused();
		}

		/// <summary>
		/// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
		/// child; Right acts like the read-card button.
		/// </summary>
		private void CreditRecord_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Return:
				if (!string.IsNullOrEmpty(this.txtGift.Text) && this.btnChange.Enabled)
				{
					IEnumerator enumerator = this.tvCrsortList.Nodes.GetEnumerator();
					{
						while (enumerator.MoveNext())
						{
							TreeNode treeNode = (TreeNode)enumerator.Current;
							foreach (TreeNode treeNode2 in treeNode.Nodes)
							{
								if ((treeNode2.Text == this.txtGift.Text || treeNode2.Name == this.txtGift.Text) && string.IsNullOrEmpty(this.txtGift.Text.Trim()))
								{
									this.addToExchangeList(treeNode2.Name, treeNode2.Text);
								}
							}
						}
					}
				}
				break;
			case Keys.Right:
				this.btnReadCard_Click(sender, e);
				break;
			}
		}

		/// <summary>
		/// Removes every selected row; i-- keeps the index on the row that moved into the removed
		/// slot, then totals and button states are recomputed.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (this.lvCgiftList.SelectedIndices != null && this.lvCgiftList.SelectedIndices.Count > 0)
			{
				for (int i = 0; i < this.lvCgiftList.Items.Count; i++)
				{
					if (this.lvCgiftList.Items[i].Selected)
					{
						this.lvCgiftList.Items.RemoveAt(i);
						i--;
					}
				}
				this.getAmountNumber();
				this.refreshButtons();
			}
			else
			{
				MessageBox.Show("请选择要移除的产品！", OPStaticVar.TipTitle);
			}
			this.setGiftFocused();
		}

		private void txtGift_TextChanged(object sender, EventArgs e)
		{
			// Enabling Exchange here also stops addToExchangeList from clearing the list on the
			// next add.
			this.btnChange.Enabled = true;
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the image lists and other items registered in components.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates, lays out and wires the controls. The sample tree nodes added here are removed
		/// when the constructor calls getLeftTree. Zero-width columns (row id, level, unit points)
		/// stay hidden but are still read by index, and the exchange quantity sits in column 4, as
		/// AllowEditColumnNo names it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			TreeNode value = new TreeNode("test1");
			TreeNode node = new TreeNode("test", new TreeNode[]
			{
				value
			});
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CreditRecord));
			this.toolStripContainer1 = new ToolStripContainer();
			this.splitContainer1 = new SplitContainer();
			this.tvCrsortList = new TreeView();
			this.imageList3 = new ImageList(this.components);
			this.lvCgiftList = new TalmeNo.Common.Util.ListViewEx();
			this.columnHeader7 = new ColumnHeader();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.columnHeader5 = new ColumnHeader();
			this.columnHeader6 = new ColumnHeader();
			this.columnHeader8 = new ColumnHeader();
			this.columnHeader9 = new ColumnHeader();
			this.imglstForRowHeight = new ImageList(this.components);
			this.pnlBottom = new Panel();
			this.status = new StatusStrip();
			this.toolStripStatusLabel1 = new ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new ToolStripStatusLabel();
			this.toolStripStatusLabel4 = new ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new ToolStripStatusLabel();
			this.lsumCredit = new LabelX();
			this.btnClear = new ButtonX();
			this.lsumNumber = new LabelX();
			this.txtGift = new TalmeNo.Common.Control.TextBoxEx();
			this.label3 = new LabelX();
			this.btnDelete = new ButtonX();
			this.lblGiftCode = new LabelX();
			this.btnChange = new ButtonX();
			this.label5 = new LabelX();
			this.panel3 = new Panel();
			this.lblCardNO = new LabelX();
			this.lblCardNO1 = new LabelX();
			this.lblValue = new LabelX();
			this.btnReadCard = new ButtonX();
			this.lblValue1 = new LabelX();
			this.lblCredit = new LabelX();
			this.lblCredit1 = new LabelX();
			this.lblLevel = new LabelX();
			this.lblLevel1 = new LabelX();
			this.lblName = new LabelX();
			this.lblName1 = new LabelX();
			this.toolStrip1 = new TalmeNo.Common.Control.ToolStripEx();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.status.SuspendLayout();
			this.panel3.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			base.SuspendLayout();
			this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
			this.toolStripContainer1.ContentPanel.Size = new Size(1015, 462);
			this.toolStripContainer1.Dock = DockStyle.Fill;
			this.toolStripContainer1.Location = new Point(0, 0);
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.Size = new Size(1015, 487);
			this.toolStripContainer1.TabIndex = 4;
			this.toolStripContainer1.Text = "toolStripContainer1";
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.FixedPanel = FixedPanel.Panel1;
			this.splitContainer1.Location = new Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.tvCrsortList);
			this.splitContainer1.Panel2.Controls.Add(this.lvCgiftList);
			this.splitContainer1.Panel2.Controls.Add(this.pnlBottom);
			this.splitContainer1.Panel2.Controls.Add(this.panel3);
			this.splitContainer1.Size = new Size(1015, 462);
			this.splitContainer1.SplitterDistance = 200;
			this.splitContainer1.TabIndex = 2;
			this.tvCrsortList.Dock = DockStyle.Fill;
			this.tvCrsortList.ImageIndex = 0;
			this.tvCrsortList.ImageList = this.imageList3;
			this.tvCrsortList.ItemHeight = 24;
			this.tvCrsortList.Location = new Point(0, 0);
			this.tvCrsortList.Name = "tvCrsortList";
			value.ImageIndex = 2;
			value.Name = "节点1";
			value.SelectedImageKey = "sort.png";
			value.Text = "test1";
			node.Name = "节点0";
			node.Text = "test";
			this.tvCrsortList.Nodes.AddRange(new TreeNode[]
			{
				node
			});
			this.tvCrsortList.SelectedImageIndex = 1;
			this.tvCrsortList.Size = new Size(200, 462);
			this.tvCrsortList.TabIndex = 0;
			this.tvCrsortList.DoubleClick += new EventHandler(this.tvCrsortList_DoubleClick);
			this.imageList3.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList3.ImageStream");
			this.imageList3.TransparentColor = Color.Transparent;
			this.imageList3.Images.SetKeyName(0, "tree_folder.gif");
			this.imageList3.Images.SetKeyName(1, "tree_folder_open.gif");
			this.imageList3.Images.SetKeyName(2, "sort.png");
			this.lvCgiftList.AllowEditColumnNo = "4";
			this.lvCgiftList.Border.Class = "ListViewBorder";
			this.lvCgiftList.Border.CornerType = eCornerType.Square;
			this.lvCgiftList.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeader7,
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4,
				this.columnHeader5,
				this.columnHeader6,
				this.columnHeader8,
				this.columnHeader9
			});
			this.lvCgiftList.Dock = DockStyle.Fill;
			this.lvCgiftList.FullRowSelect = true;
			this.lvCgiftList.GridLines = true;
			this.lvCgiftList.HideSelection = false;
			this.lvCgiftList.Location = new Point(0, 47);
			this.lvCgiftList.Name = "lvCgiftList";
			this.lvCgiftList.Size = new Size(811, 282);
			this.lvCgiftList.SmallImageList = this.imglstForRowHeight;
			this.lvCgiftList.TabIndex = 17;
			this.lvCgiftList.UseCompatibleStateImageBehavior = false;
			this.lvCgiftList.View = View.Details;
			this.lvCgiftList.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.lvCgiftList_ItemSelectionChanged);
			this.lvCgiftList.Leave += new EventHandler(this.lvCgiftList_Leave);
			this.columnHeader7.Text = "";
			this.columnHeader7.Width = 0;
			this.columnHeader1.Text = "礼品编码";
			this.columnHeader1.Width = 100;
			this.columnHeader2.Text = "礼品名称";
			this.columnHeader2.Width = 120;
			this.columnHeader3.Text = "礼品数量";
			this.columnHeader3.Width = 100;
			this.columnHeader4.Text = "兑换数量";
			this.columnHeader4.Width = 100;
			this.columnHeader5.Text = "所需积分";
			this.columnHeader5.Width = 100;
			this.columnHeader6.Text = "所需等级";
			this.columnHeader6.Width = 0;
			this.columnHeader8.Text = "备注";
			this.columnHeader8.Width = 250;
			this.columnHeader9.Text = "积分数";
			this.columnHeader9.Width = 0;
			this.imglstForRowHeight.ColorDepth = ColorDepth.Depth8Bit;
			this.imglstForRowHeight.ImageSize = new Size(20, 20);
			this.imglstForRowHeight.TransparentColor = Color.Transparent;
			this.pnlBottom.BackColor = Color.White;
			this.pnlBottom.Controls.Add(this.status);
			this.pnlBottom.Controls.Add(this.lsumCredit);
			this.pnlBottom.Controls.Add(this.btnClear);
			this.pnlBottom.Controls.Add(this.lsumNumber);
			this.pnlBottom.Controls.Add(this.txtGift);
			this.pnlBottom.Controls.Add(this.label3);
			this.pnlBottom.Controls.Add(this.btnDelete);
			this.pnlBottom.Controls.Add(this.lblGiftCode);
			this.pnlBottom.Controls.Add(this.btnChange);
			this.pnlBottom.Controls.Add(this.label5);
			this.pnlBottom.Dock = DockStyle.Bottom;
			this.pnlBottom.Location = new Point(0, 329);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new Size(811, 133);
			this.pnlBottom.TabIndex = 16;
			this.status.BackColor = Color.FromArgb(194, 217, 247);
			this.status.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripStatusLabel1,
				this.toolStripStatusLabel2,
				this.toolStripStatusLabel4,
				this.toolStripStatusLabel3
			});
			this.status.Location = new Point(0, 111);
			this.status.Name = "status";
			this.status.Size = new Size(811, 22);
			this.status.TabIndex = 22;
			this.toolStripStatusLabel1.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolStripStatusLabel1.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.toolStripStatusLabel1.ForeColor = SystemColors.ControlText;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new Size(44, 17);
			this.toolStripStatusLabel1.Text = "快捷键";
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new Size(116, 17);
			this.toolStripStatusLabel2.Text = "会员读卡 →(向右键)";
			this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
			this.toolStripStatusLabel4.Size = new Size(11, 17);
			this.toolStripStatusLabel4.Text = "|";
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new Size(110, 17);
			this.toolStripStatusLabel3.Text = "兑换 Enter(回车键)";
			this.lsumCredit.AutoSize = true;
			this.lsumCredit.BackgroundStyle.Class = "";
			this.lsumCredit.BackgroundStyle.CornerType = eCornerType.Square;
			this.lsumCredit.Font = new Font("宋体", 42f, FontStyle.Bold);
			this.lsumCredit.ForeColor = Color.Red;
			this.lsumCredit.Location = new Point(593, 15);
			this.lsumCredit.Name = "lsumCredit";
			this.lsumCredit.Size = new Size(141, 67);
			this.lsumCredit.TabIndex = 6;
			this.lsumCredit.Text = "0.00";
			this.btnClear.AccessibleRole = AccessibleRole.PushButton;
			this.btnClear.Enabled = false;
			this.btnClear.Location = new Point(110, 60);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new Size(80, 28);
			this.btnClear.TabIndex = 3;
			this.btnClear.Text = "清空";
			this.btnClear.Click += new EventHandler(this.btnClear_Click);
			this.lsumNumber.AutoSize = true;
			this.lsumNumber.BackgroundStyle.Class = "";
			this.lsumNumber.BackgroundStyle.CornerType = eCornerType.Square;
			this.lsumNumber.Font = new Font("宋体", 18f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.lsumNumber.ForeColor = Color.Red;
			this.lsumNumber.Location = new Point(532, 77);
			this.lsumNumber.Name = "lsumNumber";
			this.lsumNumber.Size = new Size(23, 31);
			this.lsumNumber.TabIndex = 3;
			this.lsumNumber.Text = "0";
			this.txtGift.Border.Class = "TextBoxBorder";
			this.txtGift.Border.CornerType = eCornerType.Square;
			this.txtGift.Location = new Point(150, 15);
			this.txtGift.Name = "txtGift";
			this.txtGift.Size = new Size(200, 23);
			this.txtGift.TabIndex = 0;
			this.txtGift.KeyPress += new KeyPressEventHandler(this.txtGift_KeyPress);
			this.label3.AutoSize = true;
			this.label3.BackgroundStyle.Class = "";
			this.label3.BackgroundStyle.CornerType = eCornerType.Square;
			this.label3.ForeColor = Color.Black;
			this.label3.Location = new Point(462, 84);
			this.label3.Name = "label3";
			this.label3.Size = new Size(79, 20);
			this.label3.TabIndex = 2;
			this.label3.Text = "总兑换量：";
			this.btnDelete.AccessibleRole = AccessibleRole.PushButton;
			this.btnDelete.Enabled = false;
			this.btnDelete.Location = new Point(10, 60);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(80, 28);
			this.btnDelete.TabIndex = 2;
			this.btnDelete.Text = "移除";
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			this.lblGiftCode.AutoSize = true;
			this.lblGiftCode.BackgroundStyle.Class = "";
			this.lblGiftCode.BackgroundStyle.CornerType = eCornerType.Square;
			this.lblGiftCode.ForeColor = Color.Black;
			this.lblGiftCode.Location = new Point(10, 18);
			this.lblGiftCode.Name = "lblGiftCode";
			this.lblGiftCode.Size = new Size(144, 20);
			this.lblGiftCode.TabIndex = 14;
			this.lblGiftCode.Text = "礼品编码/名称+回车:";
			this.btnChange.AccessibleRole = AccessibleRole.PushButton;
			this.btnChange.Enabled = false;
			this.btnChange.Location = new Point(360, 14);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new Size(80, 28);
			this.btnChange.TabIndex = 1;
			this.btnChange.Text = "兑换";
			this.btnChange.Click += new EventHandler(this.btnChange_Click);
			this.label5.AutoSize = true;
			this.label5.BackgroundStyle.Class = "";
			this.label5.BackgroundStyle.CornerType = eCornerType.Square;
			this.label5.Font = new Font("宋体", 21.75f);
			this.label5.ForeColor = Color.Black;
			this.label5.Location = new Point(456, 28);
			this.label5.Name = "label5";
			this.label5.Size = new Size(161, 41);
			this.label5.TabIndex = 4;
			this.label5.Text = "共花积分：";
			this.panel3.BackColor = Color.White;
			this.panel3.Controls.Add(this.lblCardNO);
			this.panel3.Controls.Add(this.lblCardNO1);
			this.panel3.Controls.Add(this.lblValue);
			this.panel3.Controls.Add(this.btnReadCard);
			this.panel3.Controls.Add(this.lblValue1);
			this.panel3.Controls.Add(this.lblCredit);
			this.panel3.Controls.Add(this.lblCredit1);
			this.panel3.Controls.Add(this.lblLevel);
			this.panel3.Controls.Add(this.lblLevel1);
			this.panel3.Controls.Add(this.lblName);
			this.panel3.Controls.Add(this.lblName1);
			this.panel3.Dock = DockStyle.Top;
			this.panel3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.panel3.Location = new Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(811, 47);
			this.panel3.TabIndex = 15;
			this.lblCardNO.AutoSize = true;
			this.lblCardNO.BackgroundStyle.Class = "";
			this.lblCardNO.BackgroundStyle.CornerType = eCornerType.Square;
			this.lblCardNO.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.lblCardNO.Location = new Point(730, 20);
			this.lblCardNO.Name = "lblCardNO";
			this.lblCardNO.Size = new Size(0, 0);
			this.lblCardNO.TabIndex = 18;
			this.lblCardNO1.AutoSize = true;
			this.lblCardNO1.BackgroundStyle.Class = "";
			this.lblCardNO1.BackgroundStyle.CornerType = eCornerType.Square;
			this.lblCardNO1.Location = new Point(670, 20);
			this.lblCardNO1.Name = "lblCardNO1";
			this.lblCardNO1.Size = new Size(68, 18);
			this.lblCardNO1.TabIndex = 17;
			this.lblCardNO1.Text = "储值卡号：";
			this.lblValue.AutoSize = true;
			this.lblValue.BackgroundStyle.Class = "";
			this.lblValue.BackgroundStyle.CornerType = eCornerType.Square;
			this.lblValue.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.lblValue.ForeColor = Color.Red;
			this.lblValue.Location = new Point(580, 20);
			this.lblValue.Name = "lblValue";
			this.lblValue.Size = new Size(0, 0);
			this.lblValue.TabIndex = 16;
			this.btnReadCard.AccessibleRole = AccessibleRole.PushButton;
			this.btnReadCard.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btnReadCard.Location = new Point(10, 12);
			this.btnReadCard.Name = "btnReadCard";
			this.btnReadCard.Size = new Size(80, 28);
			this.btnReadCard.TabIndex = 4;
			this.btnReadCard.Text = "会员读卡";
			this.btnReadCard.Tooltip = "会员读卡（→）";
			this.btnReadCard.Click += new EventHandler(this.btnReadCard_Click);
			this.lblValue1.AutoSize = true;
			this.lblValue1.BackgroundStyle.Class = "";
			this.lblValue1.BackgroundStyle.CornerType = eCornerType.Square;
			this.lblValue1.Location = new Point(520, 20);
			this.lblValue1.Name = "lblValue1";
			this.lblValue1.Size = new Size(68, 18);
			this.lblValue1.TabIndex = 15;
			this.lblValue1.Text = "可用余额：";
			this.lblCredit.AutoSize = true;
			this.lblCredit.BackgroundStyle.Class = "";
			this.lblCredit.BackgroundStyle.CornerType = eCornerType.Square;
			this.lblCredit.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.lblCredit.ForeColor = Color.Red;
			this.lblCredit.Location = new Point(440, 20);
			this.lblCredit.Name = "lblCredit";
			this.lblCredit.Size = new Size(0, 0);
			this.lblCredit.TabIndex = 14;
			this.lblCredit1.AutoSize = true;
			this.lblCredit1.BackgroundStyle.Class = "";
			this.lblCredit1.BackgroundStyle.CornerType = eCornerType.Square;
			this.lblCredit1.Location = new Point(380, 20);
			this.lblCredit1.Name = "lblCredit1";
			this.lblCredit1.Size = new Size(68, 18);
			this.lblCredit1.TabIndex = 13;
			this.lblCredit1.Text = "可用积分：";
			this.lblLevel.AutoSize = true;
			this.lblLevel.BackgroundStyle.Class = "";
			this.lblLevel.BackgroundStyle.CornerType = eCornerType.Square;
			this.lblLevel.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.lblLevel.Location = new Point(260, 20);
			this.lblLevel.Name = "lblLevel";
			this.lblLevel.Size = new Size(0, 0);
			this.lblLevel.TabIndex = 12;
			this.lblLevel1.AutoSize = true;
			this.lblLevel1.BackgroundStyle.Class = "";
			this.lblLevel1.BackgroundStyle.CornerType = eCornerType.Square;
			this.lblLevel1.Location = new Point(220, 20);
			this.lblLevel1.Name = "lblLevel1";
			this.lblLevel1.Size = new Size(44, 18);
			this.lblLevel1.TabIndex = 11;
			this.lblLevel1.Text = "级别：";
			this.lblName.AutoSize = true;
			this.lblName.BackgroundStyle.Class = "";
			this.lblName.BackgroundStyle.CornerType = eCornerType.Square;
			this.lblName.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.lblName.Location = new Point(140, 20);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(31, 18);
			this.lblName.TabIndex = 10;
			this.lblName.Text = "散客";
			this.lblName1.AutoSize = true;
			this.lblName1.BackgroundStyle.Class = "";
			this.lblName1.BackgroundStyle.CornerType = eCornerType.Square;
			this.lblName1.Location = new Point(100, 20);
			this.lblName1.Name = "lblName1";
			this.lblName1.Size = new Size(44, 18);
			this.lblName1.TabIndex = 9;
			this.lblName1.Text = "姓名：";
			this.toolStrip1.Dock = DockStyle.None;
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripButton1
			});
			this.toolStrip1.Location = new Point(3, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(64, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStripButton1.Image = (Image)componentResourceManager.GetObject("toolStripButton1.Image");
			this.toolStripButton1.ImageTransparentColor = Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new Size(52, 22);
			this.toolStripButton1.Text = "刷新";
			this.toolStripButton1.Click += new EventHandler(this.tsbRefresh_Click);
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(1015, 487);
			base.Controls.Add(this.toolStripContainer1);
			this.DoubleBuffered = true;
			this.EnableGlass = false;
			this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.Name = "CreditRecord";
			this.Text = "积分兑换";
			base.Shown += new EventHandler(this.CreditRecord_Shown);
			base.KeyDown += new KeyEventHandler(this.CreditRecord_KeyDown);
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.status.ResumeLayout(false);
			this.status.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
