/*
 * Lets the user give names to infrared remote codes received from the robot and keep them as an
 * ordered list. A 50 ms timer polls the connector for a 4-byte code, shows it in hex and selects
 * the matching row. The buttons and keys pass that last code and the text box name to the nested
 * listManager. listManager keeps three things in step: the caller's code-to-name dictionary, the
 * caller's key order list and the list box, whose rows 0 and 1 are fixed, so order entry i sits at
 * row i + 2. Edits go straight into the caller's collections, not on OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZensaNor
{
    public partial class IRRecord : Form
    {
        RobotConnector connector;
        Timer tmRead;
        /// <summary>
        /// The dictionary and order list are the caller's own instances, so every register, move,
        /// rename or remove is visible to the caller at once.
        /// </summary>
        Dictionary<uint, string> lstIR;
        List<uint> order;
        listManager listIR;
        /// <summary>
        /// Stays 0 until the first code arrives, and registerItem ignores key 0, so registering
        /// before any reception does nothing.
        /// </summary>
        uint lastReceivedID;
        private const int MAX_NAME_LENGTH = 15;

        public IRRecord(Dictionary<uint, string> dic, List<uint> list, RobotConnector connector)
        {
            InitializeComponent();

            lstIR = dic;
            order = list;
            this.connector = connector;

            // Must run after InitializeComponent, because listManager fills lbIRRecord with the
            // two fixed rows and the existing entries.
            listIR = new listManager(lstIR, order, lbIRRecord);

            tmRead = new Timer();
            tmRead.Enabled = true;
            tmRead.Interval = 50;
            tmRead.Tick += new EventHandler(tmRead_Tick);
            tmRead.Start();

        }

        private void tmRead_Tick(object sender, EventArgs e)
        {
            byte[] recv = new byte[4];
            int size = 0;
            // Only a return value of 4 counts as a received code; any other return just resets the
            // label colour.
            if (connector.syncRecvIR(ref recv, ref size) == 4)
            {
                uint val = BitConverter.ToUInt32(recv, 0);
                // Shown as eight hex digits, e.g. 255 becomes "000000ff"; the red background marks
                // a tick that received a code.
                label1.Text = val.ToString("x8");
                label1.BackColor = Color.Red;
                lastReceivedID = val;

                if (lstIR.ContainsKey(val))
                {
                    // Offset by 2 for the fixed rows: a code third in the order (index 2) selects
                    // row 4, which also puts its name into the text box.
                    lbIRRecord.SetSelected(order.IndexOf(val) + 2, true);
                }
                else
                {
                    // An unknown code selects the fixed first row, which clears the text box so a
                    // new name can be typed.
                    lbIRRecord.SetSelected(0, true);
                }
            }
            else
            {
                label1.BackColor = System.Drawing.SystemColors.Control;
            }

        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                listIR.registerItem(lastReceivedID, textBox1.Text);
            }
        }

        private void btRegister_Click(object sender, EventArgs e)
        {
            listIR.registerItem(lastReceivedID, textBox1.Text);
        }

        private void btModify_Click(object sender, EventArgs e)
        {
            listIR.modifyItem(textBox1.Text);
        }

        private void btUp_Click(object sender, EventArgs e)
        {
            listIR.moveUpItem();
        }

        private void btDown_Click(object sender, EventArgs e)
        {
            listIR.moveDownItem();
        }

        private void btRemove_Click(object sender, EventArgs e)
        {
            listIR.removeItem();
        }


        private void IRRecord_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmRead.Stop();
        }

        private void lbIRRecord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                listIR.removeItem();
            }
        }

        private void lbIRRecord_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox lb = sender as ListBox;
            if (lb.SelectedIndex >= 2)
            {
                // Reads the name as the third tab-separated field, matching the header's "No.",
                // value and name column layout.
                string[] tokens = lb.SelectedItem.ToString().Split(new char[] { '\t' });
                textBox1.Text = tokens[2];
            }
            else
            {
                textBox1.Text = "";
            }
        }

        /// <summary>
        ///  リストの管理をするクラス
        /// </summary>
        class listManager
        {
            private Dictionary<uint, string> dicIR;     // 名前とIDリモコンの受光値の対応を管理する辞書
            private List<uint> keyOrder;                // リモコンの受光値のリスト（順序も管理）
            private EditableListBox items;              // リモコンの受光値と名前を保持するリスト

            public listManager(Dictionary<uint, string> dic, List<uint> list, EditableListBox lb)
            {
                dicIR = dic;
                keyOrder = list;
                items = lb;
                // Rows 0 and 1 are added before any entry; all index arithmetic below subtracts 2
                // to map a row to its keyOrder position.
                lb.Items.Add(Properties.Resources.str_prop_cond_ir_noitem);
                string header = "No." + "\t" + Properties.Resources.str_ir_value + "\t" + Properties.Resources.str_ir_name;
                lb.Items.Add(header);
                // Every key in the order list must exist in the dictionary, otherwise the
                // dictionary lookup throws.
                foreach (uint key in list)
                {
                    items.registerItem(dic[key], key);
                }
            }


            /// <summary>
            /// Parses records of a 4-byte key, a 4-byte character count, then that many 2-byte
            /// characters: a 3-character name takes 4 + 4 + 6 = 14 bytes.
            /// </summary>
            public void setIRInfo(byte[] info, int size)
            {
                int offset = 0;
                while (offset < size)
                {
                    uint key = BitConverter.ToUInt32(info, offset);
                    offset += sizeof(UInt32);
                    int length = BitConverter.ToInt32(info, offset);
                    offset += sizeof(Int32);

                    string str = "";
                    for (int i = 0; i < length; i++)
                    {
                        str += BitConverter.ToChar(info, offset).ToString();
                        offset += sizeof(UInt16);
                    }
                    // A key already in the dictionary makes Add throw; the raw name is added as a
                    // row without the registerItem formatting.
                    keyOrder.Add(key);
                    dicIR.Add(key, str);

                    items.Items.Add(str);
                }

            }

            public void registerItem(uint key, string name)
            {
                // リモコンの受光値が、0か重複してたらエラー
                if (key == 0) return;
                if (dicIR.ContainsKey(key))
                {
                    MessageBox.Show(Properties.Resources.str_msg_ir_value_duplicate);
                    return;
                }

                // 登録した名前が、重複してたらエラー
                if (dicIR.ContainsValue(name))
                {
                    MessageBox.Show(Properties.Resources.str_msg_ir_name_duplicate);
                    return;
                }

                // 登録した名前がnullだったらエラー 
                if (name == "")
                {
                    MessageBox.Show(Properties.Resources.str_msg_ir_name_null);
                    return;
                }

                // 登録した名前が長すぎだったらエラー
                if (name.Length > MAX_NAME_LENGTH)
                {
                    MessageBox.Show(Properties.Resources.str_msg_ir_name_length_over);
                    return;
                }

                // The dictionary, order list and list box are each extended at the end, keeping
                // order index + 2 equal to the row.
                dicIR.Add(key, name);
                keyOrder.Add(key);

                items.registerItem(name, key);
            }


            public void moveUpItem()
            {
                // Row 2 is the first entry and has nothing above it, so only rows 3 and up can
                // move.
                if (items.SelectedIndex < 3) return;

                uint key = keyOrder[items.SelectedIndex - 2];
                if (keyOrder.Contains(key))
                {
                    // Keys are unique, so this index equals the selected row minus 2; e.g. row 4
                    // is order index 2, removed and reinserted at 1.
                    int upperIndex = keyOrder.IndexOf(key) - 1;
                    keyOrder.Remove(key);
                    keyOrder.Insert(upperIndex, key);
                    items.selectedItemUp();
                }
            }

            public void moveDownItem()
            {
                // The last row (Count - 1) cannot move down; with five rows, row 4 returns while
                // row 3 moves from index 1 to 2.
                if (items.SelectedIndex > items.Items.Count - 2 || items.SelectedIndex < 2) return;

                uint key = keyOrder[items.SelectedIndex - 2];
                if (keyOrder.Contains(key))
                {
                    int upperIndex = keyOrder.IndexOf(key) + 1;
                    keyOrder.Remove(key);
                    keyOrder.Insert(upperIndex, key);
                    items.selectedItemDown();
                }
            }

            public void removeItem()
            {
                if (items.SelectedIndex < 2) return;

                int key_index = items.SelectedIndex - 2;
                // The key is read before RemoveAt so its dictionary entry can still be removed
                // afterwards.
                uint key = keyOrder[key_index];
                keyOrder.RemoveAt(key_index);
                items.selectedItemRemove();
                dicIR.Remove(key);
            }

            /// <summary>
            /// Only the name changes; the key and its position in keyOrder and the list box stay
            /// the same.
            /// </summary>
            public void modifyItem(string text)
            {
                if (items.SelectedIndex < 2) return;

                int key_index = items.SelectedIndex - 2;
                uint key = keyOrder[key_index];

                // 変更後が同じだったら処理しない
                if (dicIR[key] == text) return;

                // 登録した名前が、重複してたらエラー
                if (dicIR.ContainsValue(text))
                {
                    MessageBox.Show(Properties.Resources.str_msg_ir_name_duplicate);
                    return;
                }

                // 登録した名前がnullだったらエラー 
                if (text == "")
                {
                    MessageBox.Show(Properties.Resources.str_msg_ir_name_null);
                    return;
                }

                // 登録した名前が長すぎだったらエラー
                if (text.Length > MAX_NAME_LENGTH)
                {
                    MessageBox.Show(Properties.Resources.str_msg_ir_name_length_over);
                    return;
                }

                dicIR.Remove(key);
                dicIR.Add(key, text);
                items.selectedItemModify(text);
            }

        }
    }
}
