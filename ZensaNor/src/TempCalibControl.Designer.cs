namespace ZensaNor
{
	partial class TempCalibControl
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
			this.lbPort = new System.Windows.Forms.Label();
			this.lbValue = new System.Windows.Forms.Label();
			this.nudCalib = new System.Windows.Forms.NumericUpDown();
			this.lbUnit = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.nudCalib)).BeginInit();
			this.SuspendLayout();
			// 
			// lbPort
			// 
			this.lbPort.AutoSize = true;
			this.lbPort.Location = new System.Drawing.Point(3, 2);
			this.lbPort.Name = "lbPort";
			this.lbPort.Size = new System.Drawing.Size(19, 12);
			this.lbPort.TabIndex = 0;
			this.lbPort.Text = "A0";
			// 
			// lbValue
			// 
			this.lbValue.AutoSize = true;
			this.lbValue.Location = new System.Drawing.Point(52, 2);
			this.lbValue.Name = "lbValue";
			this.lbValue.Size = new System.Drawing.Size(29, 12);
			this.lbValue.TabIndex = 1;
			this.lbValue.Text = "25℃";
			// 
			// nudCalib
			// 
			this.nudCalib.Location = new System.Drawing.Point(117, 0);
			this.nudCalib.Maximum = new decimal(new int[] {
            70,
            0,
            0,
            0});
			this.nudCalib.Name = "nudCalib";
			this.nudCalib.Size = new System.Drawing.Size(42, 19);
			this.nudCalib.TabIndex = 2;
			this.nudCalib.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCalib.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
			// 
			// lbUnit
			// 
			this.lbUnit.AutoSize = true;
			this.lbUnit.Location = new System.Drawing.Point(165, 2);
			this.lbUnit.Name = "lbUnit";
			this.lbUnit.Size = new System.Drawing.Size(17, 12);
			this.lbUnit.TabIndex = 3;
			this.lbUnit.Text = "℃";
			// 
			// TempCalibControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbUnit);
			this.Controls.Add(this.nudCalib);
			this.Controls.Add(this.lbValue);
			this.Controls.Add(this.lbPort);
			this.Name = "TempCalibControl";
			this.Size = new System.Drawing.Size(201, 25);
			((System.ComponentModel.ISupportInitialize)(this.nudCalib)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lbPort;
		private System.Windows.Forms.Label lbValue;
		private System.Windows.Forms.NumericUpDown nudCalib;
		private System.Windows.Forms.Label lbUnit;
	}
}
