/*
 * A user control that shows eight radio buttons in one row and reports the chosen index, 0 through
 * 7, to its owner. The first button is marked "×" and the other seven are coloured swatches. Every
 * button's CheckedChanged event goes to one shared handler, which maps the checked button to its
 * index and stores it through selectedIndex. The selectedIndex setter raises CheckChanged only
 * when the value differs from the stored one. setIndex checks a button and so takes the same
 * handler path, which means changes made in code and changes made by the user both fire the event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZensaNor
{
    public class ColorPanel : UserControl
    {
        /// <summary>
        /// Index values used by setIndex, the handler and listeners; each one also equals the
        /// button's left edge divided by 22, e.g. Blue 3 sits at x = 66.
        /// </summary>
        public static int Undef = 0;
        public static int Red = 1;
        public static int Green = 2;
        public static int Blue = 3;
        public static int White = 4;
        public static int Yellow = 5;
        public static int Brown = 6;
        public static int Black = 7;
        
        /// <summary>
        /// Raised from the selectedIndex setter, with the new index in e.selectedIndex.
        /// </summary>
        public event CheckChangedEventHandler CheckChanged;

        private int _selectedIndex;
        /// <summary>
        /// Handlers run before _selectedIndex is updated, so reading selectedIndex inside
        /// CheckChanged still returns the old value; assigning the current value stores it again
        /// without raising the event.
        /// </summary>
        public int selectedIndex
        {
            set
            {
                if (value != _selectedIndex)
                {
                    CheckChangedEventArgs e = new CheckChangedEventArgs();
                    e.selectedIndex = value;

                    if (CheckChanged != null) CheckChanged(this, e);
                }
                _selectedIndex = value;
            }
            get
            {
                return _selectedIndex;
            }
        }


        private System.ComponentModel.IContainer components;

        private RadioButton rbUndefined;
        private RadioButton rbBlack;
        private RadioButton rbYellow;
        private RadioButton rbRed;
        private RadioButton rbGreen;
        private RadioButton rbBrown;
        private RadioButton rbBlue;
        private RadioButton rbWhite;


        public ColorPanel()
        {
            InitializeComponent();
            // Starting at Undef means the first choice of any colour raises CheckChanged, while
            // choosing the undefined button first does not.
            _selectedIndex = 0;
        }


        /// <summary>
        /// Indices outside 0..7 match no case and leave the selection as it is; checking a button
        /// that is already checked raises no CheckedChanged, so no CheckChanged follows either.
        /// </summary>
        public void setIndex(int index)
        {
            RadioButton targetRadio = null;
            switch (index)
            {
                case 0:     // Undefined
                    targetRadio = rbUndefined;
                    break;
                case 1:     // Red
                    targetRadio = rbRed;
                    break;
                case 2:     // Green
                    targetRadio = rbGreen;
                    break;
                case 3:     // blue
                    targetRadio = rbBlue;
                    break;
                case 4:     // White
                    targetRadio = rbWhite;
                    break;
                case 5:     // Yellow
                    targetRadio = rbYellow;
                    break;
                case 6:     // Brown
                    targetRadio = rbBrown;
                    break;
                case 7:     // Black
                    targetRadio = rbBlack;
                    break;
            }
            if (targetRadio != null)
                targetRadio.Checked = true;
        }

        /// <summary>
        /// Shared by all eight buttons; when the selection moves, CheckedChanged fires on both the
        /// old and the new button, and the Checked test lets only the newly checked one set the
        /// index.
        /// </summary>
        void rbUndefined_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                if (rb == rbUndefined)
                {
                    selectedIndex = ColorPanel.Undef;
                    return;
                }

                if (rb == rbRed)
                {
                    selectedIndex = ColorPanel.Red;
                    return;
                }

                if (rb == rbGreen)
                {
                    selectedIndex = ColorPanel.Green;
                    return;
                }

                if (rb == rbBlue)
                {
                    selectedIndex = ColorPanel.Blue;
                    return;
                }

                if (rb == rbWhite)
                {
                    selectedIndex = ColorPanel.White;
                    return;
                }

                if (rb == rbYellow)
                {
                    selectedIndex = ColorPanel.Yellow;
                    return;
                }

                if (rb == rbBrown)
                {
                    selectedIndex = ColorPanel.Brown;
                    return;
                }

                if (rb == rbBlack)
                {
                    selectedIndex = ColorPanel.Black;
                    return;
                }
            }
        }


        /// <summary>
        /// 使用されているリソースに後処理を実行します。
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.rbUndefined = new System.Windows.Forms.RadioButton();
            this.rbBlack = new System.Windows.Forms.RadioButton();
            this.rbYellow = new System.Windows.Forms.RadioButton();
            this.rbRed = new System.Windows.Forms.RadioButton();
            this.rbGreen = new System.Windows.Forms.RadioButton();
            this.rbBrown = new System.Windows.Forms.RadioButton();
            this.rbBlue = new System.Windows.Forms.RadioButton();
            this.rbWhite = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            this.rbUndefined.BackColor = System.Drawing.SystemColors.Control;
            this.rbUndefined.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbUndefined.Location = new System.Drawing.Point(0, 0);
            this.rbUndefined.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbUndefined.Name = "rbUndefined";
            this.rbUndefined.Size = new System.Drawing.Size(22, 30);
            this.rbUndefined.TabIndex = 8;
            this.rbUndefined.TabStop = true;
            this.rbUndefined.Text = "×";
            this.rbUndefined.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbUndefined.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbUndefined.UseVisualStyleBackColor = false;
            this.rbUndefined.CheckedChanged += new System.EventHandler(rbUndefined_CheckedChanged);
            this.rbBlack.BackColor = System.Drawing.Color.Black;
            this.rbBlack.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbBlack.Location = new System.Drawing.Point(154, 0);
            this.rbBlack.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbBlack.Name = "rbBlack";
            this.rbBlack.Size = new System.Drawing.Size(22, 30);
            this.rbBlack.TabIndex = 15;
            this.rbBlack.TabStop = true;
            this.rbBlack.UseVisualStyleBackColor = false;
            this.rbBlack.CheckedChanged += new System.EventHandler(rbUndefined_CheckedChanged);
            this.rbYellow.BackColor = System.Drawing.Color.Yellow;
            this.rbYellow.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbYellow.Location = new System.Drawing.Point(110, 0);
            this.rbYellow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbYellow.Name = "rbYellow";
            this.rbYellow.Size = new System.Drawing.Size(22, 30);
            this.rbYellow.TabIndex = 13;
            this.rbYellow.TabStop = true;
            this.rbYellow.UseVisualStyleBackColor = false;
            this.rbYellow.CheckedChanged += new System.EventHandler(rbUndefined_CheckedChanged);
            this.rbRed.BackColor = System.Drawing.Color.Red;
            this.rbRed.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbRed.Location = new System.Drawing.Point(22, 0);
            this.rbRed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbRed.Name = "rbRed";
            this.rbRed.Size = new System.Drawing.Size(22, 30);
            this.rbRed.TabIndex = 9;
            this.rbRed.TabStop = true;
            this.rbRed.UseVisualStyleBackColor = false;
            this.rbRed.CheckedChanged += new System.EventHandler(rbUndefined_CheckedChanged);
            this.rbGreen.BackColor = System.Drawing.Color.Green;
            this.rbGreen.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbGreen.Location = new System.Drawing.Point(44, 0);
            this.rbGreen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbGreen.Name = "rbGreen";
            this.rbGreen.Size = new System.Drawing.Size(22, 30);
            this.rbGreen.TabIndex = 10;
            this.rbGreen.TabStop = true;
            this.rbGreen.UseVisualStyleBackColor = false;
            this.rbGreen.CheckedChanged += new System.EventHandler(rbUndefined_CheckedChanged);
            this.rbBrown.BackColor = System.Drawing.Color.Brown;
            this.rbBrown.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbBrown.Location = new System.Drawing.Point(132, 0);
            this.rbBrown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbBrown.Name = "rbBrown";
            this.rbBrown.Size = new System.Drawing.Size(22, 30);
            this.rbBrown.TabIndex = 14;
            this.rbBrown.TabStop = true;
            this.rbBrown.UseVisualStyleBackColor = false;
            this.rbBrown.CheckedChanged += new System.EventHandler(rbUndefined_CheckedChanged);
            this.rbBlue.BackColor = System.Drawing.Color.Blue;
            this.rbBlue.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbBlue.Location = new System.Drawing.Point(66, 0);
            this.rbBlue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbBlue.Name = "rbBlue";
            this.rbBlue.Size = new System.Drawing.Size(22, 30);
            this.rbBlue.TabIndex = 11;
            this.rbBlue.TabStop = true;
            this.rbBlue.UseVisualStyleBackColor = false;
            this.rbBlue.CheckedChanged += new System.EventHandler(rbUndefined_CheckedChanged);
            this.rbWhite.BackColor = System.Drawing.Color.White;
            this.rbWhite.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rbWhite.Location = new System.Drawing.Point(88, 0);
            this.rbWhite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbWhite.Name = "rbWhite";
            this.rbWhite.Size = new System.Drawing.Size(22, 30);
            this.rbWhite.TabIndex = 12;
            this.rbWhite.TabStop = true;
            this.rbWhite.UseVisualStyleBackColor = false;
            this.rbWhite.CheckedChanged += new System.EventHandler(rbUndefined_CheckedChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbUndefined);
            this.Controls.Add(this.rbBlack);
            this.Controls.Add(this.rbYellow);
            this.Controls.Add(this.rbRed);
            this.Controls.Add(this.rbGreen);
            this.Controls.Add(this.rbBrown);
            this.Controls.Add(this.rbBlue);
            this.Controls.Add(this.rbWhite);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ColorPanel";
            this.Size = new System.Drawing.Size(176, 30);
            this.ResumeLayout(false);
        }
        #endregion
    }



    /// <summary>
    /// Carries the index the selection changed to; it is filled in before the panel's stored index
    /// is updated.
    /// </summary>
    public class CheckChangedEventArgs : EventArgs
    {
        public int selectedIndex;
    }

}
