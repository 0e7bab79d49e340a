/*
 * Provides a property panel that edits the DC motor settings of one ActionPictureBox block: speed,
 * stop mode, direction, output port and run time. setDCMotorProperty must be called first. It
 * binds the block and loads its values into the controls, and until then targetBlock is null for
 * the handlers that use it. After that, each control's change handler writes its value back to the
 * bound block, and speed, direction and time also refresh the block's mini icons. The speed text
 * box and the track bar keep each other in step through their handlers.
 */
using System;
using System.Windows.Forms;
using ZensaNor.Properties;
using System.Drawing;

namespace ZensaNor
{
    /// <summary>
    /// DCモーター出力ブロック用プロパティ機能クラス
    /// </summary>
    public partial class PropertyDCMotor : UserControl
    {
        /// <summary>
        /// Block whose DC motor settings this panel edits; it is null until setDCMotorProperty
        /// assigns it.
        /// </summary>
        private ActionPictureBox targetBlock;

        public PropertyDCMotor()
        {
            InitializeComponent();
            //言語セッティング
            if (FrmMainWindow.hiraganaMode == true)
            {
                CharConverter.toHiragana(this, null);
                initForHiragana();
            }
        }

        /// <summary>
        /// p1 enables the DCOUT1 button and p2 enables the DCOUT2 button.
        /// </summary>
        public void setDCOutEnable(bool p1, bool p2)
        {
            this.rbDCOUT1.Enabled = p1;
            this.rbDCOUT2.Enabled = p2;
        }

        /// <summary>
        /// targetBlock is assigned before any control is set, because setting a control fires its
        /// handler, which writes back into the block. time is in milliseconds, so 1500 becomes 1.5
        /// in nudTimer. That value must lie between 0.1 and 25.5, and s must lie within the track
        /// bar's range, or the control throws. Values of b, r or p other than 0 or 1 leave those
        /// radio buttons unchanged.
        /// </summary>
        public void setDCMotorProperty(
            int s, int b, int r, int p, int time, ActionPictureBox t)
        {
            targetBlock = t;
            this.tbSpeed.Value = s;
            this.txtbSpeed.Text = s.ToString();
            this.nudTimer.Value = (decimal)time / (decimal)1000;
            switch (b)
            {
                case 0://ブレーキ
                    this.rbBrake.Checked = true;
                    break;
                case 1://惰性
                    this.rbCoast.Checked = true;
                    break;
            }
            switch (r)
            {
                case 0://CW
                    this.rbCW.Checked = true;
                    targetBlock.setDCMotorDirectionMiniIcon(0);
                    break;
                case 1://CCW
                    this.rbCCW.Checked = true;
                    targetBlock.setDCMotorDirectionMiniIcon(1);
                    break;
            }
            switch (p)
            {
                case 0://DCOUT1
                    rbDCOUT1.Checked = true;
                    break;
                case 1://DCOUT2
                    rbDCOUT2.Checked = true;
                    break;
            }
        }

        private void txtbSpeed_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through. Pasted text skips this check, so TextChanged
            // still has to validate.
            if ('0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == '\b')
            {
                return;
            }
            e.Handled = true;
        }

        private void txtbSpeed_TextChanged(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            // Empty text is left as it is, so the user can clear the box before typing a new
            // number.
            if (box.Text == "")
            {
                return;
            }
            int value;
            if (!int.TryParse(box.Text, out value))
            {
                // TryParse fails either on text with non-digits or on a digit string too long for
                // int, and this loop tells the two cases apart.
                bool digitsOnly = true;
                foreach (char c in box.Text)
                {
                    if (c < '0' || c > '9')
                    {
                        digitsOnly = false;
                    }
                }
                if (!digitsOnly)
                {
                    // Text that is not a number is replaced with the current speed.
                    box.Text = tbSpeed.Value.ToString();
                    return;
                }
                // Too many digits for an int; it is above the range and clamps to the maximum.
                value = int.MaxValue;
            }
            //範囲外 0以下
            if (value < 1)
            {
                value = 1;
                // Writing box.Text runs this handler again with the clamped text, which then
                // passes. For example, "25" becomes 10, and the second run sets 10 again.
                box.Text = "1";
            }
            else if (value > 10)
            {
                value = 10;
                box.Text = "10";
            }

            // The track bar raises ValueChanged only when the value really changes, and that
            // handler writes the text back and updates the speed icon.
            tbSpeed.Value = value;
            targetBlock.dcMotorSpeed = value;
        }

