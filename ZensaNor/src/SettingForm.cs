/*
 * A modal settings dialog that chooses calibration mode 0 or 1. The current value is read from the
 * SettingManager passed in when the dialog is built, and it is written back only when the dialog
 * closes with OK.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZensaNor
{
    /// <summary>
    /// 設定ウィンドウ
    /// </summary>
    /// @date    2012/01/04
    internal partial class SettingForm : Form
    {
        // 設定情報 //
        private SettingManager setting;

        /// <summary>
        /// 設定ウィンドウクラスのコンストラクター
        /// </summary>
        /// <param name="setting">設定情報</param>
        /// @date    2012/01/04
        public SettingForm(SettingManager setting)
        {
            InitializeComponent();
            this.setting = setting;
            // In hiragana mode the control texts are converted, and both labels are made 5 px
            // taller, with the second radio button and label moved down 5 px to fit.
            if (FrmMainWindow.hiraganaMode)
            {
                CharConverter.toHiragana(this, null);

                lbCalib0.Size = new Size(lbCalib0.Width, lbCalib0.Height + 5);
                lbCalib1.Size = new Size(lbCalib1.Width, lbCalib1.Height + 5);
                rbCalib1.Location = new Point(rbCalib1.Location.X, rbCalib1.Location.Y + 5);
                lbCalib1.Location = new Point(lbCalib1.Location.X, lbCalib1.Location.Y + 5);
            }
            loadSetting();
        }

        /// <summary>
        /// 設定情報を読込む
        /// </summary>
        /// @date    2012/01/04
        private void loadSetting()
        {
            // The stored value is turned into a string and parsed, so a non-integer value throws
            // FormatException; any value above zero selects mode 1, and zero or a negative value
            // selects mode 0.
            if (int.Parse(setting.getValue(SettingManager.KEY_CALIB).ToString()) > 0)
            {
                rbCalib1.Checked = true;
            }
            else
            {
                rbCalib0.Checked = true;
            }
        }

        /// <summary>
        /// ウィンドウが閉じられる時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// @date    2012/01/04
        private void SettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OKボタンが押された時だけ設定を保存する //
            if (DialogResult == DialogResult.OK)
            {
                // Runs on every close, but saves only when the result is OK, so Cancel leaves the
                // setting as it was; it stores 0 or 1 and then calls updateKey for that key.
                setting.set(SettingManager.KEY_CALIB, rbCalib0.Checked ? 0 : 1);
                setting.updateKey(SettingManager.KEY_CALIB);
            }
        }
    }
}
