namespace ZensaNor
{
    partial class SettingForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            this.gbCalibration = new System.Windows.Forms.GroupBox();
            this.lbCalib1 = new System.Windows.Forms.Label();
            this.lbCalib0 = new System.Windows.Forms.Label();
            this.rbCalib1 = new System.Windows.Forms.RadioButton();
            this.rbCalib0 = new System.Windows.Forms.RadioButton();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.gbCalibration.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCalibration
            // 
            resources.ApplyResources(this.gbCalibration, "gbCalibration");
            this.gbCalibration.Controls.Add(this.lbCalib1);
            this.gbCalibration.Controls.Add(this.lbCalib0);
            this.gbCalibration.Controls.Add(this.rbCalib1);
            this.gbCalibration.Controls.Add(this.rbCalib0);
            this.gbCalibration.Name = "gbCalibration";
            this.gbCalibration.TabStop = false;
            // 
            // lbCalib1
            // 
            resources.ApplyResources(this.lbCalib1, "lbCalib1");
            this.lbCalib1.Name = "lbCalib1";
            // 
            // lbCalib0
            // 
            resources.ApplyResources(this.lbCalib0, "lbCalib0");
            this.lbCalib0.Name = "lbCalib0";
            // 
            // rbCalib1
            // 
            resources.ApplyResources(this.rbCalib1, "rbCalib1");
            this.rbCalib1.Name = "rbCalib1";
            this.rbCalib1.UseVisualStyleBackColor = true;
            // 
            // rbCalib0
            // 
            resources.ApplyResources(this.rbCalib0, "rbCalib0");
            this.rbCalib0.Checked = true;
            this.rbCalib0.Name = "rbCalib0";
            this.rbCalib0.TabStop = true;
            this.rbCalib0.UseVisualStyleBackColor = true;
            // 
            // btOK
            // 
            resources.ApplyResources(this.btOK, "btOK");
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Name = "btOK";
            this.btOK.UseVisualStyleBackColor = true;
            // 
            // btCancel
            // 
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Name = "btCancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // SettingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.gbCalibration);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SettingForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingForm_FormClosing);
            this.gbCalibration.ResumeLayout(false);
            this.gbCalibration.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbCalibration;
        private System.Windows.Forms.RadioButton rbCalib1;
        private System.Windows.Forms.RadioButton rbCalib0;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Label lbCalib1;
        private System.Windows.Forms.Label lbCalib0;
    }
}
