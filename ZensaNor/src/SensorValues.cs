/*
 * Declares a data interface that returns bytes for storage, a name interface that exposes an array
 * of option-part strings, and the OptionPartsID numbering. In the enum, the *Top and *End aliases
 * mark the first and last ID of each part group, so a group can be walked as a range.
 */
using System.IO.Ports;

namespace ZensaNor
{
    /// <summary>
    /// データ書式インターフェース
    /// </summary>
    /// @date    2011/12/29
    interface IDataFormat
    {
        byte[] getDataForStore();
    }

    #region AIチップからのデータを取扱うクラス群

    /// @date    2011/12/29
    interface ISensorName
    {
        string[] strOptionParts
        {
            get;
        }
    }

    /// <summary>
    /// オプションパーツID
    /// </summary>
    enum OptionPartsID
    {
        /// <summary>
        /// Top is one below the first sensor and End equals the last button, 11. Because aliases
        /// share values, ToString on such a value may return either name.
        /// </summary>
        Top = -1,
        SensorTop = 0,
        Light = 0,
        Touch = 1,
        Sound = 2,
        IRReflect = 3,
        Accelerometer = 4,
        SensorEnd = 4,
        LEDTop = 5,
        LED = 5,
        LEDEnd = 5,
        BuzzerTop = 6,
        Buzzer = 6,
        BuzzerEnd = 6,
        ColorLEDTop = 7,
        ColorLED = 7,
        ColorLEDEnd = 7,
        ButtonTop = 8,
        Button1 = 8,
        Button2 = 9,
        Button3 = 10,
        Button4 = 11,
        ButtonEnd = 11,
        End = 11,
    }

    #endregion
}
