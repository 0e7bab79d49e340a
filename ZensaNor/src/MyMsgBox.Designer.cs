namespace ZensaNor
{
	public class MyMsgBox : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TextBox tbMsg;

		private int row = 0;

		protected System.Windows.Forms.Button btOK;

		protected System.Windows.Forms.Panel panel1;

		public MyMsgBox()
		{
			this.InitializeComponent();
		}

		private void setText(string msg)
		{
			this.tbMsg.Text = msg;
		}

		public virtual void reSize(string msg)
		{
			this.setText(msg);
			int num = 0;
			int num2 = 0;
			while (num != -1)
			{
				num = this.tbMsg.GetFirstCharIndexFromLine(num2);
				this.row = num2 + 1;
				num2++;
			}
			this.tbMsg.Height = System.Windows.Forms.TextRenderer.MeasureText(msg, this.tbMsg.Font, new System.Drawing.Size(this.tbMsg.ClientSize.Width, int.MaxValue), System.Windows.Forms.TextFormatFlags.WordBreak | System.Windows.Forms.TextFormatFlags.TextBoxControl).Height + this.tbMsg.Margin.Vertical;
			this.panel1.Height = this.tbMsg.Height + 50;
			this.btOK.Location = new System.Drawing.Point(this.btOK.Location.X, this.panel1.Location.Y + this.panel1.Size.Height + 14);
		}

		private void btOK_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.tbMsg = new System.Windows.Forms.TextBox();
			this.btOK = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.panel1.AutoSize = true;
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.tbMsg);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(420, 88);
			this.panel1.TabIndex = 0;
			this.tbMsg.BackColor = System.Drawing.SystemColors.Window;
			this.tbMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbMsg.Font = new System.Drawing.Font("メイリオ", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.tbMsg.Location = new System.Drawing.Point(10, 30);
			this.tbMsg.Multiline = true;
			this.tbMsg.Name = "tbMsg";
			this.tbMsg.ReadOnly = true;
			this.tbMsg.Size = new System.Drawing.Size(400, 36);
			this.tbMsg.TabIndex = 0;
			this.tbMsg.TabStop = false;
			this.btOK.Location = new System.Drawing.Point(306, 94);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(86, 30);
			this.btOK.TabIndex = 0;
			this.btOK.Text = "OK";
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			base.ClientSize = new System.Drawing.Size(414, 133);
			base.Controls.Add(this.btOK);
			base.Controls.Add(this.panel1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "MyMsgBox";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
