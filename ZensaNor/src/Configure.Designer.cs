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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configure));
            this.gbMotor = new System.Windows.Forms.GroupBox();
            this.gbButton = new System.Windows.Forms.GroupBox();
            this.gbAnalog = new System.Windows.Forms.GroupBox();
            this.chkBluetooth = new System.Windows.Forms.CheckBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gbMotor
            // 
            resources.ApplyResources(this.gbMotor, "gbMotor");
            this.gbMotor.Name = "gbMotor";
            // 
            // gbButton
            // 
            resources.ApplyResources(this.gbButton, "gbButton");
            this.gbButton.Name = "gbButton";
            // 
            // gbAnalog
            // 
            resources.ApplyResources(this.gbAnalog, "gbAnalog");
            this.gbAnalog.Name = "gbAnalog";
            // 
            // chkBluetooth
            // 
            this.chkBluetooth.AutoSize = true;
            resources.ApplyResources(this.chkBluetooth, "chkBluetooth");
            this.chkBluetooth.Name = "chkBluetooth";
            // 
            // btOK
            // 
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
            // Configure
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox gbMotor;
        private System.Windows.Forms.GroupBox gbButton;
        private System.Windows.Forms.GroupBox gbAnalog;
        private System.Windows.Forms.CheckBox chkBluetooth;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
    }
}
