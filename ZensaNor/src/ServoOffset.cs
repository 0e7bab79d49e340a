/*
 * Holds calibration values: eight servo offsets indexed by port position, a pair of DC motor
 * correction values that start at 100, a gyro offset and eight temperature offsets.
 */
namespace ZensaNor
{
    /// <summary>
    /// 校正値: サーボのオフセット(D9,D10,D11,D12,D2,D4,D7,D8 の順, -15..15), DCモータの補正率(100 = 補正なし),
    /// ジャイロのオフセット, A0..A7 の温度センサーのオフセット
    /// </summary>
    public class ServoOffset
    {
        private int[] offsets = new int[8];
        private DCCalibInfo dcCalib;

        public short offsetGyro { get; set; }
        public short[] offsetTemp2 = new short[8];

        public ServoOffset()
        {
            setDCCalib(100, 100);
        }

        public int getValue(int port)
        {
            return offsets[port];
        }

        public void set(int port, int value)
        {
            offsets[port] = value;
        }

        public int[] getValues()
        {
            // Returns a copy, so changing the result does not alter the stored offsets.
            return (int[])offsets.Clone();
        }

        public void setDCCalib(byte m1, byte m2)
        {
            dcCalib.calibM1 = m1;
            dcCalib.calibM2 = m2;
        }

        public DCCalibInfo getDCCalibInfo()
        {
            return dcCalib;
        }

        public void resetTempCalib()
        {
            // Clears in place, so holders of the offsetTemp2 array see the zeros.
            for (int i = 0; i < offsetTemp2.Length; i++) offsetTemp2[i] = 0;
        }
    }
}
