namespace ZensaNor
{
    partial class NewNUD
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
            this.downButton = new System.Windows.Forms.Button();
            this.upButton = new System.Windows.Forms.Button();
            this.numericUpDownEx = new ZensaNor.NumericUpDownEx();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx)).BeginInit();
            this.SuspendLayout();
            // 
            // downButton
            // 
            this.downButton.BackgroundImage = global::ZensaNor.Properties.Resources.up;
            this.downButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.downButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.downButton.Location = new System.Drawing.Point(3, 36);
            this.downButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(36, 36);
            this.downButton.TabIndex = 1;
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.downButton_MouseDown);
            this.downButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.downButton_MouseUp);
            // 
            // upButton
            // 
            this.upButton.BackgroundImage = global::ZensaNor.Properties.Resources.down;
            this.upButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.upButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.upButton.Location = new System.Drawing.Point(42, 36);
            this.upButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(36, 36);
            this.upButton.TabIndex = 1;
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.upButton_MouseDown);
            this.upButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.upButton_MouseUp);
            // 
            // numericUpDownEx
            // 
            this.numericUpDownEx.ButtonValue = 0;
            this.numericUpDownEx.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownEx.Location = new System.Drawing.Point(3, 3);
            this.numericUpDownEx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownEx.Name = "numericUpDownEx";
            this.numericUpDownEx.Size = new System.Drawing.Size(75, 31);
            this.numericUpDownEx.TabIndex = 0;
            this.numericUpDownEx.ValueChanged += new System.EventHandler(this.numericUpDownEx_ValueChanged);
            this.numericUpDownEx.Click += new System.EventHandler(this.numericUpDownEx_Click);
            this.numericUpDownEx.Enter += new System.EventHandler(this.numericUpDownEx_Enter);
            this.numericUpDownEx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownEx_KeyPress);
            this.numericUpDownEx.Leave += new System.EventHandler(this.numericUpDownEx_Leave);
            // 
            // NewNUD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.upButton);
            this.Controls.Add(this.numericUpDownEx);
            this.Controls.Add(this.downButton);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "NewNUD";
            this.Size = new System.Drawing.Size(83, 75);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEx)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NumericUpDownEx numericUpDownEx;
        private System.Windows.Forms.Button downButton;
        private System.Windows.Forms.Button upButton;
    }
}
