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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoCalib));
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
            resources.ApplyResources(this.gbServo, "gbServo");
            this.gbServo.Name = "gbServo";
            this.lbnudD9 = new System.Windows.Forms.Label();
            this.lbnudD9.AutoSize = true;
            resources.ApplyResources(this.lbnudD9, "lbnudD9");
            resources.ApplyResources(this.nudD9, "nudD9");
            this.nudD9.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD9.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD9.Name = "nudD9";
            this.nudD9.TabIndex = 0;
            this.lbnudD10 = new System.Windows.Forms.Label();
            this.lbnudD10.AutoSize = true;
            resources.ApplyResources(this.lbnudD10, "lbnudD10");
            resources.ApplyResources(this.nudD10, "nudD10");
            this.nudD10.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD10.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD10.Name = "nudD10";
            this.nudD10.TabIndex = 1;
            this.lbnudD11 = new System.Windows.Forms.Label();
            this.lbnudD11.AutoSize = true;
            resources.ApplyResources(this.lbnudD11, "lbnudD11");
            resources.ApplyResources(this.nudD11, "nudD11");
            this.nudD11.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD11.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD11.Name = "nudD11";
            this.nudD11.TabIndex = 2;
            this.lbnudD12 = new System.Windows.Forms.Label();
            this.lbnudD12.AutoSize = true;
            resources.ApplyResources(this.lbnudD12, "lbnudD12");
            resources.ApplyResources(this.nudD12, "nudD12");
            this.nudD12.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD12.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD12.Name = "nudD12";
            this.nudD12.TabIndex = 3;
            this.lbnudD2 = new System.Windows.Forms.Label();
            this.lbnudD2.AutoSize = true;
            resources.ApplyResources(this.lbnudD2, "lbnudD2");
            resources.ApplyResources(this.nudD2, "nudD2");
            this.nudD2.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD2.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD2.Name = "nudD2";
            this.nudD2.TabIndex = 4;
            this.lbnudD4 = new System.Windows.Forms.Label();
            this.lbnudD4.AutoSize = true;
            resources.ApplyResources(this.lbnudD4, "lbnudD4");
            resources.ApplyResources(this.nudD4, "nudD4");
            this.nudD4.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD4.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD4.Name = "nudD4";
            this.nudD4.TabIndex = 5;
            this.lbnudD7 = new System.Windows.Forms.Label();
            this.lbnudD7.AutoSize = true;
            resources.ApplyResources(this.lbnudD7, "lbnudD7");
            resources.ApplyResources(this.nudD7, "nudD7");
            this.nudD7.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD7.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD7.Name = "nudD7";
            this.nudD7.TabIndex = 6;
            this.lbnudD8 = new System.Windows.Forms.Label();
            this.lbnudD8.AutoSize = true;
            resources.ApplyResources(this.lbnudD8, "lbnudD8");
            resources.ApplyResources(this.nudD8, "nudD8");
            this.nudD8.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.nudD8.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudD8.Name = "nudD8";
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
            resources.ApplyResources(this.gbDCMotor, "gbDCMotor");
            this.gbDCMotor.Name = "gbDCMotor";
            this.lbM1.AutoSize = true;
            resources.ApplyResources(this.lbM1, "lbM1");
            resources.ApplyResources(this.tbM1, "tbM1");
            this.tbM1.Minimum = 50;
            this.tbM1.Maximum = 100;
            this.tbM1.Value = 100;
            this.tbM1.Name = "tbM1";
            this.tbM1.ValueChanged += new System.EventHandler(this.tbM_ValueChanged);
            this.lbM2.AutoSize = true;
            resources.ApplyResources(this.lbM2, "lbM2");
            resources.ApplyResources(this.tbM2, "tbM2");
            this.tbM2.Minimum = 50;
            this.tbM2.Maximum = 100;
            this.tbM2.Value = 100;
            this.tbM2.Name = "tbM2";
            this.tbM2.ValueChanged += new System.EventHandler(this.tbM_ValueChanged);
            resources.ApplyResources(this.btDCCalibStart, "btDCCalibStart");
            this.btDCCalibStart.Name = "btDCCalibStart";
            this.btDCCalibStart.Click += new System.EventHandler(this.btDCCalib_Click);
            resources.ApplyResources(this.btDCCalibStop, "btDCCalibStop");
            this.btDCCalibStop.Name = "btDCCalibStop";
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
            resources.ApplyResources(this.btOK, "btOK");
            this.btOK.Name = "btOK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.Name = "btCancel";
            // 
            // ServoCalib
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gbServo);
            this.Controls.Add(this.gbDCMotor);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServoCalib";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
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
