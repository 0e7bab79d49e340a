namespace ZensaNor
{
    partial class frmCursorImage
    {
        private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            // 
            // frmCursorImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Snow;
            this.ClientSize = new System.Drawing.Size(58, 58);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCursorImage";
            this.Text = "frmCursorImage";
            this.Load += new System.EventHandler(this.frmCursorImage_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmCursorImage_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmCursorImage_MouseUp);
            this.ResumeLayout(false);
        }
    }
}
