/*
 * Models which motors, sensor slots, buttons, I2C ports and option features a robot uses, and
 * moves that layout between forms. stRobotIOStatus starts from fixed defaults and can copy another
 * instance. It flattens itself into a 32-entry int list, and it rebuilds itself from a buffer of
 * 4-byte words whose count and sensor-kind numbering depend on a version number, renumbering old
 * kinds on the way in. The pin queries scan the eight sensor slots in order and return zero-based
 * slot indices. IOConverter reads one stRobotIOStatus and writes it into a
 * ZensaNor.stRobotIOStatus, mapping each sensor kind to another numbering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace WelsaDex
{
    /// <summary>
    /// Copies a stRobotIOStatus into the ZensaNor form and renumbers the sensor kinds on the way.
    /// convert only reads ioVer2 and writes ioVer1.
    /// </summary>
    public class IOConverter
    {
        ZensaNor.stRobotIOStatus ioVer1;
        stRobotIOStatus ioVer2;
        public IOConverter(ZensaNor.stRobotIOStatus ioVer1, stRobotIOStatus ioVer2)
        {
            this.ioVer1 = ioVer1;
            this.ioVer2 = ioVer2;
        }
        public void convert()
        {
            // Motor, sensor-use and button flags are copied one to one, and the I2C and option
            // flags are not written. Sensor kinds go through convertV2V1.
            ioVer1.fDCMotor1Used = ioVer2.fDCMotor1Used;
            ioVer1.fDCMotor2Used = ioVer2.fDCMotor2Used;
            ioVer1.fSvMotor1Used = ioVer2.fSvMotor1Used;
            ioVer1.fSvMotor2Used = ioVer2.fSvMotor2Used;
            ioVer1.fSvMotor3Used = ioVer2.fSvMotor3Used;
            ioVer1.fSvMotor4Used = ioVer2.fSvMotor4Used;
            ioVer1.fSvMotor5Used = ioVer2.fSvMotor5Used;
            ioVer1.fSvMotor6Used = ioVer2.fSvMotor6Used;
            ioVer1.fSvMotor7Used = ioVer2.fSvMotor7Used;
            ioVer1.fSvMotor8Used = ioVer2.fSvMotor8Used;
            ioVer1.fSns1Used = ioVer2.fSns1Used;
            ioVer1.fSns2Used = ioVer2.fSns2Used;
            ioVer1.fSns3Used = ioVer2.fSns3Used;
            ioVer1.fSns4Used = ioVer2.fSns4Used;
            ioVer1.fSns5Used = ioVer2.fSns5Used;
            ioVer1.fSns6Used = ioVer2.fSns6Used;
            ioVer1.fSns7Used = ioVer2.fSns7Used;
            ioVer1.fSns8Used = ioVer2.fSns8Used;
            ioVer1.nSns1Kind = convertV2V1(ioVer2.nSns1Kind);
            ioVer1.nSns2Kind = convertV2V1(ioVer2.nSns2Kind);
            ioVer1.nSns3Kind = convertV2V1(ioVer2.nSns3Kind);
            ioVer1.nSns4Kind = convertV2V1(ioVer2.nSns4Kind);
            // Only slots 5 and 6 pass the I2C#1 flag. So kind 8 becomes 4 only there and only
            // while fI2C1Used is true; on any other slot, or with the flag off, kind 8 becomes 0.
            ioVer1.nSns5Kind = convertV2V1(ioVer2.nSns5Kind, ioVer2.fI2C1Used);
            ioVer1.nSns6Kind = convertV2V1(ioVer2.nSns6Kind, ioVer2.fI2C1Used);
            ioVer1.nSns7Kind = convertV2V1(ioVer2.nSns7Kind);
            ioVer1.nSns8Kind = convertV2V1(ioVer2.nSns8Kind);
            ioVer1.fBtn1Used = ioVer2.fBtn1Used;
            ioVer1.fBtn2Used = ioVer2.fBtn2Used;
            ioVer1.fBtn3Used = ioVer2.fBtn3Used;
            ioVer1.fBtn4Used = ioVer2.fBtn4Used;
        }
        /// <summary>
        /// Maps one kind to the other numbering; a value with no case, such as 0, 5 or 513, gives
        /// 0. Examples: 3 gives 2, 514 gives 5, 515 gives 6, and 8 with I2C true gives 4. Kind 1
        /// also yields 0, the same result as an unmatched kind.
        /// </summary>
        private int convertV2V1(int kind, bool I2C = false)
        {
            // Starting at 0 means case 8 with I2C false returns 0 without an explicit assignment.
            int val = 0; //ARTPARTS_NONE;
            switch (kind)
            {
                case 1: //PARTS_SENSOR_LIGHT:
                    val = 0; //ARTPARTS_LIGHT;
                    break;

                case 2: //PARTS_SENSOR_TOUCH:
                    val = 1; //ARTPARTS_TOUCH;
                    break;

                case 3: //PARTS_SENSOR_SOUND:
                    val = 2; //ARTPARTS_SOUND;
                    break;

                case 4: //PARTS_SENSOR_IR:
                    val = 3; //ARTPARTS_IR;
                    break;

                case 8: //PARTS_SENSOR_ACCEL:
                    if (I2C)
                    {
                        val = 4; //ARTPARTS_ACCEL;
                    }
                    break;

                case 514: //PARTS_DEVICE_COLORLED:
                    val = 5; //ARTPARTS_COLORLED;
                    break;

                case 515: //PARTS_DEVICE_IRLED
                    val = 6; //ARTPARTS_IRLED;
                    break;

                default:
                    val = 0; //ARTPARTS_NONE;
                    break;
            }
            return val;
        }

    }

    /// <summary>
    /// Fields are public and are read and written directly by the copy, load and conversion
    /// methods. The regions group the fields by the format version whose data carries them, which
    /// decides what setRobotIOConfiguration reads.
    /// </summary>
    public class stRobotIOStatus
    {
        #region V1.0
        public bool fDCMotor1Used;			    // DC Motor#1
        public bool fDCMotor2Used;			    // DC Motor#2
        public bool fSvMotor1Used;			    // Servo#1
        public bool fSvMotor2Used;			    // Servo#2
        public bool fSvMotor3Used;			    // Servo#3
        public bool fSvMotor4Used;			    // Servo#4
        public bool fSvMotor5Used;			    // Servo#5
        public bool fSvMotor6Used;			    // Servo#6
        public bool fSvMotor7Used;			    // Servo#7
        public bool fSvMotor8Used;			    // Servo#8
        public bool fSns1Used;				    // Sensor1
        public bool fSns2Used;				    // Sensor2
        public bool fSns3Used;				    // Sensor3
        public bool fSns4Used;				    // Sensor4
        public bool fSns5Used;				    // Sensor5
        public bool fSns6Used;				    // Sensor6
        public bool fSns7Used;				    // Sensor7
        public bool fSns8Used;				    // Sensor8
        public int nSns1Kind;				    // Kind of Sensor#1
        public int nSns2Kind;				    // Kind of Sensor#2
        public int nSns3Kind;				    // Kind of Sensor#3
        public int nSns4Kind;				    // Kind of Sensor#4
        public int nSns5Kind;				    // Kind of Sensor#5
        public int nSns6Kind;				    // Kind of Sensor#6
        public int nSns7Kind;				    // Kind of Sensor#7
        public int nSns8Kind;				    // Kind of Sensor#8
        public bool fBtn1Used;				    // Button#1
        public bool fBtn2Used;				    // Button#2
        public bool fBtn3Used;				    // Button#3
        public bool fBtn4Used;				    // Button#4
        #endregion

        #region V1.1
        public bool fI2C1Used;                  // I2C port#1
        public bool fI2C2Used;                  // I2C port#2
        public bool fI2C3Used;                  // I2C port#3
        #endregion

        #region V1.2
        /// <summary>
        /// These three flags travel together, packed into the last word of the byte format after
        /// the I2C word.
        /// </summary>
        public bool fOptionParts;
        public bool fUltrasonic;

        /// <summary>
        /// Builds a new array on each read, so writing into it leaves the nSns fields unchanged.
        /// </summary>
        public int[] Sensors
        {
            get
            {
                return new int[] { nSns1Kind, nSns2Kind, nSns3Kind, nSns4Kind, nSns5Kind, nSns6Kind, nSns7Kind, nSns8Kind };
            }
        }
        public bool fBluetooth;
        #endregion

        /// <summary>
        /// Scratch arrays that getConnectedPartsPin refills on every call; the copy constructor
        /// does not copy them.
        /// </summary>
        private bool[] userPinStatus = new bool[8];
        private int[] userPinConnectedParts = new int[8];

        public stRobotIOStatus()
        {
            initRobotIOConfiguration();
        }
        /// <summary>
        /// this() applies the defaults first, then every public field is overwritten from the
        /// source, so from must not be null.
        /// </summary>
        public stRobotIOStatus(stRobotIOStatus from) :this()
        {
            resetRobotIOConfiguration(from);
        }

        /// <summary>
        /// Returns the zero-based index of the first used slot whose kind is 5, checking slots 1 to
        /// 8 in order, or -1 when none matches. A slot holding kind 5 whose flag is off is skipped.
        /// </summary>
        public int getIRReceivePort()
        {
            // Both arrays list the slots in the same order, so one index selects a slot's flag and
            // its kind together.
            bool[] fSns = { fSns1Used, fSns2Used, fSns3Used, fSns4Used, fSns5Used, fSns6Used, fSns7Used, fSns8Used };
            int[] nSns = { nSns1Kind, nSns2Kind, nSns3Kind, nSns4Kind, nSns5Kind, nSns6Kind, nSns7Kind, nSns8Kind };
            for (int i = 0; i < nSns.Length; i++)
            {
                if (fSns[i] && nSns[i] == 5)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Counts the set flags, giving 0 to 4; the two counting methods below give 0 to 2 and 0 to
        /// 8 in the same way.
        /// </summary>
        public int getNumOfAvailableButtons()
        {
            bool[] fBtn = { fBtn1Used, fBtn2Used, fBtn3Used, fBtn4Used };
            int num = 0;
            foreach (bool b in fBtn)
            {
                if (b) num++;
            }
            return num;
        }

        public int getNumOfAvailableDCMotors()
        {
            bool[] fDC = { fDCMotor1Used, fDCMotor2Used };
            int num = 0;
            foreach (bool b in fDC)
            {
                if (b) num++;
            }
            return num;
        }

        public int getNumOfAvailableSvMotors()
        {
            bool[] fSv = { fSvMotor1Used, fSvMotor2Used, fSvMotor3Used, fSvMotor4Used, fSvMotor5Used, fSvMotor6Used, fSvMotor7Used, fSvMotor8Used };
            int num = 0;
            foreach (bool b in fSv)
            {
                if (b) num++;
            }
            return num;
        }

        /// <summary>
        /// Returns the zero-based indices, in ascending order, of used slots whose kind equals id.
        /// For example, id held in slots 2 and 5 with both flags on gives [1, 4]. The list is empty
        /// when nothing matches.
        /// </summary>
        public List<int> getConnectedPartsPin(PartsID id)
        {
            // The scratch arrays are refreshed from the fields before the scan, so the result
            // follows the current field values.
            userPinStatus[0] = fSns1Used;
            userPinStatus[1] = fSns2Used;
            userPinStatus[2] = fSns3Used;
            userPinStatus[3] = fSns4Used;
            userPinStatus[4] = fSns5Used;
            userPinStatus[5] = fSns6Used;
            userPinStatus[6] = fSns7Used;
            userPinStatus[7] = fSns8Used;

            userPinConnectedParts[0] = nSns1Kind;
            userPinConnectedParts[1] = nSns2Kind;
            userPinConnectedParts[2] = nSns3Kind;
            userPinConnectedParts[3] = nSns4Kind;
            userPinConnectedParts[4] = nSns5Kind;
            userPinConnectedParts[5] = nSns6Kind;
            userPinConnectedParts[6] = nSns7Kind;
            userPinConnectedParts[7] = nSns8Kind;

            List<int> pinList = new List<int>();
            for (int i = 0; i < userPinStatus.Length; i++)
            {
                if (userPinStatus[i] && (userPinConnectedParts[i] == (int)id))
                {
                    pinList.Add(i);
                }
            }
            return pinList;
        }

        /// <summary>
        /// Always produces 32 ints. First come 30 values, one per field: flags as 0 or 1 and kinds
        /// as stored, in the order setRobotIOConfiguration reads them. The I2C word and the option
        /// word follow.
        /// </summary>
        public void getRobotIOConfiguration(out List<int> c_list)
        {
            c_list = new List<int>();

    	    c_list.Add(this.fDCMotor1Used ? (int)1 : (int)0);   // DC Motor#1
	        c_list.Add(this.fDCMotor2Used ? (int)1 : (int)0);	// DC Motor#2
	        c_list.Add(this.fSvMotor1Used ? (int)1 : (int)0);	// Servo#1
	        c_list.Add(this.fSvMotor2Used ? (int)1 : (int)0);	// Servo#2
	        c_list.Add(this.fSvMotor3Used ? (int)1 : (int)0);	// Servo#3
	        c_list.Add(this.fSvMotor4Used ? (int)1 : (int)0);	// Servo#4
	        c_list.Add(this.fSvMotor5Used ? (int)1 : (int)0);	// Servo#5
	        c_list.Add(this.fSvMotor6Used ? (int)1 : (int)0);	// Servo#6
	        c_list.Add(this.fSvMotor7Used ? (int)1 : (int)0);	// Servo#7
	        c_list.Add(this.fSvMotor8Used ? (int)1 : (int)0);	// Servo#8
	        c_list.Add(this.fSns1Used ? (int)1 : (int)0);		// Sensor1
	        c_list.Add(this.fSns2Used ? (int)1 : (int)0);		// Sensor2
	        c_list.Add(this.fSns3Used ? (int)1 : (int)0);		// Sensor3
	        c_list.Add(this.fSns4Used ? (int)1 : (int)0);		// Sensor4
	        c_list.Add(this.fSns5Used ? (int)1 : (int)0);		// Sensor5
	        c_list.Add(this.fSns6Used ? (int)1 : (int)0);		// Sensor6
	        c_list.Add(this.fSns7Used ? (int)1 : (int)0);		// Sensor7
	        c_list.Add(this.fSns8Used ? (int)1 : (int)0);		// Sensor8
	        c_list.Add(this.nSns1Kind);			// Kind of Sensor#1
	        c_list.Add(this.nSns2Kind);			// Kind of Sensor#2
	        c_list.Add(this.nSns3Kind);			// Kind of Sensor#3
	        c_list.Add(this.nSns4Kind);			// Kind of Sensor#4
	        c_list.Add(this.nSns5Kind);			// Kind of Sensor#5
	        c_list.Add(this.nSns6Kind);			// Kind of Sensor#6
	        c_list.Add(this.nSns7Kind);			// Kind of Sensor#7
	        c_list.Add(this.nSns8Kind);			// Kind of Sensor#8
	        c_list.Add(this.fBtn1Used ? (int) 1 : (int)0);		// Button#1
	        c_list.Add(this.fBtn2Used ? (int) 1 : (int)0);		// Button#2
	        c_list.Add(this.fBtn3Used ? (int) 1 : (int)0);		// Button#3
	        c_list.Add(this.fBtn4Used ? (int) 1 : (int)0);		// Button#4

	        int i = 0;
        	
	        // GetBytes(bool)[0] is 1 for true and 0 for false, so each port gets one bit: I2C#1
	        // and I2C#3 on give 1 | 0 | 4 = 5.
	        i = (BitConverter.GetBytes(this.fI2C1Used)[0]) | (BitConverter.GetBytes(this.fI2C2Used)[0] << 1) | (BitConverter.GetBytes(this.fI2C3Used)[0] << 2);
	        c_list.Add(i);

	        int k = 0;
			
	        // Same packing for the option flags: with only fBluetooth on the word is 4.
	        k = (BitConverter.GetBytes(fOptionParts)[0]) | (BitConverter.GetBytes(fUltrasonic)[0] << 1) | (BitConverter.GetBytes(fBluetooth)[0] << 2);
	        c_list.Add(k);
        }

        /// <summary>
        /// Reads 30 four-byte words from pos in the order getRobotIOConfiguration writes them,
        /// using BitConverter's platform byte order, and returns the offset just past the last word
        /// read. Starting at pos 0, a ver of 0x01020000 or more reads two extra words and returns
        /// 128; a lower ver returns 120. ToInt32 throws if fewer than 4 bytes remain at any read.
        /// </summary>
        public int setRobotIOConfiguration(byte[] b, int pos, int ver)
        {

            // A flag is true only when its word is exactly 1; a word of 2 or -1 reads as false.
            this.fDCMotor1Used = ((BitConverter.ToInt32(b, pos)== 1 ? ((int)1) : ((int)0)) != 0);	// DC Motor#1
	        pos += 4;
            this.fDCMotor2Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// DC Motor#2
	        pos += 4;
            this.fSvMotor1Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Servo#1
	        pos += 4;
            this.fSvMotor2Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Servo#2
	        pos += 4;
            this.fSvMotor3Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Servo#3
	        pos += 4;
            this.fSvMotor4Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Servo#4
	        pos += 4;
            this.fSvMotor5Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Servo#5
	        pos += 4;
            this.fSvMotor6Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Servo#6
	        pos += 4;
            this.fSvMotor7Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Servo#7
	        pos += 4;
            this.fSvMotor8Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Servo#8
	        pos += 4;
            this.fSns1Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Sensor1
	        pos += 4;
            this.fSns2Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Sensor2
	        pos += 4;
            this.fSns3Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Sensor3
	        pos += 4;
            this.fSns4Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Sensor4
	        pos += 4;
            this.fSns5Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Sensor5
	        pos += 4;
            this.fSns6Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Sensor6
	        pos += 4;
            this.fSns7Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Sensor7
	        pos += 4;
            this.fSns8Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Sensor8
	        pos += 4;
	        // Kinds are stored raw here; the version check below may renumber them.
	        this.nSns1Kind = BitConverter.ToInt32(b, pos);	// Kind of Sensor#1
	        pos += 4;
	        this.nSns2Kind = BitConverter.ToInt32(b, pos);	// Kind of Sensor#2
	        pos += 4;
	        this.nSns3Kind = BitConverter.ToInt32(b, pos);	// Kind of Sensor#3
	        pos += 4;
	        this.nSns4Kind = BitConverter.ToInt32(b, pos);	// Kind of Sensor#4
	        pos += 4;
	        this.nSns5Kind = BitConverter.ToInt32(b, pos);	// Kind of Sensor#5
	        pos += 4;
	        this.nSns6Kind = BitConverter.ToInt32(b, pos);	// Kind of Sensor#6
	        pos += 4;
	        this.nSns7Kind = BitConverter.ToInt32(b, pos);	// Kind of Sensor#7
	        pos += 4;
	        this.nSns8Kind = BitConverter.ToInt32(b, pos);	// Kind of Sensor#8
	        pos += 4;
            this.fBtn1Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Button#1
	        pos += 4;
            this.fBtn2Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Button#2
	        pos += 4;
            this.fBtn3Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Button#3
	        pos += 4;
            this.fBtn4Used = ((BitConverter.ToInt32(b, pos) == 1 ? ((int)1) : ((int)0)) != 0);		// Button#4
	        pos += 4;


	        #region V1.1
	        // At or below 0x01010000 the kinds use the old icon numbering and are remapped, which
	        // may also turn fI2C1Used on. No extra words are read then, so the other I2C and
	        // option fields keep their previous values. A ver between the two bounds gets neither
	        // step.
	        if (ver <= 0x01010000)
	        {
		        // Each slot is converted on its own, and an old accelerometer in any one slot is
		        // enough to set fI2C1Used.
		        convertVer110(ref nSns1Kind);
		        convertVer110(ref nSns2Kind);
		        convertVer110(ref nSns3Kind);
		        convertVer110(ref nSns4Kind);
		        convertVer110(ref nSns5Kind);
		        convertVer110(ref nSns6Kind);
		        convertVer110(ref nSns7Kind);
		        convertVer110(ref nSns8Kind);
	        }

	        // From 0x01020000 the I2C word comes first and the option word after it, so these two
	        // blocks must keep this order. Example: a word of 6 turns I2C#1 off and I2C#2 and
	        // I2C#3 on.
	        if (ver >= 0x01020000)
	        {

    	        int i = BitConverter.ToInt32(b, pos);
    	    	
		        pos += 4;
                this.fI2C1Used = (((i & 1) == 1 ? (int)(1) : (int)(0)) != 0);		// I2C Port#1
                this.fI2C2Used = (((i >> 1 & 1) == 1 ? (int)(1) : (int)(0)) != 0);		// I2C Port#2
                this.fI2C3Used = (((i >> 2 & 1) == 1 ? (int)(1) : (int)(0)) != 0);		// I2C Port#3
	        }
	        #endregion

	        #region V1.2
	        // Bit 0 is option parts, bit 1 ultrasonic and bit 2 Bluetooth; any higher bits are
	        // ignored.
	        if (ver >= 0x01020000)		// V1.2
	        {
		        int i = BitConverter.ToInt32(b, pos);			
		        pos += 4;
                this.fOptionParts = (((i & 1) == 1) ? (int)(1) : (int)(0)) != 0;	// Option Parts
                this.fUltrasonic = (((i >> 1 & 1) == 1 ? (int)(1) : (int)(0)) != 0);		// Use Ultrasonic
                this.fBluetooth = (((i >> 2 & 1) == 1 ? (int)(1) : (int)(0)) != 0);		// Use Bluetooth
	        }
	        #endregion
                    // The returned offset lets a caller continue reading whatever follows in the
                    // same buffer.
                    return pos;
        }

        /// <summary>
        /// Defaults: both DC motors, servos 1 to 3, sensor slots 5 to 8 and all four buttons on.
        /// Slots 5 and 6 hold the colour LED and IR LED kinds, and the rest hold light sensors. All
        /// I2C and option flags start off.
        /// </summary>
        public void initRobotIOConfiguration()
        {
            fDCMotor1Used = true;				// DC Motor#1
            fDCMotor2Used = true;				// DC Motor#2
            fSvMotor1Used = true;				// Servo#1
            fSvMotor2Used = true;				// Servo#2
            fSvMotor3Used = true;				// Servo#3
            fSvMotor4Used = false;				// Servo#4
            fSvMotor5Used = false;				// Servo#5
            fSvMotor6Used = false;				// Servo#6
            fSvMotor7Used = false;				// Servo#7
            fSvMotor8Used = false;				// Servo#8
            fSns1Used = false;					// Sensor#1
            fSns2Used = false;					// Sensor#2
            fSns3Used = false;					// Sensor#3
            fSns4Used = false;					// Sensor#4
            fSns5Used = true;					// Sensor#5
            fSns6Used = true;					// Sensor#6
            fSns7Used = true;					// Sensor#7
            fSns8Used = true;					// Sensor#8
            nSns1Kind = (int)ZensaNor.EnumParts.PARTS_SENSOR_LIGHT;			// Kind of Sensor#1
            nSns2Kind = (int)ZensaNor.EnumParts.PARTS_SENSOR_LIGHT;			// Kind of Sensor#2
            nSns3Kind = (int)ZensaNor.EnumParts.PARTS_SENSOR_LIGHT;			// Kind of Sensor#3
            nSns4Kind = (int)ZensaNor.EnumParts.PARTS_SENSOR_LIGHT;			// Kind of Sensor#4
            nSns5Kind = (int)ZensaNor.EnumParts.PARTS_DEVICE_COLORLED;			// Kind of Sensor#5
            nSns6Kind = (int)ZensaNor.EnumParts.PARTS_DEVICE_IRLED;			// Kind of Sensor#6
            nSns7Kind = (int)ZensaNor.EnumParts.PARTS_SENSOR_LIGHT;			// Kind of Sensor#7
            nSns8Kind = (int)ZensaNor.EnumParts.PARTS_SENSOR_LIGHT;			// Kind of Sensor#8
            fBtn1Used = true;					// Button#1
            fBtn2Used = true;					// Button#2
            fBtn3Used = true;					// Button#3
            fBtn4Used = true;					// Button#4
            fI2C1Used = false;					// I2C Port#1 // V1.1
            fI2C2Used = false;					// I2C Port#2 // V1.1
            fI2C3Used = false;					// I2C Port#3 // V1.1

	        fOptionParts = false;
	        fUltrasonic = false;
            fBluetooth = false;

        }

        /// <summary>
        /// Copies every public field one by one. A field added to the class must be added here too,
        /// or copies made by the copy constructor keep its default.
        /// </summary>
        public void resetRobotIOConfiguration(stRobotIOStatus from)
        {
            fDCMotor1Used = from.fDCMotor1Used;		// DC Motor#1
            fDCMotor2Used = from.fDCMotor2Used;		// DC Motor#2
            fSvMotor1Used = from.fSvMotor1Used;		// Servo#1
            fSvMotor2Used = from.fSvMotor2Used;		// Servo#2
            fSvMotor3Used = from.fSvMotor3Used;		// Servo#3
            fSvMotor4Used = from.fSvMotor4Used;		// Servo#4
            fSvMotor5Used = from.fSvMotor5Used;		// Servo#5
            fSvMotor6Used = from.fSvMotor6Used;		// Servo#6
            fSvMotor7Used = from.fSvMotor7Used;		// Servo#7
            fSvMotor8Used = from.fSvMotor8Used;		// Servo#8
            fSns1Used = from.fSns1Used;			// Sensor#1
            fSns2Used = from.fSns2Used;			// Sensor#2
            fSns3Used = from.fSns3Used;			// Sensor#3
            fSns4Used = from.fSns4Used;			// Sensor#4
            fSns5Used = from.fSns5Used;			// Sensor#5
            fSns6Used = from.fSns6Used;			// Sensor#6
            fSns7Used = from.fSns7Used;			// Sensor#7
            fSns8Used = from.fSns8Used;			// Sensor#8
            nSns1Kind = from.nSns1Kind;			// Kind of Sensor#1
            nSns2Kind = from.nSns2Kind;			// Kind of Sensor#2
            nSns3Kind = from.nSns3Kind;			// Kind of Sensor#3
            nSns4Kind = from.nSns4Kind;			// Kind of Sensor#4
            nSns5Kind = from.nSns5Kind;			// Kind of Sensor#5
            nSns6Kind = from.nSns6Kind;			// Kind of Sensor#6
            nSns7Kind = from.nSns7Kind;			// Kind of Sensor#7
            nSns8Kind = from.nSns8Kind;			// Kind of Sensor#8
            fBtn1Used = from.fBtn1Used;			// Button#1
            fBtn2Used = from.fBtn2Used;			// Button#2
            fBtn3Used = from.fBtn3Used;			// Button#3
            fBtn4Used = from.fBtn4Used;			// Button#4
            fI2C1Used = from.fI2C1Used;			// I2C Port#1 // V1.1
            fI2C2Used = from.fI2C2Used;			// I2C Port#2 // V1.1
            fI2C3Used = from.fI2C3Used;			// I2C Port#3 // V1.1

	        fOptionParts = from.fOptionParts;					// Option Parts
	        fUltrasonic = from.fUltrasonic;	// Use Ultrasonic
	        fBluetooth = from.fBluetooth;				// Use Bluetooth
        }

        /// <summary>
        /// Rewrites an old icon-numbered kind as an EnumParts value in place. Values 8 to 11 become
        /// 0. Any other unmatched value, including 7, which the comment above lists as IOID_NONE,
        /// becomes PARTS_SENSOR_LIGHT.
        /// </summary>
        private void convertVer110(ref int kind)
        {
	        // Old Index
	        //	IOID_SENSOR_LIGHT	0
	        //	IOID_SENSOR_TOUCH	1
	        //	IOID_SENSOR_SOUND	2
	        //	IOID_SENSOR_IR		3
	        //	IOID_SENSOR_ACCEL	4
	        //	IOID_DEV_LED		5
	        //	IOID_DEV_BUZZER		6
	        //	IOID_NONE			7

	        switch (kind)
	        {
		        case ((int)(ZensaNor.EnumIconIO.IOID_SENSOR_LIGHT)):
			        kind = (int)ZensaNor.EnumParts.PARTS_SENSOR_LIGHT;
			        break;
		        case ((int)(ZensaNor.EnumIconIO.IOID_SENSOR_TOUCH)):
			        kind = (int)ZensaNor.EnumParts.PARTS_SENSOR_TOUCH;
			        break;
		        case ((int)(ZensaNor.EnumIconIO.IOID_SENSOR_SOUND)):
			        kind = (int)ZensaNor.EnumParts.PARTS_SENSOR_SOUND;
			        break;
		        case ((int)(ZensaNor.EnumIconIO.IOID_SENSOR_IR)):
			        kind = (int)ZensaNor.EnumParts.PARTS_SENSOR_IR;
			        break;
		        case ((int)(ZensaNor.EnumIconIO.IOID_SENSOR_ACCEL)):
			        kind = (int)ZensaNor.EnumParts.PARTS_SENSOR_ACCEL;
			        // The old format carries no I2C word to set this flag from, so it is set here.
			        fI2C1Used = true;
			        break;
		        case ((int)(ZensaNor.EnumIconIO.IOID_DEV_LED)):
			        kind = (int)ZensaNor.EnumParts.PARTS_DEVICE_COLORLED;
			        break;
		        case ((int)(ZensaNor.EnumIconIO.IOID_DEV_BUZZER)):
			        kind = (int)ZensaNor.EnumParts.PARTS_DEVICE_IRLED;
			        break;
		        case 8:
		        case 9:
		        case 10:
		        case 11:
			        kind = 0;
			        break;
		        default:
			        kind = (int)ZensaNor.EnumParts.PARTS_SENSOR_LIGHT;
			        break;
	        }
        }

        	
        /// <summary>
        /// Inverse mapping, done in place, from EnumParts to the old icon numbering. An
        /// accelerometer maps back to IOID_SENSOR_ACCEL only while fI2C1Used is set, and otherwise
        /// to IOID_SENSOR_LIGHT. Any kind without a case also becomes IOID_SENSOR_LIGHT.
        /// </summary>
        private void convertToOld(ref int kind)
        {
	        // Old Index
	        //	IOID_SENSOR_LIGHT	0
	        //	IOID_SENSOR_TOUCH	1
	        //	IOID_SENSOR_SOUND	2
	        //	IOID_SENSOR_IR		3
	        //	IOID_SENSOR_ACCEL	4
	        //	IOID_DEV_LED		5
	        //	IOID_DEV_BUZZER		6
	        //	IOID_NONE			7

	        switch (kind)
	        {
		        case ((int)(ZensaNor.EnumParts.PARTS_SENSOR_LIGHT)):
			        kind = (int)ZensaNor.EnumIconIO.IOID_SENSOR_LIGHT;
			        break;
		        case ((int)(ZensaNor.EnumParts.PARTS_SENSOR_TOUCH)):
			        kind = (int)ZensaNor.EnumIconIO.IOID_SENSOR_TOUCH;
			        break;
		        case ((int)(ZensaNor.EnumParts.PARTS_SENSOR_SOUND)):
			        kind = (int)ZensaNor.EnumIconIO.IOID_SENSOR_SOUND;
			        break;
		        case ((int)(ZensaNor.EnumParts.PARTS_SENSOR_IR)):
			        kind = (int)ZensaNor.EnumIconIO.IOID_SENSOR_IR;
			        break;
		        case ((int)(ZensaNor.EnumParts.PARTS_SENSOR_ACCEL)):
			        if (fI2C1Used)
			        {
				        kind = (int)ZensaNor.EnumIconIO.IOID_SENSOR_ACCEL;
			        }
			        else
			        {
				        kind = (int)ZensaNor.EnumIconIO.IOID_SENSOR_LIGHT;
			        }
			        break;
		        case ((int)(ZensaNor.EnumParts.PARTS_DEVICE_COLORLED)):
			        kind = (int)ZensaNor.EnumIconIO.IOID_DEV_LED;
			        break;
		        case ((int)(ZensaNor.EnumParts.PARTS_DEVICE_IRLED)):
			        kind = (int)ZensaNor.EnumIconIO.IOID_DEV_BUZZER;
			        break;
		        default:
			        kind = (int)ZensaNor.EnumIconIO.IOID_SENSOR_LIGHT;
			        break;
	        }

        }
    }
}
