/*
 * Shows fifteen buttons that type into whichever window has input focus. Each click turns the
 * button's Name into a SendKeys key, so renaming a button changes the key it sends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZensaNor
{
    public class Numpad : UserControl
    {
        private System.ComponentModel.IContainer components;
        private NoFocusedPanel noFocusedPanel1;
        private NoFocusedButton Np2;
        private NoFocusedButton NpEnter;
        private NoFocusedButton NpDot;
        private NoFocusedButton Np0;
        private NoFocusedButton NpMinus;
        private NoFocusedButton Np9;
        private NoFocusedButton Np8;
        private NoFocusedButton Np7;
        private NoFocusedButton NpClear;
        private NoFocusedButton Np6;
        private NoFocusedButton Np5;
        private NoFocusedButton Np4;
        private NoFocusedButton NpBS;
        private NoFocusedButton Np3;
        private NoFocusedButton Np1;

        public Numpad()
        {
            InitializeComponent();
        }

        private void Np_Click(object sender, EventArgs e)
        {
            // The key comes from the Name without "Np". For example, "Np7" gives "7", and "NpBS"
            // gives "BS", the SendKeys code for Backspace.
            String s = ((Button)sender).Name.Replace("Np", "");
            if (s == "Dot")
            {
                s = ".";
            }
            if (s == "Minus")
            {
                s = "-";
            }
            if (s == "Clear")
            {
                s = "c";
            }
            // Braces make SendKeys send single characters such as "." or "c" literally, and named
            // keys such as Enter as keys.
            SendKeys.Send("{" + s + "}");
            // Enter is sent before the pad hides itself.
            if (s == "Enter")
            {
                this.Visible = false;
            }
        }

        /// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
        {
            // components owns the panel and every button, since each was constructed with it.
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
            this.components = new System.ComponentModel.Container();
            this.noFocusedPanel1 = new ZensaNor.NoFocusedPanel(this.components);
            this.NpEnter = new ZensaNor.NoFocusedButton(this.components);
            this.NpDot = new ZensaNor.NoFocusedButton(this.components);
            this.Np0 = new ZensaNor.NoFocusedButton(this.components);
            this.NpMinus = new ZensaNor.NoFocusedButton(this.components);
            this.Np9 = new ZensaNor.NoFocusedButton(this.components);
            this.Np8 = new ZensaNor.NoFocusedButton(this.components);
            this.Np7 = new ZensaNor.NoFocusedButton(this.components);
            this.NpClear = new ZensaNor.NoFocusedButton(this.components);
            this.Np6 = new ZensaNor.NoFocusedButton(this.components);
            this.Np5 = new ZensaNor.NoFocusedButton(this.components);
            this.Np4 = new ZensaNor.NoFocusedButton(this.components);
            this.NpBS = new ZensaNor.NoFocusedButton(this.components);
            this.Np3 = new ZensaNor.NoFocusedButton(this.components);
            this.Np1 = new ZensaNor.NoFocusedButton(this.components);
            this.Np2 = new ZensaNor.NoFocusedButton(this.components);
            this.noFocusedPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // noFocusedPanel1
            // 
            this.noFocusedPanel1.BackColor = System.Drawing.Color.Transparent;
            this.noFocusedPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.noFocusedPanel1.Controls.Add(this.NpEnter);
            this.noFocusedPanel1.Controls.Add(this.NpDot);
            this.noFocusedPanel1.Controls.Add(this.Np0);
            this.noFocusedPanel1.Controls.Add(this.NpMinus);
            this.noFocusedPanel1.Controls.Add(this.Np9);
            this.noFocusedPanel1.Controls.Add(this.Np8);
            this.noFocusedPanel1.Controls.Add(this.Np7);
            this.noFocusedPanel1.Controls.Add(this.NpClear);
            this.noFocusedPanel1.Controls.Add(this.Np6);
            this.noFocusedPanel1.Controls.Add(this.Np5);
            this.noFocusedPanel1.Controls.Add(this.Np4);
            this.noFocusedPanel1.Controls.Add(this.NpBS);
            this.noFocusedPanel1.Controls.Add(this.Np3);
            this.noFocusedPanel1.Controls.Add(this.Np1);
            this.noFocusedPanel1.Controls.Add(this.Np2);
            this.noFocusedPanel1.Location = new System.Drawing.Point(1, 1);
            this.noFocusedPanel1.Name = "noFocusedPanel1";
            this.noFocusedPanel1.Size = new System.Drawing.Size(250, 250);
            this.noFocusedPanel1.TabIndex = 0;
            // 
            // NpEnter
            // 
            this.NpEnter.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.NpEnter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NpEnter.Location = new System.Drawing.Point(184, 127);
            this.NpEnter.Name = "NpEnter";
            this.NpEnter.Size = new System.Drawing.Size(51, 108);
            this.NpEnter.TabIndex = 29;
            this.NpEnter.Text = "Enter";
            this.NpEnter.UseVisualStyleBackColor = true;
            this.NpEnter.Click += new System.EventHandler(this.Np_Click);
            // 
            // NpDot
            // 
            this.NpDot.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.NpDot.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NpDot.Location = new System.Drawing.Point(127, 184);
            this.NpDot.Name = "NpDot";
            this.NpDot.Size = new System.Drawing.Size(51, 51);
            this.NpDot.TabIndex = 28;
            this.NpDot.Text = ".";
            this.NpDot.UseVisualStyleBackColor = true;
            this.NpDot.Click += new System.EventHandler(this.Np_Click);
            // 
            // Np0
            // 
            this.Np0.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.Np0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Np0.Location = new System.Drawing.Point(70, 184);
            this.Np0.Name = "Np0";
            this.Np0.Size = new System.Drawing.Size(51, 51);
            this.Np0.TabIndex = 27;
            this.Np0.Text = "0";
            this.Np0.UseVisualStyleBackColor = true;
            this.Np0.Click += new System.EventHandler(this.Np_Click);
            // 
            // NpMinus
            // 
            this.NpMinus.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.NpMinus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NpMinus.Location = new System.Drawing.Point(13, 184);
            this.NpMinus.Name = "NpMinus";
            this.NpMinus.Size = new System.Drawing.Size(51, 51);
            this.NpMinus.TabIndex = 26;
            this.NpMinus.Text = "-";
            this.NpMinus.UseVisualStyleBackColor = true;
            this.NpMinus.Click += new System.EventHandler(this.Np_Click);
            // 
            // Np9
            // 
            this.Np9.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.Np9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Np9.Location = new System.Drawing.Point(127, 127);
            this.Np9.Name = "Np9";
            this.Np9.Size = new System.Drawing.Size(51, 51);
            this.Np9.TabIndex = 25;
            this.Np9.Text = "9";
            this.Np9.UseVisualStyleBackColor = true;
            this.Np9.Click += new System.EventHandler(this.Np_Click);
            // 
            // Np8
            // 
            this.Np8.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.Np8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Np8.Location = new System.Drawing.Point(70, 127);
            this.Np8.Name = "Np8";
            this.Np8.Size = new System.Drawing.Size(51, 51);
            this.Np8.TabIndex = 24;
            this.Np8.Text = "8";
            this.Np8.UseVisualStyleBackColor = true;
            this.Np8.Click += new System.EventHandler(this.Np_Click);
            // 
            // Np7
            // 
            this.Np7.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.Np7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Np7.Location = new System.Drawing.Point(13, 127);
            this.Np7.Name = "Np7";
            this.Np7.Size = new System.Drawing.Size(51, 51);
            this.Np7.TabIndex = 23;
            this.Np7.Text = "7";
            this.Np7.UseVisualStyleBackColor = true;
            this.Np7.Click += new System.EventHandler(this.Np_Click);
            // 
            // NpClear
            // 
            this.NpClear.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.NpClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NpClear.Location = new System.Drawing.Point(184, 70);
            this.NpClear.Name = "NpClear";
            this.NpClear.Size = new System.Drawing.Size(51, 51);
            this.NpClear.TabIndex = 22;
            this.NpClear.Text = "C";
            this.NpClear.UseVisualStyleBackColor = true;
            this.NpClear.Click += new System.EventHandler(this.Np_Click);
            // 
            // Np6
            // 
            this.Np6.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.Np6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Np6.Location = new System.Drawing.Point(127, 70);
            this.Np6.Name = "Np6";
            this.Np6.Size = new System.Drawing.Size(51, 51);
            this.Np6.TabIndex = 21;
            this.Np6.Text = "6";
            this.Np6.UseVisualStyleBackColor = true;
            this.Np6.Click += new System.EventHandler(this.Np_Click);
            // 
            // Np5
            // 
            this.Np5.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.Np5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Np5.Location = new System.Drawing.Point(70, 70);
            this.Np5.Name = "Np5";
            this.Np5.Size = new System.Drawing.Size(51, 51);
            this.Np5.TabIndex = 20;
            this.Np5.Text = "5";
            this.Np5.UseVisualStyleBackColor = true;
            this.Np5.Click += new System.EventHandler(this.Np_Click);
            // 
            // Np4
            // 
            this.Np4.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.Np4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Np4.Location = new System.Drawing.Point(13, 70);
            this.Np4.Name = "Np4";
            this.Np4.Size = new System.Drawing.Size(51, 51);
            this.Np4.TabIndex = 19;
            this.Np4.Text = "4";
            this.Np4.UseVisualStyleBackColor = true;
            this.Np4.Click += new System.EventHandler(this.Np_Click);
            // 
            // NpBS
            // 
            this.NpBS.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.NpBS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NpBS.Location = new System.Drawing.Point(184, 13);
            this.NpBS.Name = "NpBS";
            this.NpBS.Size = new System.Drawing.Size(51, 51);
            this.NpBS.TabIndex = 18;
            this.NpBS.Text = "←";
            this.NpBS.UseVisualStyleBackColor = true;
            this.NpBS.Click += new System.EventHandler(this.Np_Click);
            // 
            // Np3
            // 
            this.Np3.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.Np3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Np3.Location = new System.Drawing.Point(127, 13);
            this.Np3.Name = "Np3";
            this.Np3.Size = new System.Drawing.Size(51, 51);
            this.Np3.TabIndex = 17;
            this.Np3.Text = "3";
            this.Np3.UseVisualStyleBackColor = true;
            this.Np3.Click += new System.EventHandler(this.Np_Click);
            // 
            // Np1
            // 
            this.Np1.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.Np1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Np1.Location = new System.Drawing.Point(13, 13);
            this.Np1.Name = "Np1";
            this.Np1.Size = new System.Drawing.Size(51, 51);
            this.Np1.TabIndex = 16;
            this.Np1.Text = "1";
            this.Np1.UseVisualStyleBackColor = true;
            this.Np1.Click += new System.EventHandler(this.Np_Click);
            // 
            // Np2
            // 
            this.Np2.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.Np2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Np2.Location = new System.Drawing.Point(70, 13);
            this.Np2.Name = "Np2";
            this.Np2.Size = new System.Drawing.Size(51, 51);
            this.Np2.TabIndex = 1;
            this.Np2.Text = "2";
            this.Np2.UseVisualStyleBackColor = true;
            this.Np2.Click += new System.EventHandler(this.Np_Click);
            // 
            // Numpad
            // 
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Controls.Add(this.noFocusedPanel1);
            this.Name = "Numpad";
            this.Size = new System.Drawing.Size(252, 252);
            this.noFocusedPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
