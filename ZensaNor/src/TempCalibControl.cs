/*
 * Shows a port label and a temperature reading in ℃, and takes a whole-number calibration entry
 * that setPresentTemp presets and getCalibValue returns.
 */
using System;
using System.Windows.Forms;

namespace ZensaNor
{
	public partial class TempCalibControl : UserControl
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TempCalibControl()
		{
			InitializeComponent();
		}
		public void setPortLabel(String title)
		{
			lbPort.Text = title;

		}
		public void setValue(int value)
		{
			lbValue.Text = value + "℃";
		}

		public void setPresentTemp(int value)
		{
			nudCalib.Value = value;
		}

		public int getCalibValue()
		{
			return (int)nudCalib.Value;
		}
	}
}
