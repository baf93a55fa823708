/*
 * Creates or edits a merchant gift record through an online service. Both constructors first post
 * the merchant and store codes to fetch the gift categories into the type combo box. The edit
 * constructor also fills the fields from an existing record and keeps it in `_mgi`, and that
 * choice later decides whether Submit posts to the save or the update endpoint. Two list boxes,
 * filled from the service's member level list, let the user limit the gift to chosen levels, which
 * are sent as comma-joined level codes. When the service replies with flag "00", the owning list
 * is refreshed through `getGift` and the dialog closes.
 */
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TalmeNo.OPForm
{
	public class GiftAdd : Office2007Form
	{
		/// <summary>
		/// Owning list form; Submit calls its getGift so it reloads after a save, an update or an
		/// exception.
		/// </summary>
		private GiftList _gl;

		/// <summary>
		/// Record id copied from the edited gift in setGitf; it stays 0 in create mode.
		/// </summary>
		private int gid;

		/// <summary>
		/// Category code to preselect in the type combo, given only by the create constructor.
		/// </summary>
		private string _si;

		/// <summary>
		/// Null in create mode; when set, Submit posts to the update endpoint instead of the save
		/// endpoint.
		/// </summary>
		private MergiftInfo _mgi;

		private IContainer components;

		private OpenFileDialog openFileDialog1;

		private System.Windows.Forms.TabControl tabControl1;

		private System.Windows.Forms.TabPage tabPage1;

		private LabelX label10;

		private LabelX label9;

		private LabelX label1;

		private DevComponents.DotNetBar.Controls.ComboBoxEx cbbIsHidden;

		private LabelX label8;

		private LabelX label2;

		private LabelX label3;

		private LabelX label7;

		private DateTimePicker dateTimePicker1;

		private LabelX label4;

		private LabelX label6;

		private LabelX label5;

		private ButtonX button2;

		private ButtonX button3;

		private DevComponents.DotNetBar.Controls.ComboBoxEx cbbGiftType;

		private LabelX label15;

		private LabelX label14;

		private LabelX label13;

		private LabelX label12;

		private LabelX label16;

		private Label lbErro2;

		private Label lbErro1;

		private TalmeNo.Common.Control.TextBoxEx txtDescrep;

		private TalmeNo.Common.Control.TextBoxEx txtNoteG;

		private TalmeNo.Common.Control.TextBoxEx txtGiftId;

		private TalmeNo.Common.Control.TextBoxEx txtGiftName;

		private TalmeNo.Common.Control.TextBoxEx txtAmount;

		private TalmeNo.Common.Control.TextBoxEx txtCredit;

		private CheckBox chkLevelRange;

		private Button btnDelAll;

		private Button btnSelOne;

		private Button btnDelOne;

		private Button btnSelAll;

		private ListBox lstbxLevelNotIncluded;

		private ListBox lstbxLevelIncluded;

		public GiftAdd(GiftList gl, string si)
		{
			this._gl = gl;
			this._si = si;
			// Controls must exist before InitGift binds and fills them, so InitializeComponent
			// runs first.
			this.InitializeComponent();
			this.Text = "新建礼品";
			base.CenterToParent();
			this.InitGift();
		}

		/// <summary>
		/// If the category reply yields no list, this returns early, so the hidden combo and both
		/// level boxes stay empty.
		/// </summary>
		public void InitGift()
		{
			MerGiftSort merGiftSort = new MerGiftSort();
			merGiftSort.Merid = OPStaticVar.MerID;
			merGiftSort.Storecode = OPStaticVar.LoginUserInfo.Storecode;
			string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/queryShopAllGif.do";
			string xml = HttpHelper.SendPostHttpRequest<MerGiftSort>(url, merGiftSort);
			IList<MerGiftSort> list = null;
			if (XmlHelper.GetInstance().TurnXmlToList<MerGiftSort>(xml) != null)
			{
				// The parsed reply is keyed, and its "list" entry holds the rows; the parse runs
				// twice, once to test and once to read.
				list = (IList<MerGiftSort>)XmlHelper.GetInstance().TurnXmlToList<MerGiftSort>(xml)["list"];
			}
			if (list == null)
			{
				return;
			}
			((ListControl)this.cbbGiftType).DataSource = list;
			((ListControl)this.cbbGiftType).DisplayMember = "sortname";
			((ListControl)this.cbbGiftType).ValueMember = "sortcode";
			this.cbbIsHidden.Items.Add("是");
			this.cbbIsHidden.Items.Add("否");
			// The picker keeps the designer's Custom format with a single-space pattern, so it
			// still shows blank text, which Submit reads as "no expiry", until CloseUp switches
			// the format.
			this.dateTimePicker1.Value = DateTime.Now;
			// Defaults the hidden flag to the second item, "否".
			this.cbbIsHidden.SelectedItem = this.cbbIsHidden.Items[1];
			if (!string.IsNullOrEmpty(this._si))
			{
				// Every matching row is selected in turn, so with duplicate codes the last match
				// wins.
				for (int i = 0; i < this.cbbGiftType.Items.Count; i++)
				{
					MerGiftSort merGiftSort2 = (MerGiftSort)this.cbbGiftType.Items[i];
					if (!string.IsNullOrEmpty(merGiftSort2.Sortcode) && merGiftSort2.Sortcode.Equals(this._si))
					{
						((ListControl)this.cbbGiftType).SelectedIndex = i;
					}
				}
			}
			// An empty level string matches nothing, so every level starts in the not-included
			// box.
			this.initLevelListBox("");
			this.chkLevelRange.Checked = false;
		}

		public GiftAdd(GiftList gl, MergiftInfo mgi)
		{
			this._gl = gl;
			this.InitializeComponent();
			this.Text = "编辑礼品";
			base.CenterToParent();
			// `_si` is never set on this path, so only the record's own Sortcode chooses the
			// category.
			this.setGitf(gl, mgi);
			// The gift code is locked in edit mode so the update targets the same code.
			this.txtGiftId.ReadOnly = true;
		}

		public void setGitf(GiftList gl, MergiftInfo mgi)
		{
			// `_mgi` is stored before the fetch, so even after the early return below, Submit
			// treats the dialog as an edit.
			this._mgi = mgi;
			MerGiftSort merGiftSort = new MerGiftSort();
			merGiftSort.Merid = OPStaticVar.MerID;
			merGiftSort.Storecode = OPStaticVar.LoginUserInfo.Storecode;
			string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/queryShopAllGif.do";
			string xml = HttpHelper.SendPostHttpRequest<MerGiftSort>(url, merGiftSort);
			IList<MerGiftSort> list = null;
			if (XmlHelper.GetInstance().TurnXmlToList<MerGiftSort>(xml) != null)
			{
				list = (IList<MerGiftSort>)XmlHelper.GetInstance().TurnXmlToList<MerGiftSort>(xml)["list"];
			}
			if (list == null)
			{
				return;
			}
			((ListControl)this.cbbGiftType).DataSource = list;
			((ListControl)this.cbbGiftType).DisplayMember = "sortname";
			((ListControl)this.cbbGiftType).ValueMember = "sortcode";
			this.gid = mgi.Id;
			this.txtGiftId.Text = mgi.Giftid;
			this.txtGiftName.Text = mgi.Giftname;
			this.txtCredit.Text = (string)mgi.Credit.ToString();
			this.txtAmount.Text = (string)mgi.Amount.ToString();
			if (mgi.Note != null)
			{
				this.txtNoteG.Text = mgi.Note;
			}
			if (mgi.Describe != null)
			{
				this.txtDescrep.Text = mgi.Describe;
			}
			// MinValue stands for "no expiry"; the blank custom format then keeps Submit from
			// sending a date.
			if (mgi.Expdate != DateTime.MinValue)
			{
				this.dateTimePicker1.Format = DateTimePickerFormat.Long;
				this.dateTimePicker1.Value = mgi.Expdate;
			}
			else
			{
				this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
				this.dateTimePicker1.Text = "";
			}
			this.cbbIsHidden.Text = mgi.Giftishidden;
			this.cbbIsHidden.Items.Add("是");
			this.cbbIsHidden.Items.Add("否");
			for (int i = 0; i < this.cbbGiftType.Items.Count; i++)
			{
				MerGiftSort merGiftSort2 = (MerGiftSort)this.cbbGiftType.Items[i];
				if (!string.IsNullOrEmpty(merGiftSort2.Sortcode) && merGiftSort2.Sortcode.Equals(mgi.Sortcode))
				{
					((ListControl)this.cbbGiftType).SelectedIndex = i;
				}
			}
			// A null Level makes Split throw inside initLevelListBox, which is caught there and
			// treated as no levels.
			this.initLevelListBox(mgi.Level);
			// Checked only when a saved code matched a current level; changing the value raises
			// CheckedChanged, which enables the level controls.
			this.chkLevelRange.Checked = this.lstbxLevelIncluded.Items.Count > 0;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.ShowDialog();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			MonthCalendar monthCalendar = new MonthCalendar();
			monthCalendar.Show();
			MessageBox.Show(monthCalendar.Text);
		}

		/// <summary>
		/// Checks run in this order: required fields, stale error marks, expiry date, numeric
		/// parse. Only then is the record built and posted. Each failure shows a message and leaves
		/// the dialog open.
		/// </summary>
		private void btnSubmit_Click(object sender, System.EventArgs e)
		{
			MergiftInfo mergiftInfo = new MergiftInfo();
			mergiftInfo.Merid = OPStaticVar.MerID;
			// Text that is only whitespace counts as empty because each value is trimmed before
			// comparison.
			if (this.txtGiftId.Text == null || "".Equals(this.txtGiftId.Text.Trim()) || this.txtGiftName.Text == null || "".Equals(this.txtGiftName.Text.Trim()) || this.txtCredit.Text == null || "".Equals(this.txtCredit.Text.Trim()) || this.txtAmount.Text == null || "".Equals(this.txtAmount.Text.Trim()) || this.cbbGiftType.Text == null || "".Equals(this.cbbGiftType.Text.Trim()))
			{
				MessageBox.Show("必要信息不可为空！", OPStaticVar.TipTitle);
			}
			else
			{
				// The red marks are set only by the Validated handlers, so these flags reflect the
				// last time focus left each box, so both values are parsed again below before
				// they are used.
				if (this.lbErro1.Visible || this.lbErro2.Visible)
				{
					MessageBox.Show("数值类型格式不正确！", OPStaticVar.TipTitle);
				}
				else
				{
					// The check runs only when the picker shows a date. The comparison includes
					// the time of day, so a date equal to today can still fail if its time part is
					// earlier than now.
					if (!string.IsNullOrEmpty(this.dateTimePicker1.Text.Trim()) && this.dateTimePicker1.Value < DateTime.Now)
					{
						MessageBox.Show("礼品到期时间必须大于当前时间！", OPStaticVar.TipTitle);
						if (this.dateTimePicker1.CanFocus)
						{
							this.dateTimePicker1.Focus();
						}
					}
					else
					{
						mergiftInfo.Giftid = this.txtGiftId.Text.Trim();
						mergiftInfo.Giftname = this.txtGiftName.Text.Trim();
						int credit;
						int amount;
						// NumberStyles.None accepts digits only. For example "25" parses, while
						// "-5", "1,000" and "3000000000" (above int.MaxValue) all fail and show
						// the format message.
						if (!int.TryParse(this.txtCredit.Text.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out credit) || !int.TryParse(this.txtAmount.Text.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out amount))
						{
							MessageBox.Show("数值类型格式不正确！", OPStaticVar.TipTitle);
							return;
						}
						mergiftInfo.Credit = credit;
						mergiftInfo.Amount = amount;
						// Status is always sent as "0", for both create and update.
						mergiftInfo.Status = "0";
						mergiftInfo.Storecode = OPStaticVar.LoginUserInfo.Storecode;
						// When the box is unchecked, Level keeps the model's default and no level
						// list is sent.
						if (this.chkLevelRange.Checked)
						{
							mergiftInfo.Level = this.getSelectedLevels();
						}
						if (this.cbbGiftType.Text != null && !"".Equals(this.cbbGiftType.Text.Trim()))
						{
							mergiftInfo.Gifttype = this.cbbGiftType.Text.Trim();
							// SelectedValue is the row's sortcode because ValueMember is
							// "sortcode"; the display text goes to Gifttype.
							mergiftInfo.Sortcode = this.cbbGiftType.SelectedValue.ToString();
						}
						if (this.cbbIsHidden.Text != null && !"".Equals(this.cbbIsHidden.Text.Trim()))
						{
							mergiftInfo.Giftishidden = this.cbbIsHidden.Text.Trim();
						}
						// The emptiness test uses the untrimmed text, so a whitespace-only note is
						// sent as an empty string.
						if (this.txtNoteG.Text != null && !"".Equals(this.txtNoteG.Text))
						{
							mergiftInfo.Note = this.txtNoteG.Text.Trim();
						}
						if (this.txtDescrep.Text != null && !"".Equals(this.txtDescrep.Text))
						{
							mergiftInfo.Describe = this.txtDescrep.Text.Trim();
						}
						if (!string.IsNullOrEmpty(this.dateTimePicker1.Text.Trim()))
						{
							// Only the date part is kept. Expdates carries the same date as a
							// short date string in the current culture.
							mergiftInfo.Expdate = this.dateTimePicker1.Value.Date;
							mergiftInfo.Expdates = this.dateTimePicker1.Value.ToShortDateString();
						}
						MerGiftService merGiftService = new MerGiftService();
						try
						{
							if (this._mgi == null)
							{
								string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/saveMerGiftInfo.do";
								string xml = HttpHelper.SendPostHttpRequest<MergiftInfo>(url, mergiftInfo);
								MerEncriptInfo merEncriptInfo = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(xml, com.etnetera.EncodeType.HASH);
								if (merEncriptInfo != null)
								{
									// "00" means success and "048" means a duplicate gift code.
									// Any other flag is turned into a message by
									// GetHttpResponseTips.
									if (merEncriptInfo.Flag == "00")
									{
										this._gl.getGift("", 0);
										base.Close();
										return;
									}
									if (merEncriptInfo.Flag == "048")
									{
										MessageBox.Show("礼品编码已存在！", OPStaticVar.TipTitle);
										return;
									}
									MessageBox.Show("新建失败，" + OPCommon.CreateInstance().GetHttpResponseTips(merEncriptInfo.Flag), OPStaticVar.TipTitle);
									return;
								}
								else
								{
									MessageBox.Show("新建失败！", OPStaticVar.TipTitle);
								}
							}
							else
							{
								string url2 = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/updateMerGiftInfo.do";
								string xml2 = HttpHelper.SendPostHttpRequest<MergiftInfo>(url2, mergiftInfo);
								MerEncriptInfo merEncriptInfo2 = XmlHelper.GetInstance().TurnXmlToClass<MerEncriptInfo>(xml2, com.etnetera.EncodeType.HASH);
								if (merEncriptInfo2 != null)
								{
									if (merEncriptInfo2.Flag == "00")
									{
										this._gl.getGift("", 0);
										base.Close();
									}
									else
									{
										if (merEncriptInfo2.Flag == "048")
										{
											MessageBox.Show("礼品编码已存在！", OPStaticVar.TipTitle);
											return;
										}
										MessageBox.Show("编辑失败，" + OPCommon.CreateInstance().GetHttpResponseTips(merEncriptInfo2.Flag), OPStaticVar.TipTitle);
										return;
									}
								}
								else
								{
									MessageBox.Show("编辑失败！", OPStaticVar.TipTitle);
									return;
								}
								this._gl.getGift("", 0);
								base.Close();
							}
						}
						catch (System.Exception)
						{
							// Any exception from the request or the parse still refreshes the
							// list, passing "-1", and closes the dialog.
							this._gl.getGift("-1", 0);
							base.Close();
						}
					}
				}
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// An empty or non-digit value fails `^\d+$` and shows the red "!" instead of the asterisk
		/// at the same spot. lbErro2 then blocks Submit until this box validates again.
		/// </summary>
		private void txtCredit_Validated(object sender, System.EventArgs e)
		{
			string text = this.txtCredit.Text.Trim();
			if (Regex.IsMatch(text, "^\\d+$"))
			{
				this.lbErro2.Visible = false;
				this.label15.Visible = true;
				return;
			}
			this.lbErro2.Visible = true;
			this.label15.Visible = false;
		}

		/// <summary>
		/// Same rule as txtCredit_Validated, applied to the amount box and its lbErro1/label16
		/// pair.
		/// </summary>
		private void txtAmount_Validated(object sender, System.EventArgs e)
		{
			string text = this.txtAmount.Text.Trim();
			if (Regex.IsMatch(text, "^\\d+$"))
			{
				this.label16.Visible = true;
				this.lbErro1.Visible = false;
				return;
			}
			this.lbErro1.Visible = true;
			this.label16.Visible = false;
		}

		private void dateTimePicker1_CloseUp(object sender, System.EventArgs e)
		{
			// Switching to Long makes the chosen date visible and gives the picker non-blank Text,
			// which Submit then treats as a real expiry date.
			this.dateTimePicker1.Format = DateTimePickerFormat.Long;
		}

		private void chkLevelRange_CheckedChanged(object sender, System.EventArgs e)
		{
			// All level controls follow the checkbox. The designer starts them disabled, and
			// setting Checked to false when it is already false raises no event.
			this.lstbxLevelIncluded.Enabled = this.chkLevelRange.Checked;
			this.lstbxLevelNotIncluded.Enabled = this.chkLevelRange.Checked;
			this.btnSelAll.Enabled = this.chkLevelRange.Checked;
			this.btnSelOne.Enabled = this.chkLevelRange.Checked;
			this.btnDelAll.Enabled = this.chkLevelRange.Checked;
			this.btnDelOne.Enabled = this.chkLevelRange.Checked;
		}

		private void btnSelAll_Click(object sender, System.EventArgs e)
		{
			// Items are copied first and the source is cleared only after the loop, so the
			// enumeration never sees a changed collection.
			foreach (KeyValueObject item in this.lstbxLevelNotIncluded.Items)
			{
				this.lstbxLevelIncluded.Items.Add(item);
			}
			this.lstbxLevelNotIncluded.Items.Clear();
			if (this.lstbxLevelIncluded.Items.Count > 0)
			{
				this.lstbxLevelIncluded.ClearSelected();
				// The last moved level is selected so the user sees where the items went.
				this.lstbxLevelIncluded.SelectedIndex = this.lstbxLevelIncluded.Items.Count - 1;
			}
		}

		private void btnDelAll_Click(object sender, System.EventArgs e)
		{
			foreach (KeyValueObject item in this.lstbxLevelIncluded.Items)
			{
				this.lstbxLevelNotIncluded.Items.Add(item);
			}
			this.lstbxLevelIncluded.Items.Clear();
			if (this.lstbxLevelNotIncluded.Items.Count > 0)
			{
				this.lstbxLevelNotIncluded.SelectedIndex = this.lstbxLevelNotIncluded.Items.Count - 1;
			}
		}

		private void btnSelOne_Click(object sender, System.EventArgs e)
		{
			this.changeSelectItemsToAnother(this.lstbxLevelNotIncluded, this.lstbxLevelIncluded);
		}

		private void btnDelOne_Click(object sender, System.EventArgs e)
		{
			this.changeSelectItemsToAnother(this.lstbxLevelIncluded, this.lstbxLevelNotIncluded);
		}

		/// <summary>
		/// Moves the selected items of fromBox to the end of toBox. If nothing is selected, the
		/// first item is moved. Example: from [A,B,C,D] with B and C selected gives num = 1; B and
		/// C are moved, from becomes [A,D], index 1 (D) is selected, and toBox selects C.
		/// </summary>
		private void changeSelectItemsToAnother(ListBox fromBox, ListBox toBox)
		{
			ListBox.SelectedIndexCollection selectedIndices = fromBox.SelectedIndices;
			if (selectedIndices == null)
			{
				return;
			}
			if (selectedIndices.Count <= 0 && fromBox.Items.Count > 0)
			{
				// Adding index 0 to SelectedIndices selects the first item, so a click with no
				// selection still moves one level.
				selectedIndices.Add(0);
			}
			if (selectedIndices.Count == 0)
			{
				return;
			}
			int num = selectedIndices[0];
			// Each Remove also drops that index from SelectedIndices, so the loop ends once every
			// selected item has moved, in ascending order.
			while (selectedIndices.Count > 0)
			{
				object item = fromBox.Items[selectedIndices[0]];
				toBox.Items.Add(item);
				fromBox.Items.Remove(item);
			}
			if (fromBox.Items.Count > 0)
			{
				fromBox.ClearSelected();
				// The index is clamped to the last item when the removed block was at the end of
				// the list.
				fromBox.SelectedIndex = ((num < fromBox.Items.Count) ? num : (fromBox.Items.Count - 1));
			}
			if (toBox.Items.Count > 0)
			{
				toBox.ClearSelected();
				toBox.SelectedIndex = toBox.Items.Count - 1;
			}
		}

		/// <summary>
		/// Joins the included level keys with commas, e.g. keys "01" and "03" give "01,03". It
		/// returns "" when the box is unchecked or the included box is empty.
		/// </summary>
		private string getSelectedLevels()
		{
			string text = "";
			if (!this.chkLevelRange.Checked)
			{
				return "";
			}
			foreach (KeyValueObject item in this.lstbxLevelIncluded.Items)
			{
				text = text + item.Key + ",";
			}
			if (!string.IsNullOrEmpty(text))
			{
				// Removes the trailing comma left by the loop.
				text = text.Substring(0, text.Length - 1);
			}
			return text;
		}

		private void initLevelListBox(string selectedLevels)
		{
			// The Begin/End pair is closed in finally, so painting resumes even after the early
			// return or an exception.
			this.lstbxLevelNotIncluded.BeginUpdate();
			this.lstbxLevelIncluded.BeginUpdate();
			try
			{
				this.lstbxLevelNotIncluded.Items.Clear();
				this.lstbxLevelIncluded.Items.Clear();
				List<string> selectedLst;
				try
				{
					selectedLst = new List<string>(selectedLevels.Split(new string[]
					{
						","
					}, StringSplitOptions.RemoveEmptyEntries));
				}
				catch
				{
					// A null argument makes Split throw, which is treated here as no selected
					// levels.
					selectedLst = new List<string>();
				}
				string url = OPStaticVar.ServiceOnlineUrl + "dataSynchronization/queryMerMemberLevelList.do";
				MerMemberLevel memb = new MerMemberLevel();
				memb.Merid = OPStaticVar.MerID;
				memb.Storecode = OPStaticVar.LoginUserInfo.Storecode;
				string xml = HttpHelper.SendPostHttpRequest<MerMemberLevel>(url, memb);
				IList<MerMemberLevel> lstDat = null;
				if (XmlHelper.GetInstance().TurnXmlToList<MerMemberLevel>(xml) != null)
				{
					lstDat = (IList<MerMemberLevel>)XmlHelper.GetInstance().TurnXmlToList<MerMemberLevel>(xml)["list"];
				}
				// With no levels from the service, both boxes are left empty.
				if (lstDat == null || lstDat.Count == 0)
				{
					return;
				}
				foreach (MerMemberLevel current in lstDat)
				{
					// Codes must match exactly. The order of both boxes follows the service's
					// list, not the order of the saved string.
					if (selectedLst.Exists((string o) => o == current.Levelcode))
					{
						this.lstbxLevelIncluded.Items.Add(new KeyValueObject
						{
							Key = current.Levelcode,
							Value = current.Levelname
						});
					}
					else
					{
						this.lstbxLevelNotIncluded.Items.Add(new KeyValueObject
						{
							Key = current.Levelcode,
							Value = current.Levelname
						});
					}
				}
				// The first item of each box is preselected so the move buttons have a target.
				if (this.lstbxLevelNotIncluded.Items.Count > 0)
				{
					this.lstbxLevelNotIncluded.SelectedIndex = 0;
				}
				if (this.lstbxLevelIncluded.Items.Count > 0)
				{
					this.lstbxLevelIncluded.SelectedIndex = 0;
				}
			}
			finally
			{
				this.lstbxLevelNotIncluded.EndUpdate();
				this.lstbxLevelIncluded.EndUpdate();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The expiry picker starts blank in Custom format, the level boxes and
		/// move buttons start disabled, and the hidden-flag combo and its label are invisible.
		/// Enter triggers the submit button and Esc triggers the cancel button.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TalmeNo.OPForm.GiftAdd));
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lstbxLevelIncluded = new System.Windows.Forms.ListBox();
			this.lstbxLevelNotIncluded = new System.Windows.Forms.ListBox();
			this.btnDelAll = new System.Windows.Forms.Button();
			this.btnSelOne = new System.Windows.Forms.Button();
			this.btnDelOne = new System.Windows.Forms.Button();
			this.btnSelAll = new System.Windows.Forms.Button();
			this.chkLevelRange = new System.Windows.Forms.CheckBox();
			this.lbErro1 = new System.Windows.Forms.Label();
			this.lbErro2 = new System.Windows.Forms.Label();
			this.button3 = new DevComponents.DotNetBar.ButtonX();
			this.label16 = new DevComponents.DotNetBar.LabelX();
			this.button2 = new DevComponents.DotNetBar.ButtonX();
			this.label15 = new DevComponents.DotNetBar.LabelX();
			this.label14 = new DevComponents.DotNetBar.LabelX();
			this.label13 = new DevComponents.DotNetBar.LabelX();
			this.label12 = new DevComponents.DotNetBar.LabelX();
			this.cbbGiftType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.label10 = new DevComponents.DotNetBar.LabelX();
			this.label9 = new DevComponents.DotNetBar.LabelX();
			this.label1 = new DevComponents.DotNetBar.LabelX();
			this.cbbIsHidden = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.label8 = new DevComponents.DotNetBar.LabelX();
			this.label2 = new DevComponents.DotNetBar.LabelX();
			this.label3 = new DevComponents.DotNetBar.LabelX();
			this.label7 = new DevComponents.DotNetBar.LabelX();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.label6 = new DevComponents.DotNetBar.LabelX();
			this.label5 = new DevComponents.DotNetBar.LabelX();
			this.label4 = new DevComponents.DotNetBar.LabelX();
			this.txtGiftName = new TalmeNo.Common.Control.TextBoxEx();
			this.txtDescrep = new TalmeNo.Common.Control.TextBoxEx();
			this.txtNoteG = new TalmeNo.Common.Control.TextBoxEx();
			this.txtGiftId = new TalmeNo.Common.Control.TextBoxEx();
			this.txtAmount = new TalmeNo.Common.Control.TextBoxEx();
			this.txtCredit = new TalmeNo.Common.Control.TextBoxEx();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			base.SuspendLayout();
			this.openFileDialog1.FileName = "openFileDialog1";
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(677, 498);
			this.tabControl1.TabIndex = 17;
			this.tabPage1.Controls.Add(this.txtGiftName);
			this.tabPage1.Controls.Add(this.lstbxLevelIncluded);
			this.tabPage1.Controls.Add(this.lstbxLevelNotIncluded);
			this.tabPage1.Controls.Add(this.btnDelAll);
			this.tabPage1.Controls.Add(this.btnSelOne);
			this.tabPage1.Controls.Add(this.btnDelOne);
			this.tabPage1.Controls.Add(this.btnSelAll);
			this.tabPage1.Controls.Add(this.chkLevelRange);
			this.tabPage1.Controls.Add(this.lbErro1);
			this.tabPage1.Controls.Add(this.lbErro2);
			this.tabPage1.Controls.Add(this.button3);
			this.tabPage1.Controls.Add(this.label16);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Controls.Add(this.label15);
			this.tabPage1.Controls.Add(this.label14);
			this.tabPage1.Controls.Add(this.label13);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.cbbGiftType);
			this.tabPage1.Controls.Add(this.txtDescrep);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.txtNoteG);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.cbbIsHidden);
			this.tabPage1.Controls.Add(this.txtGiftId);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.dateTimePicker1);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.txtAmount);
			this.tabPage1.Controls.Add(this.txtCredit);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(669, 472);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "基本信息";
			this.tabPage1.UseVisualStyleBackColor = true;
			this.lstbxLevelIncluded.Enabled = false;
			this.lstbxLevelIncluded.FormattingEnabled = true;
			this.lstbxLevelIncluded.ItemHeight = 14;
			this.lstbxLevelIncluded.Location = new System.Drawing.Point(340, 161);
			this.lstbxLevelIncluded.Name = "lstbxLevelIncluded";
			this.lstbxLevelIncluded.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstbxLevelIncluded.Size = new System.Drawing.Size(200, 116);
			this.lstbxLevelIncluded.TabIndex = 11;
			this.lstbxLevelNotIncluded.Enabled = false;
			this.lstbxLevelNotIncluded.FormattingEnabled = true;
			this.lstbxLevelNotIncluded.ItemHeight = 14;
			this.lstbxLevelNotIncluded.Location = new System.Drawing.Point(60, 161);
			this.lstbxLevelNotIncluded.Name = "lstbxLevelNotIncluded";
			this.lstbxLevelNotIncluded.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstbxLevelNotIncluded.Size = new System.Drawing.Size(200, 116);
			this.lstbxLevelNotIncluded.TabIndex = 10;
			this.btnDelAll.Enabled = false;
			this.btnDelAll.Location = new System.Drawing.Point(278, 249);
			this.btnDelAll.Name = "btnDelAll";
			this.btnDelAll.Size = new System.Drawing.Size(30, 23);
			this.btnDelAll.TabIndex = 39;
			this.btnDelAll.Text = "<<";
			this.btnDelAll.UseVisualStyleBackColor = true;
			this.btnDelAll.Click += new System.EventHandler(this.btnDelAll_Click);
			this.btnSelOne.Enabled = false;
			this.btnSelOne.Location = new System.Drawing.Point(278, 194);
			this.btnSelOne.Name = "btnSelOne";
			this.btnSelOne.Size = new System.Drawing.Size(30, 23);
			this.btnSelOne.TabIndex = 38;
			this.btnSelOne.Text = ">";
			this.btnSelOne.UseVisualStyleBackColor = true;
			this.btnSelOne.Click += new System.EventHandler(this.btnSelOne_Click);
			this.btnDelOne.Enabled = false;
			this.btnDelOne.Location = new System.Drawing.Point(278, 225);
			this.btnDelOne.Name = "btnDelOne";
			this.btnDelOne.Size = new System.Drawing.Size(30, 23);
			this.btnDelOne.TabIndex = 37;
			this.btnDelOne.Text = "<";
			this.btnDelOne.UseVisualStyleBackColor = true;
			this.btnDelOne.Click += new System.EventHandler(this.btnDelOne_Click);
			this.btnSelAll.Enabled = false;
			this.btnSelAll.Location = new System.Drawing.Point(280, 161);
			this.btnSelAll.Name = "btnSelAll";
			this.btnSelAll.Size = new System.Drawing.Size(30, 23);
			this.btnSelAll.TabIndex = 36;
			this.btnSelAll.Text = ">>";
			this.btnSelAll.UseVisualStyleBackColor = true;
			this.btnSelAll.Click += new System.EventHandler(this.btnSelAll_Click);
			this.chkLevelRange.AutoSize = true;
			this.chkLevelRange.Location = new System.Drawing.Point(22, 132);
			this.chkLevelRange.Name = "chkLevelRange";
			this.chkLevelRange.Size = new System.Drawing.Size(110, 18);
			this.chkLevelRange.TabIndex = 8;
			this.chkLevelRange.Text = "限定会员级别";
			this.chkLevelRange.UseVisualStyleBackColor = true;
			this.chkLevelRange.CheckedChanged += new System.EventHandler(this.chkLevelRange_CheckedChanged);
			this.lbErro1.AutoSize = true;
			this.lbErro1.ForeColor = System.Drawing.Color.Red;
			this.lbErro1.Location = new System.Drawing.Point(313, 104);
			this.lbErro1.Name = "lbErro1";
			this.lbErro1.Size = new System.Drawing.Size(14, 14);
			this.lbErro1.TabIndex = 31;
			this.lbErro1.Text = "!";
			this.lbErro1.Visible = false;
			this.lbErro2.AutoSize = true;
			this.lbErro2.ForeColor = System.Drawing.Color.Red;
			this.lbErro2.Location = new System.Drawing.Point(632, 69);
			this.lbErro2.Name = "lbErro2";
			this.lbErro2.Size = new System.Drawing.Size(14, 14);
			this.lbErro2.TabIndex = 30;
			this.lbErro2.Text = "!";
			this.lbErro2.Visible = false;
			this.button3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button3.Location = new System.Drawing.Point(377, 432);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(80, 28);
			this.button3.TabIndex = 15;
			this.button3.Text = "取消";
			this.button3.Click += new System.EventHandler(this.btnCancel_Click);
			this.label16.AutoSize = true;
			this.label16.BackgroundStyle.Class = "";
			this.label16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label16.ForeColor = System.Drawing.Color.Red;
			this.label16.Location = new System.Drawing.Point(313, 100);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(14, 18);
			this.label16.TabIndex = 28;
			this.label16.Text = "*";
			this.button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.button2.Location = new System.Drawing.Point(199, 432);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(80, 28);
			this.button2.TabIndex = 14;
			this.button2.Text = "确定";
			this.button2.Click += new System.EventHandler(this.btnSubmit_Click);
			this.label15.AutoSize = true;
			this.label15.BackgroundStyle.Class = "";
			this.label15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label15.ForeColor = System.Drawing.Color.Red;
			this.label15.Location = new System.Drawing.Point(632, 65);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(14, 18);
			this.label15.TabIndex = 27;
			this.label15.Text = "*";
			this.label14.AutoSize = true;
			this.label14.BackgroundStyle.Class = "";
			this.label14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label14.ForeColor = System.Drawing.Color.Red;
			this.label14.Location = new System.Drawing.Point(313, 65);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(14, 18);
			this.label14.TabIndex = 26;
			this.label14.Text = "*";
			this.label13.AutoSize = true;
			this.label13.BackgroundStyle.Class = "";
			this.label13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label13.ForeColor = System.Drawing.Color.Red;
			this.label13.Location = new System.Drawing.Point(632, 30);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(14, 18);
			this.label13.TabIndex = 25;
			this.label13.Text = "*";
			this.label12.AutoSize = true;
			this.label12.BackgroundStyle.Class = "";
			this.label12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label12.ForeColor = System.Drawing.Color.Red;
			this.label12.Location = new System.Drawing.Point(313, 30);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(14, 18);
			this.label12.TabIndex = 24;
			this.label12.Text = "*";
			this.cbbGiftType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbbGiftType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbbGiftType.FormattingEnabled = true;
			this.cbbGiftType.ItemHeight = 17;
			this.cbbGiftType.Location = new System.Drawing.Point(110, 59);
			this.cbbGiftType.Name = "cbbGiftType";
			this.cbbGiftType.Size = new System.Drawing.Size(200, 23);
			this.cbbGiftType.TabIndex = 4;
			this.label10.AutoSize = true;
			this.label10.BackgroundStyle.Class = "";
			this.label10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label10.Location = new System.Drawing.Point(17, 332);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(50, 20);
			this.label10.TabIndex = 22;
			this.label10.Text = "描述：";
			this.label9.AutoSize = true;
			this.label9.BackgroundStyle.Class = "";
			this.label9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label9.Location = new System.Drawing.Point(17, 300);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(50, 20);
			this.label9.TabIndex = 22;
			this.label9.Text = "备注：";
			this.label1.AutoSize = true;
			this.label1.BackgroundStyle.Class = "";
			this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label1.Location = new System.Drawing.Point(17, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(79, 20);
			this.label1.TabIndex = 22;
			this.label1.Text = "礼品编码：";
			this.cbbIsHidden.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbbIsHidden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbbIsHidden.FormattingEnabled = true;
			this.cbbIsHidden.ItemHeight = 17;
			this.cbbIsHidden.Location = new System.Drawing.Point(110, 130);
			this.cbbIsHidden.Name = "cbbIsHidden";
			this.cbbIsHidden.Size = new System.Drawing.Size(200, 23);
			this.cbbIsHidden.TabIndex = 9;
			this.cbbIsHidden.Visible = false;
			this.label8.AutoSize = true;
			this.label8.BackgroundStyle.Class = "";
			this.label8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label8.Location = new System.Drawing.Point(17, 134);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(79, 20);
			this.label8.TabIndex = 15;
			this.label8.Text = "是否隐藏：";
			this.label8.Visible = false;
			this.label2.AutoSize = true;
			this.label2.BackgroundStyle.Class = "";
			this.label2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label2.Location = new System.Drawing.Point(360, 28);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(79, 20);
			this.label2.TabIndex = 22;
			this.label2.Text = "礼品名称：";
			this.label3.AutoSize = true;
			this.label3.BackgroundStyle.Class = "";
			this.label3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label3.Location = new System.Drawing.Point(17, 63);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(79, 20);
			this.label3.TabIndex = 22;
			this.label3.Text = "所属类别：";
			this.label7.AutoSize = true;
			this.label7.BackgroundStyle.Class = "";
			this.label7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label7.Location = new System.Drawing.Point(17, 126);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(0, 0);
			this.label7.TabIndex = 12;
			this.dateTimePicker1.CustomFormat = " ";
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker1.Location = new System.Drawing.Point(430, 95);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(200, 23);
			this.dateTimePicker1.TabIndex = 7;
			this.dateTimePicker1.Value = new System.DateTime(2014, 8, 6, 0, 0, 0, 0);
			this.dateTimePicker1.CloseUp += new System.EventHandler(this.dateTimePicker1_CloseUp);
			this.label6.AutoSize = true;
			this.label6.BackgroundStyle.Class = "";
			this.label6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label6.Location = new System.Drawing.Point(360, 98);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(79, 20);
			this.label6.TabIndex = 22;
			this.label6.Text = "到期时间：";
			this.label5.AutoSize = true;
			this.label5.BackgroundStyle.Class = "";
			this.label5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label5.Location = new System.Drawing.Point(17, 98);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(50, 20);
			this.label5.TabIndex = 22;
			this.label5.Text = "数量：";
			this.label4.AutoSize = true;
			this.label4.BackgroundStyle.Class = "";
			this.label4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label4.Location = new System.Drawing.Point(360, 63);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(79, 20);
			this.label4.TabIndex = 22;
			this.label4.Text = "所需积分：";
			this.txtGiftName.Border.Class = "TextBoxBorder";
			this.txtGiftName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtGiftName.Location = new System.Drawing.Point(430, 25);
			this.txtGiftName.Name = "txtGiftName";
			this.txtGiftName.Size = new System.Drawing.Size(200, 23);
			this.txtGiftName.TabIndex = 3;
			this.txtDescrep.Border.Class = "TextBoxBorder";
			this.txtDescrep.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtDescrep.Location = new System.Drawing.Point(110, 332);
			this.txtDescrep.Multiline = true;
			this.txtDescrep.Name = "txtDescrep";
			this.txtDescrep.Size = new System.Drawing.Size(520, 80);
			this.txtDescrep.TabIndex = 13;
			this.txtNoteG.Border.Class = "TextBoxBorder";
			this.txtNoteG.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtNoteG.Location = new System.Drawing.Point(110, 297);
			this.txtNoteG.Name = "txtNoteG";
			this.txtNoteG.Size = new System.Drawing.Size(520, 23);
			this.txtNoteG.TabIndex = 12;
			this.txtGiftId.Border.Class = "TextBoxBorder";
			this.txtGiftId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtGiftId.Location = new System.Drawing.Point(110, 25);
			this.txtGiftId.Name = "txtGiftId";
			this.txtGiftId.Size = new System.Drawing.Size(200, 23);
			this.txtGiftId.TabIndex = 0;
			this.txtAmount.Border.Class = "TextBoxBorder";
			this.txtAmount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtAmount.Location = new System.Drawing.Point(110, 95);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(200, 23);
			this.txtAmount.TabIndex = 6;
			this.txtAmount.Validated += new System.EventHandler(this.txtAmount_Validated);
			this.txtCredit.Border.Class = "TextBoxBorder";
			this.txtCredit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtCredit.Location = new System.Drawing.Point(430, 60);
			this.txtCredit.Name = "txtCredit";
			this.txtCredit.Size = new System.Drawing.Size(200, 23);
			this.txtCredit.TabIndex = 5;
			this.txtCredit.Validated += new System.EventHandler(this.txtCredit_Validated);
			base.AcceptButton = this.button2;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			base.CancelButton = this.button3;
			base.ClientSize = new System.Drawing.Size(677, 498);
			base.Controls.Add(this.tabControl1);
			this.DoubleBuffered = true;
			this.EnableGlass = false;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "GiftAdd";
			this.Text = "新建礼品";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
