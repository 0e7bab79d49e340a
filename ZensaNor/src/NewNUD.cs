/*
 * Wraps a numeric box with two separate step buttons beneath it, replacing the built-in spin
 * arrows with larger targets. A click on a button steps the inner control once; holding it down
 * starts a timer that keeps stepping in the direction stored in isInclement, first after one
 * second and then every 50 ms. The NUD_Size setter picks one of three fixed font and button sizes
 * and recomputes this control's size and the positions of its children. The inner control's
 * ValueChanged, KeyPress, Enter and Click events are passed on as NUD* events, and an optional
 * numpad control is shown on Enter and hidden on Leave.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZensaNor
{
    /// <summary>
    /// 新しいNumericUpDownイベント
    /// </summary>
    /// @date  14/12/18
    public partial class NewNUD : UserControl
    {
        /// <summary>
        /// NewNUDコントロールのサイズ
        /// </summary>
        public enum NewNUDSize
        {
            /// <summary>
            /// Each value selects one preset in the NUD_Size setter; a value outside these three
            /// matches no case, but the layout is still recomputed from the current child sizes.
            /// </summary>
            small=0,
            medium=1,
            large=2,
        }

        /// <summary>
        /// タイマー
        /// </summary>
        private Timer tCount = new Timer();

        /// <summary>
        /// サイズ
        /// </summary>
        private NewNUDSize size = NewNUDSize.medium;

        /// <summary>
        /// 加算,減算フラグ
        /// </summary>
        private bool isInclement;

        /// <summary>
        /// NewNUDのコンストラクタ
        /// </summary>
        /// @date  14/12/18
        public NewNUD()
        {
            // Must run first, because the lines below use the child controls it creates; the
            // MouseDown and MouseUp handlers are wired there, the Click handlers here.
            InitializeComponent();
            // ボタンイベント登録 //
            upButton.Click += new System.EventHandler(this.upButton_Click);
            downButton.Click += new System.EventHandler(this.downButton_Click);
            tCount.Tick += new System.EventHandler(this.tCount_Tick);
            tCount.Enabled = false;
            // Goes through the property, not the field, so the medium layout code runs at
            // construction and replaces the designer's size and positions.
            NUD_Size = size;
            NUD_TextAlign = HorizontalAlignment.Right;
            // The numpad is placed at the origin until NumpadPosition is set.
            numpadPosition = new Point(0, 0);
        }

        /// <summary>
        /// ダウンボタンを押したときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// @date  14/12/18
        private void downButton_Click(object sender, EventArgs e)
        {
            // Steps the inner control down once; a held button also gets this one step on release,
            // in addition to the timer's repeats.
            numericUpDownEx.DownButton();
        }

        /// <summary>
        /// アップボタンを押したときのイベント
        /// </summary>
        /// @date  14/12/18
        private void upButton_Click(object sender, EventArgs e)
        {
            numericUpDownEx.UpButton();
        }

        /// <summary>
        /// アップボタン長押しFlagON
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// @date  14/12/18
        private void upButton_MouseDown(object sender, MouseEventArgs e)
        {
            // The direction is stored for tCount_Tick. The one-second first interval means a short
            // press steps only once, through the Click handler.
            isInclement = true;
            tCount.Interval = 1000;
            tCount.Enabled = true;
        }

        /// <summary>
        /// アップボタン長押しFlagOFF
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// @date  14/12/18
        private void upButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Stopping the timer ends the repeat; isInclement keeps its value until the next
            // MouseDown.
            tCount.Enabled = false;
        }

        /// <summary>
        /// ダウンボタン長押しFlagON
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// @date  14/12/18
        private void downButton_MouseDown(object sender, MouseEventArgs e)
        {
            isInclement = false;
            tCount.Interval = 1000;
            tCount.Enabled = true;
        }

        /// <summary>
        /// ダウンボタン長押しFlagOFF
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// @date  14/12/18
        private void downButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Same as for the up button: the timer stops, and the Click that follows the release
            // adds one more step.
            tCount.Enabled = false;
        }

        /// <summary>
        /// ボタン長押しを実行
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        /// @date  14/12/18
        private void tCount_Tick(Object Sender, EventArgs e)
        {
            // One step per tick in the direction chosen by the last MouseDown.
            if (isInclement)
            {
                this.numericUpDownEx.UpButton();
            }
            else
            {
                this.numericUpDownEx.DownButton();
            }
            // Shortens the delay after the first tick. Example: holding for 1.2 s gives ticks at
            // 1000, 1050, 1100, 1150 and 1200 ms, so five steps, plus one from Click on release.
            tCount.Interval = 50;
        }


        /// <summary>
        /// アップボタンのBackgroundImage。
        /// </summary>
        /// @date  14/12/18
        [Browsable(true)]
        [Description("アップボタンのBackgroundImage。")]
        public Image BTNU_BackgroundImage
        {
            get
            {
                return this.upButton.BackgroundImage;
            }
            set
            {
                this.upButton.BackgroundImage = value;
            }
        }
        /// <summary>
        /// ダウンボタンのBackgroundImage。
        /// </summary>
        /// @date  14/12/18
        [Description("ダウンボタンのBackgroundImage。")]
        public Image BTND_BackgroundImage
        {
            get
            {
                return this.downButton.BackgroundImage;
            }
            set
            {
                this.downButton.BackgroundImage = value;
            }
        }
        /// <summary>
        /// アップダウンボタンのFlatStyle
        /// </summary>
        /// @date  14/12/18
        [Description("アップダウンボタンのFlatStyle")]
        public FlatStyle BTN_FlatStyle
        {
            get
            {
                // Only the up button is read, on the assumption that the setter keeps both buttons
                // equal.
                return this.upButton.FlatStyle;
            }
            set
            {
                // Both buttons are set so that they always look alike.
                this.upButton.FlatStyle = value;
                this.downButton.FlatStyle = value;
            }
        }

        /// <summary>
        /// NumericUpDownのMinimum
        /// </summary>
        /// @date  14/12/18
        [Description("NumericUpDownのMinimum")]
        public Decimal NUD_Minimum
        {
            get
            {
                return this.numericUpDownEx.Minimum;
            }
            set
            {
                this.numericUpDownEx.Minimum = value;
            }
        }
        /// <summary>
        /// NumericUpDownのMaximum
        /// </summary>
        /// @date  14/12/18
        [Description("NumericUpDownのMaximum")]
        public Decimal NUD_Maximum
        {
            get
            {
                return this.numericUpDownEx.Maximum;
            }
            set
            {
                this.numericUpDownEx.Maximum = value;
            }
        }
        /// <summary>
        /// NumericUpDownのIncrement
        /// </summary>
        /// @date  14/12/18
        [Description("NumericUpDownのIncrement")]
        public Decimal NUD_Increment
        {
            get
            {
                return this.numericUpDownEx.Increment;
            }
            set
            {
                this.numericUpDownEx.Increment = value;
            }
        }
        /// <summary>
        /// NumericUpDownのValue
        /// </summary>
        /// @date  14/12/18
        [Description("NumericUpDownのValue")]
        public Decimal NUD_Value
        {
            get
            {
                return this.numericUpDownEx.Value;
            }
            set
            {
                this.numericUpDownEx.Value = value;
            }
        }
        /// <summary>
        /// NumericUpDownのDecimalPlaces
        /// </summary>
        /// @date  14/12/18
        [Description("NumericUpDownのDecimalPlaces")]
        public int NUD_DecimalPlaces
        {
            get
            {
                return this.numericUpDownEx.DecimalPlaces;
            }
            set
            {
                this.numericUpDownEx.DecimalPlaces = value;
            }
        }
        /// <summary>
        /// NumericUpDownのTextAlign
        /// </summary>
        /// @date  14/12/18
        [Description("NumericUpDownのTextAlign")]
        public HorizontalAlignment NUD_TextAlign
        {
            get
            {
                return this.numericUpDownEx.TextAlign;
            }
            set
            {
                this.numericUpDownEx.TextAlign = value;
            }
        }
        /// <summary>
        /// NumericUpDownのサイズ
        /// </summary>
        [Description("NumericUpDownのサイズ")]
        public NewNUDSize NUD_Size
        {
            get
            {
                return this.size;
            }
            set
            {
                size = value;
                // Each case sets the font first and then the width, keeping the inner control's
                // current height; the buttons are square.
                switch (size)
                {
                    case NewNUDSize.large:
                        this.numericUpDownEx.Font = new Font("メイリオ", 20);
                        this.numericUpDownEx.Size = new Size(122, this.numericUpDownEx.Size.Height);
                        this.upButton.Size = new Size(60, 60);
                        this.downButton.Size = new Size(60, 60);
                        break;
                    case NewNUDSize.medium:
                        this.numericUpDownEx.Font = new Font("メイリオ", 16);
                        this.numericUpDownEx.Size = new Size(110, this.numericUpDownEx.Size.Height);
                        this.upButton.Size = new Size(54, 54);
                        this.downButton.Size = new Size(54, 54);
                        break;
                    case NewNUDSize.small:
                        this.numericUpDownEx.Font = new Font("メイリオ", 12);
                        this.numericUpDownEx.Size = new Size(98, this.numericUpDownEx.Size.Height);
                        this.upButton.Size = new Size(48, 48);
                        this.downButton.Size = new Size(48, 48);
                        break;
                }

                // The layout uses a 2-pixel gap around and between the parts. Example, medium with
                // inner height H: the control is 114 wide and H+60 high, the down button sits at
                // (2, H+4), and the up button at x = 110+2-54 = 58, so its right edge lines up
                // with the box's right edge at 112.
                int margine = 2;
                this.Size = new Size(numericUpDownEx.Size.Width + margine * 2, numericUpDownEx.Size.Height + upButton.Size.Height + margine * 3);
                numericUpDownEx.Location = new Point(margine, margine);
                downButton.Location = new Point(margine, numericUpDownEx.Size.Height + margine * 2);
                upButton.Location = new Point(numericUpDownEx.Size.Width + margine - downButton.Size.Width,
                    numericUpDownEx.Size.Height+margine*2);
            }
        }

        /// <summary>
        /// NumericUpDownのValueChengedイベント。
        /// </summary>
        /// <param name="e"></param>
        [Browsable(true)]
        [Description("NumericUpDownのValueChengedイベント。")]
        protected virtual void OnNUDValueChenged(EventArgs e)
        {
            // The delegate is copied to a local first, so an unsubscribe between the null check
            // and the call cannot leave a null reference to invoke.
            EventHandler<EventArgs> NUDValueCheneded = NUDValueChanged;
            if (NUDValueCheneded != null) NUDValueCheneded(this, e);
        }
        /// <summary>
        /// ValueChanged handler.
        /// </summary>
        public event EventHandler<EventArgs> NUDValueChanged;

        /// <summary>
        /// NumericUpDownのKeyPressイベント。
        /// </summary>
        /// <param name="e"></param>
        [Description("NumericUpDownのKeyPressイベント。")]
        protected virtual void OnNUDKeyPress(KeyPressEventArgs e)
        {
            // c キー //
            if (e.KeyChar == 'c')
            {
                // Lowercase 'c' selects the whole text and is turned into a backspace, which
                // deletes the selection and so clears the box. Subscribers receive the backspace,
                // not 'c'.
                numericUpDownEx.Select(0, numericUpDownEx.Text.Length);
                e.KeyChar = '\x8';
            }
            // Enter //
            if (e.KeyChar == '\r')
            {
                // Moving focus off the box raises its Leave event, which hides the numpad and
                // refills an empty text. The '\r' itself is still passed on to subscribers.
                upButton.Focus();
            }

            EventHandler<KeyPressEventArgs> NUDKeyPresse = NUDKeyPress;
            if (NUDKeyPresse != null) NUDKeyPresse(this, e);
        }
        /// <summary>
        /// KeyPress handler.
        /// </summary>
        public event EventHandler<KeyPressEventArgs> NUDKeyPress;

        /// <summary>
        /// NumericUpDownのEnterイベント。
        /// </summary>
        /// <param name="e"></param>
        [Description("NumericUpDownのEnterイベント。")]
        protected virtual void OnNUDEnter(EventArgs e)
        {
            EventHandler<EventArgs> NUDEntr = NUDEnter;
            // The numpad is moved to the stored position on each entry, so a NumpadPosition change
            // takes effect the next time the box gets focus.
            if (MyNumPad != null)
            {
                MyNumPad.Location = this.numpadPosition;
                MyNumPad.Visible = true;
            }
            if (NUDEntr != null) NUDEntr(this, e);
        }
        /// <summary>
        /// Enter handler.
        /// </summary>
        public event EventHandler<EventArgs> NUDEnter;

        /// <summary>
        /// NumericUpDownのClickイベント。
        /// </summary>
        /// <param name="e"></param>
        [Description("NumericUpDownのClickイベント。")]
        protected virtual void OnNUDClick(EventArgs e)
        {
            EventHandler<EventArgs> NUDCklisk = NUDClick;
            if (NUDCklisk != null) NUDCklisk(this, e);
        }
        /// <summary>
        /// Click handler.
        /// </summary>
        public event EventHandler<EventArgs> NUDClick;

        /// <summary>
        /// NumericUpDownのValueChangedイベント。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownEx_ValueChanged(object sender, EventArgs e)
        {
            // Relays the inner control's value change so that the host only subscribes to
            // NUDValueChanged.
            OnNUDValueChenged(e);
        }
        /// <summary>
        /// NumericUpDownのKeyPressイベント。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownEx_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnNUDKeyPress(e);
        }
        /// <summary>
        /// NumericUpDownのEnterイベント。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownEx_Enter(object sender, EventArgs e)
        {
            // The numpad is shown here and shown again, after being moved, in OnNUDEnter.
            if (MyNumPad != null) MyNumPad.Visible = true;
            OnNUDEnter(e);
        }
        /// <summary>
        /// NumericUpDownのLeaveイベント。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownEx_Leave(object sender, EventArgs e)
        {
            if (MyNumPad != null) MyNumPad.Visible = false;
            NumericUpDownEx nud = (NumericUpDownEx)sender;
            // If the text was left empty, for example after the 'c' clear, the current Value is
            // written back so the box does not stay blank on leaving.
            if (nud.Text == "") nud.Text = nud.Value.ToString();
        }
        /// <summary>
        /// NumericUpDownのフォント制御
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFontChanged(EventArgs e)
        {
            // Bounds are saved before the base call and restored after it, so a font change, such
            // as one inherited from the parent, does not resize or move this control; its size
            // comes only from NUD_Size.
            Rectangle tmpr = this.Bounds;
            base.OnFontChanged(e);
            this.Bounds = tmpr;
        }

        /// <summary>
        /// NumericUpDownのClickイベント。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownEx_Click(object sender, EventArgs e)
        {
            // Focusing first raises Enter, which shows the numpad, before NUDClick subscribers
            // run.
            numericUpDownEx.Focus();
            OnNUDClick(e);
        }

        /// <summary>
        /// Numpad
        /// </summary>
        private UserControl MyNumPad;
        /// <summary>
        /// Numpadの座標
        /// </summary>
        private Point numpadPosition;

        /// <summary>
        /// Numpadのセッター
        /// </summary>
        public UserControl NumPad
        {
            set
            {
                // Write-only. Null turns the numpad behavior off; the control is only moved and
                // shown or hidden here, never added to a parent.
                MyNumPad = value;
            }
        }
        /// <summary>
        /// Numpadの座標のセッター
        /// </summary>
        public Point NumpadPosition
        {
            set
            {
                // Stored only; it is applied on the next Enter.
                numpadPosition = value;
            }
        }
    }
}
