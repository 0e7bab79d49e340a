namespace ZensaNor
{
    partial class PropertyLED
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyLED));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rbLEDOn = new System.Windows.Forms.RadioButton();
            this.rbLEDOff = new System.Windows.Forms.RadioButton();
            this.gbSwitch = new System.Windows.Forms.GroupBox();
            this.gbConnection = new System.Windows.Forms.GroupBox();
            this.cbLEDPin = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbSwitch.SuspendLayout();
            this.gbConnection.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ZensaNor.Properties.Resources.led_off;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // rbLEDOn
            // 
            resources.ApplyResources(this.rbLEDOn, "rbLEDOn");
            this.rbLEDOn.Checked = true;
            this.rbLEDOn.Name = "rbLEDOn";
            this.rbLEDOn.TabStop = true;
            this.rbLEDOn.UseVisualStyleBackColor = true;
            this.rbLEDOn.CheckedChanged += new System.EventHandler(this.LEDSwitch_CheckedChanged);
            // 
            // rbLEDOff
            // 
            resources.ApplyResources(this.rbLEDOff, "rbLEDOff");
            this.rbLEDOff.Name = "rbLEDOff";
            this.rbLEDOff.UseVisualStyleBackColor = true;
            this.rbLEDOff.CheckedChanged += new System.EventHandler(this.LEDSwitch_CheckedChanged);
            // 
            // gbSwitch
            // 
            this.gbSwitch.Controls.Add(this.rbLEDOff);
            this.gbSwitch.Controls.Add(this.rbLEDOn);
            this.gbSwitch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbSwitch, "gbSwitch");
            this.gbSwitch.ForeColor = System.Drawing.Color.Navy;
            this.gbSwitch.Name = "gbSwitch";
            this.gbSwitch.TabStop = false;
            // 
            // gbConnection
            // 
            this.gbConnection.Controls.Add(this.cbLEDPin);
            this.gbConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbConnection, "gbConnection");
            this.gbConnection.ForeColor = System.Drawing.Color.Navy;
            this.gbConnection.Name = "gbConnection";
            this.gbConnection.TabStop = false;
            // 
            // cbLEDPin
            // 
            this.cbLEDPin.FormattingEnabled = true;
            this.cbLEDPin.Items.AddRange(new object[] {
            resources.GetString("cbLEDPin.Items"),
            resources.GetString("cbLEDPin.Items1"),
            resources.GetString("cbLEDPin.Items2"),
            resources.GetString("cbLEDPin.Items3"),
            resources.GetString("cbLEDPin.Items4"),
            resources.GetString("cbLEDPin.Items5"),
            resources.GetString("cbLEDPin.Items6"),
            resources.GetString("cbLEDPin.Items7")});
            resources.ApplyResources(this.cbLEDPin, "cbLEDPin");
            this.cbLEDPin.Name = "cbLEDPin";
            this.cbLEDPin.SelectedIndexChanged += new System.EventHandler(this.cbLEDPin_SelectedIndexChanged);
            // 
            // PropertyLED
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PapayaWhip;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.gbConnection);
            this.Controls.Add(this.gbSwitch);
            this.Controls.Add(this.pictureBox1);
            this.Name = "PropertyLED";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbSwitch.ResumeLayout(false);
            this.gbSwitch.PerformLayout();
            this.gbConnection.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton rbLEDOn;
        private System.Windows.Forms.RadioButton rbLEDOff;
        private System.Windows.Forms.GroupBox gbSwitch;
        private System.Windows.Forms.GroupBox gbConnection;
        private System.Windows.Forms.ComboBox cbLEDPin;

    }
}
