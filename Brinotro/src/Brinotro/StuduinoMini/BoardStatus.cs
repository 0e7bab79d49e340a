/*
 * Detects whether the USB HID dongle is plugged in by asking WMI for plug-and-play devices on the
 * HidUsb service. isReady polls boardStatus in two timed phases, so it expects the device to be
 * present when it starts.
 */
using System;
using System.Management;

namespace Brinotro.StuduinoMini
{
    class BoardStatus
    {
        const int TIMEOUT = 10;

        /// <summary>
        /// 更新用で起動+Scratchが認識のどちらかが認識した状態を確認。
        /// 編集用で切断して認識されるのを確認
        /// </summary>
        public bool isReady()
        {
            System.DateTime now = System.DateTime.Now;

            // Phase one spins while the device is still listed. If the elapsed seconds exceed
            // TIMEOUT before it vanishes, it logs and returns false.
            while (boardStatus() == true)
            {
                if ((System.DateTime.Now - now).Seconds > TIMEOUT)
                {
                    System.Console.WriteLine("Time out 1");
                    return false;
                }

            }
            now = System.DateTime.Now;

            // Phase two restarts the clock and spins until the device is listed again, so true
            // means an unplug followed by a replug.
            while (boardStatus() == false)
            {
                if ((System.DateTime.Now - now).Seconds > TIMEOUT)
                {
                    System.Console.WriteLine("Time out 2");

                    return false;
                }

            }
            return true;
        }

        /// <summary>
        /// スタジオノドングルの接続状態を取得
        /// </summary>
        public bool boardStatus()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(
                    "SELECT * FROM Win32_PnPEntity WHERE Service='HidUsb'"
                ); 

                foreach (ManagementBaseObject device in searcher.Get())
                {

                    // A device counts only if its DeviceID contains this fixed vendor and product
                    // substring; a failed WMI query reads as not connected.
                    if (((ManagementObject)device)["DeviceID"].ToString().Contains("VID_20A0&PID_4268"))
                    {
                        return true;
                    }
                }
            }
            catch (ManagementException)
            {
                return false;
            }

            return false;


        }

    }
}
