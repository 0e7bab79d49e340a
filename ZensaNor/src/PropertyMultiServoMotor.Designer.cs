namespace ZensaNor
{
    partial class PropertyMultiServoMotor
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyMultiServoMotor));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nudDegree1 = new System.Windows.Forms.NumericUpDown();
            this.cbPort1 = new System.Windows.Forms.CheckBox();
            this.pnlServo1 = new System.Windows.Forms.Panel();
            this.pnlServo2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.nudDegree2 = new System.Windows.Forms.NumericUpDown();
            this.cbPort2 = new System.Windows.Forms.CheckBox();
            this.pnlServo3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.nudDegree3 = new System.Windows.Forms.NumericUpDown();
            this.cbPort3 = new System.Windows.Forms.CheckBox();
            this.pnlServo4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.nudDegree4 = new System.Windows.Forms.NumericUpDown();
            this.cbPort4 = new System.Windows.Forms.CheckBox();
            this.pnlServo8 = new System.Windows.Forms.Panel();
            this.cbPort8 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nudDegree8 = new System.Windows.Forms.NumericUpDown();
            this.pnlServo7 = new System.Windows.Forms.Panel();
            this.cbPort7 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nudDegree7 = new System.Windows.Forms.NumericUpDown();
            this.pnlServo6 = new System.Windows.Forms.Panel();
            this.cbPort6 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.nudDegree6 = new System.Windows.Forms.NumericUpDown();
            this.pnlServo5 = new System.Windows.Forms.Panel();
            this.cbPort5 = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nudDegree5 = new System.Windows.Forms.NumericUpDown();
            this.gbSpeed = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbMoveSpeed = new System.Windows.Forms.TrackBar();
            this.gbAngle = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree1)).BeginInit();
            this.pnlServo1.SuspendLayout();
            this.pnlServo2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree2)).BeginInit();
            this.pnlServo3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree3)).BeginInit();
            this.pnlServo4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree4)).BeginInit();
            this.pnlServo8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree8)).BeginInit();
            this.pnlServo7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree7)).BeginInit();
            this.pnlServo6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree6)).BeginInit();
            this.pnlServo5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree5)).BeginInit();
            this.gbSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMoveSpeed)).BeginInit();
            this.gbAngle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ZensaNor.Properties.Resources.sv;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Name = "label3";
            // 
            // nudDegree1
            // 
            resources.ApplyResources(this.nudDegree1, "nudDegree1");
            this.nudDegree1.ForeColor = System.Drawing.Color.Navy;
            this.nudDegree1.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudDegree1.Name = "nudDegree1";
            this.nudDegree1.ValueChanged += new System.EventHandler(this.nudDegree_ValueChanged);
            this.nudDegree1.Enter += new System.EventHandler(this.nudDegree_Enter);
            // 
            // cbPort1
            // 
            resources.ApplyResources(this.cbPort1, "cbPort1");
            this.cbPort1.Checked = true;
            this.cbPort1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPort1.ForeColor = System.Drawing.Color.Navy;
            this.cbPort1.Name = "cbPort1";
            this.cbPort1.UseVisualStyleBackColor = true;
            this.cbPort1.CheckedChanged += new System.EventHandler(this.cbPorts_CheckedChanged);
            // 
            // pnlServo1
            // 
            this.pnlServo1.Controls.Add(this.label3);
            this.pnlServo1.Controls.Add(this.nudDegree1);
            this.pnlServo1.Controls.Add(this.cbPort1);
            resources.ApplyResources(this.pnlServo1, "pnlServo1");
            this.pnlServo1.Name = "pnlServo1";
            // 
            // pnlServo2
            // 
            this.pnlServo2.Controls.Add(this.label1);
            this.pnlServo2.Controls.Add(this.nudDegree2);
            this.pnlServo2.Controls.Add(this.cbPort2);
            resources.ApplyResources(this.pnlServo2, "pnlServo2");
            this.pnlServo2.Name = "pnlServo2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Name = "label1";
            // 
            // nudDegree2
            // 
            resources.ApplyResources(this.nudDegree2, "nudDegree2");
            this.nudDegree2.ForeColor = System.Drawing.Color.Navy;
            this.nudDegree2.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudDegree2.Name = "nudDegree2";
            this.nudDegree2.ValueChanged += new System.EventHandler(this.nudDegree_ValueChanged);
            this.nudDegree2.Enter += new System.EventHandler(this.nudDegree_Enter);
            // 
            // cbPort2
            // 
            resources.ApplyResources(this.cbPort2, "cbPort2");
            this.cbPort2.Checked = true;
            this.cbPort2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPort2.ForeColor = System.Drawing.Color.Navy;
            this.cbPort2.Name = "cbPort2";
            this.cbPort2.UseVisualStyleBackColor = true;
            this.cbPort2.CheckedChanged += new System.EventHandler(this.cbPorts_CheckedChanged);
            // 
            // pnlServo3
            // 
            this.pnlServo3.Controls.Add(this.label2);
            this.pnlServo3.Controls.Add(this.nudDegree3);
            this.pnlServo3.Controls.Add(this.cbPort3);
            resources.ApplyResources(this.pnlServo3, "pnlServo3");
            this.pnlServo3.Name = "pnlServo3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Name = "label2";
            // 
            // nudDegree3
            // 
            resources.ApplyResources(this.nudDegree3, "nudDegree3");
            this.nudDegree3.ForeColor = System.Drawing.Color.Navy;
            this.nudDegree3.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudDegree3.Name = "nudDegree3";
            this.nudDegree3.ValueChanged += new System.EventHandler(this.nudDegree_ValueChanged);
            this.nudDegree3.Enter += new System.EventHandler(this.nudDegree_Enter);
            // 
            // cbPort3
            // 
            resources.ApplyResources(this.cbPort3, "cbPort3");
            this.cbPort3.Checked = true;
            this.cbPort3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPort3.ForeColor = System.Drawing.Color.Navy;
            this.cbPort3.Name = "cbPort3";
            this.cbPort3.UseVisualStyleBackColor = true;
            this.cbPort3.CheckedChanged += new System.EventHandler(this.cbPorts_CheckedChanged);
            // 
            // pnlServo4
            // 
            this.pnlServo4.Controls.Add(this.label4);
            this.pnlServo4.Controls.Add(this.nudDegree4);
            this.pnlServo4.Controls.Add(this.cbPort4);
            resources.ApplyResources(this.pnlServo4, "pnlServo4");
            this.pnlServo4.Name = "pnlServo4";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Name = "label4";
            // 
            // nudDegree4
            // 
            resources.ApplyResources(this.nudDegree4, "nudDegree4");
            this.nudDegree4.ForeColor = System.Drawing.Color.Navy;
            this.nudDegree4.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudDegree4.Name = "nudDegree4";
            this.nudDegree4.ValueChanged += new System.EventHandler(this.nudDegree_ValueChanged);
            this.nudDegree4.Enter += new System.EventHandler(this.nudDegree_Enter);
            // 
            // cbPort4
            // 
            resources.ApplyResources(this.cbPort4, "cbPort4");
            this.cbPort4.Checked = true;
            this.cbPort4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPort4.ForeColor = System.Drawing.Color.Navy;
            this.cbPort4.Name = "cbPort4";
            this.cbPort4.UseVisualStyleBackColor = true;
            this.cbPort4.CheckedChanged += new System.EventHandler(this.cbPorts_CheckedChanged);
            // 
            // pnlServo8
            // 
            this.pnlServo8.Controls.Add(this.cbPort8);
            this.pnlServo8.Controls.Add(this.label5);
            this.pnlServo8.Controls.Add(this.nudDegree8);
            resources.ApplyResources(this.pnlServo8, "pnlServo8");
            this.pnlServo8.Name = "pnlServo8";
            // 
            // cbPort8
            // 
            resources.ApplyResources(this.cbPort8, "cbPort8");
            this.cbPort8.Checked = true;
            this.cbPort8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPort8.ForeColor = System.Drawing.Color.Navy;
            this.cbPort8.Name = "cbPort8";
            this.cbPort8.UseVisualStyleBackColor = true;
            this.cbPort8.CheckedChanged += new System.EventHandler(this.cbPorts_CheckedChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Name = "label5";
            // 
            // nudDegree8
            // 
            resources.ApplyResources(this.nudDegree8, "nudDegree8");
            this.nudDegree8.ForeColor = System.Drawing.Color.Navy;
            this.nudDegree8.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudDegree8.Name = "nudDegree8";
            this.nudDegree8.ValueChanged += new System.EventHandler(this.nudDegree_ValueChanged);
            this.nudDegree8.Enter += new System.EventHandler(this.nudDegree_Enter);
            // 
            // pnlServo7
            // 
            this.pnlServo7.Controls.Add(this.cbPort7);
            this.pnlServo7.Controls.Add(this.label6);
            this.pnlServo7.Controls.Add(this.nudDegree7);
            resources.ApplyResources(this.pnlServo7, "pnlServo7");
            this.pnlServo7.Name = "pnlServo7";
            // 
            // cbPort7
            // 
            resources.ApplyResources(this.cbPort7, "cbPort7");
            this.cbPort7.Checked = true;
            this.cbPort7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPort7.ForeColor = System.Drawing.Color.Navy;
            this.cbPort7.Name = "cbPort7";
            this.cbPort7.UseVisualStyleBackColor = true;
            this.cbPort7.CheckedChanged += new System.EventHandler(this.cbPorts_CheckedChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Name = "label6";
            // 
            // nudDegree7
            // 
            resources.ApplyResources(this.nudDegree7, "nudDegree7");
            this.nudDegree7.ForeColor = System.Drawing.Color.Navy;
            this.nudDegree7.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudDegree7.Name = "nudDegree7";
            this.nudDegree7.ValueChanged += new System.EventHandler(this.nudDegree_ValueChanged);
            this.nudDegree7.Enter += new System.EventHandler(this.nudDegree_Enter);
            // 
            // pnlServo6
            // 
            this.pnlServo6.Controls.Add(this.cbPort6);
            this.pnlServo6.Controls.Add(this.label7);
            this.pnlServo6.Controls.Add(this.nudDegree6);
            resources.ApplyResources(this.pnlServo6, "pnlServo6");
            this.pnlServo6.Name = "pnlServo6";
            // 
            // cbPort6
            // 
            resources.ApplyResources(this.cbPort6, "cbPort6");
            this.cbPort6.Checked = true;
            this.cbPort6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPort6.ForeColor = System.Drawing.Color.Navy;
            this.cbPort6.Name = "cbPort6";
            this.cbPort6.UseVisualStyleBackColor = true;
            this.cbPort6.CheckedChanged += new System.EventHandler(this.cbPorts_CheckedChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Name = "label7";
            // 
            // nudDegree6
            // 
            resources.ApplyResources(this.nudDegree6, "nudDegree6");
            this.nudDegree6.ForeColor = System.Drawing.Color.Navy;
            this.nudDegree6.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudDegree6.Name = "nudDegree6";
            this.nudDegree6.ValueChanged += new System.EventHandler(this.nudDegree_ValueChanged);
            this.nudDegree6.Enter += new System.EventHandler(this.nudDegree_Enter);
            // 
            // pnlServo5
            // 
            this.pnlServo5.Controls.Add(this.cbPort5);
            this.pnlServo5.Controls.Add(this.label8);
            this.pnlServo5.Controls.Add(this.nudDegree5);
            resources.ApplyResources(this.pnlServo5, "pnlServo5");
            this.pnlServo5.Name = "pnlServo5";
            // 
            // cbPort5
            // 
            resources.ApplyResources(this.cbPort5, "cbPort5");
            this.cbPort5.Checked = true;
            this.cbPort5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPort5.ForeColor = System.Drawing.Color.Navy;
            this.cbPort5.Name = "cbPort5";
            this.cbPort5.UseVisualStyleBackColor = true;
            this.cbPort5.CheckedChanged += new System.EventHandler(this.cbPorts_CheckedChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Name = "label8";
            // 
            // nudDegree5
            // 
            resources.ApplyResources(this.nudDegree5, "nudDegree5");
            this.nudDegree5.ForeColor = System.Drawing.Color.Navy;
            this.nudDegree5.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudDegree5.Name = "nudDegree5";
            this.nudDegree5.ValueChanged += new System.EventHandler(this.nudDegree_ValueChanged);
            this.nudDegree5.Enter += new System.EventHandler(this.nudDegree_Enter);
            // 
            // gbSpeed
            // 
            this.gbSpeed.Controls.Add(this.label10);
            this.gbSpeed.Controls.Add(this.label9);
            this.gbSpeed.Controls.Add(this.tbMoveSpeed);
            this.gbSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbSpeed, "gbSpeed");
            this.gbSpeed.ForeColor = System.Drawing.Color.Navy;
            this.gbSpeed.Name = "gbSpeed";
            this.gbSpeed.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tbMoveSpeed
            // 
            resources.ApplyResources(this.tbMoveSpeed, "tbMoveSpeed");
            this.tbMoveSpeed.Maximum = 20;
            this.tbMoveSpeed.Name = "tbMoveSpeed";
            this.tbMoveSpeed.TickFrequency = 5;
            this.tbMoveSpeed.Value = 1;
            this.tbMoveSpeed.ValueChanged += new System.EventHandler(this.tbMoveSpeed_ValueChanged);
            // 
            // gbAngle
            // 
            this.gbAngle.Controls.Add(this.pnlServo8);
            this.gbAngle.Controls.Add(this.pnlServo4);
            this.gbAngle.Controls.Add(this.pnlServo3);
            this.gbAngle.Controls.Add(this.pnlServo7);
            this.gbAngle.Controls.Add(this.pnlServo2);
            this.gbAngle.Controls.Add(this.pnlServo1);
            this.gbAngle.Controls.Add(this.pnlServo6);
            this.gbAngle.Controls.Add(this.pnlServo5);
            resources.ApplyResources(this.gbAngle, "gbAngle");
            this.gbAngle.ForeColor = System.Drawing.Color.Navy;
            this.gbAngle.Name = "gbAngle";
            this.gbAngle.TabStop = false;
            // 
            // PropertyMultiServoMotor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PapayaWhip;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.gbAngle);
            this.Controls.Add(this.gbSpeed);
            this.Controls.Add(this.pictureBox1);
            this.Name = "PropertyMultiServoMotor";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree1)).EndInit();
            this.pnlServo1.ResumeLayout(false);
            this.pnlServo1.PerformLayout();
            this.pnlServo2.ResumeLayout(false);
            this.pnlServo2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree2)).EndInit();
            this.pnlServo3.ResumeLayout(false);
            this.pnlServo3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree3)).EndInit();
            this.pnlServo4.ResumeLayout(false);
            this.pnlServo4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree4)).EndInit();
            this.pnlServo8.ResumeLayout(false);
            this.pnlServo8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree8)).EndInit();
            this.pnlServo7.ResumeLayout(false);
            this.pnlServo7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree7)).EndInit();
            this.pnlServo6.ResumeLayout(false);
            this.pnlServo6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree6)).EndInit();
            this.pnlServo5.ResumeLayout(false);
            this.pnlServo5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegree5)).EndInit();
            this.gbSpeed.ResumeLayout(false);
            this.gbSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMoveSpeed)).EndInit();
            this.gbAngle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudDegree1;
        private System.Windows.Forms.CheckBox cbPort1;
        private System.Windows.Forms.Panel pnlServo1;
        private System.Windows.Forms.Panel pnlServo2;
        private System.Windows.Forms.CheckBox cbPort2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudDegree2;
        private System.Windows.Forms.Panel pnlServo3;
        private System.Windows.Forms.CheckBox cbPort3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudDegree3;
        private System.Windows.Forms.Panel pnlServo4;
        private System.Windows.Forms.CheckBox cbPort4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudDegree4;
        private System.Windows.Forms.Panel pnlServo8;
        private System.Windows.Forms.CheckBox cbPort8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudDegree8;
        private System.Windows.Forms.Panel pnlServo7;
        private System.Windows.Forms.CheckBox cbPort7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudDegree7;
        private System.Windows.Forms.Panel pnlServo6;
        private System.Windows.Forms.CheckBox cbPort6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudDegree6;
        private System.Windows.Forms.Panel pnlServo5;
        private System.Windows.Forms.CheckBox cbPort5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudDegree5;
        private System.Windows.Forms.GroupBox gbSpeed;
        private System.Windows.Forms.GroupBox gbAngle;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TrackBar tbMoveSpeed;
    }
}
