namespace ZensaNor
{
    partial class PropertyMelody
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyMelody));
            this.lbPin = new System.Windows.Forms.Label();
            this.cbBuzzerPin = new System.Windows.Forms.ComboBox();
            this.lbTempo = new System.Windows.Forms.Label();
            this.cbTempo = new System.Windows.Forms.ComboBox();
            this.pbScore = new System.Windows.Forms.PictureBox();
            this.lbMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbScore)).BeginInit();
            this.SuspendLayout();
            // 
            // lbPin
            // 
            this.lbPin.AutoSize = true;
            resources.ApplyResources(this.lbPin, "lbPin");
            this.lbPin.Name = "lbPin";
            // 
            // cbBuzzerPin
            // 
            this.cbBuzzerPin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbBuzzerPin, "cbBuzzerPin");
            this.cbBuzzerPin.Name = "cbBuzzerPin";
            this.cbBuzzerPin.TabIndex = 0;
            this.cbBuzzerPin.SelectedIndexChanged += new System.EventHandler(this.cbBuzzerPin_SelectedIndexChanged);
            // 
            // lbTempo
            // 
            this.lbTempo.AutoSize = true;
            resources.ApplyResources(this.lbTempo, "lbTempo");
            this.lbTempo.Name = "lbTempo";
            // 
            // cbTempo
            // 
            this.cbTempo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTempo.Items.AddRange(new object[] { "90", "120", "150" });
            resources.ApplyResources(this.cbTempo, "cbTempo");
            this.cbTempo.Name = "cbTempo";
            this.cbTempo.TabIndex = 1;
            this.cbTempo.SelectedIndexChanged += new System.EventHandler(this.cbTempo_SelectedIndexChanged);
            // 
            // pbScore
            // 
            resources.ApplyResources(this.pbScore, "pbScore");
            this.pbScore.Name = "pbScore";
            this.pbScore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbScore.TabStop = false;
            // 
            // lbMessage
            // 
            this.lbMessage.AutoSize = true;
            resources.ApplyResources(this.lbMessage, "lbMessage");
            this.lbMessage.Name = "lbMessage";
            // 
            // PropertyMelody
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PapayaWhip;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lbPin);
            this.Controls.Add(this.cbBuzzerPin);
            this.Controls.Add(this.lbTempo);
            this.Controls.Add(this.cbTempo);
            this.Controls.Add(this.pbScore);
            this.Controls.Add(this.lbMessage);
            this.Name = "PropertyMelody";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.pbScore)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbPin;
        private System.Windows.Forms.ComboBox cbBuzzerPin;
        private System.Windows.Forms.Label lbTempo;
        private System.Windows.Forms.ComboBox cbTempo;
        private System.Windows.Forms.PictureBox pbScore;
        private System.Windows.Forms.Label lbMessage;
    }
}
