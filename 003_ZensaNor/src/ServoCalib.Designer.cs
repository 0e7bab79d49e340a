namespace ZensaNor
{
    partial class ServoCalib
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

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.gbServo = new System.Windows.Forms.GroupBox();
            this.gbDCMotor = new System.Windows.Forms.GroupBox();
            this.nudD9 = new System.Windows.Forms.NumericUpDown();
            this.nudD10 = new System.Windows.Forms.NumericUpDown();
            this.nudD11 = new System.Windows.Forms.NumericUpDown();
            this.nudD12 = new System.Windows.Forms.NumericUpDown();
            this.nudD2 = new System.Windows.Forms.NumericUpDown();
            this.nudD4 = new System.Windows.Forms.NumericUpDown();
            this.nudD7 = new System.Windows.Forms.NumericUpDown();
            this.nudD8 = new System.Windows.Forms.NumericUpDown();
            this.lbM1 = new System.Windows.Forms.Label();
            this.lbM2 = new System.Windows.Forms.Label();
            this.tbM1 = new System.Windows.Forms.TrackBar();
            this.tbM2 = new System.Windows.Forms.TrackBar();
            this.btDCCalibStart = new System.Windows.Forms.Button();
            this.btDCCalibStop = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gbServo
            // 
            this.gbServo.Location = new System.Drawing.Point(12, 12);
            this.gbServo.Name = "gbServo";
            this.gbServo.Size = new System.Drawing.Size(460, 110);
            this.gbServo.Text = "Servo motor offset";
            this.lbnudD9 = new System.Windows.Forms.Label();
            this.lbnudD9.AutoSize = true;
            this.lbnudD9.Location = new System.Drawing.Point(20, 33);
            this.lbnudD9.Text = "D9";
            this.nudD9.Location = new System.Drawing.Point(54, 30);
            this.nudD9.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD9.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD9.Name = "nudD9";
            this.nudD9.Size = new System.Drawing.Size(56, 19);
            this.nudD9.TabIndex = 0;
            this.lbnudD10 = new System.Windows.Forms.Label();
            this.lbnudD10.AutoSize = true;
            this.lbnudD10.Location = new System.Drawing.Point(130, 33);
            this.lbnudD10.Text = "D10";
            this.nudD10.Location = new System.Drawing.Point(164, 30);
            this.nudD10.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD10.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD10.Name = "nudD10";
            this.nudD10.Size = new System.Drawing.Size(56, 19);
            this.nudD10.TabIndex = 1;
            this.lbnudD11 = new System.Windows.Forms.Label();
            this.lbnudD11.AutoSize = true;
            this.lbnudD11.Location = new System.Drawing.Point(240, 33);
            this.lbnudD11.Text = "D11";
            this.nudD11.Location = new System.Drawing.Point(274, 30);
            this.nudD11.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD11.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD11.Name = "nudD11";
            this.nudD11.Size = new System.Drawing.Size(56, 19);
            this.nudD11.TabIndex = 2;
            this.lbnudD12 = new System.Windows.Forms.Label();
            this.lbnudD12.AutoSize = true;
            this.lbnudD12.Location = new System.Drawing.Point(350, 33);
            this.lbnudD12.Text = "D12";
            this.nudD12.Location = new System.Drawing.Point(384, 30);
            this.nudD12.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD12.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD12.Name = "nudD12";
            this.nudD12.Size = new System.Drawing.Size(56, 19);
            this.nudD12.TabIndex = 3;
            this.lbnudD2 = new System.Windows.Forms.Label();
            this.lbnudD2.AutoSize = true;
            this.lbnudD2.Location = new System.Drawing.Point(20, 73);
            this.lbnudD2.Text = "D2";
            this.nudD2.Location = new System.Drawing.Point(54, 70);
            this.nudD2.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD2.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD2.Name = "nudD2";
            this.nudD2.Size = new System.Drawing.Size(56, 19);
            this.nudD2.TabIndex = 4;
            this.lbnudD4 = new System.Windows.Forms.Label();
            this.lbnudD4.AutoSize = true;
            this.lbnudD4.Location = new System.Drawing.Point(130, 73);
            this.lbnudD4.Text = "D4";
            this.nudD4.Location = new System.Drawing.Point(164, 70);
            this.nudD4.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD4.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD4.Name = "nudD4";
            this.nudD4.Size = new System.Drawing.Size(56, 19);
            this.nudD4.TabIndex = 5;
            this.lbnudD7 = new System.Windows.Forms.Label();
            this.lbnudD7.AutoSize = true;
            this.lbnudD7.Location = new System.Drawing.Point(240, 73);
            this.lbnudD7.Text = "D7";
            this.nudD7.Location = new System.Drawing.Point(274, 70);
            this.nudD7.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD7.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD7.Name = "nudD7";
            this.nudD7.Size = new System.Drawing.Size(56, 19);
            this.nudD7.TabIndex = 6;
            this.lbnudD8 = new System.Windows.Forms.Label();
            this.lbnudD8.AutoSize = true;
            this.lbnudD8.Location = new System.Drawing.Point(350, 73);
            this.lbnudD8.Text = "D8";
            this.nudD8.Location = new System.Drawing.Point(384, 70);
            this.nudD8.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD8.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD8.Name = "nudD8";
            this.nudD8.Size = new System.Drawing.Size(56, 19);
            this.nudD8.TabIndex = 7;
            this.gbServo.Controls.Add(this.lbnudD9);
            this.gbServo.Controls.Add(this.nudD9);
            this.gbServo.Controls.Add(this.lbnudD10);
            this.gbServo.Controls.Add(this.nudD10);
            this.gbServo.Controls.Add(this.lbnudD11);
            this.gbServo.Controls.Add(this.nudD11);
            this.gbServo.Controls.Add(this.lbnudD12);
            this.gbServo.Controls.Add(this.nudD12);
            this.gbServo.Controls.Add(this.lbnudD2);
            this.gbServo.Controls.Add(this.nudD2);
            this.gbServo.Controls.Add(this.lbnudD4);
            this.gbServo.Controls.Add(this.nudD4);
            this.gbServo.Controls.Add(this.lbnudD7);
            this.gbServo.Controls.Add(this.nudD7);
            this.gbServo.Controls.Add(this.lbnudD8);
            this.gbServo.Controls.Add(this.nudD8);
            // 
            // gbDCMotor
            // 
            this.gbDCMotor.Location = new System.Drawing.Point(12, 130);
            this.gbDCMotor.Name = "gbDCMotor";
            this.gbDCMotor.Size = new System.Drawing.Size(460, 150);
            this.gbDCMotor.Text = "DC motor rate";
            this.lbM1.AutoSize = true;
            this.lbM1.Location = new System.Drawing.Point(20, 30);
            this.lbM1.Text = "M1";
            this.tbM1.Location = new System.Drawing.Point(50, 22);
            this.tbM1.Minimum = 50;
            this.tbM1.Maximum = 100;
            this.tbM1.Value = 100;
            this.tbM1.Name = "tbM1";
            this.tbM1.Size = new System.Drawing.Size(390, 45);
            this.tbM1.ValueChanged += new System.EventHandler(this.tbM_ValueChanged);
            this.lbM2.AutoSize = true;
            this.lbM2.Location = new System.Drawing.Point(20, 75);
            this.lbM2.Text = "M2";
            this.tbM2.Location = new System.Drawing.Point(50, 67);
            this.tbM2.Minimum = 50;
            this.tbM2.Maximum = 100;
            this.tbM2.Value = 100;
            this.tbM2.Name = "tbM2";
            this.tbM2.Size = new System.Drawing.Size(390, 45);
            this.tbM2.ValueChanged += new System.EventHandler(this.tbM_ValueChanged);
            this.btDCCalibStart.Location = new System.Drawing.Point(250, 115);
            this.btDCCalibStart.Name = "btDCCalibStart";
            this.btDCCalibStart.Size = new System.Drawing.Size(90, 26);
            this.btDCCalibStart.Text = "Start";
            this.btDCCalibStart.Click += new System.EventHandler(this.btDCCalib_Click);
            this.btDCCalibStop.Location = new System.Drawing.Point(350, 115);
            this.btDCCalibStop.Name = "btDCCalibStop";
            this.btDCCalibStop.Size = new System.Drawing.Size(90, 26);
            this.btDCCalibStop.Text = "Stop";
            this.btDCCalibStop.Click += new System.EventHandler(this.btDCCalib_Click);
            this.gbDCMotor.Controls.Add(this.lbM1);
            this.gbDCMotor.Controls.Add(this.tbM1);
            this.gbDCMotor.Controls.Add(this.lbM2);
            this.gbDCMotor.Controls.Add(this.tbM2);
            this.gbDCMotor.Controls.Add(this.btDCCalibStart);
            this.gbDCMotor.Controls.Add(this.btDCCalibStop);
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(286, 290);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(86, 28);
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(386, 290);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(86, 28);
            this.btCancel.Text = "Cancel";
            // 
            // ServoCalib
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 330);
            this.Controls.Add(this.gbServo);
            this.Controls.Add(this.gbDCMotor);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServoCalib";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calibration";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbServo;
        private System.Windows.Forms.GroupBox gbDCMotor;
        private System.Windows.Forms.NumericUpDown nudD9;
        private System.Windows.Forms.Label lbnudD9;
        private System.Windows.Forms.NumericUpDown nudD10;
        private System.Windows.Forms.Label lbnudD10;
        private System.Windows.Forms.NumericUpDown nudD11;
        private System.Windows.Forms.Label lbnudD11;
        private System.Windows.Forms.NumericUpDown nudD12;
        private System.Windows.Forms.Label lbnudD12;
        private System.Windows.Forms.NumericUpDown nudD2;
        private System.Windows.Forms.Label lbnudD2;
        private System.Windows.Forms.NumericUpDown nudD4;
        private System.Windows.Forms.Label lbnudD4;
        private System.Windows.Forms.NumericUpDown nudD7;
        private System.Windows.Forms.Label lbnudD7;
        private System.Windows.Forms.NumericUpDown nudD8;
        private System.Windows.Forms.Label lbnudD8;
        private System.Windows.Forms.Label lbM1;
        private System.Windows.Forms.Label lbM2;
        private System.Windows.Forms.TrackBar tbM1;
        private System.Windows.Forms.TrackBar tbM2;
        private System.Windows.Forms.Button btDCCalibStart;
        private System.Windows.Forms.Button btDCCalibStop;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
    }
}
