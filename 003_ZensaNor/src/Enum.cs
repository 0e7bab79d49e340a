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

    //センサポート
    internal enum ConnectorType
    {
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
        Top, White = Top, Red, Green, Blue, Cyan, Magenta, Yellow, Off
    };

    //ストップモード
    internal enum STOPMODE
    {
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
        ActionTop = 0x00000100,
        /// <summary>
        /// Each group counts up from its Top value, so ARotation is 0x107.
        /// </summary>
        AFwd = 0x00000100, AStop, ALeft, ARight, ABLeft, ABRight, ABack, ARotation,

        noConditionTop = 0x00000200,
        noCondition = 0x00000200,

        DCMotorTop = 0x00003000, ADCMotor = 0x00003000,

        SensorTop = 0x00000400,
        SensorUnit = 0x00000400, SensorPair,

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
        ServoMotor1 = 0x20,
        ServoMotor2, 
        ServoMotor3,
        ServoMotor4, 
        ServoMotor5, 
        ServoMotor6, 
        ServoMotor7, 
        ServoMotor8
    };
}
