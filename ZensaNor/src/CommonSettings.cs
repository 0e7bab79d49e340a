/*
 * Keeps a small key/value store for one settings file, exposes the list of option part names,
 * holds a shared mouse-cursor state value, and defines a borderless form drawn near the pointer.
 * SettingManager loads the file once in its constructor and keeps only the calibration key.
 * Callers change values with set, then push one key back to the file with updateKey through the
 * Win32 profile-string call. The cursor form hides itself as soon as the mouse moves over it or is
 * released on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Runtime.InteropServices;         //GetPrivateProfileStringプロトタイプ宣言のために使用
using System.IO;

namespace ZensaNor
{
    internal class SensorItems : ISensorName
    {
         /// <summary>
         /// Twelve resource strings in a fixed order; the array is static, so every SensorItems
         /// instance shares it.
         /// </summary>
         private static string[] parts = new string[] { Properties.Resources.str_parts_sensor_light, Properties.Resources.str_parts_sensor_touch, 
			Properties.Resources.str_parts_sensor_sound, Properties.Resources.str_parts_sensor_ir, Properties.Resources.str_parts_sensor_acc,
			Properties.Resources.str_parts_dev_led, Properties.Resources.str_parts_dev_buzzer, Properties.Resources.str_parts_dev_colorLed,
			Properties.Resources.str_parts_button1, Properties.Resources.str_parts_button2, Properties.Resources.str_parts_button3, Properties.Resources.str_parts_button4 };

        public string[] strOptionParts
        {
            // Returns the shared array itself, so a caller that writes into it changes the names
            // that all instances see.
            get { return parts; }
        }
    }

    internal class MouseCursor
    {
        public enum MCStID : int { HIDDEN/*非表示*/, SHOWING/*表示*/, SURPRESSED/*抑制*/ }
        /// <summary>
        /// Holds an MCStID value as a plain int; its start value 0 is HIDDEN, the first enum
        /// member.
        /// </summary>
        public static int status = 0;
    }

    internal class SettingManager
    {
        private string filePath;
        public SettingManager(String path)
        {
            this.filePath = path;
            // The file is read only here, so later edits to it are not seen unless a new
            // SettingManager is made.
            this.readFile();
        }

        //初期化処理
        private void readSettingFile()
        {

        }

        /// <summary>
        /// Dictionary indexer: an absent key throws KeyNotFoundException, for example KEY_CALIB
        /// when the file had no such line.
        /// </summary>
        public object getValue(String key)
        {
            return listSetting[key];
        }

        public void add(String key, Object value)
        {
            // Throws ArgumentException when the key already exists; set overwrites instead.
            listSetting.Add(key, value);
        }

        /// <summary>
        /// Inserts or replaces, so a duplicate key never makes it fail.
        /// </summary>
        public void set(string key, Object value)
        {
            if (listSetting.ContainsKey(key))
            {
                listSetting[key] = value;
            }
            else
            {
                add(key, value);
            }
        }

        [DllImport("KERNEL32.DLL")]
        public static extern uint
         GetPrivateProfileString(string lpAppName,
        string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString,
        uint nSize, string lpFileName);

        /// <summary>
        /// Binds the ANSI entry point and fills a raw byte buffer instead of a StringBuilder.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA")]
        public static extern uint
         GetPrivateProfileStringByByteArray(string lpAppName,
        string lpKeyName, string lpDefault, byte[] lpReturnedString,
        uint nSize, string lpFileName);

        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileInt(string lpAppName,
        string lpKeyName, int nDefault, string lpFileName);

        [DllImport("KERNEL32.DLL")]
        public static extern uint WritePrivateProfileString(string lpAppName,
        string lpKeyName, string lpString, string lpFileName);

        // 設定値一覧(初期値)
        public static string KEY_CALIB = "calibInfoStore";

        // 設定ファイル一時格納部
        private Dictionary<string, Object> listSetting = new Dictionary<string, Object>();

        private void readFile()
        {
            // ファイルが存在しなければ無視
            if (!File.Exists(this.filePath))
            {
                // With no file the store stays empty, so getValue(KEY_CALIB) throws until set has
                // been called.
                return;
            }

            // ファイル読込
            foreach (string line in File.ReadLines(this.filePath))
            {
                // Lines are scanned with no regard to section headers, which hold no '=' and so
                // are skipped.
                if (line.Contains("="))
                {
                    // The key is the untrimmed text before the first '=', so only a line that
                    // starts exactly with calibInfoStore= matches.
                    string key = line.Split('=')[0];
                    string value = line.Split('=')[1];

                    // Every other key is dropped. If the calibration key appears more than once,
                    // the last line wins.
                    if (key == KEY_CALIB)
                    {
                        if (listSetting.ContainsKey(KEY_CALIB))
                        {
                            listSetting[KEY_CALIB] = value;
                        }
                        else
                        {
                            listSetting.Add(KEY_CALIB, value);
                        }

                    }
                    

                }
            }
        }

        /// <summary>
        /// Writes one key under the Global section, and nothing at all when the file is missing.
        /// For KEY_CALIB it writes the stored value's ToString, which throws if that key was never
        /// set. Any other key is written with an empty value.
        /// </summary>
        public void updateKey(string key)
        {

            if (File.Exists(this.filePath))
            {

                String value = "";

                if (key == KEY_CALIB)
                {
                    value = getValue(KEY_CALIB).ToString();
                }

                WritePrivateProfileString("Global", key, value, filePath);
            }
    
        }

    }


    /// <summary>
    /// 光の強さを、マウスカーソルに表示させるためのフォームです。
    /// </summary>
    public partial class frmCursorImage : Form
    {
        #region フォームの表示
        public frmCursorImage()
        {
            InitializeComponent();
        }
        private void frmCursorImage_Load(object sender, System.EventArgs e)
        {
            // The designer sets BackColor to Snow, so making Snow the transparency key leaves only
            // the drawn pixels visible.
            this.FormBorderStyle = FormBorderStyle.None;
            this.Size = new System.Drawing.Size(58, 58);
            this.TransparencyKey = System.Drawing.Color.Snow;
        }
        #endregion

        #region フォームイベント
        private void frmCursorImage_MouseUp(object sender, MouseEventArgs e)
        {
            this.Hide();    // マウスカーソルがかぶらないように海になる
        }
        private void frmCursorImage_MouseMove(object sender, MouseEventArgs e)
        {
            this.Hide();      // マウスカーソルがかぶらないように海になる

        }
        #endregion
    }
}
