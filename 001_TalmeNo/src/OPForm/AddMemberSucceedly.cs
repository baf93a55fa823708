/*
 * Shows a small confirmation dialog after a member is registered and offers three next steps. The
 * two-argument constructor stores the MemberRegistry form and the new username. "Continue" clears
 * that registry form for another entry with a fresh unique code and closes the dialog, "close"
 * asks the main window to close the registry sub-window and then closes itself, and "open card"
 * hides the dialog and opens SaleCard modally for the stored username. The open card button is the
 * form's AcceptButton, so pressing Enter takes that path.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using TalmeNo.Common.Util;

namespace TalmeNo.OPForm
{
	public class AddMemberSucceedly : DevComponents.DotNetBar.Office2007Form
	{
        /// <summary>
        /// The registry form whose controls btnAdd_Click resets; only the two-argument constructor
        /// sets it, and the handler uses it without a null check.
        /// </summary>
        private TalmeNo.OPForm.MemberRegistry _mr;
        /// <summary>
        /// Username handed to SaleCard; it stays null when the parameterless constructor builds the
        /// dialog.
        /// </summary>
        private string _username;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnSaleCard;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
    
        public AddMemberSucceedly()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Places the dialog in the middle of the screen, not relative to any owner form.
            CenterToScreen();
		}

        public AddMemberSucceedly(MemberRegistry mr, string username)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            CenterToScreen();
            _mr = mr;
            _username = username;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only when disposing is true, and the base class always
			// gets the call so its own cleanup still runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


        #region Windows Form Designer generated code
        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddMemberSucceedly));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnSaleCard = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(96, 40);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(136, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "会员登记成功！";
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAdd.Location = new System.Drawing.Point(112, 96);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 28);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "继续登记";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOK.Location = new System.Drawing.Point(212, 96);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "关闭";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnSaleCard
            // 
            this.btnSaleCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaleCard.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSaleCard.Location = new System.Drawing.Point(12, 96);
            this.btnSaleCard.Name = "btnSaleCard";
            this.btnSaleCard.Size = new System.Drawing.Size(80, 28);
            this.btnSaleCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSaleCard.TabIndex = 0;
            this.btnSaleCard.Text = "开卡";
            this.btnSaleCard.Click += new System.EventHandler(this.btnSaleCard_Click);
            // 
            // AddMemberSucceedly
            // 
            this.AcceptButton = this.btnSaleCard;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(304, 142);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSaleCard);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddMemberSucceedly";
            this.Text = "提示";
            this.ResumeLayout(false);

        }
        #endregion

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // A new unique code goes into the username box so the next registration starts with a
            // fresh value instead of an empty field.
            this._mr.txtUsername.Text = OPCommon.CreateInstance().GetUniqueCode();
            
            this._mr.txtTruename.Text = "";
            this._mr.txtIdcard.Text = "";
            this._mr.txtPhone.Text = "";
            this._mr.txtAddress.Text = "";
            this._mr.txtPostcode.Text = "";
            this._mr.txtEmail.Text = "";
            this._mr.txtNote.Text = "";
            this._mr.txtQQ.Text = "";
            this._mr.txtReferName.Text = "";
            this._mr.txtRefeCardno.Text = "";
            this._mr.dtpMeber.Text = "";
            this._mr.txtExtend0.Text = "";
            this._mr.txtExtend1.Text = "";
            this._mr.txtExtend2.Text = "";
            this._mr.txtExtend3.Text = "";
            this._mr.txtExtend4.Text = "";
            this._mr.txtExtend5.Text = "";
            this._mr.txtExtend6.Text = "";
            this._mr.txtExtend7.Text = "";
            this._mr.txtExtend8.Text = "";
            this._mr.txtExtend9.Text = "";
            this._mr.txtExtend10.Text = "";
            this._mr.txtExtend11.Text = "";
            this._mr.txtExtend12.Text = "";
            this._mr.txtExtend13.Text = "";
            this._mr.txtExtend14.Text = "";
            this._mr.txtExtend15.Text = "";
            this._mr.txtExtend16.Text = "";
            this._mr.txtExtend17.Text = "";
            this._mr.txtExtend18.Text = "";
            this._mr.txtExtend19.Text = "";
            this._mr.txtExtend20.Text = "";
            this._mr.txtExtend21.Text = "";
            this._mr.txtExtend22.Text = "";
            this._mr.txtExtend23.Text = "";
            this._mr.txtExtend24.Text = "";
            this._mr.txtExtend25.Text = "";
            this._mr.txtExtend26.Text = "";
            this._mr.txtExtend27.Text = "";
            this._mr.txtExtend28.Text = "";
            this._mr.txtExtend29.Text = "";

            // The extended boxes are cleared twice, first through Text and then with SelectedIndex
            // = -1, which also drops any list selection so no earlier choice carries over to the
            // next member.
            this._mr.txtExtend0.SelectedIndex = -1;
            this._mr.txtExtend1.SelectedIndex = -1;
            this._mr.txtExtend2.SelectedIndex = -1;
            this._mr.txtExtend3.SelectedIndex = -1;
            this._mr.txtExtend4.SelectedIndex = -1;
            this._mr.txtExtend5.SelectedIndex = -1;
            this._mr.txtExtend6.SelectedIndex = -1;
            this._mr.txtExtend7.SelectedIndex = -1;
            this._mr.txtExtend8.SelectedIndex = -1;
            this._mr.txtExtend9.SelectedIndex = -1;
            this._mr.txtExtend10.SelectedIndex = -1;
            this._mr.txtExtend11.SelectedIndex = -1;
            this._mr.txtExtend12.SelectedIndex = -1;
            this._mr.txtExtend13.SelectedIndex = -1;
            this._mr.txtExtend14.SelectedIndex = -1;
            this._mr.txtExtend15.SelectedIndex = -1;
            this._mr.txtExtend16.SelectedIndex = -1;
            this._mr.txtExtend17.SelectedIndex = -1;
            this._mr.txtExtend18.SelectedIndex = -1;
            this._mr.txtExtend19.SelectedIndex = -1;
            this._mr.txtExtend20.SelectedIndex = -1;
            this._mr.txtExtend21.SelectedIndex = -1;
            this._mr.txtExtend22.SelectedIndex = -1;
            this._mr.txtExtend23.SelectedIndex = -1;
            this._mr.txtExtend24.SelectedIndex = -1;
            this._mr.txtExtend25.SelectedIndex = -1;
            this._mr.txtExtend26.SelectedIndex = -1;
            this._mr.txtExtend27.SelectedIndex = -1;
            this._mr.txtExtend28.SelectedIndex = -1;
            this._mr.txtExtend29.SelectedIndex = -1;
            // Only this dialog closes; the registry form stays open with its cleared fields.
            this.Close();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Asks the main window to close the registration sub-window by the name
            // "MemberRegistry" before this dialog closes itself.
            OPStaticVar.OPMainInstance.CloseSubWindow("MemberRegistry");
            this.Close();
        }

        private void btnSaleCard_Click(object sender, System.EventArgs e)
        {
            // Hide keeps the dialog alive instead of disposing it; ShowDialog then blocks here
            // until SaleCard closes, and the method returns with this form still hidden.
            this.Hide();
            SaleCard saleCard = new SaleCard(_username);
            saleCard.ShowDialog();
            
        }

    }
}