        private void tbSpeed_ValueChanged(object sender, EventArgs e)
        {
            TrackBar bar = (TrackBar)sender;
            this.txtbSpeed.Text = bar.Value.ToString();
            // The icon index starts at zero, so speed 1 selects icon 0 and speed 10 selects icon
            // 9.
            targetBlock.setDCMotorSpeedMiniIcon(bar.Value - 1);
        }

        private void rbConnection_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // CheckedChanged fires for both the button being cleared and the one being checked.
            // Only the checked button sets the port, but displayBlockProperty runs on both calls.
            if (rb == rbDCOUT1 && rb.Checked == true)
            {
                targetBlock.dcMotorPort = 0;//DCOUT1
            }
            if (rb == rbDCOUT2 && rb.Checked == true)
            {
                targetBlock.dcMotorPort = 1;//DCOUT2
            }
            targetBlock.displayBlockProperty();//ダイレクトコマンド用表示
        }

        private void rbDirection_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb == rbCW && rb.Checked == true)
            {
                targetBlock.dcMotorDirection
                    = 0;//CW
            }
            if (rb == rbCCW && rb.Checked == true)
            {
                targetBlock.dcMotorDirection
                    = 1;//CCW
            }
            // This runs on both CheckedChanged calls and redraws the icon from whatever direction
            // the block now holds.
            targetBlock.setDCMotorDirectionMiniIcon(targetBlock.dcMotorDirection);
        }

        private void rbStop_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb == rbBrake && rb.Checked == true)
            {
                targetBlock.dcMotorStopMode
                    = 0;//ブレーキ
            }
            if (rb == rbCoast && rb.Checked == true)
            {
                targetBlock.dcMotorStopMode
                    = 1;//惰性
            }
        }

        private void nudTimer_ValueChanged(object sender, EventArgs e)
        {
            decimal value = this.nudTimer.Value;
            // Seconds become milliseconds, so 2.5 is stored as 2500.
            targetBlock.dcMotorTime = (int)((decimal)value * 1000);
            // The icon gets whole seconds only, so 2.5 shows as 2 and 0.1 shows as 0.
            targetBlock.setDCMotorTimeMiniIcon((int)value);
        }

        private void nudTimer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The decimal point is allowed as well, because the timer has one decimal place.
            if ('0' <= e.KeyChar && e.KeyChar <= '9' || '\b' == e.KeyChar || e.KeyChar == '.')
            {
                return;
            }
            e.Handled = true;
        }

        private void initForHiragana()
        {
            Size = new Size(Size.Width,170);

            gbDirection.Font = new Font("メイリオ", 9.75f);
            gbDirection.Size = new Size(140, 77);

            rbCCW.Location = new Point(15, 44);

            nudTimer.Font = new Font("メイリオ", 14.25f);
            nudTimer.Location = new Point(4, 55);
            nudTimer.Size = new Size(71, 36);

            label3.Font = new Font("メイリオ", 9.75f);
            label3.Location = new Point(72,63);
            label3.Size = new Size(48,20);
            label3.Text = "びょう";

            label1.Font = new Font("メイリオ", 9.75f);
            label1.Location = new Point(3, 55);
            label1.Size = new Size(22, 20);

            label2.Font = new Font("メイリオ", 9.75f);
            label2.Location = new Point(117, 55);
            label2.Size = new Size(22, 20);
        }
    }
}
