/*
 * Edits the wait time of one action block through separate hour, minute and second spinners, while
 * keeping one total in milliseconds. Each spinner's ValueChanged handler adds the change since the
 * last shown value to that total and clamps it. It then splits the total back with getValues and
 * redisplays it through setValues, which also records the new previous values. The result goes to
 * the target block's waittime and its small icons. setWaitProperty must run before the user edits,
 * because the handlers write to the block it stores.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZensaNor
{
    /// <summary>
    /// Carries an integer minimum and maximum with an event; both public fields start at zero.
    /// </summary>
    public class ValueEventArgs : EventArgs
    {
        public int minimum;
        public int maximum;
        public ValueEventArgs() : base() { }
    }

    public partial class PropertyWait : UserControl
    {
        private ActionPictureBox targetBlock;
        /// <summary>
        /// setValues keeps this equal to getTime of the three previous values.
        /// </summary>
        private int time = 100;   //ms unit
        private int prevHour;
        private int prevMin;
        /// <summary>
        /// Previous seconds are held in milliseconds, so they can be compared with the spinner
        /// value times 1000.
        /// </summary>
        private int prevSec = 100;

        public PropertyWait()
        {
            InitializeComponent();
            if (FrmMainWindow.hiraganaMode == true)
            {
                CharConverter.toHiragana(this);
                initForHiragana();
            }

            //プロパティウインドウのnumericupdowncontrolの値が未入力になるとErrorになるため値入力チェック
            this.nudHour.TextChanged += new System.EventHandler(this.nud_TextChanged);
            this.nudMinute.TextChanged += new System.EventHandler(this.nud_TextChanged);
            this.nudSecond.TextChanged += new System.EventHandler(this.nud_TextChanged);

            // Starts at 0.1 seconds, the smallest total the handlers allow.
            setValues(0, 0, 100);

        }

        public void setWaitProperty(int time,ActionPictureBox t)
        {
            targetBlock = t;
            int h = 0, m = 0, s = 0;
            getValues(time, out h, out m, out s);
            setValues(h, m, s);
            this.pbWaitKind.Image = ZensaNor.Properties.Resources.wait;
        }

        /// <summary>
        /// The sec argument is already in milliseconds, so it is added without scaling.
        /// </summary>
        private int getTime(int hour, int min, int sec)
        {
            return hour * 60 * 60 * 1000 + min * 60 * 1000 + sec;
        }

        /// <summary>
        /// Splits milliseconds into whole hours, whole minutes and leftover milliseconds; 3,723,500
        /// gives 1, 2 and 3,500.
        /// </summary>
        private void getValues(int time, out int hour, out int min, out int sec)
        {
            hour = time / (60 * 60 * 1000);
            min = (time % (60 * 60 * 1000)) / (60 * 1000);
            sec = (time % (60 * 60 * 1000)) % (60 * 1000);
        }

        /// <summary>
        /// Each handler is detached while its Value is set, since setting Value raises ValueChanged
        /// and would otherwise re-enter the handlers.
        /// </summary>
        private void setValues(int hour, int min, int sec)
        {
            nudHour.ValueChanged -= nudHour_ValueChanged;
            nudHour.Value = hour;
            nudHour.ValueChanged += nudHour_ValueChanged;

            nudMinute.ValueChanged -= nudMinute_ValueChanged;
            nudMinute.Value = min;
            nudMinute.ValueChanged += nudMinute_ValueChanged;

            this.nudSecond.ValueChanged -= nudSecond_ValueChanged;
            // The spinner shows seconds with one decimal place, so 3,500 ms appears as 3.5.
            nudSecond.Value = (decimal)sec / 1000;
            this.nudSecond.ValueChanged += nudSecond_ValueChanged;

            prevHour = hour;
            prevMin = min;
            prevSec = sec;

            time = getTime(hour, min, sec);
        }

        private void nudHour_ValueChanged(object sender, EventArgs e)
        {
            // Working from the difference lets an hour step keep the existing minutes and seconds
            // instead of replacing them.
            int diff = (int)nudHour.Value - prevHour;
            int t = time + diff * 60 * 60 * 1000;
            // Totals from 100 ms to 24 hours are kept; larger ones become exactly 24 hours, and
            // smaller ones become 0.1 seconds.
            if (t >= 100 && t <= 1000 * 24 * 3600)
            {
                int h;
                int m;
                int s;
                getValues(t, out h, out m, out s);
                setValues(h, m, s);
            }
            else if (t > 1000 * 24 * 3600)
            {
                setValues(24, 0, 0);
            }
            else
            {
                setValues(0, 0, 100);
            }

            this.targetBlock.waittime = this.time;

            //update waittime small icon
            this.targetBlock.setWaitHourMiniIcon(this.prevHour);
            this.targetBlock.setWaitMinMiniIcon(this.prevMin);
            // The second icon gets whole seconds only, so 3,500 ms shows as 3.
            this.targetBlock.setWaitSecMiniIcon(this.prevSec / 1000);


        }

        private void nudMinute_ValueChanged(object sender, EventArgs e)
        {
            // A minute step past 59 carries into the hour: from 0h 59m 0s, going to 60 adds 60,000
            // ms, and getValues returns 1h 0m 0s.
            int diff = (int)nudMinute.Value - prevMin;
            int t = time + diff * 60 * 1000;
            if (t >= 100 && t <= 1000 * 24 * 3600)
            {
                int h;
                int m;
                int s;
                getValues(t, out h, out m, out s);
                setValues(h, m, s);
            }
            else if (t > 1000 * 24 * 3600)
            {
                setValues(24, 0, 0);
            }
            else
            {
                setValues(0, 0, 100);
            }

            this.targetBlock.waittime = this.time;

            //update waittime small icon
            this.targetBlock.setWaitHourMiniIcon(this.prevHour);
            this.targetBlock.setWaitMinMiniIcon(this.prevMin);
            this.targetBlock.setWaitSecMiniIcon(this.prevSec / 1000);

        }

        private void nudSecond_ValueChanged(object sender, EventArgs e)
        {
            // Math.Round on a decimal rounds halves to even, so a typed 1.25 becomes 1,200 ms
            // before the difference from prevSec is taken.
            int diff = (int)(Math.Round(nudSecond.Value, 1) * 1000) - prevSec;
            int t = time + diff;
            if (t >= 100 && t <= 1000 * 24 * 3600)
            {
                int h;
                int m;
                int s;
                getValues(t, out h, out m, out s);
                setValues(h, m, s);
            }
            else if (t > 1000 * 24 * 3600)
            {
                setValues(24, 0, 0);
            }
            else
            {
                setValues(0, 0, 100);
            }

            this.targetBlock.waittime = this.time;

            //update waittime small icon
            this.targetBlock.setWaitHourMiniIcon(this.prevHour);
            this.targetBlock.setWaitMinMiniIcon(this.prevMin);
            this.targetBlock.setWaitSecMiniIcon(this.prevSec / 1000);

        }

        private void nud_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            if (nud.Text == "")
            {
                nud.Text = "0";
            }
        }

        private void nudTimer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (character 8) and the decimal point pass; any other key, a
            // minus sign included, is marked handled and dropped.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.') e.Handled = true;

        }

        /// <summary>
        /// Enlarges the control and its group box, and restacks the three spinners and their labels
        /// in larger fonts for hiragana mode.
        /// </summary>
        private void initForHiragana()
        {
            this.Size = new Size(this.Size.Width, 170);
            this.gbTime.Size = new Size(this.gbTime.Size.Width + 25, this.gbTime.Height);
            this.nudHour.Font = new Font("メイリオ", 14.25f);
            this.nudHour.Size = new Size(64, 36);
            this.nudMinute.Font = new Font("メイリオ", 14.25f);
            this.nudMinute.Size = new Size(64, 36);
            this.nudMinute.Location = new Point(6, 59);
            this.nudSecond.Font = new Font("メイリオ", 14.25f);
            this.nudSecond.Size = new Size(64, 36);
            this.nudSecond.Location = new Point(6, 96);
            this.label2.Font = new Font("メイリオ", 9.75f);
            this.label2.Location = new Point(72, 30);
            this.label1.Font = new Font("メイリオ", 9.75f);
            this.label1.Location = new Point(72, 67);
            this.label.Font = new Font("メイリオ", 9.75f);
            this.label.Location = new Point(72, 104);
        }


    }
}
