namespace ZensaNor
{
	partial class NortifyBox
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label lblNortifyText;

		private System.Windows.Forms.PictureBox pbProgressImage;

		private void InitializeComponent()
		{
			this.lblNortifyText = new System.Windows.Forms.Label();
			this.pbProgressImage = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)this.pbProgressImage).BeginInit();
			base.SuspendLayout();
			this.lblNortifyText.AutoSize = true;
			this.lblNortifyText.Location = new System.Drawing.Point(24, 21);
			this.lblNortifyText.Name = "lblNortifyText";
			this.lblNortifyText.Size = new System.Drawing.Size(35, 12);
			this.lblNortifyText.TabIndex = 2;
			this.lblNortifyText.Text = "label1";
			this.pbProgressImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbProgressImage.Location = new System.Drawing.Point(26, 50);
			this.pbProgressImage.Name = "pbProgressImage";
			this.pbProgressImage.Size = new System.Drawing.Size(135, 20);
			this.pbProgressImage.TabIndex = 3;
			this.pbProgressImage.TabStop = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(187, 85);
			base.Controls.Add(this.pbProgressImage);
			base.Controls.Add(this.lblNortifyText);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.Name = "NortifyBox";
			this.Text = "NortifyBox";
			((System.ComponentModel.ISupportInitialize)this.pbProgressImage).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
