/*
 * Lets the user pick one threshold or a two-value range on a bar, by typing into two NumericUpDown
 * boxes or by clicking and dragging on coloured panels. Both paths end in nudValue_ValueChanged,
 * which stores value1 or value2 (raising ValueChangedEvent), moves the matching tab and keeps the
 * lower box at least one below the upper. currentState, set by changeState, decides what is shown
 * and its colours; the three single-value states park the upper box at MAXIMUM+1, which the
 * two-value states test for. valueToCoordinate and coordinateToValue map between values and pixels
 * of pnlBase using MINIMUM and MAXIMUM, so the constructor sets those first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZensaNor
{
	/// <summary>
	/// ２つの数値で設定範囲を指定ができるコンポーネント。
	/// </summary>
	public partial class TwoValueSlider : UserControl
	{
		#region - イベント名 -

		/// <summary>MinMaxの値が変わったときに発生するイベント</summary>
		/// <remarks>MinMaxの値が変わったときに発生するイベント</remarks>
		[Category("動作")]
		[Description("MinMaxの値が変わったときに発生するイベント。")]
		public event ValueChangedEventHandler ValueChangedEvent;
		#endregion

		/// <summary>
		/// Backing stores that follow the boxes through nudValue_ValueChanged; value2 equals
		/// MAXIMUM+1 while a single-value state is shown.
		/// </summary>
		private int _value1;
		private int _value2;
		/// <summary>
		/// 最小数値
		/// </summary>
		public int value1
		{
			get { return _value1; }
			set
			{
				// The event fires before _value1 is updated, so a handler reading value1 still
				// sees the old number; the new one is in args.minimum. Assigning the same value
				// raises nothing.
				if (value != _value1)
				{
					ValueEventArgs args = new ValueEventArgs();
					args.minimum = value;
					args.maximum = value2;
					if (ValueChangedEvent != null)
					{
						ValueChangedEvent(this, args);
					}
				}
				_value1 = value;
			}
		}
		/// <summary>
		/// 最大数値
		/// </summary>
		public int value2
		{
			get { return _value2; }
			set
			{
				// Same order as value1: handlers see the new upper value only in args.maximum.
				if (value != _value2)
				{
					ValueEventArgs args = new ValueEventArgs();
					args.minimum = value1;
					args.maximum = value;
					if (ValueChangedEvent != null)
					{
						ValueChangedEvent(this, args);
					}
				}
				_value2 = value;
			}
		}
		private int _MINIMUM;
		/// <summary>
		/// スライダーが取り得る最小値
		/// </summary>
		public int MINIMUM
		{
			get { return _MINIMUM; }
			set
			{
				// Only the box limits and this field change; value1, value2 and the tabs stay as
				// they are.
				nudValue1.Minimum = value;
				nudValue2.Minimum = value;
				_MINIMUM = value;
			}
		}
		private int _MAXIMUM;
		/// <summary>
		/// スライダーが取り得る最大値
		/// </summary>
		public int MAXIMUM
		{
			get { return _MAXIMUM; }
			set
			{
				nudValue1.Maximum = value;
				nudValue2.Maximum = value;
				_MAXIMUM = value;
			}
		}

		private String _ELEMENT;
		/// <summary>
		/// 単位
		/// </summary>
		public String ELEMENT
		{
			get { return _ELEMENT; }
			set
			{
				lbDegC1.Text = value;
				lbDegC2.Text = value;
				_ELEMENT = value;
			}
		}

		/// <summary>
		/// Drag flags: MouseDown sets one, MouseMove acts only on the set one, MouseUp clears both.
		/// </summary>
		private Boolean isMouseDownLower;
		private Boolean isMouseDownUpper;

		#region - スライダー状態遷移 -

		//以下、スライダーの状態遷移
		public const int EQUAL   = 0;
		public const int BIGGER  = 1;
		public const int SMALLER = 2;
		public const int INRANGE = 3;
		public const int OUTRANGE= 4;
		/// <summary>
		/// Holds one of the five constants above and is read by setSliderByValue and the mouse
		/// handlers. These ints are separate from ExpressionID, which only setValue reads.
		/// </summary>
		private int currentState;
		#endregion
		#region - コンストラクタ -
		public TwoValueSlider(int min, int max)
		{
			InitializeComponent();

			MINIMUM = min;
			MAXIMUM = max;
			changeState(OUTRANGE);
			// With min 0 and max 70 this gives value1 10 and value2 60; setValue then copies them
			// into the boxes, whose handler reassigns the same numbers without a second event.
			value1 = MINIMUM+10;
			value2 = MAXIMUM-10;
			setValue(value1, value1, value2, ExpressionID.OutRange);
			setSliderByValue(value1, 0);
			setSliderByValue(value2, 1);
		}

		public TwoValueSlider()
		{
			// value1 and value2 stay 0 here until a box changes, although the designer boxes start
			// at 35.
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// 温度調整スライダーを状態遷移し、その状態ごとに、特有の処理をする。
		/// </summary>
		/// <param name="stat"></param>
		public void changeState(int stat)
		{
			currentState = stat;
			switch (stat)
			{
				//===常に真のとき==========================

				case EQUAL://常に真（単一の値で表現）
					// EQUAL paints the whole bar SlateGray.
					pnlBase.BackColor = Color.SlateGray;
					pnlLower.BackColor = Color.SlateGray;
					pnlUpper.BackColor = Color.SlateGray;

					// Single-value layout: the upper panel, second tab and second box are hidden,
					// and the box is parked at MAXIMUM+1 for the two-value cases to recognise.
					pnlUpper.Visible = false;
					pnlUpper.Width = pnlBase.Width;
					nudValue2.Maximum = MAXIMUM + 1;
					nudValue2.Value = MAXIMUM + 1;
					nudValue2.Visible = false;
					lbDegC2.Visible = false;
					setSliderByValue(value1, 0);
					pnlTab2.Visible = false;
					break;

				case SMALLER://常に真（〇℃以下）
					pnlBase.BackColor = Color.SlateGray;
					// pnlLower is pnlBase's first child and so lies on top; green on it over a
					// grey base highlights the bar up to the tab.
					pnlLower.BackColor = Color.LawnGreen;

					pnlUpper.Visible = false;
					pnlUpper.Width = pnlBase.Width;
					nudValue2.Maximum = MAXIMUM + 1;
					nudValue2.Value = MAXIMUM + 1;
					nudValue2.Visible = false;
					lbDegC2.Visible = false;
					setSliderByValue(value1, 0);
					pnlTab2.Visible = false;
					break;

				case BIGGER://常に真（〇℃以上）
					// The reverse of SMALLER: grey up to the tab, green beyond it.
					pnlBase.BackColor = Color.LawnGreen;
					pnlLower.BackColor = Color.SlateGray;

					pnlUpper.Visible = false;
					pnlUpper.Width = pnlBase.Width;
					nudValue2.Maximum = MAXIMUM + 1;
					nudValue2.Value = MAXIMUM + 1;
					nudValue2.Visible = false;
					lbDegC2.Visible = false;
					setSliderByValue(value1, 0);
					pnlTab2.Visible = false;
					break;

				//===2つの値をつかって表現する場合=================

				case INRANGE://〇〜×℃の範囲
					// Grey lower panel on top, green upper panel beneath it up to the second tab,
					// grey base: green shows between the two tabs.
					pnlBase.BackColor = Color.SlateGray;
					pnlLower.BackColor = Color.SlateGray;
					pnlUpper.BackColor = Color.LawnGreen;

					pnlUpper.Visible = true;
					nudValue2.Visible = true;
					lbDegC2.Visible = true;
					// Coming from a single-value state, the upper box is pulled back to MAXIMUM; a
					// value1 at MAXIMUM is first lowered to MAXIMUM-1 so the upper value can stay
					// one above it.
					if (value2 == MAXIMUM + 1)
					{//範囲設定が初期化状態になっていたら
						if (value1 == MAXIMUM)
						{//最大値からValueのMax値になるような設定にしていたなら
							nudValue1.Value = MAXIMUM - 1;
						}
						nudValue2.Maximum = MAXIMUM;
						nudValue2.Value = MAXIMUM;
					}
					// currentState is already set, so tab 1 is placed for the new state.
					setSliderByValue(value1, 0);
					pnlTab2.Visible = true;
					setSliderByValue(value2, 1);

					break;

				case OUTRANGE:
					// Inverse of INRANGE: green below the first tab and beyond the second, grey
					// between.
					pnlBase.BackColor = Color.LawnGreen;
					pnlLower.BackColor = Color.LawnGreen;
					pnlUpper.BackColor = Color.SlateGray;

					pnlUpper.Visible = true;
					nudValue2.Visible = true;
					lbDegC2.Visible = true;
					if (value2 == MAXIMUM + 1)
					{
						if (value1 == MAXIMUM)
						{//最大値からValueのMax値になるような設定にしていたなら
							nudValue1.Value = MAXIMUM - 1;
						}
						nudValue2.Maximum = MAXIMUM;
						nudValue2.Value = MAXIMUM;
					}
					setSliderByValue(value1, 0);
					pnlTab2.Visible = true;
					setSliderByValue(value2, 1);
					break;
			}
		}

		/// <summary>
		/// スライダーの最大、最小値を設定し、データ表現状態を初期化する
		/// </summary>
		/// <param name="min"></param>
		/// <param name="max"></param>
		public void setValue(int min, int max)
		{
			// nudValue1's handler raises nudValue2.Minimum to min+1 before max is written, so max
			// must exceed min, and min must fit the first box's current limits, or the box throws
			// ArgumentOutOfRangeException.
			nudValue1.Value = min;
			nudValue2.Value = max;//相互に干渉する必要はないので、特にイベント発火を防止する必要はない。

			// Covers the case where a box already held the number and raised no change event.
			setSliderByValue(value1, 0);
			setSliderByValue(value2, 1);
		}

		/// <summary>
		/// スライダーの値をDB値から読み込んで設定する
		/// </summary>
		/// <param name="th"></param>
		/// <param name="min"></param>
		/// <param name="max"></param>
		/// <param name="condition"></param>
		public void setValue(int th, int min, int max, ExpressionID condition)
		{
			// Only box bounds and values are written; currentState and colours come from
			// changeState. Bounds go before each Value so the value is in range.
			switch (condition)
			{
				//===常に真のとき==========================
				case ExpressionID.Equal:
				case ExpressionID.Bigger://常に真（〇℃以上）
				case ExpressionID.Smaller://常に真（〇℃以下）
					nudValue1.Maximum = MAXIMUM;
					nudValue1.Value = th;
					nudValue2.Maximum = MAXIMUM + 1;
					nudValue2.Value = MAXIMUM + 1;
					break;

				//===2つの値をつかって表現する場合=================

				case ExpressionID.RANGE_TOP://〇〜×℃の範囲
				case ExpressionID.OutRange:
					// For min 20 and max 30 the first box allows MINIMUM to 29 and shows 20, the
					// second allows 21 to MAXIMUM and shows 30.
					nudValue1.Minimum = MINIMUM;
					nudValue1.Maximum = max - 1;	//温度設定のとき
					nudValue1.Value = min;
					nudValue2.Minimum = min + 1;
					nudValue2.Maximum = MAXIMUM;
					nudValue2.Value = max;
					break;
			}
		}

		/// <summary>
		/// スライダーの値を変更したさい、その状態に合わせて、スライダーの状態を遷移する。
		/// </summary>
		/// <param name="value"></param>
		/// <param name="index"></param>
		private void setSliderByValue(int value, int index)
		{
			// With pnlBase 80 wide and range 0 to 70, value 10 gives p1 11 and p0 12, so pnlLower
			// width 12 covers pixels 0 to 11.
			int p0 = valueToCoordinate(value+1);
			int p1 = valueToCoordinate(value);
			if (index == 0)
			{
				// Here tab 1 ends at p0; in EQUAL and SMALLER it starts at p1. Tabs are children
				// of the control, so pnlBase's X is added.
				if(currentState == BIGGER || currentState == INRANGE || currentState == OUTRANGE)
				{
					pnlTab1.Location = new Point(pnlBase.Location.X + p0-pnlTab1.Width, pnlTab1.Location.Y);
				}
				else
				{
					pnlTab1.Location = new Point(pnlBase.Location.X + p1, pnlTab1.Location.Y);
				}
				pnlLower.Width = p0;
			}
			else if (index == 1)
			{
				pnlTab2.Location = new Point(pnlBase.Location.X + p1, pnlTab2.Location.Y);
				pnlUpper.Width = p1;
			}
		}

		#region - パネルを操作したさいの挙動 -

		private void panelBase_MouseDown(object sender, MouseEventArgs e)
		{
			// Picks the nearer end by integer midpoint: value1 10 and value2 60 give 35, so value
			// 40 moves the upper end. Single-value states always move the lower end.
			int value = coordinateToValue(e.X);
			if (value <= (value1 + value2) / 2)
			{//value1の方が近かろうと判定したとき
				// A press outside the bar, which forwarded tab clicks produce, starts the drag
				// without changing a value.
				if (e.X >= 0 && e.X < pnlBase.Width)
				{
					nudValue1.Value = value;
				}
				isMouseDownLower = true;
			}
			else
			{//value2の方が近かろうと判定したとき
				if (currentState == EQUAL || currentState == SMALLER || currentState == BIGGER)
				{
					if (e.X >= 0 && e.X < pnlBase.Width)
					{
						nudValue1.Value = value;
					}
					isMouseDownLower = true;
				}
				else
				{
					if (e.X >= 0 && e.X < pnlBase.Width)
					{
						nudValue2.Value = value;
					}
					isMouseDownUpper = true;
				}
			}
		}

		private void panelBase_MouseMove(object sender, MouseEventArgs e)
		{
			// After a press the control keeps receiving moves outside its bounds, so e.X can fall
			// below 0 or past the width; each end is then pinned to the nearest value allowed.
			if (e.X < 0)
			{
				if (isMouseDownLower)
				{
					nudValue1.Value = MINIMUM;
				}
				else if (isMouseDownUpper)
				{
					nudValue2.Value = nudValue1.Value + 1;
				}
			}
			else if (e.X >= 0 && e.X < pnlBase.Width)
			{
				int value = coordinateToValue(e.X);
				if (isMouseDownLower)
				{
					// Keeps the lower end at least one below value2 and the upper one above
					// value1, matching the box limits.
					if (value < value2)
					{
						nudValue1.Value = value;
					}
					else
					{
						nudValue1.Value = value2 - 1;
					}
				}
				else if (isMouseDownUpper)
				{
					if (value > value1)
					{
						nudValue2.Value = value;
					}
					else
					{
						nudValue2.Value = value1 + 1;
					}
				}
			}
			else
			{
				if (isMouseDownLower)
				{
					// In single-value states this is MAXIMUM, since the upper box holds MAXIMUM+1.
					nudValue1.Value = nudValue2.Value - 1;
				}
				else if (isMouseDownUpper)
				{
					nudValue2.Value = MAXIMUM;
				}
			}
		}

		private void panelBase_MouseUp(object sender, MouseEventArgs e)
		{
			isMouseDownLower = false;
			isMouseDownUpper = false;
		}

		private void panelLU_MouseDown(object sender, MouseEventArgs e)
		{
			Control control = sender as Control;
			// pnlLower and pnlUpper sit at pnlBase's origin, so adding their Location gives
			// pnlBase coordinates; only X is read.
			panelBase_MouseDown(pnlBase, new MouseEventArgs(MouseButtons.Left, 1, control.Location.X + e.X, control.Location.Y + e.Y, 0));
		}

		private void panelLU_MouseMove(object sender, MouseEventArgs e)
		{
			Control control = sender as Control;
			panelBase_MouseMove(pnlBase, new MouseEventArgs(MouseButtons.Left, 1, control.Location.X + e.X, pnlLower.Location.Y + e.Y, 0));
		}

		private void panelLU_MouseUp(object sender, MouseEventArgs e)
		{
			Control control = sender as Control;
			panelBase_MouseUp(pnlBase, new MouseEventArgs(MouseButtons.Left, 1, control.Location.X + e.X, control.Location.Y + e.Y, 0));
		}

		private void lbLower_MouseDown(object sender, MouseEventArgs e)
		{
			Control control = sender as Control;
			// pnlBase's X is also subtracted: tab 1 at X 65 clicked at e.X 5 gives -10, for which
			// coordinateToValue returns -8, below the midpoint, so a lower drag starts with no
			// value change.
			panelBase_MouseDown(pnlBase, new MouseEventArgs(MouseButtons.Left, 1, control.Location.X + e.X - pnlBase.Location.X, control.Location.Y + e.Y, 0));
		}

		private void lbLower_MouseMove(object sender, MouseEventArgs e)
		{
			Control control = sender as Control;
			panelBase_MouseMove(pnlBase, new MouseEventArgs(MouseButtons.Left, 1, control.Location.X + e.X - pnlBase.Location.X, control.Location.Y + e.Y, 0));
		}

		private void lbLower_MouseUp(object sender, MouseEventArgs e)
		{
			Control control = sender as Control;
			panelBase_MouseUp(pnlBase, new MouseEventArgs(MouseButtons.Left, 1, control.Location.X + e.X - pnlBase.Location.X, control.Location.Y + e.Y, 0));
		}

		#endregion
		#region - NudValueを操作したさいの挙動 -

		private void nudValue_ValueChanged(object sender, EventArgs e)
		{
			// Both boxes share this handler; moving the other box's limit keeps lower below upper:
			// nudValue1 at 20 makes 21 the upper box's minimum.
			if (sender == nudValue1)
			{
				value1 = (int)nudValue1.Value;
				setSliderByValue(value1, 0);
				//nudValue1の値が変わったら
				nudValue2.Minimum = nudValue1.Value + 1;//nudValue2はnudValue1より１以上大きくなる．
			}
			else if (sender == nudValue2)
			{
				value2 = (int)nudValue2.Value;
				setSliderByValue(value2, 1);
				//nudValue2の値が変わったら
				nudValue1.Maximum = nudValue2.Value - 1;//nudValue1はnudValue2より１以上小さくなる．
			}
		}

		#endregion
		#region - 他の関数 -

		/// <summary>
		/// 数値を座標に変換する関数
		/// 設定できる最小数値から、最大数値の範囲内で、
		/// 引数で指定した数値を、各座標位置に対応する数値に変換する。
		/// 
		/// </summary>
		/// <param name="value">座標に変換したい数値</param>
		/// <returns>nudValue0とnudValue1の値から対応する、座標位置</returns>
		private int valueToCoordinate(int value)
		{
			int result;
			// Returns the last pixel of value's slice. Width 80, 71 values: value 0 gives
			// floor(80/71) - 1 = 0, value 70 gives 79. Floor applies when pixels outnumber values,
			// ceiling otherwise.
			double temp = pnlBase.Width * (value - MINIMUM + 1) / (double)(MAXIMUM - MINIMUM + 1);
			if (pnlBase.Width > (MAXIMUM - MINIMUM + 1))
			{
				result = (int)Math.Floor(temp) - 1;
			}
			else
			{
				result = (int)Math.Ceiling(temp) - 1;
			}
			return result;
		}

		/// <summary>
		/// 座標値から数値に変換する関数
		/// パネルの横幅（座標位置）から、
		/// 温度の最小数値から、最大数値の中で
		/// 引数で指定した座標値と対応する数値に変換する。
		/// </summary>
		/// <param name="coordinate">変換したい座標値</param>
		/// <returns>座標と対応する数値</returns>
		private int coordinateToValue(int coordinate)
		{
			int result;
			// Inverse mapping: pixel 11 gives ceil(12 × 71 / 80) = 11, minus 1, so 10; pixel 79
			// gives 70. Pixels off the bar give values outside the range.
			double temp = (coordinate + 1) * (double)(MAXIMUM - MINIMUM + 1) / pnlBase.Width;
			if (pnlBase.Width > (MAXIMUM - MINIMUM + 1))
			{
				result = (int)Math.Ceiling(temp) + MINIMUM - 1;
			}
			else
			{
				result = (int)Math.Floor(temp) + MINIMUM - 1;
			}
			return result;
		}

		#endregion	
	}
}
