namespace TalmeNo.OPForm
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private reSize.Img img1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.img1 = new reSize.Img(this);
            this.SuspendLayout();
            // 
            // img1
            // 
            this.img1.BackColor = System.Drawing.Color.Transparent;
            this.img1.Location = new System.Drawing.Point(63, 141);
            this.img1.Name = "img1";
            this.img1.Size = new System.Drawing.Size(135, 168);
            this.img1.TabIndex = 0;
            this.img1.Text = "img1";
            this.img1.DoubleClick += new System.EventHandler(this.img1_DoubleClick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 361);
            this.Controls.Add(this.img1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
        }
    }
}
