/*
 * A dialog for choosing a repeat count from 2 to 255, where 255 means infinity and is kept in step
 * with the cbInfinity check box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZensaNor
{
	public partial class Number : Form
	{
		public Number(int n)
		{
			this.InitializeComponent();
			this.ControlBox = !this.ControlBox;
			// A value outside 2 to 255 makes NumericUpDown throw ArgumentOutOfRangeException.
			this.nudRepeatCount.Value = n;
			if (FrmMainWindow.hiraganaMode)
			{
				CharConverter.toHiragana(this, null);
			}
		}

		public int getNumber()
		{
			return (int)this.nudRepeatCount.Value;
		}

		private void nudRepeatCount_ValueChanged(object sender, EventArgs e)
		{
			if (this.nudRepeatCount.Value == 255m)
			{
				this.lblInfinity.Visible = true;
				this.nudRepeatCount.ReadOnly = true;
				this.cbInfinity.Checked = true;
			}
			if (this.nudRepeatCount.Value < 255m)
			{
				this.lblInfinity.Visible = false;
				this.nudRepeatCount.ReadOnly = false;
				this.cbInfinity.Checked = false;
			}
		}

		private void cbInfinity_CheckedChanged(object sender, EventArgs e)
		{
			if (((CheckBox)sender).Checked)
			{
				this.nudRepeatCount.Value = 255m;
				return;
			}
			// Unchecking drops to 254, the largest finite count; ValueChanged then finds the box
			// already unchecked, so the two handlers stop calling each other.
			this.nudRepeatCount.Value = 254m;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
