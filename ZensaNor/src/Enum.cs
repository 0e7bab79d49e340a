/*
 * Defines the shared numeric codes for part kinds, comparison and logic operators, motor, LED and
 * sound settings, block instruction codes and test-mode commands. Several sets copy values from
 * others so that two numberings stay equal: EnumParts from PartsID, EnumIconIO from OptionPartsID,
 * ActCommand from TestModeIConID, and the BlockID constants from InstructionID. A Top member marks
 * where a group starts, and the group's other members count up from it. There are no methods or
 * mutable state, only constants.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;

namespace ZensaNor
{
    //センサの種類
    public enum PartsID
    {
        /// <summary>
        /// InDeviceTop and Button are both 0. The range gives the kind: inputs 0 to 9, I2C devices
        /// from 256 (Color is 258), outputs from 512 (Buzzer is 515).
        /// </summary>
        InDeviceTop, Button = 0, Light, Touch, Sound, IRReflect, IRReceive, Temperature, Ultrasonic, I2CDevice, Bluetooth,
        I2CTop = 256, Accelerometer = 256, Gyroscope, Color,
        OutDeviceTop = 512, DCMotor = 512, Servo, LED, Buzzer
    };

    // 条件ブロックのアイコン番号 (CondPictureBox.sensorConditionIconIdex)
    internal static class ConditionIcon
    {
        /// <summary>
        /// The icon indexes 0, 1 and 2 are plain int constants, so they can index arrays without a
        /// cast.
        /// </summary>
        public const int noConditionIconIndex = 0, SensorConditionIconIndex = 1, SensorPairIconIndex = 2;
    }

    // 旧版のパーツ番号 (WelsaDex.stRobotIOStatus)
    internal enum EnumParts
    {
        /// <summary>
        /// Each member takes the value of the named PartsID member: light is 1, IR is 4, and ACCEL
        /// is 8 (I2CDevice, not Accelerometer at 256).
        /// </summary>
        PARTS_SENSOR_LIGHT = PartsID.Light, PARTS_SENSOR_TOUCH = PartsID.Touch, PARTS_SENSOR_SOUND = PartsID.Sound,
        PARTS_SENSOR_IR = PartsID.IRReflect, PARTS_SENSOR_ACCEL = PartsID.I2CDevice,
        /// <summary>
        /// COLORLED takes LED's 514 and IRLED takes Buzzer's 515, both in the output range that
        /// starts at 512.
        /// </summary>
        PARTS_DEVICE_COLORLED = PartsID.LED, PARTS_DEVICE_IRLED = PartsID.Buzzer
    };

    // 旧版のアイコン番号 (WelsaDex.stRobotIOStatus)
    internal enum EnumIconIO
    {
        /// <summary>
        /// Each code copies the like-named OptionPartsID member, so ACCEL maps to Accelerometer
        /// here, unlike EnumParts, which maps it to I2CDevice.
        /// </summary>
        IOID_SENSOR_LIGHT = OptionPartsID.Light, IOID_SENSOR_TOUCH = OptionPartsID.Touch, IOID_SENSOR_SOUND = OptionPartsID.Sound,
        IOID_SENSOR_IR = OptionPartsID.IRReflect, IOID_SENSOR_ACCEL = OptionPartsID.Accelerometer,
        IOID_DEV_LED = OptionPartsID.LED, IOID_DEV_BUZZER = OptionPartsID.Buzzer
    };

    internal enum RobotIO
    {
        SensorCount = 8
    };


    //センサポート
    internal enum ConnectorType
    {
        /// <summary>
        /// No values are given, so P to U run 0 to 6 in this order, and reordering the letters
        /// changes each port's number.
        /// </summary>
        P, A, D, M, I, S, U
    };

    //演算子
    public enum ExpressionID
    {
        /// <summary>
        /// InRange shares the value 3 with RANGE_TOP, and OutRange is 4.
        /// </summary>
        Equal = 0, Bigger, Smaller, RANGE_TOP, InRange = RANGE_TOP, OutRange
    };

    //演算子
    internal enum LogicID
    {
        And, Or
    };

    //なんか必要な数(一枚の画像で異なる図を表現する為)
    internal enum DisplayInfo
    {
        BASE_PANEL_HEIGHT = 190, PANEL_DISTANCE = 70
    };

    //カラーLEDの色
    internal enum LEDColor
    {
        /// <summary>
        /// Top and White share 0. As an example, ColorLED_Wite (0x8000) plus Blue (3) gives 0x8003,
        /// which is ColorLED_Blue.
        /// </summary>
        Top, White = Top, Red, Green, Blue, Cyan, Magenta, Yellow, Off
    };

    //ストップモード
    internal enum STOPMODE
    {
        /// <summary>
        /// Top aliases the first value: Brake 0, Coast 1, NonStop 2.
        /// </summary>
        Top, Brake = Top, Coast, NonStop
    };

    //方向
    internal enum DIRECTION
    {
        Top, CW = Top, CCW
    };

    //DCモーター端子
    internal enum DCMOTOR
    {
        Top, MOTOR1 = Top, MOTOR2
    };

    //モード
    internal enum RepeatState
    {
        BLANK, STARTED, FINISHED
    };

    //命令ID
    internal enum InstructionID
    {
        /// <summary>
        /// Each group's members stay below the next group's start; for example, the action codes
        /// 0x100 to 0x107 stay below noCondition at 0x200.
        /// </summary>
        ActionTop = 0x00000100,
        /// <summary>
        /// Each group counts up from its Top value, so ARotation is 0x107.
        /// </summary>
        AFwd = 0x00000100, AStop, ALeft, ARight, ABLeft, ABRight, ABack, ARotation,

        noConditionTop = 0x00000200,
        noCondition = 0x00000200,

        /// <summary>
        /// Source order does not matter: at 0x3000, DC motor codes sort between ValueTop 0x2000 and
        /// ServoMotorTop 0x4000.
        /// </summary>
        DCMotorTop = 0x00003000, ADCMotor = 0x00003000,

        SensorTop = 0x00000400,
        SensorUnit = 0x00000400, SensorPair,
        /// <summary>
        /// These are aliases, not new codes: sensorType is 0x400, sensors2Type 0x401, logicType
        /// 0x200, and SubfuncTop names SubMenuTop, declared below, giving 0x1000.
        /// </summary>
        sensorType = SensorUnit, sensors2Type = SensorPair, logicType = noCondition, SubfuncTop = SubMenuTop,

        RepeatTop = 0x00000800,
        RepStart = 0x00000800, RepTime,

        SubMenuTop = 0x00001000,
        SubMenu1 = 0x00001000, SubMenu2,

        ValueTop = 0x00002000,
        SetValue = 0x00002000,

        ServoMotorTop = 0x00004000,
        Svm = 0x00004000, SvmMulti,

        LEDTop = 0x00005000,
        LED = 0x00005000,

        BuzzerTop = 0x00006000,
        Buzzer = 0x00006000,
        /// <summary>
        /// Melody counts on from Buzzer, so it is 0x6001.
        /// </summary>
        Melody,

        WaitTop = 0x00007000,
        Wait = 0x00007000,

        ColorLEDTop = 0x00008000,
        /// <summary>
        /// ColorLED_Wite to ColorLED_Off run 0x8000 to 0x8007, in the same order as LEDColor White
        /// (0) to Off (7).
        /// </summary>
        ColorLED_Wite = 0x00008000,
        ColorLED_Red,
        ColorLED_Green,
        ColorLED_Blue,
        ColorLED_Cyan,
        ColorLED_Magenta,
        ColorLED_Yellow,
        ColorLED_Off
    };

    //パーツの種類
    internal enum PartType
    {
        IN, OUT, IN_OPTION
    }

    //サーボモータの角度の最大値と最小値を判別する為
    internal enum RangePickerKind
    {
        Minimum, Maximum
    };

    //楽譜
    internal enum NOTEREST : byte
    {
        /// <summary>
        /// The eight notes, dotted lengths included, run 0 to 7, and the five rests follow at 8 to
        /// 12, so any value below REST_SIXTEENTH is a note.
        /// </summary>
        Top, NOTE_SIXTEENTH = Top, NOTE_EIGHTH, NOTE_DOTTED_EIGHTH, NOTE_QUATER, NOTE_DOTTED_QUATER, NOTE_HALF, NOTE_DOTTED_HALF, NOTE_WHOLE,
        REST_SIXTEENTH, REST_EIGHTH, REST_QUATER, REST_HALF, REST_WHOLE
    }

    //テストモード
    internal enum TestModeIConID : byte
    {
        Forward,
        Backward,
        ForwardRight,
        BackwardRight,
        ForwardLeft,
        BackwardLeft,
        ClockWise,
        CounterClockWise,
        Stop,
        Buzzer,
        LED,
        ColorLED,
        Melody,
        /// <summary>
        /// Stored as a byte, so values stay within 0 to 255. Forward to Melody are 0 to 12,
        /// DCMotorCalib is 0x11, and ServoMotor1 to ServoMotor8 are 0x20 to 0x27.
        /// </summary>
        DCMotor = 0x10,
        DCMotorCalib,
        /// <summary>
        /// No member takes 13 to 15 or 0x12 to 0x1F. ServoMotorN is 0x1F + N, so ServoMotor5 is
        /// 0x24.
        /// </summary>
        ServoMotor1 = 0x20,
        ServoMotor2, 
        ServoMotor3,
        ServoMotor4, 
        ServoMotor5, 
        ServoMotor6, 
        ServoMotor7, 
        ServoMotor8
    };

    // テストモードの動作コマンド
    internal enum ActCommand : byte
    {
        /// <summary>
        /// Each command equals its test-mode icon number, 0 to 8. Broad turns take the Forward
        /// icons and narrow turns the Backward ones.
        /// </summary>
        MOVE_FORWARD = TestModeIConID.Forward, MOVE_BACWARD = TestModeIConID.Backward,
        MOVE_BROADLY_RIGHT = TestModeIConID.ForwardRight, MOVE_NARROWLY_RIGHT = TestModeIConID.BackwardRight,
        MOVE_BROADLY_LEFT = TestModeIConID.ForwardLeft, MOVE_NARROWLY_LEFT = TestModeIConID.BackwardLeft,
        MOVE_TURN_RIGHT = TestModeIConID.ClockWise, MOVE_TURN_LEFT = TestModeIConID.CounterClockWise,
        MOVE_STOP = TestModeIConID.Stop
    };

    // ブロックID (InstructionID の値, NOP は空きスロット)
    internal static class BlockID
    {
        /// <summary>
        /// Both markers are negative, while every InstructionID value is at least 0x100, so they
        /// never equal a block code.
        /// </summary>
        public const int NOP = -1, MELOPEND = -2;
        public const int Action = (int)InstructionID.ActionTop, endCondition = (int)InstructionID.noCondition;
        /// <summary>
        /// SVM takes SvmMulti (0x4001), not Svm (0x4000).
        /// </summary>
        public const int DC = (int)InstructionID.ADCMotor, SVM = (int)InstructionID.SvmMulti;
        public const int SENS = (int)InstructionID.SensorUnit, SENS_UV = (int)InstructionID.SensorPair;
        public const int LED = (int)InstructionID.LED, SOUND = (int)InstructionID.Buzzer, MELO = (int)InstructionID.Melody;
        /// <summary>
        /// SW_BOARD takes SubMenuTop, 0x1000, the same value as SubMenu1.
        /// </summary>
        public const int WAIT = (int)InstructionID.Wait, SW_BOARD = (int)InstructionID.SubMenuTop;
        public const int BLOCK_ID_MOVE_FORWARD = (int)InstructionID.AFwd, BLOCK_ID_STOP = (int)InstructionID.AStop;
        /// <summary>
        /// Broad moves take ALeft and ARight (0x102, 0x103), and narrow moves take ABLeft and
        /// ABRight (0x104, 0x105).
        /// </summary>
        public const int BLOCK_ID_MOVE_BROADLY_LEFT = (int)InstructionID.ALeft, BLOCK_ID_MOVE_BROADLY_RIGHT = (int)InstructionID.ARight;
        public const int BLOCK_ID_MOVE_NARROWLY_LEFT = (int)InstructionID.ABLeft, BLOCK_ID_MOVE_NARROWLY_RIGHT = (int)InstructionID.ABRight;
        public const int BLOCK_ID_MOVE_BACKWARD = (int)InstructionID.ABack, BLOCK_ID_TURNROUND = (int)InstructionID.ARotation;
    }
}
