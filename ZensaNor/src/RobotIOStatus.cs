/*
 * Extends the base I/O status with lookups by this program's parts enum. getSensorKind resolves
 * what sits on one analog pin, and getNumOfAvailableSensorConnector uses it to count input sensors
 * alongside LED and buzzer pin counts.
 */
using System.Collections.Generic;

namespace ZensaNor
{
    /// <summary>
    /// ロボットの入出力設定 (WelsaDex.stRobotIOStatus に ZensaNor 側で使うメンバを足したもの)
    /// </summary>
    public class stRobotIOStatus : WelsaDex.stRobotIOStatus
    {
        public stRobotIOStatus()
        {
        }

        public stRobotIOStatus(stRobotIOStatus from) : base(from)
        {
        }

        public List<int> getConnectedPartsPin(PartsID id)
        {
            // The cast passes the numeric value across, so both PartsID enums must share values.
            return getConnectedPartsPin((WelsaDex.PartsID)id);
        }

        /// <summary>
        /// アナログピン pin (0..7) につながるパーツの種類。使われていなければ -1。
        /// </summary>
        public int getSensorKind(int pin)
        {
            if (pin < 0 || pin >= (int)RobotIO.SensorCount) return -1;
            bool[] fSns = { fSns1Used, fSns2Used, fSns3Used, fSns4Used, fSns5Used, fSns6Used, fSns7Used, fSns8Used };
            bool[] fBtn = { fBtn1Used, fBtn2Used, fBtn3Used, fBtn4Used };
            // A sensor flag wins over a button on pins 0 to 3, which wins over the ultrasonic
            // sensor on pins 0 and 1.
            if (fSns[pin]) return Sensors[pin];
            if (pin < fBtn.Length && fBtn[pin]) return (int)PartsID.Button;
            if (pin < 2 && fUltrasonic) return (int)PartsID.Ultrasonic;
            return -1;
        }

        /// <summary>
        /// 使える入力センサー数, LED ピン数, センサーの組の数, ブザーピン数
        /// </summary>
        public void getNumOfAvailableSensorConnector(ref int nSensor, ref int nLED, ref int nPair, ref int nBuzzer)
        {
            nSensor = 0;
            for (int pin = 0; pin < (int)RobotIO.SensorCount; pin++)
            {
                int kind = getSensorKind(pin);
                if (kind > (int)PartsID.Button && kind < (int)PartsID.OutDeviceTop) nSensor++;
            }
            nLED = getConnectedPartsPin(PartsID.LED).Count;
            // Pairs round down: five sensors give two pairs.
            nPair = nSensor / 2;
            nBuzzer = getConnectedPartsPin(PartsID.Buzzer).Count;
        }
    }
}
