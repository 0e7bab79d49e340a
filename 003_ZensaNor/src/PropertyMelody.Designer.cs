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
            this.lbPin.Location = new System.Drawing.Point(10, 12);
            this.lbPin.Name = "lbPin";
            this.lbPin.Text = "Port";
            // 
            // cbBuzzerPin
            // 
            this.cbBuzzerPin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBuzzerPin.Location = new System.Drawing.Point(60, 8);
            this.cbBuzzerPin.Name = "cbBuzzerPin";
            this.cbBuzzerPin.Size = new System.Drawing.Size(60, 20);
            this.cbBuzzerPin.TabIndex = 0;
            this.cbBuzzerPin.SelectedIndexChanged += new System.EventHandler(this.cbBuzzerPin_SelectedIndexChanged);
            // 
            // lbTempo
            // 
            this.lbTempo.AutoSize = true;
            this.lbTempo.Location = new System.Drawing.Point(10, 42);
            this.lbTempo.Name = "lbTempo";
            this.lbTempo.Text = "Tempo";
            // 
            // cbTempo
            // 
            this.cbTempo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTempo.Items.AddRange(new object[] { "90", "120", "150" });
            this.cbTempo.Location = new System.Drawing.Point(60, 38);
            this.cbTempo.Name = "cbTempo";
            this.cbTempo.Size = new System.Drawing.Size(60, 20);
            this.cbTempo.TabIndex = 1;
            this.cbTempo.SelectedIndexChanged += new System.EventHandler(this.cbTempo_SelectedIndexChanged);
            // 
            // pbScore
            // 
            this.pbScore.Location = new System.Drawing.Point(130, 4);
            this.pbScore.Name = "pbScore";
            this.pbScore.Size = new System.Drawing.Size(584, 24);
            this.pbScore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbScore.TabStop = false;
            // 
            // lbMessage
            // 
            this.lbMessage.AutoSize = true;
            this.lbMessage.Location = new System.Drawing.Point(10, 130);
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
            this.Size = new System.Drawing.Size(728, 158);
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
