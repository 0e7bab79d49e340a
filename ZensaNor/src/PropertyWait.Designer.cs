namespace ZensaNor
{
    partial class PropertyWait
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyWait));
            this.pbWaitKind = new System.Windows.Forms.PictureBox();
            this.gbTime = new System.Windows.Forms.GroupBox();
            this.nudMinute = new System.Windows.Forms.NumericUpDown();
            this.nudHour = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.nudSecond = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaitKind)).BeginInit();
            this.gbTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecond)).BeginInit();
            this.SuspendLayout();
            // 
            // pbWaitKind
            // 
            resources.ApplyResources(this.pbWaitKind, "pbWaitKind");
            this.pbWaitKind.Name = "pbWaitKind";
            this.pbWaitKind.TabStop = false;
            // 
            // gbTime
            // 
            this.gbTime.Controls.Add(this.nudMinute);
            this.gbTime.Controls.Add(this.nudHour);
            this.gbTime.Controls.Add(this.numericUpDown1);
            this.gbTime.Controls.Add(this.nudSecond);
            this.gbTime.Controls.Add(this.label2);
            this.gbTime.Controls.Add(this.label1);
            this.gbTime.Controls.Add(this.label);
            this.gbTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbTime, "gbTime");
            this.gbTime.ForeColor = System.Drawing.Color.Navy;
            this.gbTime.Name = "gbTime";
            this.gbTime.TabStop = false;
            // 
            // nudMinute
            // 
            resources.ApplyResources(this.nudMinute, "nudMinute");
            this.nudMinute.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudMinute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMinute.Name = "nudMinute";
            this.nudMinute.ValueChanged += new System.EventHandler(this.nudMinute_ValueChanged);
            this.nudMinute.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudTimer_KeyPress);
            // 
            // nudHour
            // 
            resources.ApplyResources(this.nudHour, "nudHour");
            this.nudHour.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nudHour.Name = "nudHour";
            this.nudHour.ValueChanged += new System.EventHandler(this.nudHour_ValueChanged);
            this.nudHour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudTimer_KeyPress);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown1.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.TabStop = false;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.nudSecond_ValueChanged);
            this.numericUpDown1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudTimer_KeyPress);
            // 
            // nudSecond
            // 
            this.nudSecond.DecimalPlaces = 1;
            resources.ApplyResources(this.nudSecond, "nudSecond");
            this.nudSecond.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSecond.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudSecond.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147418112});
            this.nudSecond.Name = "nudSecond";
            this.nudSecond.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSecond.ValueChanged += new System.EventHandler(this.nudSecond_ValueChanged);
            this.nudSecond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudTimer_KeyPress);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label
            // 
            resources.ApplyResources(this.label, "label");
            this.label.Name = "label";
            // 
            // PropertyWait
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PapayaWhip;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.gbTime);
            this.Controls.Add(this.pbWaitKind);
            this.Name = "PropertyWait";
            ((System.ComponentModel.ISupportInitialize)(this.pbWaitKind)).EndInit();
            this.gbTime.ResumeLayout(false);
            this.gbTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecond)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbWaitKind;
        private System.Windows.Forms.GroupBox gbTime;
        private System.Windows.Forms.NumericUpDown nudSecond;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudHour;
        private System.Windows.Forms.NumericUpDown nudMinute;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
    }
}
