/*
 * A dialog for editing a list of choices, one per line. The list is stored as a single
 * semicolon-separated string. OK writes the edited list back to the owning MemberInfoExtendAdd's
 * txtList, and Cancel closes without writing.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalmeNo.OPForm
{
	public class SelectExtendContentForList : Office2007Form
	{
		private MemberInfoExtendAdd _miea;

		private string _content = string.Empty;

		private IContainer components;

		private TextBoxX txtContent;

		private LabelX labelX1;

		private ButtonX btnOK;

		private ButtonX btnCancel;

		public SelectExtendContentForList()
		{
			this.InitializeComponent();
		}

		public SelectExtendContentForList(MemberInfoExtendAdd miea)
		{
			this.InitializeComponent();
			base.CenterToScreen();
			this._miea = miea;
		}

		public SelectExtendContentForList(MemberInfoExtendAdd miea, string content)
		{
			this.InitializeComponent();
			base.CenterToScreen();
			this._miea = miea;
			this._content = content;
			// Each ';' becomes a line break for display; for example, "A;B" shows as two lines.
			bool flag = !string.IsNullOrEmpty(this._content) && this._content.Contains(";");
			if (flag)
			{
				this.txtContent.Text = this._content.Replace(";", "\r\n");
			}
			else
			{
				this.txtContent.Text = this._content;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Line breaks turn back into ';', so a trailing empty line gives a trailing ';'.
			// Nothing is written when the parameterless constructor is used.
			string text = this.txtContent.Text.Replace("\r\n", ";");
			bool flag = this._miea != null;
			if (flag)
			{
				this._miea.txtList.Text = text;
			}
			base.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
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

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SelectExtendContentForList));
			this.txtContent = new TextBoxX();
			this.labelX1 = new LabelX();
			this.btnOK = new ButtonX();
			this.btnCancel = new ButtonX();
			base.SuspendLayout();
			this.txtContent.Border.Class = "TextBoxBorder";
			this.txtContent.Border.CornerType = eCornerType.Square;
			this.txtContent.Location = new Point(23, 41);
			this.txtContent.Multiline = true;
			this.txtContent.Name = "txtContent";
			this.txtContent.ScrollBars = ScrollBars.Vertical;
			this.txtContent.Size = new Size(197, 306);
			this.txtContent.TabIndex = 0;
			this.labelX1.BackgroundStyle.Class = "";
			this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX1.Location = new Point(23, 12);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new Size(168, 23);
			this.labelX1.TabIndex = 1;
			this.labelX1.Text = "选择列表（一行一项）：";
			this.btnOK.AccessibleRole = AccessibleRole.PushButton;
			this.btnOK.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnOK.Location = new Point(32, 358);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 28);
			this.btnOK.Style = eDotNetBarStyle.StyleManagerControlled;
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "确定";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.btnCancel.AccessibleRole = AccessibleRole.PushButton;
			this.btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnCancel.Location = new Point(128, 358);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 28);
			this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			base.ClientSize = new Size(241, 393);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.labelX1);
			base.Controls.Add(this.txtContent);
			this.DoubleBuffered = true;
			this.EnableGlass = false;
			this.Font = new Font("宋体", 10.5f);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "SelectExtendContentForList";
			this.Text = "选择列表设置";
			base.ResumeLayout(false);
		}
	}
}
