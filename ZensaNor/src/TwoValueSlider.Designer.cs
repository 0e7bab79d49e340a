namespace ZensaNor
{
	partial class TwoValueSlider
	{
		/// <summary> 
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード

		/// <summary> 
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.nudValue1 = new System.Windows.Forms.NumericUpDown();
			this.nudValue2 = new System.Windows.Forms.NumericUpDown();
			this.lbDegC1 = new System.Windows.Forms.Label();
			this.lbDegC2 = new System.Windows.Forms.Label();
			this.pnlLower = new System.Windows.Forms.Panel();
			this.pnlUpper = new System.Windows.Forms.Panel();
			this.pnlBase = new System.Windows.Forms.Panel();
			this.pnlTab1 = new System.Windows.Forms.Panel();
			this.pnlTab2 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.nudValue1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudValue2)).BeginInit();
			this.pnlBase.SuspendLayout();
			this.SuspendLayout();
			// 
			// nudValue1
			// 
			this.nudValue1.Location = new System.Drawing.Point(3, 3);
			this.nudValue1.Maximum = new decimal(new int[] {
            70,
            0,
            0,
            0});
			this.nudValue1.Name = "nudValue1";
			this.nudValue1.Size = new System.Drawing.Size(45, 27);
			this.nudValue1.TabIndex = 0;
			this.nudValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudValue1.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
			this.nudValue1.ValueChanged += new System.EventHandler(this.nudValue_ValueChanged);
			// 
			// nudValue2
			// 
			this.nudValue2.Location = new System.Drawing.Point(173, 3);
			this.nudValue2.Maximum = new decimal(new int[] {
            71,
            0,
            0,
            0});
			this.nudValue2.Name = "nudValue2";
			this.nudValue2.Size = new System.Drawing.Size(45, 27);
			this.nudValue2.TabIndex = 0;
			this.nudValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudValue2.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
			this.nudValue2.ValueChanged += new System.EventHandler(this.nudValue_ValueChanged);
			// 
			// lbDegC1
			// 
			this.lbDegC1.AutoSize = true;
			this.lbDegC1.Location = new System.Drawing.Point(45, 5);
			this.lbDegC1.Name = "lbDegC1";
			this.lbDegC1.Size = new System.Drawing.Size(22, 20);
			this.lbDegC1.TabIndex = 1;
			this.lbDegC1.Text = "℃";
			// 
			// lbDegC2
			// 
			this.lbDegC2.AutoSize = true;
			this.lbDegC2.Location = new System.Drawing.Point(215, 5);
			this.lbDegC2.Name = "lbDegC2";
			this.lbDegC2.Size = new System.Drawing.Size(22, 20);
			this.lbDegC2.TabIndex = 1;
			this.lbDegC2.Text = "℃";
			// 
			// pnlLower
			// 
			this.pnlLower.BackColor = System.Drawing.Color.LawnGreen;
			this.pnlLower.Location = new System.Drawing.Point(0, 0);
			this.pnlLower.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.pnlLower.Name = "pnlLower";
			this.pnlLower.Size = new System.Drawing.Size(44, 30);
			this.pnlLower.TabIndex = 0;
			this.pnlLower.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelLU_MouseDown);
			this.pnlLower.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelLU_MouseMove);
			this.pnlLower.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelLU_MouseUp);
			// 
			// pnlUpper
			// 
			this.pnlUpper.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.pnlUpper.Location = new System.Drawing.Point(0, 0);
			this.pnlUpper.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.pnlUpper.Name = "pnlUpper";
			this.pnlUpper.Size = new System.Drawing.Size(66, 30);
			this.pnlUpper.TabIndex = 0;
			this.pnlUpper.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelLU_MouseDown);
			this.pnlUpper.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelLU_MouseMove);
			this.pnlUpper.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelLU_MouseUp);
			// 
			// pnlBase
			// 
			this.pnlBase.BackColor = System.Drawing.Color.LawnGreen;
			this.pnlBase.Controls.Add(this.pnlLower);
			this.pnlBase.Controls.Add(this.pnlUpper);
			this.pnlBase.Location = new System.Drawing.Point(80, 0);
			this.pnlBase.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.pnlBase.Name = "pnlBase";
			this.pnlBase.Size = new System.Drawing.Size(80, 30);
			this.pnlBase.TabIndex = 8;
			this.pnlBase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelBase_MouseDown);
			this.pnlBase.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelBase_MouseMove);
			this.pnlBase.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelBase_MouseUp);
			// 
			// pnlTab1
			// 
			this.pnlTab1.BackColor = System.Drawing.Color.Yellow;
			this.pnlTab1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTab1.Location = new System.Drawing.Point(65, 0);
			this.pnlTab1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.pnlTab1.Name = "pnlTab1";
			this.pnlTab1.Size = new System.Drawing.Size(11, 30);
			this.pnlTab1.TabIndex = 11;
			this.pnlTab1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbLower_MouseDown);
			this.pnlTab1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbLower_MouseMove);
			this.pnlTab1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lbLower_MouseUp);
			// 
			// pnlTab2
			// 
			this.pnlTab2.BackColor = System.Drawing.Color.Yellow;
			this.pnlTab2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTab2.Location = new System.Drawing.Point(163, 0);
			this.pnlTab2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.pnlTab2.Name = "pnlTab2";
			this.pnlTab2.Size = new System.Drawing.Size(11, 30);
			this.pnlTab2.TabIndex = 12;
			this.pnlTab2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbLower_MouseDown);
			this.pnlTab2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbLower_MouseMove);
			this.pnlTab2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lbLower_MouseUp);
			// 
			// TwoValueSlider
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlTab2);
			this.Controls.Add(this.pnlTab1);
			this.Controls.Add(this.pnlBase);
			this.Controls.Add(this.nudValue2);
			this.Controls.Add(this.nudValue1);
			this.Controls.Add(this.lbDegC2);
			this.Controls.Add(this.lbDegC1);
			this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "TwoValueSlider";
			this.Size = new System.Drawing.Size(240, 30);
			((System.ComponentModel.ISupportInitialize)(this.nudValue1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudValue2)).EndInit();
			this.pnlBase.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.NumericUpDown nudValue1;
		private System.Windows.Forms.NumericUpDown nudValue2;
		private System.Windows.Forms.Label lbDegC1;
		private System.Windows.Forms.Label lbDegC2;
		private System.Windows.Forms.Panel pnlLower;
		private System.Windows.Forms.Panel pnlUpper;
		private System.Windows.Forms.Panel pnlBase;
		private System.Windows.Forms.Panel pnlTab1;
		private System.Windows.Forms.Panel pnlTab2;
	}
}
