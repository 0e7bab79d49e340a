/*
 * A PictureBox that also carries a block record (an id, a number, and disable and select flags),
 * each exposed through a property that raises PropertyChanged only when the stored value changes.
 * The id packs a category in its upper 24 bits and an index in its low 8 bits, and the
 * getBlockCategory and getBlockIndex methods split those apart. getRootParameter and
 * copyRootParmeter move the record between boxes by value, and outputBlockData writes it as
 * comma-terminated text. The static icon tables are shared by every instance.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZensaNor.Properties;

namespace ZensaNor
{
	public class MyPictureBox : PictureBox, INotifyPropertyChanged
	{
		/// <summary>
		/// Value snapshot of the four backing fields, returned by getRootParameter.
		/// </summary>
		public struct RootParameter
		{
			public int id;

			public int number;

			public bool disable;

			public bool select;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public int nBlockID
		{
			get
			{
				return this.id;
			}
			set
			{
				// Equality guard: assigning the current id again raises no event, so listeners see
				// only real changes.
				if (this.id != value)
				{
					this.id = value;
					this.NotifyPropertyChanged("nBlockID");
				}
			}
		}

		public bool fDisable
		{
			get
			{
				return this.disable;
			}
			set
			{
				if (this.disable != value)
				{
					this.disable = value;
					this.NotifyPropertyChanged("fDisable");
				}
			}
		}

		public int nNumber
		{
			get
			{
				return this.number;
			}
			set
			{
				if (this.number != value)
				{
					this.number = value;
					this.NotifyPropertyChanged("nNumber");
				}
			}
		}

		public bool fSelect
		{
			get
			{
				return this.select;
			}
			set
			{
				if (this.select != value)
				{
					this.select = value;
					this.NotifyPropertyChanged("fSelect");
				}
			}
		}

		/// <summary>
		/// Frames are indexed from 0: ten speed bars here, and 26 timer and 60 wait frames below;
		/// an index outside a table throws IndexOutOfRangeException.
		/// </summary>
		protected static readonly Bitmap[] bmpSpeedIcon = new Bitmap[]
		{
			Resources.speedBar1,
			Resources.speedBar2,
			Resources.speedBar3,
			Resources.speedBar4,
			Resources.speedBar5,
			Resources.speedBar6,
			Resources.speedBar7,
			Resources.speedBar8,
			Resources.speedBar9,
			Resources.speedBar10
		};

		protected static readonly Bitmap[] bmpTimerIcon = new Bitmap[]
		{
			Resources.timer0,
			Resources.timer1,
			Resources.timer2,
			Resources.timer3,
			Resources.timer4,
			Resources.timer5,
			Resources.timer6,
			Resources.timer7,
			Resources.timer8,
			Resources.timer9,
			Resources.timer10,
			Resources.timer11,
			Resources.timer12,
			Resources.timer13,
			Resources.timer14,
			Resources.timer15,
			Resources.timer16,
			Resources.timer17,
			Resources.timer18,
			Resources.timer19,
			Resources.timer20,
			Resources.timer21,
			Resources.timer22,
			Resources.timer23,
			Resources.timer24,
			Resources.timer25
		};

		protected static readonly Bitmap[] bmpWaitIcon = new Bitmap[]
		{
			Resources.wait_00,
			Resources.wait_01,
			Resources.wait_02,
			Resources.wait_03,
			Resources.wait_04,
			Resources.wait_05,
			Resources.wait_06,
			Resources.wait_07,
			Resources.wait_08,
			Resources.wait_09,
			Resources.wait_10,
			Resources.wait_11,
			Resources.wait_12,
			Resources.wait_13,
			Resources.wait_14,
			Resources.wait_15,
			Resources.wait_16,
			Resources.wait_17,
			Resources.wait_18,
			Resources.wait_19,
			Resources.wait_20,
			Resources.wait_21,
			Resources.wait_22,
			Resources.wait_23,
			Resources.wait_24,
			Resources.wait_25,
			Resources.wait_26,
			Resources.wait_27,
			Resources.wait_28,
			Resources.wait_29,
			Resources.wait_30,
			Resources.wait_31,
			Resources.wait_32,
			Resources.wait_33,
			Resources.wait_34,
			Resources.wait_35,
			Resources.wait_36,
			Resources.wait_37,
			Resources.wait_38,
			Resources.wait_39,
			Resources.wait_40,
			Resources.wait_41,
			Resources.wait_42,
			Resources.wait_43,
			Resources.wait_44,
			Resources.wait_45,
			Resources.wait_46,
			Resources.wait_47,
			Resources.wait_48,
			Resources.wait_49,
			Resources.wait_50,
			Resources.wait_51,
			Resources.wait_52,
			Resources.wait_53,
			Resources.wait_54,
			Resources.wait_55,
			Resources.wait_56,
			Resources.wait_57,
			Resources.wait_58,
			Resources.wait_59
		};

		protected static readonly Bitmap[] bmpBrakeIcon = new Bitmap[]
		{
			Resources.break1,
			null,
			null
		};

		protected static readonly Bitmap[] bmpNumberIcon = new Bitmap[]
		{
			Resources.pnum1,
			Resources.pnum2,
			Resources.pnum3,
			Resources.pnum4,
			Resources.pnum5,
			Resources.pnum6,
			Resources.pnum7,
			Resources.pnum8
		};

		protected static readonly Bitmap[] bmpDirectionIcon = new Bitmap[]
		{
			Resources.direct_right,
			Resources.direct_left
		};

		private int id;

		private bool disable;

		private int number;

		private bool select;

		protected void NotifyPropertyChanged(string info)
		{
			// With no subscribers the event field is null, and this check avoids a
			// NullReferenceException.
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(info));
			}
		}

		/// <summary>
		/// Goes through the properties, so each value that actually changes raises PropertyChanged;
		/// an id of -1 splits into category 0xFFFFFF00 and index 255.
		/// </summary>
		public void Initialize()
		{
			base.Image = null;
			this.nBlockID = -1;
			this.fDisable = false;
			this.fSelect = false;
		}

		public uint getBlockCategory()
		{
			// -256 is 0xFFFFFF00 and clears the low byte, so an id of 0x0305 gives category
			// 0x0300; the cast to uint keeps the bits of a negative id.
			return (uint)(-256 & this.nBlockID);
		}

		public uint getBlockIndex()
		{
			// Keeps the low byte only, so 0x0305 gives 5 and indexes run from 0 to 255.
			return (uint)(255 & this.nBlockID);
		}

		public static uint getBlockCategory(uint id)
		{
			return 4294967040u & id;
		}

		/// <summary>
		/// Uses only its argument, not this box's id.
		/// </summary>
		public uint getBlockIndex(uint id)
		{
			return 255u & id;
		}

		public MyPictureBox.RootParameter getRootParameter()
		{
			return new MyPictureBox.RootParameter
			{
				id = this.id,
				number = this.number,
				disable = this.disable,
				select = this.select
			};
		}

		/// <summary>
		/// Assigns the backing fields directly, so unlike the property setters it raises no
		/// PropertyChanged events.
		/// </summary>
		public void copyRootParmeter(MyPictureBox source)
		{
			MyPictureBox.RootParameter rootParameter = source.getRootParameter();
			this.id = rootParameter.id;
			this.disable = rootParameter.disable;
			this.select = rootParameter.select;
		}

		/// <summary>
		/// Writes number, id, disable and select in that order, each followed by a comma and with
		/// no line break, so an override can append more fields on the same line; the flags are
		/// written as True or False.
		/// </summary>
		public virtual void outputBlockData(StreamWriter sw)
		{
			sw.Write(string.Concat(new object[]
			{
				this.number,
				","
			}));
			sw.Write(string.Concat(new object[]
			{
				this.id,
				","
			}));
			sw.Write(this.disable.ToString() + ",");
			sw.Write(this.select.ToString() + ",");
		}
	}
}
