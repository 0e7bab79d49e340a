/*
 * A property panel for a buzzer action block, drawn as a 49-key keyboard from C4 to C8 with a
 * duration box and an output-pin list. Every choice is written straight into the target
 * ActionPictureBox's bzr fields. The constructor builds the key and value tables and lays out the
 * keys. setBuzzerOption fills the pin list; setBuzzerProperty then binds a block and shows its
 * stored note, time and pin, and must run before any handler, since every handler writes to
 * targetBlock. In test mode, a key press also calls the main window's testBuzzer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Globalization;

namespace ZensaNor
{
    public partial class PropertyBuzzer : UserControl
    {
        /// <summary>
        /// Block being edited; null until setBuzzerProperty runs, and each handler reads or writes
        /// its bzr fields.
        /// </summary>
        private ActionPictureBox targetBlock;

        /// <summary>
        /// All 49 keys in chromatic order; an index here is the same index used in scales and
        /// stored in bzrSelectKeyPosition.
        /// </summary>
        private PictureBox[] key;
        /// <summary>
        /// The 29 white keys, C to B per octave plus C8; lbNote is parallel to this array.
        /// </summary>
        private PictureBox[] keyWhite;
        /// <summary>
        /// One value per entry of key, stored as bzrSelectScale when that key is chosen.
        /// </summary>
        private int[] scales;
        private Label[] lbNote;
        /** @brief メロディキーボードの音程数 */
        private const int ScaleNumber = 12;
        /** @brief キーボードの選択色 */
        private Color SelecedtKey = Color.LawnGreen;

        private RobotConnector robotConnector;
        /// <summary>
        /// When true, each key press also asks the main window to sound the buzzer.
        /// </summary>
        private bool testMode;

        /** @brief ユーザー向けのピン名 */
        public string[] strUserPin = new string[] { "A0", "A1", "A2", "A3", "A4", "A5" };

        /** 
         * @brief プロパティウィンドウのビーパーコントロールの初期化
         * @param connector ロボットインタフェース（シリアルポート）
         */
        public PropertyBuzzer(RobotConnector connector)
        {
            // Controls must exist before the hiragana conversion and the layout code below touch
            // them.
            InitializeComponent();
            if (FrmMainWindow.hiraganaMode)
            {
                CharConverter.toHiragana(this, null);
                initForHiragana();
            }
            // Used only to nudge the fa or so note label two pixels left, depending on the UI
            // language.
            string language = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

            /* キーボードの生成 */
            key = new PictureBox[]
            {
                /* 4オクターブ目 */
                pbC4, pbCS4, pbD4, pbDS4, pbE4, pbF4,
                pbFS4, pbG4, pbGS4, pbA4, pbAS4, pbB4,
                /* 5オクターブ目 */
                pbC5, pbCS5, pbD5, pbDS5, pbE5, pbF5,
                pbFS5, pbG5, pbGS5, pbA5, pbAS5, pbB5,
                /* 6オクターブ目 */
                pbC6, pbCS6, pbD6,pbDS6, pbE6, pbF6,
                pbFS6, pbG6, pbGS6, pbA6, pbAS6, pbB6,
                /* 7オクターブ目 */
                pbC7, pbCS7, pbD7, pbDS7, pbE7, pbF7,
                pbFS7, pbG7, pbGS7, pbA7, pbAS7, pbB7,
                /* 8オクターブ目 */
                pbC8
            };
            scales = new int[]
            {
                //C, CS,   D,  DS,   E,   F,
                  262, 277, 294, 311, 330, 349,        //4
                //FS,  G,  GS,  A,  AS,   B,
                  370, 392, 415, 440, 466, 494,
                //C,  CS,  D,   DS,   E,   F,
                  523, 554, 587, 622, 659, 698,        //5
                //FS,  G,   GS,  A,   AS,   B,
                  740, 784, 831, 880, 932, 988,
                //C, CS,  D,  DS,   E,   F,
                 1047,1109, 1175, 1245, 1319, 1397,    //6
                //FS,    G,   GS,   A,    AS,   B,
                 1480, 1568, 1661, 1760, 1865, 1976,
                //C,   CS,    D,    DS,    E,    F,
                 2093, 2217, 2349, 2489, 2637, 2794,   //7
                //FS,   G,   GS,    A,    AS,    B,
                 2960, 3136, 3322, 3520, 3729, 3951,
                //C
                 4186
            };

            testMode = false;

            robotConnector = connector;

            keyWhite = new PictureBox[]
            {
                pbC4, pbD4, pbE4, pbF4, pbG4, pbA4, pbB4,
                pbC5, pbD5, pbE5, pbF5, pbG5, pbA5, pbB5,
                pbC6, pbD6, pbE6, pbF6, pbG6, pbA6, pbB6,
                pbC7, pbD7, pbE7, pbF7, pbG7, pbA7, pbB7,
                pbC8
            };

            /* キーボードのサイズ設定 */
            for (int i = 1; i < keyWhite.Length; i++)
            {
                // Each white key starts one pixel short of the previous key's right edge, so
                // neighbouring borders overlap; e.g. C4 at X=10 with width 15 puts D4 at X=24. The
                // Y position is kept.
                keyWhite[i].Location = new Point(keyWhite[i-1].Location.X + keyWhite[i-1].Size.Width - 1, keyWhite[i].Location.Y);
            }

            // The 20 black keys, five per octave, in the same left-to-right order.
            PictureBox[] keyBlack = new PictureBox[]
            {
                pbCS4, pbDS4, pbFS4, pbGS4, pbAS4,
                pbCS5, pbDS5, pbFS5, pbGS5, pbAS5,
                pbCS6, pbDS6, pbFS6, pbGS6, pbAS6,
                pbCS7, pbDS7, pbFS7, pbGS7, pbAS7,
            };
            // The first black key starts half a white key (rounded up) right of C4.
            keyBlack[0].Location = new Point(keyWhite[0].Location.X + (keyWhite[0].Size.Width + 1) / 2, keyBlack[0].Location.Y);

            for (int i = 1; i < keyBlack.Length; i++)
            {
                // The base step is the white-key pitch (width minus the one-pixel overlap), so
                // black keys stay aligned with the white layout.
                int blackWidth = keyWhite[0].Size.Width - 1;

                int index = i % 5;

                // i%5 is 0 at each C# after A# and 2 at each F# after D#; these skip a white key
                // with no black key (B-C, E-F), so the step doubles. From C#4 the steps are 1, 2,
                // 1, 1, then 2 to C#5.
                if( ( index == 0 ) || ( index == 2 ) )
                {
                    blackWidth *= 2;
                }
                keyBlack[i].Location = new Point(keyBlack[i - 1].Location.X + blackWidth, keyBlack[i].Location.Y);
            }

            /* キーに楽譜をつける */
            lbNote = new Label[keyWhite.Length];
            for (int i = 0; i < lbNote.Length; i++)
            {
                // Each label sits inside its white key and would swallow clicks on that area, so
                // its MouseDown is routed to Do_MouseDown.
                lbNote[i] = new Label();
                keyWhite[i].Controls.Add(lbNote[i]);
                lbNote[i].MouseDown += Do_MouseDown;

                lbNote[i].Font = new Font("MS UI Gothic", 7, FontStyle.Bold);
                // Placed near the bottom of the key, five pixels above its lower edge.
                lbNote[i].Location = new Point(0, keyWhite[i].Size.Height - lbNote[i].Size.Height - 5);
                lbNote[i].TextAlign = ContentAlignment.BottomLeft;

                // keyWhite repeats C..B, so i%7 picks the syllable; C8 at index 28 gives 0, do.
                switch( i % 7 )
                {
                case 0:
                    lbNote[i].Text = Properties.Resources.str_prop_melody_do;
                    break;
                case 1:
                    lbNote[i].Text = Properties.Resources.str_prop_melody_re;
                    break;
                case 2:
                    lbNote[i].Text = Properties.Resources.str_prop_melody_mi;
                    break;
                case 3:
                    lbNote[i].Text = Properties.Resources.str_prop_melody_fa;

                    /* 日本語 */
                    if ( ( language == "ja" ) || ( language == "" ) )
                    {
                        lbNote[i].Location = new Point(-2, keyWhite[i].Size.Height - lbNote[i].Size.Height - 5);
                    }
                    break;
                case 4:
                    lbNote[i].Text = Properties.Resources.str_prop_melody_so;

                    /* 英語 */
                    if ( language == "en" )
                    {
                        lbNote[i].Location = new Point(-2, keyWhite[i].Size.Height - lbNote[i].Size.Height - 5);
                    }
                    break;
                case 5:
                    lbNote[i].Text = Properties.Resources.str_prop_melody_ra;
                    break;
                case 6:
                    lbNote[i].Text = Properties.Resources.str_prop_melody_si;
                    break;
                }
            }
        }

        /** 
         * @brief ビーパーのプロパティウィンドウの反映
         * @param t アクションコントロールブロック
         */
        public void setBuzzerProperty(ActionPictureBox t)
        {
            targetBlock = t;

            // Index into key, expected to be 0 to 48.
            int orgScale = targetBlock.bzrSelectKeyPosition;

            // Clears the old highlight: finds the first key in the selection colour and restores
            // black or white from its place in the octave.
            for( int i = 0 ; i < key.Length ; i++ )
            {
                if ( key[i].BackColor == SelecedtKey )
                {
                    int pos = i % ScaleNumber;

                    // Within a C-based octave, positions 1, 3, 6, 8 and 10 are the sharps, which
                    // are drawn black.
                    if( ( pos == 1 ) || ( pos == 3 ) || ( pos == 6 ) || ( pos == 8 ) || ( pos == 10 ) )
                    {
                        key[i].BackColor = Color.Black;
                    }
                    else
                    {
                        key[i].BackColor = Color.White;
                    }
                    break;
                }
            }

            key[orgScale].BackColor = SelecedtKey;

            int orgTimer = targetBlock.bzrTimes;
            // bzrTimes is in milliseconds and the box shows seconds, e.g. 500 becomes 0.5. Setting
            // Value also fires nudTimer_ValueChanged, which writes the time back.
            nudTimer.Value = (decimal)(orgTimer / 1000.0);

            // -1 means no pin chosen yet: the first list item is selected and its text is mapped
            // back to an index in strUserPin. With no match, i ends at strUserPin.Length.
            if( targetBlock.bzrPort == -1 )
            {
                cbBuzzerPin.SelectedIndex = 0;
                int i = 0;
                for( i = 0 ; i < strUserPin.Length ; i++ )
                {
                    if ( strUserPin[i] == (string)cbBuzzerPin.SelectedItem )
                    {
                        break;
                    }
                }
                targetBlock.bzrPort = i;
            }
            else
            {
                // FindString returns the first item starting with the stored pin name, or -1 if
                // that pin is not in the list, in which case the first item is used as above.
                int index = cbBuzzerPin.FindString(strUserPin[targetBlock.bzrPort]);
                if (index == -1)
                {
                    cbBuzzerPin.SelectedIndex = 0;
                    int i = 0;
                    for( i = 0 ; i < strUserPin.Length ; i++ )
                    {
                        if ( strUserPin[i] == (string)cbBuzzerPin.SelectedItem )
                        {
                            break;
                        }
                    }
                    targetBlock.bzrPort = i;
                }
                else
                {
                    cbBuzzerPin.SelectedIndex = index;
                }
            }
        }

        /**
         * @brief ビーパー用のコンボボックスを設定
         * @param prop ロボットの入出力状態
         */
        public void setBuzzerOption( stRobotIOStatus prop )
        {
            // Clearing drops any selection, so this should run before setBuzzerProperty looks up
            // the stored pin. Each pin number indexes strUserPin, e.g. 2 becomes A2.
            cbBuzzerPin.Items.Clear();
            foreach( int pin in prop.getConnectedPartsPin( PartsID.Buzzer ) )
            {
                cbBuzzerPin.Items.Add(strUserPin[pin]);
            }
        }

        /** 
         * @brief テストモードを設定する
         * @param f true:テストモード
         */
        public void setTestMode( bool f )
        {
            testMode = f;
        }

        /**
         * @brief キー入力処理
         * @param sender クリックしたオブジェクト
         * @param e マウスイベント
         */
        private void keyBoard_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button selects a key.
            if (e.Button == MouseButtons.Left)
            {
                PictureBox p = (PictureBox)sender;

                /* 前に選択したキー */
                int pos = targetBlock.bzrSelectKeyPosition;

                // Same black/white test as in setBuzzerProperty, applied to the previously stored
                // key.
                int key = pos % ScaleNumber;

                if( ( key == 1 ) || ( key == 3 ) || ( key == 6 ) || ( key == 8 )||( key == 10 ) )
                {
                    this.key[pos].BackColor = Color.Black;
                }
                else
                {
                    this.key[pos].BackColor = Color.White;
                }
                p.BackColor = SelecedtKey;

                /* 現在選択したキー */
                for( int i = 0 ; i < this.key.Length ; i++ )
                {
                    if ( this.key[i] == p )
                    {
                        targetBlock.bzrSelectKeyPosition = i;
                        targetBlock.bzrSelectScale = scales[i];
                        break;
                    }
                }
                // Sends the port, the duration in tenths of a second (bzrTimes/100, e.g. 500 ms
                // gives 5) and the key index, not the scales value, each cast to byte. The cast of
                // Parent needs this control to sit directly on FrmMainWindow.
                if( testMode )
                {
                    ((FrmMainWindow)this.Parent).testBuzzer( (byte)targetBlock.bzrPort, (byte)(targetBlock.bzrTimes/100), (byte)targetBlock.bzrSelectKeyPosition );
                }
            }
        }

        /**
         * @brief 鳴らす時間の変更
         * @param sender クリックしたオブジェクト
         * @param e イベント
         */
        private void nudTimer_ValueChanged(object sender, EventArgs e)
        {
            double val = (double)this.nudTimer.Value;
            // Seconds to milliseconds, e.g. 0.3 becomes 300.
            targetBlock.bzrTimes = (int)(val*1000);
        }

        /**
         * @brief キーボードのチェック
         * @param sender キーボード
         * @param e キーイベント
         */
        private void nudTimer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Drops any typed character other than a digit, backspace (8) or '.', so letters and
            // '-' never reach the box.
            if( ('0' > e.KeyChar) ||
                ('9' < e.KeyChar) )
            {
                if( (8!=e.KeyChar) &&
                    ('.'!=e.KeyChar) )
                {
                    e.Handled = true;
                }
            }

        }

        /**
         * @brief 使用するポートを設定する。
         * @param sender オブジェクト
         * @param e イベント
         */
        private void cbBuzzerPin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the shown pin name back to its index in strUserPin. If nothing matches,
            // including a null selection, i ends at strUserPin.Length.
            string index = (string)this.cbBuzzerPin.SelectedItem;
            int i = 0;
            for( i = 0 ; i < strUserPin.Length ; i++ )
            {
                if (strUserPin[i] == index)
                {
                    break;
                }
            }
            targetBlock.bzrPort = i;
        }

        /** 
         * @brief 楽譜クリック時の処理
         * @param sender クリックしたオブジェクト
         * @param e マウスイベント
         */
        private void Do_MouseDown(object sender, MouseEventArgs e)
        {
            /* 対象はLabelのみ */
            Label l = (Label)sender;

            int indexKeyWhite = 0;

            // Shifts the click point from label coordinates to the coordinates of the white key
            // that holds the label.
            MouseEventArgs e2 = new MouseEventArgs(e.Button, e.Clicks, l.Location.X + e.X, l.Location.Y + e.Y, e.Delta);

            // A label's position in lbNote equals its key's index in keyWhite, so the click is
            // replayed as if on that key.
            foreach( Label label in lbNote )
            {
                if (label == l)
                {
                    keyBoard_MouseClick(keyWhite[indexKeyWhite], e2);
                    return;
                }
                indexKeyWhite++;
            }
        }

        /**
         * @brief 平仮名用にプロパティを平仮名化
         */
        private void initForHiragana()
        {
            // Hiragana mode makes the control 170 pixels tall and the keyboard group 148. It also
            // enlarges the fonts and moves the duration box and its label to fixed positions.
            this.Size = new Size(this.Size.Width, 170);     // 位置調整
            gbKeyboard.Size = new Size(gbKeyboard.Size.Width, 148);
            nudTimer.Font = new System.Drawing.Font("メイリオ", 14.25F);
            nudTimer.Location = new Point(400, 108);
            label3.Font = new System.Drawing.Font("メイリオ", 9.75F);
            label3.Location = new Point(450, 114);
        }
    }
}
