namespace ZensaNor
{
    partial class PropertyDCMotor
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyDCMotor));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rbDCOUT2 = new System.Windows.Forms.RadioButton();
            this.rbDCOUT1 = new System.Windows.Forms.RadioButton();
            this.gbDirection = new System.Windows.Forms.GroupBox();
            this.rbCCW = new System.Windows.Forms.RadioButton();
            this.rbCW = new System.Windows.Forms.RadioButton();
            this.gbConnection = new System.Windows.Forms.GroupBox();
            this.tbSpeed = new System.Windows.Forms.TrackBar();
            this.rbCoast = new System.Windows.Forms.RadioButton();
            this.gbStop = new System.Windows.Forms.GroupBox();
            this.rbBrake = new System.Windows.Forms.RadioButton();
            this.gbSpeed = new System.Windows.Forms.GroupBox();
            this.txtbSpeed = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nudTimer = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.gbDirection.SuspendLayout();
            this.gbConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpeed)).BeginInit();
            this.gbStop.SuspendLayout();
            this.gbSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimer)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // rbDCOUT2
            // 
            resources.ApplyResources(this.rbDCOUT2, "rbDCOUT2");
            this.rbDCOUT2.Name = "rbDCOUT2";
            this.rbDCOUT2.TabStop = true;
            this.rbDCOUT2.UseVisualStyleBackColor = true;
            this.rbDCOUT2.CheckedChanged += new System.EventHandler(this.rbConnection_CheckedChanged);
            // 
            // rbDCOUT1
            // 
            resources.ApplyResources(this.rbDCOUT1, "rbDCOUT1");
            this.rbDCOUT1.Checked = true;
            this.rbDCOUT1.Name = "rbDCOUT1";
            this.rbDCOUT1.TabStop = true;
            this.rbDCOUT1.UseVisualStyleBackColor = true;
            this.rbDCOUT1.CheckedChanged += new System.EventHandler(this.rbConnection_CheckedChanged);
            // 
            // gbDirection
            // 
            this.gbDirection.Controls.Add(this.rbCCW);
            this.gbDirection.Controls.Add(this.rbCW);
            this.gbDirection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbDirection, "gbDirection");
            this.gbDirection.ForeColor = System.Drawing.Color.Navy;
            this.gbDirection.Name = "gbDirection";
            this.gbDirection.TabStop = false;
            // 
            // rbCCW
            // 
            resources.ApplyResources(this.rbCCW, "rbCCW");
            this.rbCCW.Name = "rbCCW";
            this.rbCCW.TabStop = true;
            this.rbCCW.UseVisualStyleBackColor = true;
            this.rbCCW.CheckedChanged += new System.EventHandler(this.rbDirection_CheckedChanged);
            // 
            // rbCW
            // 
            resources.ApplyResources(this.rbCW, "rbCW");
            this.rbCW.Checked = true;
            this.rbCW.Name = "rbCW";
            this.rbCW.TabStop = true;
            this.rbCW.UseVisualStyleBackColor = true;
            this.rbCW.CheckedChanged += new System.EventHandler(this.rbDirection_CheckedChanged);
            // 
            // gbConnection
            // 
            this.gbConnection.Controls.Add(this.rbDCOUT2);
            this.gbConnection.Controls.Add(this.rbDCOUT1);
            this.gbConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbConnection, "gbConnection");
            this.gbConnection.ForeColor = System.Drawing.Color.Navy;
            this.gbConnection.Name = "gbConnection";
            this.gbConnection.TabStop = false;
            // 
            // tbSpeed
            // 
            resources.ApplyResources(this.tbSpeed, "tbSpeed");
            this.tbSpeed.Minimum = 1;
            this.tbSpeed.Name = "tbSpeed";
            this.tbSpeed.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbSpeed.Value = 1;
            this.tbSpeed.ValueChanged += new System.EventHandler(this.tbSpeed_ValueChanged);
            // 
            // rbCoast
            // 
            resources.ApplyResources(this.rbCoast, "rbCoast");
            this.rbCoast.Checked = true;
            this.rbCoast.Name = "rbCoast";
            this.rbCoast.TabStop = true;
            this.rbCoast.UseVisualStyleBackColor = true;
            this.rbCoast.CheckedChanged += new System.EventHandler(this.rbStop_CheckedChanged);
            // 
            // gbStop
            // 
            this.gbStop.Controls.Add(this.rbCoast);
            this.gbStop.Controls.Add(this.rbBrake);
            this.gbStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbStop, "gbStop");
            this.gbStop.ForeColor = System.Drawing.Color.Navy;
            this.gbStop.Name = "gbStop";
            this.gbStop.TabStop = false;
            // 
            // rbBrake
            // 
            resources.ApplyResources(this.rbBrake, "rbBrake");
            this.rbBrake.Name = "rbBrake";
            this.rbBrake.UseVisualStyleBackColor = true;
            this.rbBrake.CheckedChanged += new System.EventHandler(this.rbStop_CheckedChanged);
            // 
            // gbSpeed
            // 
            this.gbSpeed.Controls.Add(this.label2);
            this.gbSpeed.Controls.Add(this.txtbSpeed);
            this.gbSpeed.Controls.Add(this.tbSpeed);
            this.gbSpeed.Controls.Add(this.label1);
            this.gbSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbSpeed, "gbSpeed");
            this.gbSpeed.ForeColor = System.Drawing.Color.Navy;
            this.gbSpeed.Name = "gbSpeed";
            this.gbSpeed.TabStop = false;
            // 
            // txtbSpeed
            // 
            resources.ApplyResources(this.txtbSpeed, "txtbSpeed");
            this.txtbSpeed.Name = "txtbSpeed";
            this.txtbSpeed.TextChanged += new System.EventHandler(this.txtbSpeed_TextChanged);
            this.txtbSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbSpeed_KeyPress);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ZensaNor.Properties.Resources.dcmotor;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nudTimer);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // nudTimer
            // 
            this.nudTimer.DecimalPlaces = 1;
            resources.ApplyResources(this.nudTimer, "nudTimer");
            this.nudTimer.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTimer.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.nudTimer.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTimer.Name = "nudTimer";
            this.nudTimer.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTimer.ValueChanged += new System.EventHandler(this.nudTimer_ValueChanged);
            this.nudTimer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudTimer_KeyPress);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // PropertyDCMotor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PapayaWhip;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbDirection);
            this.Controls.Add(this.gbConnection);
            this.Controls.Add(this.gbStop);
            this.Controls.Add(this.gbSpeed);
            this.Controls.Add(this.pictureBox1);
            this.Name = "PropertyDCMotor";
            this.gbDirection.ResumeLayout(false);
            this.gbDirection.PerformLayout();
            this.gbConnection.ResumeLayout(false);
            this.gbConnection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpeed)).EndInit();
            this.gbStop.ResumeLayout(false);
            this.gbStop.PerformLayout();
            this.gbSpeed.ResumeLayout(false);
            this.gbSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbDCOUT2;
        private System.Windows.Forms.RadioButton rbDCOUT1;
        private System.Windows.Forms.GroupBox gbDirection;
        private System.Windows.Forms.RadioButton rbCCW;
        private System.Windows.Forms.RadioButton rbCW;
        private System.Windows.Forms.GroupBox gbConnection;
        private System.Windows.Forms.TrackBar tbSpeed;
        private System.Windows.Forms.RadioButton rbCoast;
        private System.Windows.Forms.GroupBox gbStop;
        private System.Windows.Forms.RadioButton rbBrake;
        private System.Windows.Forms.GroupBox gbSpeed;
        private System.Windows.Forms.TextBox txtbSpeed;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown nudTimer;
        private System.Windows.Forms.Label label3;
    }
}
