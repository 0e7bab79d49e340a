/*
 * A WinForms user control that edits the movement settings of one ActionPictureBox block: speed,
 * stop mode (brake or coast), rotation direction and a time in seconds. setMoveProperty binds a
 * block, shows the group boxes that fit its nBlockID, loads the passed values into the controls
 * and picks an icon by the low byte of the ID. After that, each control's change handler writes
 * back into the bound block's fields and refreshes its mini icons, so setMoveProperty must run
 * before any user edit. When the rotation box is hidden, the time and stop boxes shift left to
 * close the gap.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZensaNor
{
    public class PropertyMove : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Block being edited. Set by setMoveProperty and written by every change handler.
        /// </summary>
        private ActionPictureBox targetBlock;
        /// <summary>
        /// Design-time X positions of gbTime and gbStop, plus the same positions moved left by the
        /// rotation box width and the gap. For example, gbTime at X=300 with a 100-wide rotation
        /// box gives 300-100-8 = 192.
        /// </summary>
        private int posXTime;
        private int posXStop;
        private int posXTimeNoRotation;
        private int posXStopNoRotation;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pbMoveKind;
        private System.Windows.Forms.GroupBox gbSpeed;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtbSpeed;
        private System.Windows.Forms.TrackBar tbSpeed;
        private System.Windows.Forms.RadioButton rbCoast;
        private System.Windows.Forms.GroupBox gbStop;
        private System.Windows.Forms.RadioButton rbBrake;
        private System.Windows.Forms.GroupBox gbTime;
        private System.Windows.Forms.NumericUpDown nudTimer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox gbRotation;
        private System.Windows.Forms.RadioButton rbRotateLeft;
        private System.Windows.Forms.RadioButton rbRotateRight;

        /// <summary>
        /// Gap in pixels between group boxes, removed along with the rotation box when it is
        /// hidden.
        /// </summary>
        private const int space = 8;
        /// <summary>
        /// Indexed by the low byte of nBlockID, so that byte must be 0 to 7.
        /// </summary>
        private Bitmap[] bmpMoveIcon = {
                                      global::ZensaNor.Properties.Resources.movef,       // 前進
                                      global::ZensaNor.Properties.Resources.wait,       // 待機
                                      global::ZensaNor.Properties.Resources.movel,       // 左
                                      global::ZensaNor.Properties.Resources.mover,       // 右
                                      global::ZensaNor.Properties.Resources.movebl,       // 左後
                                      global::ZensaNor.Properties.Resources.movebr,       // 右後
                                      global::ZensaNor.Properties.Resources.movebk,       // 後退
                                      global::ZensaNor.Properties.Resources.movert     // 旋回
                                      };
        /// <summary>
        /// constructor
        /// </summary>
        public PropertyMove()
        {
            InitializeComponent();
            // Read after InitializeComponent, because the resource file sets the layout there.
            posXTime = gbTime.Location.X;
            posXStop = gbStop.Location.X;
            posXTimeNoRotation = posXTime - gbRotation.Size.Width - space;
            posXStopNoRotation = posXStop - gbRotation.Size.Width - space;

            // Converts the text first, then resizes and repositions controls for the larger font.
            if ( FrmMainWindow.hiraganaMode == true)
            {
                // ひらがな表示変換
                CharConverter.toHiragana(this, null);
                //
                initForHiragana();
            }

        }
        /// <summary>
        /// 引数の値に合わせてPropertyMoveを設定する
        /// </summary>
        /// <param name="s">速度</param>
        /// <param name="b">ブレーキorcoast</param>
        /// <param name="d">回転方向</param>
        /// <param name="time">タイマー</param>
        /// <param name="t">設定対象オブジェクト</param>
        public void setMoveProperty(int s, int b, int d, int time, ActionPictureBox t)
        {
            // Assigned first, because setting the control values below fires the handlers, which
            // write into targetBlock.
            targetBlock = t;

            // 休止ボタン
            if( t.nBlockID == (int)InstructionID.AStop )
            {
                // A stop block only has a time, so every other group is hidden and disabled.
                gbSpeed.Enabled = false;
                gbSpeed.Hide();
                gbStop.Enabled = false;
                gbStop.Hide();
                gbRotation.Enabled = false;
                gbRotation.Hide();

                gbTime.Enabled = true;
                gbTime.Visible = true;

                // Milliseconds become seconds, e.g. 1500 gives 1.5. The control accepts 0.1 to
                // 25.5, so time must be 100 to 25500. Setting it fires nudTimer_ValueChanged,
                // which writes the value back as 1500.
                nudTimer.Value = (decimal)((double)time / 1000);
            }
            else
            {
                gbSpeed.Enabled = true;
                gbSpeed.Visible = true;
                gbStop.Enabled = true;
                gbStop.Visible = true;

                // 旋回の場合
                if( t.nBlockID == (int)InstructionID.ARotation )
                {
                    gbRotation.Visible = true;
                    gbRotation.Enabled = true;

                    // Restores the design positions, since an earlier non-rotation block may have
                    // moved them left.
                    gbTime.Location = new Point( posXTime, gbTime.Location.Y );
                    gbStop.Location = new Point( posXStop, gbStop.Location.Y );

                    // s must lie in the track bar's range (minimum 1). If it differs from the
                    // current value, the ValueChanged handler runs and, through the text box
                    // handler, sets moveSpeed. The next line covers a text box that still shows
                    // something else.
                    tbSpeed.Value = s;
                    txtbSpeed.Text = s.ToString();
                    nudTimer.Value = (decimal)((double)time/1000);

                    // 0 checks brake and 1 checks coast. Any other value leaves the radio buttons
                    // as they were.
                    switch (b)
                    {
                        case 0:
                            rbBrake.Checked = true;
                            break;
                        case 1:
                            rbCoast.Checked = true;
                            break;
                    }
                    // 0 checks right and 1 checks left, matching rbDirection_CheckedChanged.
                    switch (d)
                    {
                        case 0:
                            rbRotateRight.Checked = true;
                            break;
                        case 1:
                            rbRotateLeft.Checked = true;
                            break;
                    }
                }
                else
                {
                    // Any other movement block has no direction, so the time and stop boxes move
                    // into the rotation box's space.
                    gbRotation.Enabled = false;
                    gbRotation.Hide();

                    gbTime.Location = new Point( posXTimeNoRotation, gbTime.Location.Y );
                    gbStop.Location = new Point( posXStopNoRotation, gbStop.Location.Y );

                    tbSpeed.Value = s;
                    txtbSpeed.Text = s.ToString();
                    nudTimer.Value = (decimal)((double)time/1000);

                    switch (b)
                    {
                        case 0:
                            rbBrake.Checked = true;
                            break;
                        case 1:
                            rbCoast.Checked = true;
                            break;
                    }
                }
            }

            // アイコン設定
            int kind = 0xff & t.nBlockID;
            // Only the low 8 bits select the icon, e.g. an ID of 0x0103 gives index 3.
            pbMoveKind.Image = bmpMoveIcon[kind];  
        }
        /// <summary>
        /// 速度値のキーチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtbSpeed_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 0-9以外の入力は無効とする
            if ( ( e.KeyChar < '0' || '9' < e.KeyChar ) && e.KeyChar != 0x08 )
            {
                // Only digits and backspace (0x08) get through. Pasted text is not filtered here;
                // the TextChanged handler deals with it.
                e.Handled = true;
            }

        }
        /// <summary>
        /// 速度値変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtbSpeed_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            // An empty box is allowed while typing.
            if( t.Text == "")
            {
                // Returning leaves moveSpeed unchanged until a number is entered.
                return;
            }

            int val;
            // Pasted text that is not a number, or too long for an int, goes back to the current
            // speed.
            if (!int.TryParse(t.Text, out val))
            {
                t.Text = tbSpeed.Value.ToString();
                return;
            }

            // Clamps the value to 1 to 10, e.g. "15" becomes "10". Assigning t.Text re-enters this
            // handler with the clamped text, which then passes straight through.
            if (val < 1)
            {
                val = 1;
                t.Text = "1";
            }
            else if (val > 10)
            {
                val = 10;
                t.Text = "10";
            }

            // The track bar's handler sets the text to the same value, so no further change
            // follows. moveSpeed is only written here, so a track bar move reaches the block
            // through this handler. For example, dragging to 4 sets the text to "4", which sets
            // moveSpeed to 4.
            tbSpeed.Value = val;
            targetBlock.moveSpeed = val;
        }
        /// <summary>
        /// 速度ヅマミ変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbSpeed_ValueChanged(object sender, EventArgs e)
        {
            TrackBar tb = (TrackBar)sender;
            txtbSpeed.Text = tb.Value.ToString();
            // The mini icon index is zero-based, so speed 1 maps to 0.
            targetBlock.setMoveSpeedMiniIcon( tb.Value - 1 );
        }
        /// <summary>
        /// Stopの設定変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbStop_CheckedChanged(object sender, EventArgs e)
        {
            // Switching buttons fires this once for the button being unchecked and once for the
            // one being checked. The unchecked call leaves moveStopMode unchanged but still
            // refreshes the icon.
            RadioButton rb = (RadioButton)sender;

            if (rb == rbBrake && rb.Checked == true)
            {
                // 0 is brake and 1 is coast, the same coding setMoveProperty takes in b.
                targetBlock.moveStopMode = 0x00;
            }
            if (rb == rbCoast && rb.Checked == true)
            {
                targetBlock.moveStopMode = 0x01;
            }

            targetBlock.setBrakeMiniIcon(targetBlock.moveStopMode);
        }

        /// <summary>
        /// 回転方向の切り替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbDirection_CheckedChanged(object sender, EventArgs e)
        {
            // Like rbStop_CheckedChanged, this runs for both buttons on a switch, and only the
            // checked one changes rotateDirection.
            RadioButton rb = (RadioButton)sender;

            if (rb == rbRotateRight && rb.Checked == true)
            {
                targetBlock.rotateDirection = 0x00;
            }
            if (rb == rbRotateLeft && rb.Checked == true)
            {
                targetBlock.rotateDirection = 0x01;
            }

            targetBlock.setRotationIcon(targetBlock.rotateDirection);
        }
        /// <summary>
        /// タイマーの値変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudTimer_ValueChanged(object sender, EventArgs e)
        {
            // Seconds become whole milliseconds, e.g. 2.5 gives 2500.
            double val = (double)nudTimer.Value;

            targetBlock.moveTime = (int)(val*1000);
            // The mini icon gets the whole seconds only, truncated, so 2.5 shows as 2.
            targetBlock.setMoveTimeMiniIcon((int)val);
        }
        /// <summary>
        /// 時間のキーチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudTimer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 0-9以外の入力は無効とする
            if ( ( e.KeyChar < '0' || '9' < e.KeyChar ) && e.KeyChar != 0x08 && e.KeyChar != '.' )
            {
                // Same filter as the speed box, plus '.' for the single decimal place.
                e.Handled = true;
            }
        }

        /// <summary>
        /// ひらがな表記に合わせてUI変更
        /// </summary>
        private void initForHiragana()
        {
            // Height fixed at 170, with the timer and labels resized and moved to fit the Meiryo
            // fonts used in this mode.
            this.Size = new System.Drawing.Size(this.Size.Width, 170);

            nudTimer.Font = new Font("メイリオ", 14.25F);
            nudTimer.Location = new System.Drawing.Point(4, 55);
            nudTimer.Size = new System.Drawing.Size(71, 36);

            label3.Font = new Font("メイリオ", 9.75F);
            label3.Location = new System.Drawing.Point(72, 63);
            label3.Size = new System.Drawing.Size(48, 20);
            label3.Text = "びょう";

            label1.Font = new Font("メイリオ", 9.75F);
            label1.Location = new System.Drawing.Point(3, 55);
            label1.Size = new System.Drawing.Size(22, 20);

            label2.Font = new Font("メイリオ", 9.75F);
            label2.Location = new System.Drawing.Point(117, 55);
            label2.Size = new System.Drawing.Size(22, 20);
        }

        #region UI初期化コード
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Container components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// UIの初期化
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyMove));
            this.gbSpeed = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtbSpeed = new System.Windows.Forms.TextBox();
            this.tbSpeed = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.rbCoast = new System.Windows.Forms.RadioButton();
            this.gbStop = new System.Windows.Forms.GroupBox();
            this.rbBrake = new System.Windows.Forms.RadioButton();
            this.pbMoveKind = new System.Windows.Forms.PictureBox();
            this.gbTime = new System.Windows.Forms.GroupBox();
            this.nudTimer = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.gbRotation = new System.Windows.Forms.GroupBox();
            this.rbRotateLeft = new System.Windows.Forms.RadioButton();
            this.rbRotateRight = new System.Windows.Forms.RadioButton();
            this.gbSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpeed)).BeginInit();
            this.gbStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoveKind)).BeginInit();
            this.gbTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimer)).BeginInit();
            this.gbRotation.SuspendLayout();
            this.SuspendLayout();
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
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtbSpeed
            // 
            resources.ApplyResources(this.txtbSpeed, "txtbSpeed");
            this.txtbSpeed.Name = "txtbSpeed";
            this.txtbSpeed.TextChanged += new System.EventHandler(this.txtbSpeed_TextChanged);
            this.txtbSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbSpeed_KeyPress);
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            // pbMoveKind
            // 
            resources.ApplyResources(this.pbMoveKind, "pbMoveKind");
            this.pbMoveKind.Name = "pbMoveKind";
            this.pbMoveKind.TabStop = false;
            // 
            // gbTime
            // 
            this.gbTime.Controls.Add(this.nudTimer);
            this.gbTime.Controls.Add(this.label3);
            this.gbTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbTime, "gbTime");
            this.gbTime.ForeColor = System.Drawing.Color.Navy;
            this.gbTime.Name = "gbTime";
            this.gbTime.TabStop = false;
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
            // gbRotation
            // 
            this.gbRotation.Controls.Add(this.rbRotateLeft);
            this.gbRotation.Controls.Add(this.rbRotateRight);
            this.gbRotation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbRotation, "gbRotation");
            this.gbRotation.ForeColor = System.Drawing.Color.Navy;
            this.gbRotation.Name = "gbRotation";
            this.gbRotation.TabStop = false;
            // 
            // rbRotateLeft
            // 
            resources.ApplyResources(this.rbRotateLeft, "rbRotateLeft");
            this.rbRotateLeft.Name = "rbRotateLeft";
            this.rbRotateLeft.UseVisualStyleBackColor = true;
            this.rbRotateLeft.CheckedChanged += new System.EventHandler(this.rbDirection_CheckedChanged);
            // 
            // rbRotateRight
            // 
            resources.ApplyResources(this.rbRotateRight, "rbRotateRight");
            this.rbRotateRight.Checked = true;
            this.rbRotateRight.Name = "rbRotateRight";
            this.rbRotateRight.TabStop = true;
            this.rbRotateRight.UseVisualStyleBackColor = true;
            this.rbRotateRight.CheckedChanged += new System.EventHandler(this.rbDirection_CheckedChanged);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PapayaWhip;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.gbRotation);
            this.Controls.Add(this.gbTime);
            this.Controls.Add(this.gbSpeed);
            this.Controls.Add(this.gbStop);
            this.Controls.Add(this.pbMoveKind);
            this.Name = "PropertyMove";
            this.gbSpeed.ResumeLayout(false);
            this.gbSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSpeed)).EndInit();
            this.gbStop.ResumeLayout(false);
            this.gbStop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoveKind)).EndInit();
            this.gbTime.ResumeLayout(false);
            this.gbTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimer)).EndInit();
            this.gbRotation.ResumeLayout(false);
            this.gbRotation.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
