using System; 
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TalmeNo.Common.Control;

namespace TalmeNo.OPForm
{
    partial class RefundValidate
    {

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefundValidate));
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnSubmit = new DevComponents.DotNetBar.ButtonX();
            this.txtLicense1 = new TalmeNo.Common.Control.TextBoxEx();
            this.lblPassword1 = new DevComponents.DotNetBar.LabelX();
            this.lvLicense = new System.Windows.Forms.Label();
            this.grpRefunInfo = new System.Windows.Forms.GroupBox();
            this.txtReturnType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtProducts = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblReturnType = new DevComponents.DotNetBar.LabelX();
            this.lblProducts = new DevComponents.DotNetBar.LabelX();
            this.grpRefunInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Location = new System.Drawing.Point(181, 300);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.TabIndex = 93;
            this.buttonX1.Text = "取消";

            // 
            // btnSubmit
            // 
            this.btnSubmit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSubmit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSubmit.Location = new System.Drawing.Point(77, 300);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(80, 28);
            this.btnSubmit.TabIndex = 92;
            this.btnSubmit.Text = "确定";

            // 
            // txtLicense1
            // 
            // 边框类型
            this.txtLicense1.Border.Class = "TextBoxBorder";
            this.txtLicense1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLicense1.Location = new System.Drawing.Point(10, 240);
            this.txtLicense1.Name = "txtLicense1";
            this.txtLicense1.PasswordChar = '*';
            this.txtLicense1.Size = new System.Drawing.Size(330, 23);
            this.txtLicense1.TabIndex = 90;
            this.txtLicense1.Tag = "";
            this.txtLicense1.TextChanged += new System.EventHandler(this.txtLicense1_TextChanged);
            // 
            // lblPassword1
            // 
            this.lblPassword1.AutoSize = true;
            // 
            // 
            // 
            this.lblPassword1.BackgroundStyle.Class = "";
            this.lblPassword1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPassword1.Location = new System.Drawing.Point(10, 216);
            this.lblPassword1.Name = "lblPassword1";
            this.lblPassword1.Size = new System.Drawing.Size(137, 20);
            this.lblPassword1.TabIndex = 91;
            this.lblPassword1.Text = "请输入退款授权码：";
            // 
            // lvLicense
            // 
            this.lvLicense.AutoSize = true;
            this.lvLicense.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvLicense.ForeColor = System.Drawing.Color.Red;
            this.lvLicense.Location = new System.Drawing.Point(10, 271);
            this.lvLicense.Name = "lvLicense";
            this.lvLicense.Size = new System.Drawing.Size(101, 12);
            this.lvLicense.TabIndex = 94;
            this.lvLicense.Text = "退款授权码不正确";
            this.lvLicense.Visible = false;
            // 
            // grpRefunInfo
            // 
            this.grpRefunInfo.Controls.Add(this.txtReturnType);
            this.grpRefunInfo.Controls.Add(this.txtProducts);
            this.grpRefunInfo.Controls.Add(this.lblReturnType);
            this.grpRefunInfo.Controls.Add(this.lblProducts);
            this.grpRefunInfo.Location = new System.Drawing.Point(10, 10);
            this.grpRefunInfo.Name = "grpRefunInfo";
            this.grpRefunInfo.Size = new System.Drawing.Size(330, 190);
            this.grpRefunInfo.TabIndex = 95;
            this.grpRefunInfo.TabStop = false;
            this.grpRefunInfo.Text = "确认退款信息";
            // 
            // txtReturnType
            // 
            // 
            // 
            // 
            this.txtReturnType.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtReturnType.Border.Class = "TextBoxBorder";
            this.txtReturnType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReturnType.Location = new System.Drawing.Point(80, 110);
            this.txtReturnType.Multiline = true;
            this.txtReturnType.Name = "txtReturnType";
            this.txtReturnType.ReadOnly = true;
            this.txtReturnType.Size = new System.Drawing.Size(229, 67);
            this.txtReturnType.TabIndex = 15;
            this.txtReturnType.Text = "顶替夺砝码要大概\r\n顶替夺砝码要大概顶替夺砝码要大概顶替夺砝码要大概\r\n顶替夺砝码要大概顶替夺砝码要大概顶替夺砝码要大概\r\n";
            // 
            // txtProducts
            // 
            // 
            // 
            // 
            this.txtProducts.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtProducts.Border.Class = "TextBoxBorder";
            this.txtProducts.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProducts.Location = new System.Drawing.Point(81, 27);
            this.txtProducts.Multiline = true;
            this.txtProducts.Name = "txtProducts";
            this.txtProducts.ReadOnly = true;
            this.txtProducts.Size = new System.Drawing.Size(229, 67);
            this.txtProducts.TabIndex = 14;
            this.txtProducts.Text = "顶替夺砝码要大概\r\n顶替夺砝码要大概顶替夺砝码要大概顶替夺砝码要大概\r\n顶替夺砝码要大概顶替夺砝码要大概顶替夺砝码要大概\r\n";
            // 
            // lblReturnType
            // 
            this.lblReturnType.AutoSize = true;
            // 
            // 
            // 
            this.lblReturnType.BackgroundStyle.Class = "";
            this.lblReturnType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReturnType.ForeColor = System.Drawing.Color.Black;
            this.lblReturnType.Location = new System.Drawing.Point(12, 110);
            this.lblReturnType.Name = "lblReturnType";
            this.lblReturnType.Size = new System.Drawing.Size(72, 20);
            this.lblReturnType.TabIndex = 13;
            this.lblReturnType.Text = "退款方式:";
            // 
            // lblProducts
            // 
            this.lblProducts.AutoSize = true;
            // 
            // 
            // 
            this.lblProducts.BackgroundStyle.Class = "";
            this.lblProducts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblProducts.ForeColor = System.Drawing.Color.Black;
            this.lblProducts.Location = new System.Drawing.Point(13, 27);
            this.lblProducts.Name = "lblProducts";
            this.lblProducts.Size = new System.Drawing.Size(72, 20);
            this.lblProducts.TabIndex = 12;
            this.lblProducts.Text = "退货商品:";
            // 
            // RefundValidate
            // 
            this.AcceptButton = this.btnSubmit;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.buttonX1;
            this.ClientSize = new System.Drawing.Size(351, 345);
            this.Controls.Add(this.grpRefunInfo);
            this.Controls.Add(this.lvLicense);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.txtLicense1);
            this.Controls.Add(this.lblPassword1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RefundValidate";
            this.Text = "退款验证";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RefundValidate_FormClosing);
            this.grpRefunInfo.ResumeLayout(false);
            this.grpRefunInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btnSubmit;
        private DevComponents.DotNetBar.LabelX lblPassword1;
        private System.Windows.Forms.Label lvLicense;
        private TextBoxEx txtLicense1;
        private System.Windows.Forms.GroupBox grpRefunInfo;
        private DevComponents.DotNetBar.LabelX lblReturnType;
        private DevComponents.DotNetBar.LabelX lblProducts;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProducts;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReturnType;
    }
}
