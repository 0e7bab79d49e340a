/*
 * Declares connection states, the part codes used in Scratch messages and a two-motor calibration
 * record; nothing here has behavior.
 */
namespace ScratchConnection
{
    enum ConnectingCondition : byte
    {
        CONNECTED,
        DISCONNECT
    }
    //メッセージ通信に使用するIDリスト
    enum ScartchPartsID
    {
        /// <summary>
        /// Codes 0x00-0x04 and 0x10-0x15 equal those in PartID; the rest have no match there.
        /// </summary>
        Open = 0x00,
        DC = 0x01,
        Servo = 0x02,
        LED = 0x03,
        Buzzer = 0x04,
        BoardLED = 0x05,
        Clock = 0x06,

        Light = 0x10,
        Touch = 0x11,
        Sound = 0x12,
        IRReflect = 0x13,
        Accelerometer = 0x14,
        Button = 0x15,
        Temperature = 0x18,
        Gyro = 0x19,

        LEDTape = 0x1d
    }
    public struct DCCalibInfo
    {
       public byte calibM1Rate;
       public byte calibM2Rate;
    }


}
