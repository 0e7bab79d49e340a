/*
 * Small control subclasses: a numeric box whose built-in spin buttons can be resized or hidden,
 * and a panel and a button that cannot take focus, so clicking them leaves keyboard focus on the
 * current input box.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ZensaNor
{
    /// <summary>
    /// 数値入力欄 (NewNUD が独自の上下ボタンを描くので ButtonValue は内蔵ボタンの幅)
    /// </summary>
    public class NumericUpDownEx : NumericUpDown
    {
        public int ButtonValue
        {
            get { return Controls[0].Width; }
            // A width of 0 or less also hides the first child control, so no built-in buttons
            // show.
            set { Controls[0].Width = value; Controls[0].Visible = value > 0; }
        }
    }

    /// <summary>フォーカスを取らないパネル (SendKeys がフォーカス中の入力欄に届くように)</summary>
    public class NoFocusedPanel : Panel
    {
        public NoFocusedPanel() { SetStyle(ControlStyles.Selectable, false); }
        public NoFocusedPanel(IContainer container) : this() { container.Add(this); }
    }

    /// <summary>フォーカスを取らないボタン</summary>
    public class NoFocusedButton : Button
    {
        public NoFocusedButton() { SetStyle(ControlStyles.Selectable, false); }
        public NoFocusedButton(IContainer container) : this() { container.Add(this); }
    }
}
