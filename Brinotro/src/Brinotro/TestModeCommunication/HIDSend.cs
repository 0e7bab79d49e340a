/*
 * Builds the two-byte frames of the test-mode protocol: the first byte has bit 7 set and carries a
 * command or init marker with pin bits, and the second byte carries the payload. TestModeCommand
 * packs actuator commands and part assignments from the CommandID, PinID and PartID codes below
 * and keeps no state. SensorValue stores readings by index and packs them into the same two-byte
 * shape.
 */
using System;
using System.Windows.Forms;

namespace Brinotro.TestModeCommunication
{
    /// <summary>
    /// HID Exception
    /// </summary>
    class HIDSendException : Exception
    {
        public HIDSendException(String message) : base(message) {}
    }

    class SensorValue
    {
        int[] value;

        public SensorValue(int size)
        {
            value = new int[size];
        }

        public void setValue(int index, int val)
        {
            value[index] = val;
        }

        public int getValue(int index)
        {
            return value[index];
        }

        /// <summary>
        /// Packs a reading as 128 + index*8 + bits 7-9 of the value, then the low 7 bits; index 2
        /// with value 300 gives 146 and 44. Bits above 9 are dropped, and the index must stay below
        /// 16 to fit.
        /// </summary>
        public byte[] getValueForBPE(int index)
        {
            return new byte[2]
            {
                (byte)(128 + (index * 8 + ((value[index] >> 7) & 0x07))),
                (byte)(value[index] & 0x7f)
            };
        }

    }

    class TestModeCommand
    {
        /// <summary>
        ///  テストモードコマンドを生成
        /// </summary>
        /// <param name="cid">サブパーツのコマンドID</param>
        /// <param name="pin">取り付けたピン(D5,D6,D9,D10)</param>
        public byte[] actCommand(CommandID cid, PinID pin, byte[] args)
        {
            byte[] buffer = new byte[2];

            // Default first byte: marker, command ID in bits 4-6, pin in bits 1-3. LED and SyncSV
            // keep it, DC and SV replace it, and Buzzer, having no case, leaves the second byte
            // zero.
            buffer[0] = (byte)(0x80 + ((int)cid << 4 & 0x70) + ((int)pin << 1));

            switch (cid)
            {
                case CommandID.DC:
                    // DC's ID is 0, so no command bits: pin goes in bits 3-6 and args[0] below;
                    // args needs two entries.
                    buffer[0] = (byte)(0x80 + (int)pin * 8 + args[0]);
                    buffer[1] = args[1];

                    break;

                case CommandID.SV:
                    // Servo slots count from D5, hence pin minus 2; D6 with 150 gives 0x93 and 22,
                    // the value's bit 7 moving into the first byte.
                    buffer[0] = (byte)(0x80 + ((int)cid << 4 & 0x70) + (((int)pin - 2) << 1));
                    buffer[0] += (byte)((args[0] >> 7 & 1));
                    buffer[1] = (byte)(args[0] & 0x7F);

                    break;

                case CommandID.LED:
                    if (args.Length >= 1)
                    {
                        buffer[0] += (byte)(args[0] & 1);
                    }
                    if (args.Length >= 2)
                    {
                        buffer[1] = (byte)((args[1] & 1) << 6);
                    }
                    break;

                case CommandID.SyncSV:
                    buffer[1] = args[0];
                    break;

            }
            return buffer;
        }

        /// <summary>
        ///  テストモードコマンドを生成
        /// </summary>
        /// <param name="cid">サブパーツのコマンドID</param>
        public byte[] actCommand(CommandID cid, byte[] args)
        {
            byte[] buffer = new byte[2];

            // Unlike the overload above, no pin goes into the default byte: DC and SV read the pin
            // or slot from args[0], with no D5 offset for SV.
            buffer[0] = (byte)(0x80 | ((int)cid << 4 & 0x70));

            switch (cid)
            {
                case CommandID.DC:
                    buffer[0] += (byte)((args[0] << 3) | args[1]);
                    buffer[1] = args[2];

                    break;

                case CommandID.SV:
                    buffer[0] += (byte)((args[0] << 1) | ((args[1] >> 7) & 1));
                    buffer[1] = (byte)(args[1] & 0x7F);

                    break;

                case CommandID.LED:
                    if (args.Length >= 1)
                    {
                        buffer[0] += (byte)(args[0] & 1);
                    }
                    if (args.Length >= 2)
                    {
                        buffer[1] = (byte)((args[1] & 1) << 6);
                    }
                    break;

                    
                case CommandID.SyncSV:
                    buffer[1] = args[0];
                    break;
                    
            }
            return buffer;
        }

        public byte[] initCommand(PinID pin, PartID pid)
        {
            // Marker 0xC0 plus pin bits 1-4, then pin bit 0 in bit 6 beside the part code: D6 with
            // SV gives 0xC1, 0x42.
            return new byte[] { (byte)(0xC0 + ((int)pin >> 1 & 0xF)), (byte)((int)pin << 6 & 0x40 | (int)pid) };
        }

        public byte[] initCommand(byte pin, PartID pid)
        {
            return new byte[] { (byte)(0xC0 | pin >> 1 & 0xF), (byte)(pin << 6 & 0x40 | (int)pid) };  
        }
    }


    /// <summary>
    /// 受信したメッセージと、イベント発生日時を格納するクラス
    /// </summary>
    public class MessageReceiveEventArgs : EventArgs
    {
        /// <summary>
        ///  受信したメッセージ（テキスト変換）を取得します。
        /// </summary>
        public string ReceivedMessage;
        
        /// <summary>
        /// 受信したデータの取得
        /// </summary>
        public byte[] ReceivedData;

    }

    /// <summary>
    /// Shifted into bits 4-6, so Buzzer, LED and SyncSV take the implicit values 2, 3 and 4.
    /// </summary>
    public enum CommandID
    {
        DC = 0,
        SV = 1,
        Buzzer,
        LED,
        SyncSV,

    }

    /// <summary>
    /// 通信データ送信メソッドのインターフェイス
    /// </summary>
    public interface ICommandSender
    {
        void sendCommand(byte[] data);
        event EventHandler Disconnected;
        
    }
    public enum PinID
    {
        M1 = 0x00,
        M2 = 0x01,
        D5 = 0x02,
        D6 = 0x03,
        D9 = 0x04,
        D10 = 0x05,
        D11 = 0x06,

        A0 = 0x0A,
        A1 = 0x0B,
        A2 = 0x0C,
        A3 = 0x0D,
        A4 = 0x0E,
        A5 = 0x0F,
        A6 = 0x10,



    }

    /// <summary>
    /// All codes are below 0x40, so they never touch the pin bit initCommand puts in bit 6.
    /// </summary>
    public enum PartID
    {
        OPEN = 0x00,
        DC = 0x01,
        SV = 0x02,
        LED = 0x03,
        Buzzer = 0x04,

        LightSensor = 0x10,
        TouchSensor = 0x11,
        SoundSensor = 0x12,
        IRPhotoreflector = 0x13,
        Accelerometer = 0x14,
        Button = 0x15,
    }
}
