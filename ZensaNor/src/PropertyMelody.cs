/*
 * Editor panel for a melody block: buzzer pin, tempo and eight rows of pitch and length drop-downs
 * over a staff picture. setMelodyProperty loads a block under the updating flag; after that each
 * user change is written straight back to the block, later rows are enabled or disabled, and test
 * mode asks the main window to play. The melody is the run of rows before the first blank length.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZensaNor.Properties;

namespace ZensaNor
{
    /// <summary>
    /// メロディブロックのプロパティ (ポート, テンポ, 8 つまでの音: 音の高さと長さ)
    /// </summary>
    public partial class PropertyMelody : UserControl
    {
        private const int MelodyLength = 8;
        private const int Octaves = 4;

        /// <summary>
        /// Block being edited; null until setMelodyProperty is first called, and every handler
        /// returns early while it is null.
        /// </summary>
        private ActionPictureBox targetBlock;
        private RobotConnector robotConnector;
        private bool testMode;
        // setMelodyProperty で表示を合わせている間は、変更をブロックに書き戻さない
        private bool updating;

        private ComboBox[] cbCode = new ComboBox[MelodyLength];
        private ComboBox[] cbNote = new ComboBox[MelodyLength];

        /** @brief ユーザー向けのピン名 */
        public string[] strUserPin = new string[] { "A0", "A1", "A2", "A3", "A4", "A5" };

        public PropertyMelody(RobotConnector connector)
        {
            InitializeComponent();
            robotConnector = connector;
            pbScore.Image = Resources.gosen;
            lbMessage.Text = Resources.str_prop_melody_msg;

            // 音の高さ: C4 .. C8 (49 音, RobotConnector と生成コードの音階番号)
            string[] names = { Resources.str_prop_melody_do, Resources.str_prop_melody_do_s, Resources.str_prop_melody_re,
                               Resources.str_prop_melody_re_s, Resources.str_prop_melody_mi, Resources.str_prop_melody_fa,
                               Resources.str_prop_melody_fa_s, Resources.str_prop_melody_so, Resources.str_prop_melody_so_s,
                               Resources.str_prop_melody_ra, Resources.str_prop_melody_ra_s, Resources.str_prop_melody_si };
            object[] pitches = new object[names.Length * Octaves + 1];
            // Twelve names times four octaves plus one gives 49 entries: index 0 is the first name
            // with 4, index 13 the second name with 5, and index 48 the first name with 8.
            for (int i = 0; i < pitches.Length; i++) pitches[i] = names[i % names.Length] + (4 + i / names.Length);

            // 音の長さ: NOTEREST の順 (音符 8 種, 休符 5 種), 先頭の空欄はメロディの終わり
            string rest = Resources.str_prop_melody_comb_rest;
            object[] notes = { "", Resources.str_prop_melody_comb_16th, Resources.str_prop_melody_comb_8th, Resources.str_prop_melody_comb_d8th,
                               Resources.str_prop_melody_comb_qtr, Resources.str_prop_melody_comb_dqtr, Resources.str_prop_melody_comb_half,
                               Resources.str_prop_melody_comb_dhalf, Resources.str_prop_melody_comb_whole,
                               rest + " " + Resources.str_prop_melody_comb_16th, rest + " " + Resources.str_prop_melody_comb_8th,
                               rest + " " + Resources.str_prop_melody_comb_qtr, rest + " " + Resources.str_prop_melody_comb_half,
                               rest + " " + Resources.str_prop_melody_comb_whole };

            // 譜面の下に並べる (リソースで置いた部品は文字の大きさに合わせて広がっている)
            for (int i = 0; i < MelodyLength; i++)
            {
                // Columns are 73 pixels apart and 70 wide, leaving a 3 pixel gap; pitch sits at y
                // 38 and length at y 66.
                cbCode[i] = createCombo(pbScore.Left + i * 73, 38, pitches);
                cbNote[i] = createCombo(pbScore.Left + i * 73, 66, notes);
            }
        }

        private ComboBox createCombo(int x, int y, object[] items)
        {
            ComboBox cb = new ComboBox();
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            cb.Location = new Point(x, y);
            cb.Size = new Size(70, 20);
            cb.Items.AddRange(items);
            cb.SelectedIndexChanged += new EventHandler(melody_Changed);
            Controls.Add(cb);
            return cb;
        }

        /// <summary>
        /// ブザー用のコンボボックスを設定 (PropertyBuzzer と同じ)
        /// </summary>
        public void setBuzzerOption(stRobotIOStatus prop)
        {
            cbBuzzerPin.Items.Clear();
            foreach (int pin in prop.getConnectedPartsPin(PartsID.Buzzer))
            {
                // Each pin returned must index strUserPin, so it must be 0 to 5.
                cbBuzzerPin.Items.Add(strUserPin[pin]);
            }
        }

        public void setTestMode(bool f)
        {
            testMode = f;
        }

        /// <summary>
        /// メロディブロックの内容を表示する
        /// </summary>
        public void setMelodyProperty(ActionPictureBox t)
        {
            targetBlock = t;
            // Assigning SelectedIndex below raises the change handlers; the flag keeps them from
            // writing half-loaded values back into the block.
            updating = true;
            // -1 はまだピンが決まっていない: 最初のピンにする
            int index = t.bzrPort == -1 || t.bzrPort >= strUserPin.Length ? -1 : cbBuzzerPin.FindString(strUserPin[t.bzrPort]);
            // An unset or out-of-range port, or a name not in the list, falls back to the first
            // listed pin, and that pin is then stored in the block.
            if (index == -1 && cbBuzzerPin.Items.Count > 0) index = 0;
            cbBuzzerPin.SelectedIndex = index;
            if (index != -1) t.bzrPort = Array.IndexOf(strUserPin, (string)cbBuzzerPin.SelectedItem);
            // The tempo index is clamped to the list: 5 with three entries becomes 2, and -1
            // becomes 0.
            cbTempo.SelectedIndex = Math.Max(0, Math.Min(t.mldyTempo, cbTempo.Items.Count - 1));
            for (int i = 0; i < MelodyLength; i++)
            {
                bool used = i < t.codeNum && t.getMelodyNote(i) != -1;
                // Length entries are one past the stored value because entry 0 is the blank end
                // marker; an unused row shows blank and the first pitch.
                cbNote[i].SelectedIndex = used ? t.getMelodyNote(i) + 1 : 0;
                cbCode[i].SelectedIndex = used && t.getMelodyCode(i) >= 0 ? t.getMelodyCode(i) : 0;
            }
            updating = false;
            enableRows();
        }

        // 空欄の後ろの音は選べない
        private void enableRows()
        {
            bool enabled = true;
            for (int i = 0; i < MelodyLength; i++)
            {
                cbNote[i].Enabled = enabled;
                // Pitch is editable only for a non-blank length whose stored value is at most
                // NOTE_WHOLE; other lengths leave it disabled.
                cbCode[i].Enabled = enabled && cbNote[i].SelectedIndex > 0 && cbNote[i].SelectedIndex <= (int)NOTEREST.NOTE_WHOLE + 1;
                // After the first blank row, both combos of every later row are disabled, while
                // that blank row's length stays editable so the melody can grow.
                enabled = enabled && cbNote[i].SelectedIndex > 0;
            }
        }

        private void cbBuzzerPin_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating || targetBlock == null) return;
            targetBlock.bzrPort = Array.IndexOf(strUserPin, (string)cbBuzzerPin.SelectedItem);
        }

        private void cbTempo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating || targetBlock == null) return;
            targetBlock.mldyTempo = cbTempo.SelectedIndex;
            play();
        }

        /// <summary>
        /// 音の変更をブロックに書き戻す。最初の空欄までがメロディ
        /// </summary>
        private void melody_Changed(object sender, EventArgs e)
        {
            if (updating || targetBlock == null) return;
            int num = 0;
            for (int i = 0; i < MelodyLength; i++)
            {
                // A row counts only while no earlier row was blank: with lengths set in rows 0, 1
                // and 3, row 3 fails num == i and codeNum ends at 2.
                bool used = num == i && cbNote[i].SelectedIndex > 0;
                targetBlock.setMelodyNote(i, used ? cbNote[i].SelectedIndex - 1 : -1);
                targetBlock.setMelodyCode(i, used ? cbCode[i].SelectedIndex : -1);
                if (used) num++;
            }
            targetBlock.codeNum = num;
            enableRows();
            play();
        }

        private void play()
        {
            // Nothing plays outside test mode or for an empty melody; the parent must be the main
            // window for the cast to succeed.
            if (testMode && targetBlock.codeNum > 0)
            {
                ((FrmMainWindow)this.Parent).testModeMelody(targetBlock);
            }
        }
    }
}
