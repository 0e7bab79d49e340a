namespace ZensaNor
{
    partial class Configure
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
            this.gbMotor = new System.Windows.Forms.GroupBox();
            this.gbButton = new System.Windows.Forms.GroupBox();
            this.gbAnalog = new System.Windows.Forms.GroupBox();
            this.btI2C = new System.Windows.Forms.Button();
            this.chkBluetooth = new System.Windows.Forms.CheckBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gbMotor
            // 
            this.gbMotor.Location = new System.Drawing.Point(12, 12);
            this.gbMotor.Name = "gbMotor";
            this.gbMotor.Size = new System.Drawing.Size(490, 74);
            this.gbMotor.Text = "Motors";
            // 
            // gbButton
            // 
            this.gbButton.Location = new System.Drawing.Point(12, 92);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(490, 50);
            this.gbButton.Text = "Buttons";
            // 
            // gbAnalog
            // 
            this.gbAnalog.Controls.Add(this.btI2C);
            this.gbAnalog.Location = new System.Drawing.Point(12, 148);
            this.gbAnalog.Name = "gbAnalog";
            this.gbAnalog.Size = new System.Drawing.Size(490, 248);
            this.gbAnalog.Text = "Sensor / LED / Buzzer";
            // 
            // btI2C
            // 
            this.btI2C.Location = new System.Drawing.Point(270, 127);
            this.btI2C.Name = "btI2C";
            this.btI2C.Size = new System.Drawing.Size(90, 24);
            this.btI2C.Text = "I2C...";
            this.btI2C.Click += new System.EventHandler(this.btI2C_Click);
            // 
            // chkBluetooth
            // 
            this.chkBluetooth.AutoSize = true;
            this.chkBluetooth.Location = new System.Drawing.Point(24, 408);
            this.chkBluetooth.Name = "chkBluetooth";
            this.chkBluetooth.Text = "Bluetooth";
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(316, 404);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(86, 28);
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(416, 404);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(86, 28);
            this.btCancel.Text = "Cancel";
            // 
            // Configure
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 444);
            this.Controls.Add(this.gbMotor);
            this.Controls.Add(this.gbButton);
            this.Controls.Add(this.gbAnalog);
            this.Controls.Add(this.chkBluetooth);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Configure";
            this.Text = "Parts configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox gbMotor;
        private System.Windows.Forms.GroupBox gbButton;
        private System.Windows.Forms.GroupBox gbAnalog;
        private System.Windows.Forms.Button btI2C;
        private System.Windows.Forms.CheckBox chkBluetooth;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
    }
}
