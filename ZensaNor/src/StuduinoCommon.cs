/*
 * Catalogues the parts that can be attached to a Studuino board and the readable values of its I2C
 * and Bluetooth devices, and uses those catalogues to fill port selection combo boxes. Connector
 * subclasses rebuild a ComboBox's items from StuduinoPart's filtered lists and can later remove
 * single entries by display name. StuduinoPart, SensorName, ValueTypeI2C and ValueTypeBT each fill
 * their static data in a private constructor. That constructor is called once, from a static field
 * declared after the entries it uses. Many answers depend on the shared
 * FrmMainWindow.stRobotIOConf flags, read on each call, and on FrmMainWindow.hiraganaMode, read
 * once when a name type is first used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ZensaNor
{
	/// <summary>
	/// Base for objects that hold one port's part ComboBox and its CheckBox; subclasses decide
	/// which part names updateItem lists.
	/// </summary>
	abstract class Connector
	{
		protected ComboBox parts = null;
		protected CheckBox valid = null;
		public Connector(ComboBox cbx, CheckBox ck)
		{
			parts = cbx;
			valid = ck;
		}
		/// <summary>
		/// Each implementation shown clears the items first, so calling it again replaces the list
		/// and undoes any earlier delete* removal.
		/// </summary>
		public abstract void updateItem();
	}

	class Analog : Connector
	{
		public Analog(ComboBox cbx, CheckBox ck) : base(cbx, ck)
		{
		}
		/// <summary>
		/// Lists only analog-connector plain input parts, in the ID order that getSensors returns.
		/// </summary>
		public override void updateItem()
		{
			parts.Items.Clear();
			foreach (partInfo pt in StuduinoPart.getSensors())
			{
				parts.Items.Add(pt.Name);
			}
		}
	}

	class ADCommon : Connector
	{
		public ADCommon(ComboBox cbx, CheckBox ck) : base(cbx, ck)
		{
		}

		/// <summary>
		/// Sensors come first, then analog output devices, each group sorted by ID, so output names
		/// always follow sensor names.
		/// </summary>
		public override void updateItem()
		{
			parts.Items.Clear();
			foreach (partInfo pt in StuduinoPart.getSensors())
			{
				parts.Items.Add(pt.Name);
			}
			foreach (partInfo pt in StuduinoPart.getOutputDevice())
			{
				parts.Items.Add(pt.Name);
			}
		}

		/// <summary>
		/// Removes by display text; updateItem here never adds the IR receiver, because getSensors
		/// excludes option parts.
		/// </summary>
		public void deleteIRremote()
		{
			parts.Items.Remove(StuduinoPart.IRReceive.Name);
		}
	}

	class I2C : ADCommon
	{
		public I2C(ComboBox cbx, CheckBox ck) : base(cbx, ck)
		{
		}

		/// <summary>
		/// Appends the I2C-connector input parts after the ADCommon list, so the order is sensors,
		/// then outputs, then I2C devices.
		/// </summary>
		public override void updateItem()
		{
			base.updateItem();
			// add I2C
			foreach (partInfo pt in StuduinoPart.getI2C())
			{
				parts.Items.Add(pt.Name);
			}
		}

		/// <summary>
		/// Removes every name getI2C returns, matching by name string.
		/// </summary>
		public void deleteI2C()
		{
			foreach (partInfo pt in StuduinoPart.getI2C())
			{
				parts.Items.Remove(pt.Name);
			}
		}
	}

	class A0A1 : ADCommon
	{
		public A0A1(ComboBox cbx, CheckBox ck) : base(cbx, ck)
		{
		}

		/// <summary>
		/// Unlike ADCommon, inserts the ultrasonic sensor between sensors and outputs, but only
		/// while fOptionParts is on, because getUltrasonic returns null otherwise.
		/// </summary>
		public override void updateItem()
		{
			parts.Items.Clear();
			foreach (partInfo pt in StuduinoPart.getSensors())
			{
				parts.Items.Add(pt.Name);
			}
			if (StuduinoPart.getUltrasonic() != null)
			{
				parts.Items.Add(StuduinoPart.getUltrasonic().Name);
			}
			foreach (partInfo pt in StuduinoPart.getOutputDevice())
			{
				parts.Items.Add(pt.Name);
			}
		}

		/// <summary>
		/// Uses the Ultrasonic name directly, so it does not depend on fOptionParts.
		/// </summary>
		public void deleteUltrasonic()
		{
			parts.Items.Remove(StuduinoPart.Ultrasonic.Name);
		}
	}

	class StuduinoPart
	{
		/// <summary>
		/// The master list, in insertion order; queries below use Find or FindAll, and FindAll
		/// returns a new list, so their Sort calls never reorder this one.
		/// </summary>
		private static List<partInfo> mPartList;
		/// <summary>
		/// Runs only from the mStuduinoPart initializer; static fields initialize in textual order,
		/// so every partInfo field declared before mStuduinoPart already exists here.
		/// </summary>
		private StuduinoPart()
		{
			mPartList = new List<partInfo>();
			mPartList.Add(DCMotor);
			mPartList.Add(ServoMotor);
			mPartList.Add(LED);
			mPartList.Add(Buzzer);
			mPartList.Add(Button);
			mPartList.Add(LightSensor);
			mPartList.Add(TouchSensor);
			mPartList.Add(SoundSensor);
			mPartList.Add(IRReflect);
			mPartList.Add(IRReceive);
			mPartList.Add(Temperature);
			mPartList.Add(Ultrasonic);
			mPartList.Add(I2CDevice);
			mPartList.Add(Accelerometer);
			mPartList.Add(Gyroscope);
			mPartList.Add(Color);
			mPartList.Add(Bluetooth);
		}

		/// <summary>
		/// Names are read from SensorName, whose static setup, including its hiragana overrides,
		/// finishes on this first read.
		/// </summary>
		public static partInfo ServoMotor = new partInfo(PartsID.Servo, SensorName.Servo, ConnectorType.D, PartType.OUT);
		public static partInfo DCMotor = new partInfo(PartsID.OutDeviceTop, SensorName.DC, ConnectorType.M, PartType.OUT);
		public static partInfo LED = new partInfo(PartsID.LED, SensorName.LED, ConnectorType.A, PartType.OUT);
		public static partInfo Buzzer = new partInfo(PartsID.Buzzer, SensorName.Buzzer, ConnectorType.A, PartType.OUT);
		public static partInfo Button = new partInfo(PartsID.InDeviceTop, SensorName.Button, ConnectorType.P, PartType.IN);
		public static partInfo LightSensor = new partInfo(PartsID.Light, SensorName.Light, ConnectorType.A, PartType.IN);
		public static partInfo TouchSensor = new partInfo(PartsID.Touch, SensorName.Touch, ConnectorType.A, PartType.IN);
		public static partInfo SoundSensor = new partInfo(PartsID.Sound, SensorName.Sound, ConnectorType.A, PartType.IN);
		public static partInfo IRReflect = new partInfo(PartsID.IRReflect, SensorName.IRReflect, ConnectorType.A, PartType.IN);
		public static partInfo IRReceive = new partInfo(PartsID.IRReceive, SensorName.IRReceive, ConnectorType.A, PartType.IN_OPTION);
		public static partInfo Temperature = new partInfo(PartsID.Temperature, SensorName.Temperature, ConnectorType.A, PartType.IN_OPTION);
		public static partInfo Ultrasonic = new partInfo(PartsID.Ultrasonic, SensorName.Ultrasonic, ConnectorType.U, PartType.IN_OPTION);
		public static partInfo I2CDevice = new partInfo(PartsID.I2CDevice, SensorName.I2CDevice, ConnectorType.A, PartType.IN);
		/// <summary>
		/// Uses a fixed name instead of a SensorName entry, so hiraganaMode does not change it.
		/// </summary>
		public static partInfo Bluetooth = new partInfo(PartsID.Bluetooth, "Bluetooth", ConnectorType.S, PartType.IN_OPTION);
		public static partInfo Accelerometer = new partInfo(PartsID.I2CTop, SensorName.Accelerometer, ConnectorType.I, PartType.IN);
		public static partInfo Gyroscope = new partInfo(PartsID.Gyroscope, SensorName.Gyroscope, ConnectorType.I, PartType.IN_OPTION);
		public static partInfo Color = new partInfo(PartsID.Color, SensorName.Color, ConnectorType.I, PartType.IN_OPTION);

		/// <summary>
		/// Must stay after the partInfo fields; moved above them, the constructor would add null
		/// entries.
		/// </summary>
		private static StuduinoPart mStuduinoPart = new StuduinoPart();


		#region Control parts
		public static List<partInfo> getSensors()
		{
			// Matches Light, Touch, Sound, IRReflect and the generic I2CDevice; option parts are
			// excluded; sorts ascending by ID through subtraction.
			List<partInfo> sensors = mPartList.FindAll(x => x.connectorType == ConnectorType.A && x.partType == PartType.IN);
			sensors.Sort((a, b) => (int)a.ID - (int)b.ID);
			return sensors;
		}
		public static List<partInfo> getInputDevice()
		{
			// 物理ボタンとアナログセンサの一覧を返却
			List<partInfo> sensors = mPartList;
			// With option parts on, IRReceive, Temperature, Ultrasonic, Gyroscope, Color and
			// Bluetooth join the plain inputs; output parts never appear.
			if (FrmMainWindow.stRobotIOConf.fOptionParts)
			{
				sensors = sensors.FindAll(x => x.partType == PartType.IN || x.partType == PartType.IN_OPTION);
			}
			else
			{
				sensors = sensors.FindAll(x => x.partType == PartType.IN);
			}
			sensors.Sort((a, b) => (int)a.ID - (int)b.ID);
			return sensors;
		}

		/// <summary>
		/// Only LED and Buzzer qualify; the motors use D and M connectors.
		/// </summary>
		public static List<partInfo> getOutputDevice()
		{
			// アナログデバイスの一覧を返却
			List<partInfo> devices = mPartList.FindAll(x => x.connectorType == ConnectorType.A && x.partType == PartType.OUT);
			devices.Sort((a, b) => (int)a.ID - (int)b.ID);
			return devices;
		}

		public static partInfo getUltrasonic()
		{
			// Returns null when option parts are off, so callers must check for null, as
			// A0A1.updateItem does.
			if (!FrmMainWindow.stRobotIOConf.fOptionParts)
			{
				return null;
			}

			return mPartList.Find(x => x.ID == (int)PartsID.Ultrasonic);
		}

		/// <summary>
		/// Only Accelerometer matches; Gyroscope and Color are IN_OPTION and come from
		/// getOptionPartsI2C instead.
		/// </summary>
		public static List<partInfo> getI2C()
		{
			// I2Cデバイスの一覧を返却
			return mPartList.FindAll(x => x.connectorType == ConnectorType.I && x.partType == PartType.IN);
		}

		/// <summary>
		/// Ignores fOptionParts and returns the option parts whether or not they are enabled.
		/// </summary>
		public static List<partInfo> getOptionParts()
		{
			return mPartList.FindAll(x => x.partType == PartType.IN_OPTION);
		}

		public static List<partInfo> getOptionPartsI2C()
		{
			return mPartList.FindAll(x => x.connectorType == ConnectorType.I && x.partType == PartType.IN_OPTION);
		}

		/// <summary>
		/// Maps between the generic I2CDevice entry and a concrete I2C sensor, in both directions.
		/// </summary>
		public static partInfo getPart(PartsID id)
		{
			partInfo part = mPartList.Find(x => x.ID == (int)id);
			// For the generic id, the first set flag wins, in the order I2C1 Accelerometer, I2C2
			// Gyroscope, I2C3 Color; with none set the Find result is kept. Example: only
			// fI2C2Used set gives Gyroscope.
			if ((int)id == I2CDevice.ID)
			{
				if (FrmMainWindow.stRobotIOConf.fI2C1Used)
				{
					part = Accelerometer;
				}
				else if (FrmMainWindow.stRobotIOConf.fI2C2Used)
				{
					part = Gyroscope;
				}
				else if (FrmMainWindow.stRobotIOConf.fI2C3Used)
				{
					part = Color;
				}
				return part;
			}
			// Accelerometer always maps back to I2CDevice; Gyroscope and Color do so only with
			// option parts on, otherwise they are returned as themselves. An unknown id gives null
			// from Find, Contains is false, and null is returned.
			if (getI2C().Contains(part))
			{
				part = I2CDevice;
			}
			if (FrmMainWindow.stRobotIOConf.fOptionParts)
			{
				if (getOptionPartsI2C().Contains(part))
				{
					part = I2CDevice;
				}
			}
			return part;
		}

		public static partInfo getPart(string name)
		{
			// getParts by name
			partInfo part = mPartList.Find(x => x.Name == name);
			// Same mapping as the PartsID overload, keyed by display name; the list holds the same
			// static objects, so this reference comparison matches. An unknown name returns null.
			if (part == I2CDevice)
			{
				if (FrmMainWindow.stRobotIOConf.fI2C1Used)
				{
					part = Accelerometer;
				}
				else if (FrmMainWindow.stRobotIOConf.fI2C2Used)
				{
					part = Gyroscope;
				}
				else if (FrmMainWindow.stRobotIOConf.fI2C3Used)
				{
					part = Color;
				}
				return part;
			}
			if (getI2C().Contains(part))
			{
				part = I2CDevice;
			}
			if (FrmMainWindow.stRobotIOConf.fOptionParts)
			{
				if (getOptionPartsI2C().Contains(part))
				{
					part = I2CDevice;
				}
			}
			return part;
		}

		/// <summary>
		/// Turns a part kind and a port or value code into a ComboBox index, shifted by the
		/// ultrasonic flag and by the number of I2C values in use.
		/// </summary>
		public static int getComboIndex(int kind, int port)
		{
			// get index of comboBox
			int add = FrmMainWindow.stRobotIOConf.fUltrasonic ? -1 : 0;
			// add is -1 when fUltrasonic is set; add2 is the I2C value count minus two, or 0 when
			// none is used. Example: accelerometer and gyro in use give 9 - 2 = 7.
			int add2 = ValueTypeI2C.getNumberOfI2CVales();
			add2 = (add2 == 0) ? 0 : (add2 - 2);

			// Port 0 maps to index 0 whatever the flags.
			if (port == 0)
			{
				return port;
			}
			else
			{
				// Ports below 6, negatives included, shift only by add; with fUltrasonic set, port
				// 3 gives 2.
				if (port < 6) // An1-An5
				{
					return port + add;
				}
				else if (port < 8)
				{
					// Ports 6 and 7 also get add2; with add -1 and add2 7, port 6 gives 12.
					return port + add + add2;
				}
				else if (kind == (int)I2CDevice.ID)
				{
					// From 8 up, port is a value id. Example: 0x201 with the accelerometer used
					// has relative position 4, giving 4 - 1 + 4 = 7.
					return 4 + add + ValueTypeI2C.relativeItemPosition(port);
				}
				else if (kind == (int)Bluetooth.ID)
				{
					// Example: 0x102 has position 2; with add -1 and add2 7 this gives 8 - 1 + 7 +
					// 2 = 16.
					return 8 + add + add2 + ValueTypeBT.relativeItemPosition(port);
				}
			}
			// Reached for ports of 8 and up whose kind is neither I2CDevice nor Bluetooth.
			return -1; // error
		}

		/// <summary>
		/// Scans sensor slots 1 to 6 and returns the zero-based index of the first slot holding the
		/// IR receiver, or -1. Example: if only slot 3 holds it, the result is 2.
		/// </summary>
		public static int getIRrecvPin()
		{
			var status = FrmMainWindow.stRobotIOConf;
			int ret = -1;
			int[] values = { status.nSns1Kind, status.nSns2Kind, status.nSns3Kind, 
								status.nSns4Kind, status.nSns5Kind, status.nSns6Kind };
			for (int i = 0; i < values.Length; i++)
			{
				if (values[i] == (int)IRReceive.ID)
				{
					ret = i;
					break;
				}
			}
			return ret;
		}

		/// <summary>
		/// Same first-match scan as getIRrecvPin, over eight slots, for Bluetooth.
		/// </summary>
		public static int getBluetoothPin()
		{
			var status = FrmMainWindow.stRobotIOConf;
			int ret = -1;
			int[] values = { status.nSns1Kind, status.nSns2Kind, status.nSns3Kind, 
								status.nSns4Kind, status.nSns5Kind, status.nSns6Kind, 
								status.nSns7Kind, status.nSns8Kind};
			for (int i = 0; i < values.Length; i++)
			{
				if (values[i] == (int)Bluetooth.ID)
				{
					ret = i;
					break;
				}
			}
			return ret;
		}

		/// <summary>
		/// Matches display names against all option parts regardless of fOptionParts; under
		/// hiraganaMode the hiragana names are the ones that match.
		/// </summary>
		public static bool isOptionParts(string name)
		{
			foreach(partInfo pt in getOptionParts())
			{
				if (pt.Name == name)
				{
					return true;
				}
			}
			return false;
		}
		#endregion
	}

	/// <summary>
	/// Studuinoのポート情報
	/// </summary>
	class partInfo
	{
		/// <summary>
		/// Stored as int, so lookups elsewhere compare against (int)PartsID casts.
		/// </summary>
		public int ID { get; private set; }
		public string Name { get; private set; }
		public ConnectorType connectorType { get; private set; }
		public PartType partType { get; private set; }
		public partInfo(PartsID id, string name, ConnectorType connectorType, PartType partType)
		{
			ID = (int)id;
			Name = name;
			this.connectorType = connectorType;
			this.partType = partType;
		}
	}

	/// <summary>
	/// Display names for parts, taken from resources; seven sensor names are replaced by hiragana
	/// if hiraganaMode is already true when this type is first used.
	/// </summary>
	class SensorName
	{
		/// <summary>
		/// Runs once, after all the name fields have their resource values, so these overrides win;
		/// names not set here keep the resource text.
		/// </summary>
		private SensorName()
		{
			if (FrmMainWindow.hiraganaMode)
			{
				Light = "ひかりセンサー";
				Sound = "おとセンサー";
				IRReflect = "せきがいせんフォトリフレクタ";
				IRReceive = "せきがいせんじゅしんセンサー";
				Temperature = "おんどセンサー";
				Ultrasonic = "ちょうおんぱセンサー";
				Accelerometer = "かそくどセンサー";
			}
		}
		public static string DC = Properties.Resources.str_parts_dc_motor;
		public static string Servo = Properties.Resources.str_parts_servomotor;
		public static string LED = Properties.Resources.str_parts_dev_led;
		public static string Buzzer = Properties.Resources.str_parts_dev_buzzer;
		public static string Button = Properties.Resources.str_parts_sensor_button;
		public static string Light = Properties.Resources.str_parts_sensor_light;
		public static string Touch = Properties.Resources.str_parts_sensor_touch;
		public static string Sound = Properties.Resources.str_parts_sensor_sound;
		public static string IRReflect = Properties.Resources.str_parts_sensor_ir;
		public static string IRReceive = Properties.Resources.str_parts_sensor_ir_receive;
		public static string Temperature = Properties.Resources.str_parts_sensor_temperature;
		public static string Ultrasonic = Properties.Resources.str_parts_sensor_ultrasonic;
		public static string I2CDevice = Properties.Resources.str_parts_sensor_i2c_device;
		public static string Accelerometer = Properties.Resources.str_parts_sensor_acc;
		public static string Gyroscope = Properties.Resources.str_parts_sensor_gyro;
		public static string Color = Properties.Resources.str_parts_sensor_color;

		/// <summary>
		/// Must stay after the name fields, or their resource assignments would overwrite the
		/// overrides.
		/// </summary>
		private static SensorName mSensorName = new SensorName();
	}

	/// <summary>
	/// Catalogue of I2C readings; an id's upper byte is the device group and its lower byte the
	/// value within that group.
	/// </summary>
	class ValueTypeI2C
	{
		/// <summary>
		/// Group codes equal to the id's upper byte, for use with getValues.
		/// </summary>
		public static class ValueType { public const int I2C1 = 0x100, I2C2 = 0x200, I2C3 = 0x300; }
		/// <summary>
		/// Order is accelerometer (3), gyro (6), color (1); the offsets in relativeItemPosition
		/// depend on this order.
		/// </summary>
		private static List<ValueInfoI2C> mValueTypeList;

		private ValueTypeI2C()
		{
			mValueTypeList = new List<ValueInfoI2C>();
			mValueTypeList.Add(AccX);
			mValueTypeList.Add(AccY);
			mValueTypeList.Add(AccZ);
			mValueTypeList.Add(GyroAccX);
			mValueTypeList.Add(GyroAccY);
			mValueTypeList.Add(GyroAccZ);
			mValueTypeList.Add(GyroAngX);
			mValueTypeList.Add(GyroAngY);
			mValueTypeList.Add(GyroAngZ);
			mValueTypeList.Add(Color);
		}

		public class ValueInfoI2C
		{
			public int id { get; private set; }
			public string name { get; private set; }
			public ValueInfoI2C(int id, string name)
			{
				this.id = id;
				this.name = name;
			}
		}

		// values
		public static ValueInfoI2C AccX = new ValueInfoI2C(0x100, ValueNameI2C.AccX);
		public static ValueInfoI2C AccY = new ValueInfoI2C(0x101, ValueNameI2C.AccY);
		public static ValueInfoI2C AccZ = new ValueInfoI2C(0x102, ValueNameI2C.AccZ);
		public static ValueInfoI2C GyroAccX = new ValueInfoI2C(0x200, ValueNameI2C.GyroAccX);
		public static ValueInfoI2C GyroAccY = new ValueInfoI2C(0x201, ValueNameI2C.GyroAccY);
		public static ValueInfoI2C GyroAccZ = new ValueInfoI2C(0x202, ValueNameI2C.GyroAccZ);
		public static ValueInfoI2C GyroAngX = new ValueInfoI2C(0x203, ValueNameI2C.GyroAngX);
		public static ValueInfoI2C GyroAngY = new ValueInfoI2C(0x204, ValueNameI2C.GyroAngY);
		public static ValueInfoI2C GyroAngZ = new ValueInfoI2C(0x205, ValueNameI2C.GyroAngZ);
        public static ValueInfoI2C Color = new ValueInfoI2C(0x300, ValueNameI2C.Color);
 

		// value name
		private class ValueNameI2C
		{
			public static string AccX = Properties.Resources.str_lb_sns_acc_x;
			public static string AccY = Properties.Resources.str_lb_sns_acc_y;
			public static string AccZ = Properties.Resources.str_lb_sns_acc_z;
			public static string GyroAccX = Properties.Resources.str_lb_sns_gyro_acc_x;
			public static string GyroAccY = Properties.Resources.str_lb_sns_gyro_acc_y;
			public static string GyroAccZ = Properties.Resources.str_lb_sns_gyro_acc_z;
			public static string GyroAngX = Properties.Resources.str_lb_sns_gyro_ang_x;
			public static string GyroAngY = Properties.Resources.str_lb_sns_gyro_ang_y;
			public static string GyroAngZ = Properties.Resources.str_lb_sns_gyro_ang_z;
            public static string Color = Properties.Resources.str_lb_sns_color;
			/// <summary>
			/// Overrides the nine accelerometer and gyro names only; Color keeps its resource text.
			/// </summary>
			private ValueNameI2C()
			{
				if (FrmMainWindow.hiraganaMode)
				{
					AccX = "かそくどセンサーX";
					AccY = "かそくどセンサーY";
					AccZ = "かそくどセンサーZ";
					GyroAccX = "ジャイロ[かそくどX]";
					GyroAccY = "ジャイロ[かそくどY]";
					GyroAccZ = "ジャイロ[かそくどZ]";
					GyroAngX = "ジャイロ[かくそくどX]";
					GyroAngY = "ジャイロ[かくそくどY]";
					GyroAngZ = "ジャイロ[かくそくどZ]";
				}
			}
			/// <summary>
			/// Declared after the name fields so the constructor's overrides come last.
			/// </summary>
			private static ValueNameI2C mValueNameI2C = new ValueNameI2C();
		}

		// get values
		public static List<ValueInfoI2C> getAll()
		{
			// Returns the shared list itself, not a copy.
			return mValueTypeList;
		}

		public static List<ValueInfoI2C> getValues(int valueID)
		{
			// valueID should be a group code: 0x200 gives the six gyro entries, while a full id
			// such as 0x201 gives an empty list.
			return mValueTypeList.FindAll(x => (x.id & 0xFF00) == valueID);
		}

		public static ValueInfoI2C getValue(int valueID)
		{
			// Returns null when no entry has that exact id.
			return mValueTypeList.Find(x => x.id == valueID);
		}

		public static int relativeItemPosition(int selection)
		{
			bool accUsed = FrmMainWindow.stRobotIOConf.fI2C1Used;
			bool gyroUsed = FrmMainWindow.stRobotIOConf.fI2C2Used;
			bool colorUsed = FrmMainWindow.stRobotIOConf.fI2C3Used;

			// Position in the full list: accelerometer 0-2, gyro 3-8, color 9; -1 if unknown.
			int index = mValueTypeList.FindIndex(x => x.id == selection);
			// Subtracts the entries of earlier groups not in use. Example: color with the
			// accelerometer and gyro off gives 9 - 3 - 6 = 0, and 0x203 with the accelerometer off
			// gives 6 - 3 = 3.
			switch (selection & 0xFF00)
			{
			case 0x200:
				// Gyroのとき
				if (!accUsed)
				{
					index = index - 3;
				}
				break;

			case 0x300:
				// Colorのとき
				if (!accUsed)
				{
					index = index - 3;
				}
				if (!gyroUsed)
				{
					index = index - 6;
				}
				break;

			case 0x100:
			default:
				// Accのとき
				break;
			}
			return index;
		}

		/// <summary>
		/// Adds 3 for the accelerometer, 6 for the gyro and 1 for color; the accelerometer plus
		/// color gives 4.
		/// </summary>
		public static int getNumberOfI2CVales()
		{
			bool accUsed = FrmMainWindow.stRobotIOConf.fI2C1Used;
			bool gyroUsed = FrmMainWindow.stRobotIOConf.fI2C2Used;
			bool colorUsed = FrmMainWindow.stRobotIOConf.fI2C3Used;
			int number = 0;
			if (accUsed)
			{
				number = number + 3;
			}
			if (gyroUsed)
			{
				number = number + 6;
			}
			if (colorUsed)
			{
				number = number + 1;
			}
			return number;
		}

		/// <summary>
		/// Declared after the value fields, so the constructor adds non-null entries.
		/// </summary>
		static ValueTypeI2C mValueTypeI2C = new ValueTypeI2C();
	}

	/// <summary>
	/// Bluetooth reading catalogue; all four ids share group 0x100.
	/// </summary>
	class ValueTypeBT
	{
		private static List<ValueInfoBT> mValueTypeList;

		private ValueTypeBT()
		{
			mValueTypeList = new List<ValueInfoBT>();
			mValueTypeList.Add(Command);
			mValueTypeList.Add(AccX);
			mValueTypeList.Add(AccY);
			mValueTypeList.Add(AccZ);
		}

		public class ValueInfoBT
		{
			public int id { get; private set; }
			public string name { get; private set; }
			public ValueInfoBT(int id, string name)
			{
				this.id = id;
				this.name = name;
			}
		}

		// values
		public static ValueInfoBT Command = new ValueInfoBT(0x100, ValueNameBT.Command);
		public static ValueInfoBT AccX = new ValueInfoBT(0x101, ValueNameBT.AccX);
		public static ValueInfoBT AccY = new ValueInfoBT(0x102, ValueNameBT.AccY);
		public static ValueInfoBT AccZ = new ValueInfoBT(0x103, ValueNameBT.AccZ);

		// value name
		private class ValueNameBT
		{
			public static string Command = Properties.Resources.str_lb_sns_bluetooth_id;
			public static string AccX = Properties.Resources.str_lb_sns_bluetooth_acc_x;
			public static string AccY = Properties.Resources.str_lb_sns_bluetooth_acc_y;
			public static string AccZ = Properties.Resources.str_lb_sns_bluetooth_acc_z;
			/// <summary>
			/// Overrides only the axis names; Command keeps its resource text.
			/// </summary>
			private ValueNameBT()
			{
				if (FrmMainWindow.hiraganaMode)
				{
					AccX = "Bluetooth: かそくどX";
					AccY = "Bluetooth: かそくどY";
					AccZ = "Bluetooth: かそくどZ";
				}
			}
			private static ValueNameBT mValueNameBT = new ValueNameBT();
		}

		// get values
		public static List<ValueInfoBT> getAll()
		{
			return mValueTypeList;
		}

		public static List<ValueInfoBT> getValues(int valueID)
		{
			// getValues(0x100) returns all four entries.
			return mValueTypeList.FindAll(x => (x.id & 0xFF00) == valueID);
		}

		public static ValueInfoBT getValue(int valueID)
		{
			return mValueTypeList.Find(x => x.id == valueID);
		}

		public static int relativeItemPosition(int selection)
		{
			// Gives 0-3 in the order Command, AccX, AccY, AccZ, or -1 if unknown; 0x102 gives 2.
			return mValueTypeList.FindIndex(x => x.id == selection);
		}

		public static int getNumberOfBTVales()
		{
			// Counts the list, which the constructor fills with four entries.
			return mValueTypeList.Count;
		}

		/// <summary>
		/// Declared after the value fields, so the constructor adds non-null entries.
		/// </summary>
		static ValueTypeBT mValueTypeBT = new ValueTypeBT();
	}

}
