/*
 * Saves and loads the editor's block program as a flat sequence of 32-bit integers, keeps an undo
 * history of snapshots in that same layout, and drives the board's servo, DC-motor and
 * infrared-recording test dialogs. saveToFile writes a marker and version header, then the robot
 * I/O configuration, the action and condition blocks of mainMenu, subMenu1 and subMenu2, the main
 * menu's repeat blocks and repeat info, the repeat flag and the learned infrared codes.
 * PushMenuData and PushMenuData2 build the same sequence as lists of ints, and PopMenuData
 * flattens one back into bytes and reads it with the same setters, so all four must keep one
 * order. Learned infrared codes live in orderIR (insertion order) and lstIR (names), are written
 * to the iniIR file by outputIRInfoToFile and read back by setIRCode and readIRiniFile. The last
 * group emits Arduino-style board initialisation lines for each connected part.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;      // Linear/Hatch/PathGraduation
using System.Collections;
using System.Linq;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using ZensaNor.Properties;


namespace ZensaNor
{
    public partial class FrmMainWindow : Form
    {
        #region メニューデータの取得に関するメソッド群
        /// <summary>データのセーブ・ロード実行判定</summary>
        /// <returns>
        ///     true  読込正当
        ///     false 読込みデータ不適格
        /// </returns>
        private Boolean dataValidityCheck(byte[] buf)
        {
            // Checks the 8-byte header: bytes 0 to 3 are read as the marker and bytes 4 and 5 as
            // major and minor version. buf needs at least 8 bytes, or these reads throw. Any major
            // version other than 1 returns false.
            Int32 length = buf.Length;
            // 読込みチェック
            Boolean ret = false;
            Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            // データチェック
            Int32 fileMarker = System.BitConverter.ToInt32(buf, 0);          // データ一致
            Byte verMajor  = buf[4];                                         // データバージョン
            Byte verMinor  = buf[5];                                         // データバージョン
            Byte verBuild  = buf[6];                                         // データバージョン
            Byte verRev    = buf[7];                                         // データバージョン
            
            // バージョン1.0のデータはデータ長でも判定
            if (verMajor == 1  && verMinor == 0)
            {
                // For 1.0 data either the marker being 1 or the length alone accepts it: the range
                // is 6248 to 6396 bytes (1561*4+4 to 1598*4+4), so data of that size passes even
                // with another marker.
                if (fileMarker == 1) ret = true;
                if (length >= (1561 * 4) + sizeof(Int32) && length <= (1598 * 4) + sizeof(Int32)) ret = true;
            }
            // バージョン1.1のデータはデータ長でも判定
            else if (verMajor == 1 && verMinor == 1)
            {
                if (fileMarker == 1) ret = true;
                // The 1.1 lower bound is one int longer, 6252 bytes; the upper bound is the same.
                if (length >= (1562 * 4) + sizeof(Int32) && length <= (1598 * 4) + sizeof(Int32)) ret = true;
            }

            // バージョン1.2以降はデータ一致のみで判定
            else if (verMajor == 1 && verMinor >= 2)
            {
                // From 1.2 on only the marker counts, so data of any length is accepted.
                if (fileMarker == 1) ret = true;
            }

            return ret;
       }

        // IR受光部の信号赤外線情報をファイルから復帰／ロード時
        private Int32 setIRCode(Byte[] b, Int32 pos)
        {
            // Reads a count, then per entry a UInt32 key, an Int32 length and that many chars,
            // each in a 4-byte slot whose first two bytes hold the char, the layout saveToFile and
            // PushMenuData produce. Example: key K named "ab" takes 4+4+2*4 = 16 bytes. Returns
            // the position just past the last entry read.
            try
            {
                UInt32 key = new UInt32();
                String value;
                Int32 len;

                // If pos is already past the last byte, this read throws
                // ArgumentOutOfRangeException before the lists are cleared, so the current codes
                // stay and pos comes back unchanged.
                Int32 num = System.BitConverter.ToInt32(b, pos); //辞書数取得
                // 辞書登録初期化
                orderIR.Clear();
                // Both are cleared together so that orderIR and lstIR keep the same set of keys.
                lstIR.Clear();
                pos += sizeof(Int32);

                for (int i = 0; i < num; i++)
                {
                    key = System.BitConverter.ToUInt32(b, pos);    //赤外線情報取得
                    pos += sizeof(UInt32);
                    len = System.BitConverter.ToInt32(b, pos);
                    pos += sizeof(Int32);
                    value = "";

                    for (int j = 0; j < len; j++)
                    {
                        value += System.BitConverter.ToChar(b, pos);
                        // Advances 4 bytes per char although ToChar reads only 2, because each
                        // char is stored widened to an int.
                        pos += sizeof(Int32);
                    }

                    // ロード時なので登録順だけ保存しておく
                    orderIR.Add(key);
                    lstIR.Add(key, value);
                }

                // Refreshes the IR code list of the sensor condition property and rewrites the
                // iniIR file from the loaded codes; both steps are skipped when a read throws.
                propSensorCondPair.updateIRValueList();
                outputIRInfoToFile();

                return pos;
            }
            // データ末尾を越えた場合
            catch (System.ArgumentOutOfRangeException)
            {
                // When a later read starts past the end, the entries already added stay in the
                // lists and the position reached is returned.
                return pos;
            }
        }
        #endregion

        // 上書き保存
        private void tsmiSave_Click(object sender, EventArgs e)
        {
            // なんらかの理由で「以前での保存先」が
            // ヌルの場合、名前を付けて保存する
            if (openedFile != null)
            {
                // FileMode.Open needs the file to exist; saveToFile writes from the stream's start
                // and closes it. isFileModified is cleared only when saving returns without
                // throwing. On missing write permission Save As is called with a null EventArgs,
                // so its cancel-on-close branch does not apply; other exceptions are not caught
                // here.
                try
                {
                    // 指定されたパス上でファイルを開く
                    FileStream stream = new FileStream(openedFile,
                                                            FileMode.Open);
                    // ファイルへのデータ保存
                    saveToFile(stream);
                    isFileModified = false;
                }
                // 書込み権限ない場合
                catch (System.UnauthorizedAccessException)
                {
                    // 名前を付けて保存
                    tsmiSaveAs_Click(tsmiSaveAs, null);
                }
            }
            else
            {
                // Passes sender and e through, so a call made while closing with sender set to
                // this form keeps tsmiSaveAs_Click's cancel-on-close behaviour.
                tsmiSaveAs_Click(sender, e);
            }
        }

        // 名前を付けて保存
        private void tsmiSaveAs_Click(object sender, EventArgs e)
        {
            // Shows a save dialog primed with the last path, or a default name in the user's
            // documents folder, writes the program on OK and records the new path. When sender is
            // this form, e must be a FormClosingEventArgs: a Cancel answer then cancels the
            // closing.
            SaveFileDialog sfd = new SaveFileDialog();
            DialogResult result;

            if (openedFile != null)
            {
                // 前回保存先のフォルダとファイル名を初期値にする
                String[] path = openedFile.Split(new char[] { '\\' });
                // Rebuilds the folder from the backslash-separated parts: for C:\work\robot.ipd,
                // dir becomes C:\work and the file name robot.ipd.
                String dir = path[0];
                for (int i = 1; i < path.Length - 1; i++)
                {
                    dir = dir + "\\" + path[i];
                }
                sfd.FileName = path[path.Length - 1];
                sfd.InitialDirectory = dir;
            }
            else
            {
                // Hiragana mode uses fixed kana strings here and below in place of the resource
                // strings.
                if (hiraganaMode)
                    sfd.FileName = "あたらしいファイル.ipd";
                else
                    sfd.FileName = Resources.str_sfd_file_name;
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            if (hiraganaMode)
            {
                sfd.Filter = "アイコンプログラミングファイル(*.ipd)|*.ipd|すべてのファイル(*.*)|*.*";
                sfd.Title = "ほぞんさきのファイルをえらんでください";
            }
            else
            {
                sfd.Filter = Resources.str_ofd_filter;
                sfd.Title = Resources.str_sfd_title;
            }
            sfd.FilterIndex = 0;
            // RestoreDirectory puts the process's current directory back after the dialog;
            // OverwritePrompt asks before an existing file is replaced.
            sfd.RestoreDirectory = true;
            sfd.OverwritePrompt = true;
            sfd.CheckPathExists = true;

            result = sfd.ShowDialog();
            if (result == DialogResult.OK)
            {
                Console.WriteLine(sfd.FileName);
                // OpenFile creates or truncates the chosen file; saveToFile writes and closes the
                // stream.
                Stream stream = sfd.OpenFile();
                saveToFile(stream);
                openedFile = sfd.FileName;
                isFileModified = false;

                // タイトルにファイル名を表示
                String[] name = openedFile.Split(new char[] { '\\' });
                // Only the last path part, the file name, follows the software name in the title
                // bar.
                this.Text = Resources.str_software_name + ": " + name[name.Length - 1];
                // Returning here skips the closing-cancel check, so a successful save lets a
                // pending close go ahead.
                return;
            }

            // 終了時の保存でキャンセルされた場合は終了を取りやめる
            if (result == DialogResult.Cancel && sender == (object)this)
            {
                ((FormClosingEventArgs)e).Cancel = true;
            }
        }

        // 終了
        private void tsmiExit_Click(object sender, EventArgs e)
        {
            // Close raises the form's FormClosing event, so exiting from the menu goes through the
            // same closing path as the window's close button.
            Close();
        }

        /// 現在のブロック配置情報を動作取消し用のスタック配列に保存する
        ///      * スタック数：10
        ///         以降保存は古いものから消去
        ///      * 順序は新しいものから
        /// 
        private void PushMenuData()
        {
            // Builds a snapshot as an ArrayList of List<int>, one list per section in the order
            // saveToFile writes them, without the marker and version header. The newest snapshot
            // sits in stackBuffer and the one it replaces moves to BlockInfoStack, so the stack
            // holds older snapshots; after the first push the stack is still empty.
            int[] blkData;
            List<int> list;

            ArrayList menuData = new ArrayList();

            // SDHR1x設定データ
            stRobotIOConf.getRobotIOConfiguration(out list);
            menuData.Add(list);

            // 各メニューにセットされているブロックデータ取得
            foreach (Menu menu in new Menu[] { mainMenu, subMenu1, subMenu2 })
            {
                for (int i = 0; i < menu.lstInstSet.Count; i++)
                {
                    menu.lstInstSet[i].pbAction.getBlockProperties(out blkData);
                    // The array is copied into a list so that each section has the List<int> type
                    // that PopMenuData casts to.
                    list = new List<int>(blkData);
                    menuData.Add(list);
                    menu.lstInstSet[i].pbCondition.getBlockProperties(out list);
                    menuData.Add(list);
                }
            }

            // メインメニューの繰り返しブロックの状態
            for (int i = 0; i < mainMenu.lstInstSet.Count; i++) 
            {
                mainMenu.lstInstSet[i].pbRepeat.getBlockProperties(out blkData);
                list = new List<int>(blkData);
                menuData.Add(list);
            }
            // 繰り返しの外部呼出情報
            mainMenu.getRepeatInfo(out list);
            menuData.Add(list);

            // 繰り返し設定情報
            list = new List<int>();
            list.Add((cbRepeat.Checked) ? 1 : 0);
            menuData.Add(list);

            // IRReceiverの信号コード
            list = new List<int>();
            list.Add(orderIR.Count);
            foreach (UInt32 key in orderIR)
            {
                // Reinterprets the UInt32 key's bits as an Int32, so keys above Int32.MaxValue
                // keep their bits: 0xFFFFFFFF is stored as -1.
                list.Add(BitConverter.ToInt32(BitConverter.GetBytes(key), 0));
                char[] chr = lstIR[key].ToCharArray();
                int len = chr.Length;
                list.Add(len);

                foreach (char x in chr)
                {
                    // Each char is stored as its 16-bit value sign-extended to int, so U+FF21
                    // becomes -223; PopMenuData writes the int's low bytes first, 21 FF FF FF, so
                    // ToChar in setIRCode gets U+FF21 back.
                    list.Add(BitConverter.ToInt16(BitConverter.GetBytes((char)x), 0));
                }

            }
            menuData.Add(list);

            // The previous newest snapshot moves onto the stack; on the first call stackBuffer is
            // null and nothing moves.
            if (stackBuffer != null) BlockInfoStack.Add(stackBuffer);
            stackBuffer = menuData;

            // Past STACK_SIZE entries the oldest snapshot, at the front, is dropped, so at most
            // STACK_SIZE older snapshots are kept besides stackBuffer.
            if (BlockInfoStack.Count > STACK_SIZE)
                BlockInfoStack.Remove(BlockInfoStack.First());
        }

        // IRReceiverのオプション登録前のデータ保存　20110510
        private void PushMenuData2()
        {
            // Builds the same layout as PushMenuData except for the repeat flag, which is stored
            // inverted here: the only caller, cbRepeat's CheckedChanged handler, runs after the box
            // has changed, so the inverted flag is the state before the change, which undo restores.
            int[] blkData;
            List<int> list;

            ArrayList menuData = new ArrayList();

            // SDHR1x設定データ
            stRobotIOConf.getRobotIOConfiguration(out list);
            menuData.Add(list);

            // 各メニューにセットされているブロックデータ取得
            foreach (Menu menu in new Menu[] { mainMenu, subMenu1, subMenu2 })
            {
                for (int i = 0; i < menu.lstInstSet.Count; i++)
                {
                    menu.lstInstSet[i].pbAction.getBlockProperties(out blkData);
                    list = new List<int>(blkData);
                    menuData.Add(list);
                    menu.lstInstSet[i].pbCondition.getBlockProperties(out list);
                    menuData.Add(list);
                }
            }

            // メインメニューの繰り返しブロックの状態
            for (int i = 0; i < mainMenu.lstInstSet.Count; i++) 
            {
                mainMenu.lstInstSet[i].pbRepeat.getBlockProperties(out blkData);
                list = new List<int>(blkData);
                menuData.Add(list);
            }
            // 繰り返しの外部呼出情報
            mainMenu.getRepeatInfo(out list);
            menuData.Add(list);

            // 繰り返し設定情報
            list = new List<int>();
            // Here 0 means repeat was on and 1 that it was off.
            list.Add((cbRepeat.Checked) ? 0 : 1);       // ０：設定　１：解除
            menuData.Add(list);

            // IRReceiverの信号コード
            list = new List<int>();
            // The IR section matches PushMenuData: the count, then per key its bits, its length
            // and one int per char.
            list.Add(orderIR.Count);
            foreach (UInt32 key in orderIR)
            {
                list.Add(BitConverter.ToInt32(BitConverter.GetBytes(key), 0));
                char[] chr = lstIR[key].ToCharArray();
                int len = chr.Length;
                list.Add(len);

                foreach (char x in chr)
                {
                    list.Add(BitConverter.ToInt16(BitConverter.GetBytes((char)x), 0));
                }
            }
            menuData.Add(list);

            // Same rotation as PushMenuData: this snapshot becomes stackBuffer and the previous
            // one moves to BlockInfoStack.
            if (stackBuffer != null) BlockInfoStack.Add(stackBuffer);
            stackBuffer = menuData;

            if (BlockInfoStack.Count > STACK_SIZE)
                BlockInfoStack.Remove(BlockInfoStack.First());
        }

        /// この関数の呼出しタイミング
        ///  ・保存操作時：ファイルに保存か名前を付けて保存か
        ///  ・ファイル終了時に保存するか
        ///
        /// 保存に必要になるコントロールの(変数)一覧
        ///  ・メインメニューのコントロール(フィールド配置おコントロールなど)
        ///  ・サブメニュー
        ///  ・SDHR1X設定データ
        ///  ・リピート情報などは別
        private void saveToFile(Stream stream)
        {
            // ファイルの新規作成時または更新時を対象にするとき
            if (stream != null)
            {
                // 出力処理
                BinaryWriter fileWriter = new BinaryWriter(stream);
                //ロード時のデータチェック用 "0x00000001"
                fileWriter.Write((UInt32)1);

                // バージョン情報の記録
                Version myVer = Assembly.GetExecutingAssembly().GetName().Version;
                // Packs the running assembly version as bytes Major, Minor, Revision, Build; on a
                // little-endian host the writer stores them in that order at offsets 4 to 7, after
                // the 4-byte marker 1, where dataValidityCheck reads major and minor from offsets
                // 4 and 5. Each field is cast to a byte, so only its low 8 bits are kept.
                Byte[] b = new Byte[] { (Byte)myVer.Major, (Byte)myVer.Minor, (Byte)myVer.Revision, (Byte)myVer.Build };
                fileWriter.Write(BitConverter.ToUInt32(b, 0));


                // SDHR1X設定データ
                List<int> robotData;
                // The body from here follows the order of PushMenuData's lists, so the bytes after
                // the 8-byte header are the sequence PopMenuData flattens from a snapshot. A null
                // stream writes nothing at all.
                stRobotIOConf.getRobotIOConfiguration(out robotData);
                foreach (int elem in robotData)
                {
                    fileWriter.Write(elem);
                }

                // 各メニュー情報
                foreach (Menu menu in new Menu[] { mainMenu, subMenu1, subMenu2 })
                {
                    for (int i = 0; i < menu.lstInstSet.Count; i++) 
                    {
                        int[] blkData;
                        menu.lstInstSet[i].pbAction.getBlockProperties(out blkData);
                        List<int> list = new List<int>(blkData);

                        foreach (var item in list)
                        {
                            fileWriter.Write(item);
                        }

                        menu.lstInstSet[i].pbCondition.getBlockProperties(out list);

                        foreach (var item in list)
                        {
                            fileWriter.Write(item);
                        }
                    }
                }

                // メインメニューの繰り返しブロックの状態
                for (int i = 0; i < mainMenu.lstInstSet.Count; i++)
                {
                    int[] blkData;

                    mainMenu.lstInstSet[i].pbRepeat.getBlockProperties(out blkData);
                    List<int> list = new List<int>(blkData);

                    foreach (var item in list)
                    {
                        fileWriter.Write(item);
                    }

                }
                // 繰り返しの外部呼出情報
                List<int> stRepInfo;
                mainMenu.getRepeatInfo(out stRepInfo);

                foreach (var item in stRepInfo)
                {
                    fileWriter.Write(item);
                }

                // 繰り返し設定情報
                fileWriter.Write((cbRepeat.Checked) ? 1 : 0);

                // IRの受光信号情報
                fileWriter.Write(orderIR.Count);

                // Writes each key as a UInt32, its char count, then each char as a 4-byte int, so
                // "A" becomes 41 00 00 00; setIRCode reads this layout back.
                foreach (UInt32 key in orderIR)
                {
                    fileWriter.Write(key);
                    char[] chr = lstIR[key].ToCharArray();
                    int len = chr.Length;
                    fileWriter.Write(len);

                    foreach (char x in chr)
                    {
                        int num = BitConverter.ToInt16(BitConverter.GetBytes((char)x), 0);
                        fileWriter.Write(BitConverter.GetBytes(num));
                    }
                }
                
                // BinaryWriter.Close flushes what it buffered and closes the underlying stream.
                fileWriter.Close();
                stream.Close();
            }
        }

        // リピートブロック有効無効復帰など
        private int checkEternalRepeat(Byte[] b, Int32 pos)
        {
            Byte[] rng = new Byte[] { b[4], b[5], b[6], b[7] };
            if (BitConverter.IsLittleEndian)
                System.Array.Reverse(rng);                              // バージョン1.0.0.0のデータには繰り返し設定が無い
            if (BitConverter.ToInt32(rng, 0) == 16777216)
                cbRepeat.Checked = false;
            else
            {
                cbRepeat.Checked = (BitConverter.ToInt32(b, pos) == 0) ? false : true;
                pos += sizeof(Int32);
            }
            return pos;
        }

        // ファイル保存・新規作成する確認窓表示
        private DialogResult writeConfirmation()
        {
            // Asks whether to save the edited file with Yes, No and Cancel, Yes preselected, and
            // returns the button chosen; the caller decides what each answer does.
            String title, msg;
            if (hiraganaMode)
            {
                title = "ファイルほぞんのかくにん";
                msg = "へんしゅうちゅうのファイルをほぞんしますか";
            }
            else
            {
                title = Resources.str_close_title;
                msg = Resources.str_msg_file_save;
            }

            return MessageBox.Show(msg,
                                    title,
                                    MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Exclamation,
                                    MessageBoxDefaultButton.Button1);
        }


        #region 動作の取消しに関わるメソッド群
        // 動作取消しの有効無効
        // * スタックにデータが残っているときは有効

        private void tsmiEdit_DropDownOpened(object sender, EventArgs e)
        {
            // Evaluated each time the Edit menu opens: undo is offered only when BlockInfoStack
            // holds a snapshot, since PopMenuData returns without restoring when it is empty.
            if (BlockInfoStack.Count <= 0)
            {
                tsmiUndo.Enabled = false;
                return;
            }

            tsmiUndo.Enabled = true;
        }

        /// 動作取消しスタック配列のデータを書き戻すことで取消しを実行する
        /// 入力が実行されているアプリケーション側の情報更新箇所
        ///   *メニューエリア
        ///   *サブメニュー
        ///   *ロボットポートの状態確認
        private void tsmiUndo_Click(object sender, EventArgs e)
        {
            // スタック保持情報を復帰
            PopMenuData();

            // 多重選択機能をリセット
            ZensaNor.Menu.resetMultiSelect();
        }

        /// スタック配列のデータを書き戻すメソッド
        private void PopMenuData()
        {
            // Restores stackBuffer, the newest snapshot, and promotes the stack's last entry into
            // stackBuffer, so repeated undo walks back through older snapshots. With an empty
            // stack nothing is restored, even when stackBuffer holds a snapshot.
            if (BlockInfoStack.Count == 0)
                return;

            int ptr = 0;
            // Receives the snapshot flattened into bytes, so the same position-based setters that
            // load a file can read it.
            List<Byte> list = new List<Byte>();

            // スタック配列の内容をメニュー更新処理で参照できるように格納する
            ArrayList buf = stackBuffer;

            stackBuffer = BlockInfoStack.Last();
            BlockInfoStack.Remove(BlockInfoStack.Last());

            foreach (object data in buf)
            {
                foreach (int elem in (List<int>)data)
                {
                    // BitConverter lays each int out in the host's byte order, the order the
                    // BitConverter reads in the setters expect.
                    byte[] b = BitConverter.GetBytes(elem);
                    for (int i = 0; i < sizeof(Int32); i++)
                    {
                        list.Add(b[i]);
                    }
                }
            }

            Version myVer = Assembly.GetExecutingAssembly().GetName().Version;
            Byte[] b2 = new Byte[] { (Byte)myVer.Build, (Byte)myVer.Revision, (Byte)myVer.Minor, (Byte)myVer.Major };
            Int32 revertVerNo = BitConverter.ToInt32(b2, 0);

            // SDHR1x設定データ
            ptr = stRobotIOConf.setRobotIOConfiguration(list.ToArray(), ptr, revertVerNo);

            // Detaching the handler while Checked is set from the restored configuration keeps
            // tsmiOptionParts_CheckedChanged from running during the restore; it is reattached
            // right after.
            tsmiOptionParts.CheckedChanged -= new System.EventHandler(tsmiOptionParts_CheckedChanged);
            tsmiOptionParts.Checked = stRobotIOConf.fOptionParts;
            tsmiOptionParts.CheckedChanged += new System.EventHandler(tsmiOptionParts_CheckedChanged);

            // パーツ構成情報の読込み
            updataIcons();              // パーツアイコンを読込みに応じて描画

            // メニューエリアの更新
            updataProperty();
            displayPropertyControl(null, false);

            // メニュー(メイン・サブ)の内容書き換え
            foreach (Menu menu in new Menu[] { mainMenu, subMenu1, subMenu2 })
            {
                // 配列チェンジのフレームから呼び出し時に繰り返しインデックスが登録されていると
                // 不具合となる状況が発見されているため、追加した2011/07/12
                menu.Initialize();
                

                // Each setter reads its block's fields from the flat array at ptr and returns the
                // position after them, so menus and blocks must be visited in the order
                // PushMenuData stored them.
                for (int i = 0; i < menu.lstInstSet.Count; i++)
                {
                    // 行動設定ブロック
                    ptr = menu.lstInstSet[i].pbAction.setBlockProperties(list.ToArray(), ptr);
                    menu.lstInstSet[i].pbAction.displayBlockProperty();
                    menu.lstInstSet[i].pbAction.displayPropertyIcons();
                    
                    // 条件設定ブロック
                    ptr = menu.lstInstSet[i].pbCondition.setBlockProperties(list.ToArray(), ptr);
                    menu.lstInstSet[i].pbCondition.displayBlockProperty();
                    menu.lstInstSet[i].pbCondition.displayConditionSign();
                }
            }
            updateMenuIcons(false);

            // 繰り返しブロックのプロパティ表示と登録関数
            mainMenu.stRepInfo.Clear();
            // Repeat blocks follow all action and condition blocks; stRepInfo is emptied before
            // the repeat blocks and repeat info are read back.
            for (int i = 0; i < mainMenu.lstInstSet.Count; i++)
            {
                ptr = mainMenu.lstInstSet[i].pbRepeat.setBlockProperties(list.ToArray(), ptr);
            }
            ptr = mainMenu.setRepeatBlockProperties(list.ToArray(), ptr);
            mainMenu.displayRepeatBlockProperty();

            cbRepeat.CheckedChanged -= new System.EventHandler(this.checkBox1_CheckedChanged);
            // Only the stored value 1 checks the box; PushMenuData2 stores the flag inverted, so
            // after a toggle of cbRepeat undo restores the state before it. The colour is set
            // directly below, as the detached handler does not run for this change.
            cbRepeat.Checked = (BitConverter.ToInt32(list.ToArray(), ptr) == 1) ? true : false;
            if (cbRepeat.Checked == true)
                cbRepeat.BackColor = Color.Tomato;
            else
                cbRepeat.BackColor = Color.LightGray;

            cbRepeat.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);

            // Moves past the repeat flag to the IR section.
            ptr += sizeof(Int32);

            // 赤外線リモコン入力の認識
            ptr = setIRCode(list.ToArray(), ptr);
            outputIRInfoToFile();
        }

        // 動作の全取消しメソッド
        // * スタックのデータが一つでもあったら有効
        private void tsmiInitMenu_Click(object sender, EventArgs e)
        {
            // Resets the parts configuration and all menus to defaults. Nothing happens while the
            // undo stack is empty; otherwise the current state is pushed first, so the reset
            // itself can be undone.
            if (BlockInfoStack.Count == 0)
                return;

            // 動作初期化前に現在のデータを保存
            PushMenuData();

            // SDHR1x設定パーツをデフォルトで表示
            stRobotIOConf.initRobotIOConfiguration();
            // The option-parts item is unchecked with its handler detached, whereas cbRepeat below
            // is cleared with its handler attached, so that handler runs if the box was checked.
            tsmiOptionParts.CheckedChanged -= new System.EventHandler(tsmiOptionParts_CheckedChanged);
            tsmiOptionParts.Checked = false;
            tsmiOptionParts.CheckedChanged += new System.EventHandler(tsmiOptionParts_CheckedChanged);
            
            // 繰り返し（永遠に繰り返す）をはずす 20110408
            cbRepeat.Checked = false;               


            updataIcons();

            // All three menus are emptied, then the main menu's drawing panel is invalidated so
            // that it repaints.
            mainMenu.Initialize();
            subMenu1.Initialize();
            subMenu2.Initialize();

            mainMenu.pnlDrawField.Invalidate();

            updataProperty();
            displayPropertyControl(null, false);

            // 複数選択プロパティ変更モード解除
            ZensaNor.Menu.resetMultiSelect();
            isFileModified = true;

            // Multi-select is turned off both in Menu and in this form's own flag.
            isMultiSelect = false;

        }
        #endregion

        #region パーツ構成を管理するメソッド
        /// パーツ構成に変更があった場合、フィールドをリフレッシュして
        /// スタック配列操作をpushにより更新し更新時更新も行う
        private void tsmiPinCnf_Click(object sender, System.EventArgs e)
        {
            // Opens the parts configuration dialog over stRobotIOConf; the using block disposes it
            // on each way out. Only OK applies anything: a snapshot is pushed, a selected block is
            // deselected and its property panel swapped for propNone, then icons, properties and
            // the IR and gyro menu items are refreshed.
            using (Configure fmSetPin = new Configure(stRobotIOConf, this))
            {
                fmSetPin.StartPosition = FormStartPosition.CenterParent;
                if (fmSetPin.ShowDialog() == DialogResult.OK)
                {
                    PushMenuData();

                    // プロパティ設定中のブロックは選択状態を解除して
                    // プロパティを初期状態に戻しておく
                    if (selectedBlock != null)
                    {
                        selectedBlock.fSelect = false;
                        selectedBlock.Invalidate();
                        if (displayProperty != null)
                        {
                            displayProperty.Hide();
                            propNone.Show();
                            displayProperty = propNone;
                        }
                    }

                    updataIcons();
                    updateMenuIcons(false);
                    updataProperty();
                    IsFileModified = true;

                    // メニュー初期化後に、受光部取込みオプションのチェック
                    checkMenuItemValidity();

                    setPropertyNone();
                }
            }
        }

        /// <summary>
        /// パーツ構成に応じてメニュー項目の有効無効を切り替える
        /// </summary>
        private void checkMenuItemValidity()
        {
            // 受光部のチェック
            if (stRobotIOConf.getIRReceivePort() > -1)
                tsmiIRRecord.Enabled = true;
            else
                tsmiIRRecord.Enabled = false;

            // ジャイロのチェック
            if (stRobotIOConf.fI2C2Used ||
                stRobotIOConf.getConnectedPartsPin(PartsID.Temperature).Count > 0)
            {
                // The gyro calibration item is enabled when fI2C2Used is set or at least one pin
                // has a Temperature part, and disabled otherwise.
                tsmiGyroCalib.Enabled = true;
            }
            else
            {
                tsmiGyroCalib.Enabled = false;
            }
            
        }
        #endregion

        #region ソースコード表示機能
         /// <summary>
         /// Shows the generated source for the current block program in a modal TextOutput window,
         /// but only if checkInconInfo accepts the block layout; the window is disposed once it
         /// closes.
         /// </summary>
         private void tsmiSouceCode_Click(object sender, EventArgs e)
        {
            // アイコンプログラミング上のブロック配置の状態を確認する
            if (checkInconInfo() == false)
                return;

            String src = "";
            createArduinoLangageSourceCode(ref src);
            TextOutput textOutput = new TextOutput(src);
            textOutput.Text = Resources.str_src_title;
            textOutput.ShowDialog(this);
            textOutput.Dispose();

        }
        #endregion


        #region サーボモーター・DCモーター調整
        
        // サーボモーターの調整
        private void tsmiServoCalib_Click(object sender, EventArgs e)
        {
            // テストモードへ移行
            if (!tsmiSvRTMode.Checked)
                tsmiSvRTMode.Checked = true;

            // Setting Checked raises CheckedChanged, so this test sees the state after any handler
            // has run; the item is unchecked again at the end.
            if (tsmiSvRTMode.Checked)
            {
                // 現在のオフセット値でサーボモーターを動かす
                for (int i = 0; i < 8; i++)
                {
                    int offSet = svOffset.getValue(i);
                    // Each of the 8 servos goes to 90 plus its stored offset, clamped to 0..180:
                    // offset -100 gives 0, offset 15 gives 105.
                    int setVal = Math.Min(Math.Max(0, 90 + offSet), 180);
                    testServoMotor((byte)i, (byte)setVal);
                }

                ServoCalib fmCalib = new ServoCalib(svOffset, stRobotIOConf);
                // The dialog's events drive the board live: number boxes move servos, while
                // buttons and sliders send DC-motor calibration commands.
                fmCalib.NudEvent += new ServoCalib.NudEventHandler(fmCalib_NudEvent);
                fmCalib.CalibButtonEvent += new ServoCalib.CalibButtonEventHandler(fmCalib_CalibButtonEvent);
                fmCalib.CalibSliderEvent += new ServoCalib.CalibSliderEventHandler(fmCalib_CalibSliderEvent);

                if (fmCalib.ShowDialog() == DialogResult.OK)
                {
                    // サーボモーターのオフセット値を保存
                    using (FileStream fs = new FileStream(iniFile, FileMode.Create, FileAccess.Write))
                    {
                        // FileMode.Create truncates the file, so iniFile holds exactly one byte
                        // per offset; the byte cast keeps the low 8 bits, so an offset of -5 is
                        // stored as 251.
                        foreach (int val in svOffset.getValues())
                        {
                            fs.WriteByte((byte)val);
                        }
                    }

                    // DCモーターの調整値を保存
                    using (FileStream fs = new FileStream(iniDC, FileMode.Create, FileAccess.Write))
                    {
                        // iniDC gets two bytes, the M1 calibration value then the M2 one.
                        fs.WriteByte(svOffset.getDCCalibInfo().calibM1);
                        fs.WriteByte(svOffset.getDCCalibInfo().calibM2);
                    }
                }
            }
            tsmiSvRTMode.Checked = false;
        }

        // DCモーター調整スライダー変更時
        private void fmCalib_CalibSliderEvent(object sender, EventArgs e)
        {
            // Sends the slider value to the board as a DC calibration command: mode 2 for tbM1, 3
            // for tbM2, 0 for any other slider. The value is cast to a byte, so one above 255
            // wraps.
            TrackBar tb = sender as TrackBar;
            byte val = (byte)tb.Value;
            byte mode = 0;

            if (tb.Name == "tbM1")
                mode = 2;
            else if (tb.Name == "tbM2")
                mode = 3;

            robotConnector.testModeDCMotorCalib(mode, val);
        }

        // DCモーター調整の開始・終了ボタン押下時
        private void fmCalib_CalibButtonEvent(object sender, EventArgs e)
        {
            // Start sends mode 0 and stop mode 4, each with value 0; a button with any other name
            // also sends mode 0.
            Button bt = sender as Button;
            byte mode = 0;

            if (bt.Name == "btDCCalibStart")
                mode = 0;
            else if (bt.Name == "btDCCalibStop")
                mode = 4;

            robotConnector.testModeDCMotorCalib(mode, 0);
        }

        // 赤外線リモコンの信号を記録する
        private void tsmiIRRecord_Click(object sender, EventArgs e)
        {
            // Connects to the board, switches it to test mode, sends the infrared setup commands
            // and runs the IRRecord dialog over lstIR and orderIR, then leaves test mode and
            // closes the port.
            fCancelModeChange = false;

            if (hiraganaMode)
                progressStatus.updateNortify("きばんとせつぞくちゅう");
            else
                progressStatus.updateNortify(Resources.str_note_mode_test_2);
            progressStatus.updateStatus(1);
            progressStatus.Show();

            // 基板との接続
            int ret = connectBoard(BoardStatus.IRRecord);
            showErrorMessage(ret);

            // Results 1 and 2 abort with the progress window hidden and tsmiSvRTMode unchecked; 2
            // also sets statusBoard to BoardStatus.Indetermination. Result 3 offers Save As and
            // ends the process.
            if (ret == 1)
            {
                progressStatus.Hide();
                fCancelModeChange = true;
                tsmiSvRTMode.Checked = false;
                return;
            }
            if (ret == 2)
            {
                progressStatus.Hide();
                statusBoard = BoardStatus.Indetermination;
                fCancelModeChange = true;
                tsmiSvRTMode.Checked = false;
                return;
            }
            if (ret == 3)
            {
                progressStatus.Hide();
                // Save As gets a null sender, so cancelling it does not stop the exit that
                // follows.
                tsmiSaveAs_Click(null, null);
                robotConnector.closePort();
                Environment.Exit(0);
            }

            if (hiraganaMode)
                progressStatus.updateNortify("モードいこうちゅう");
            else
                progressStatus.updateNortify(Resources.str_note_mode_test_1);
            progressStatus.updateStatus(2);

            // テストモードへ移行
            UInt16 err = robotConnector.connect(245);
            procError(tsmiSvRTMode, err);

            progressStatus.updateStatus(3);
            if (hiraganaMode)
                progressStatus.updateNortify("いこうかんりょう");
            else
                progressStatus.updateNortify(Resources.str_note_mode_test_3);
            // The half-second pause leaves the completed progress state on screen before the
            // window is hidden.
            Thread.Sleep(500);
            progressStatus.Hide();

            err = robotConnector.syncSend(new byte[] { 64, 64, 0 }, 30, true);
            procError(tsmiSvRTMode, err);

            // 受光部の接続ポートを通知
            int port = stRobotIOConf.getIRReceivePort() + 14;
            err = robotConnector.syncSend(new byte[] { 51, (byte)port, 0 }, 30, true);
            procError(tsmiSvRTMode, err);

            err = robotConnector.syncSend(new byte[] { 128, 128, 0 }, 30, true);
            procError(tsmiSvRTMode, err);

            setPropertyNone();

            // The dialog is given lstIR and orderIR; the snapshot pushed first lets a cancel put
            // codes and blocks back through PopMenuData, which restores only when the undo stack
            // is not empty.
            using (IRRecord fmIRRecord = new IRRecord(lstIR, orderIR, robotConnector))
            {
                PushMenuData();
                if (fmIRRecord.ShowDialog() == DialogResult.OK)
                {
                    // On OK the learned codes are written to iniIR, the condition property's code
                    // list is refreshed and each menu checks its blocks against the new code
                    // count.
                    outputIRInfoToFile();
                    propSensorCondPair.updateIRValueList();
                    foreach (Menu menu in new Menu[] { mainMenu, subMenu1, subMenu2 })
                    {
                        menu.checkIRValidity(lstIR.Count);
                    }
                }
                else
                {
                    // キャンセル時は記録前の状態に戻す
                    PopMenuData();
                }
            }

            // テストモード終了
            err = robotConnector.connect(244);
            // Result 3 shows an error message, offers Save As, closes the port and exits the
            // process; any other result just closes the port.
            if (err == 3)
            {
                MessageBox.Show(Resources.str_msg_err_discon3 + Environment.NewLine + Resources.str_msg_err_discon4);
                tsmiSaveAs_Click(null, null);
                robotConnector.closePort();
                Environment.Exit(0);
            }
            robotConnector.closePort();
        }

        #region サーボモーター数値変更時
        private void fmCalib_NudEvent(object sender, EventArgs e)
        {
            // Maps the changed box to a servo index by its control name, nudD9 to 0 through nudD7
            // to 6 (nudD2 gives 4), any other name taking 7, then moves that servo to 90 plus the
            // value, clamped to 0..180 as in tsmiServoCalib_Click.
            NumericUpDown nudd = (NumericUpDown)sender;
            int offSet = (int)nudd.Value;
            int setVal = Math.Min(Math.Max(0, 90 + offSet), 180);    // 0 or 90 + 0 ~ 180

            byte svNo;
            if (((NumericUpDown)sender).Name == "nudD9")
            {
                svNo = 0;
            }
            else if (((NumericUpDown)sender).Name == "nudD10")
            {
                svNo = 1;
            }
            else if (((NumericUpDown)sender).Name == "nudD11")
            {
                svNo = 2;
            }
            else if (((NumericUpDown)sender).Name == "nudD12")
            {
                svNo = 3;
            }
            else if (((NumericUpDown)sender).Name == "nudD2")
            {
                svNo = 4;
            }
            else if (((NumericUpDown)sender).Name == "nudD4")
            {
                svNo = 5;
            }
            else if (((NumericUpDown)sender).Name == "nudD7")
            {
                svNo = 6;
            }
            else
            {
                svNo = 7;
            }
            testServoMotor(svNo, (byte)setVal);
        }
        #endregion
        #endregion

        // 2011/04/20 受光部対応
        // iniファイルから学習済みのパターンを復帰する
        private void readIRiniFile()
        {
            // Appends each record of the iniIR file to orderIR and lstIR without clearing them
            // first. Records use outputIRInfoToFile's layout with no leading count, so parsing
            // runs until the bytes read are used up; a record cut short makes a BitConverter read
            // throw, which nothing here catches.
            if (File.Exists(platformPath(iniIR)))
            {
                using (FileStream fs = File.OpenRead(iniIR))
                {
                    int bytes = (int)fs.Length;
                    Byte[] buf = new Byte[bytes];
                    int readBytes = fs.Read(buf, 0x00, bytes);
                    Int32 pos = 0;

                    while (pos < readBytes)
                    {
                        UInt32 key = BitConverter.ToUInt32(buf, pos);
                        pos += sizeof(UInt32);
                        Int32 vLen = BitConverter.ToInt32(buf, pos);
                        pos += sizeof(Int32);
                        String vName = "";

                        for (int i = 0; i < vLen; i++)
                        {
                            vName += BitConverter.ToChar(buf, pos);
                            pos += sizeof(Int32);
                        }

                        // ロード時なので登録順だけ保存しておく
                        orderIR.Add(key);
                        lstIR.Add(key, vName);
                    }
                }
            }
            // The condition code list is refreshed even when no file exists.
            propSensorCondPair.updateIRValueList();
        }

        // 2011/04/20 受光部対応
        private void outputIRInfoToFile()
        {
            // 学習済みのパターンをiniファイルに出力する
            using (FileStream fs = new FileStream(iniIR, FileMode.Create, FileAccess.Write))
            {
                // FileMode.Create truncates iniIR, which is rewritten from orderIR so names follow
                // insertion order. Each record is the 4-byte key, a 4-byte char count and one
                // 4-byte int per char, with no count in front, unlike the project file.
                foreach (uint key in orderIR)
                {
                    Byte[] sb;
                    sb = BitConverter.GetBytes(key);
                    fs.Write(sb, 0, sb.Length);

                    char[] chr = lstIR[key].ToCharArray();
                    int length = chr.Length;
                    fs.Write(BitConverter.GetBytes(length), 0, 4);

                    foreach (char x in chr)
                    {
                        // Widens the char through Int16, so a char from U+8000 up is
                        // sign-extended; its low two bytes still hold the char for ToChar.
                        Byte[] v = BitConverter.GetBytes((int)BitConverter.ToInt16(BitConverter.GetBytes((char)x), 0));
                        fs.Write(v, 0, 4);
                    }
                }
            }
        }

        #region ソースコード生成用関数

        /// DCモーター記述関数
        private void initDCMotorPinState(ref List<String> src, int motorNo)
        {
            // Motor 0 maps to PORT_M1 and any other number to PORT_M2.
            if (motorNo == 0)
                src.Add("board.InitDCMotorPort(PORT_M1);  " + Resources.str_src_comment_dc);
            else
                src.Add("board.InitDCMotorPort(PORT_M2);  " + Resources.str_src_comment_dc);
        }
        
        private void initServoMotorPinState(ref List<String> src, int motorNo)
        {
            // motorNo indexes KindOfServomotorPort, so it must lie within that array.
            src.Add("board.InitServomotorPort(" + KindOfServomotorPort[motorNo] + ");  " + Resources.str_src_comment_sv);
        }

        private void initButtonPinState(ref List<String> src, int buttonNo)
        {
            // buttonNo indexes KindOfSensorPort, and the port is initialised as a push switch.
            src.Add("board.InitSensorPort(" + KindOfSensorPort[buttonNo] + ", PIDPUSHSWITCH);");
        }

        /// <summary>
        /// Adds the init line matching the part kind at sensor index sPinIdx; kinds with no branch
        /// add nothing. The branches are separate ifs, so each kind is tested in turn.
        /// </summary>
        private void initSensorPinState(ref List<String> src, int sPinIdx, int kind)
        {
            // タッチ
            if (kind == (int)StuduinoPart.TouchSensor.ID)
            {
                src.Add("board.InitSensorPort(" + KindOfSensorPort[sPinIdx] + ", PIDTOUCHSENSOR);");
            }

            // ブザー
            if (kind == (int)StuduinoPart.Buzzer.ID)
            {
                src.Add("board.InitSensorPort(" + KindOfSensorPort[sPinIdx] + ", PIDBUZZER);  " + Resources.str_src_comment_buzzer);
            }

            // LED
            if (kind == (int)StuduinoPart.LED.ID)
            {
                src.Add("board.InitSensorPort(" + KindOfSensorPort[sPinIdx] + ", PIDLED);  " + Resources.str_src_comment_led);
            }

            // I2Cデバイス
            if (kind == (int)StuduinoPart.I2CDevice.ID)
            {
                // At index 5 nothing is added; at any other index one line is added per I2C flag
                // set, so fI2C1Used and fI2C3Used both set add the accelerometer and colour sensor
                // lines.
                if (sPinIdx == 5) return;       // A4とA5領域のデフォルト値を確保するため
                if (stRobotIOConf.fI2C1Used == true)
                    src.Add("board.InitI2CPort(PIDACCELEROMETER);  " + Resources.str_src_comment_acc);
                if (stRobotIOConf.fI2C2Used == true)
                    src.Add("board.InitI2CPort(PIDGYROSCOPE);  " + Resources.str_src_comment_gyro);
                if (stRobotIOConf.fI2C3Used == true)
                    src.Add("board.InitI2CPort(PIDCOLORSENSOR);  // カラーセンサー開始");
            }

            // 光センサ
            if (kind == (int)StuduinoPart.LightSensor.ID)
            {
                src.Add("board.InitSensorPort(" + KindOfSensorPort[sPinIdx] + ", PIDLIGHTSENSOR);  " + Resources.str_src_comment_sns);
            }

            // 音センサ
            if (kind == (int)StuduinoPart.SoundSensor.ID)
            {
                src.Add("board.InitSensorPort(" + KindOfSensorPort[sPinIdx] + ", PIDSOUNDSENSOR);  " + Resources.str_src_comment_sns);
            }

            // IRセンサ
            if (kind == (int)StuduinoPart.IRReflect.ID)
            {
                src.Add("board.InitSensorPort(" + KindOfSensorPort[sPinIdx] + ", PIDIRPHOTOREFLECTOR);  " + Resources.str_src_comment_sns);
            }

            // IR受光部
            if (kind == (int)StuduinoPart.IRReceive.ID)
            {
                src.Add("board.InitSensorPort(" + KindOfSensorPort[sPinIdx] + ", PIDIRRECEIVER);  " + Resources.str_src_comment_sns);
            }

            // 温度センサ
            if (kind == (int)StuduinoPart.Temperature.ID)
            {
                src.Add("board.InitSensorPort(" + KindOfSensorPort[sPinIdx] + ", PIDTEMPERATURESENSOR);  " + Resources.str_src_comment_sns);
            }

            // 超音波センサ
            if (kind == (int)StuduinoPart.Ultrasonic.ID)
            {
                // Index 1 adds nothing; elsewhere the line names two ports, sPinIdx and the next
                // one, so sPinIdx 0 names ports 0 and 1, and sPinIdx+1 must stay inside
                // KindOfSensorPort.
                if (sPinIdx == 1) return;
                src.Add("board.InitSensorPort(" + KindOfSensorPort[sPinIdx] + ", " + KindOfSensorPort[sPinIdx+1] + ", PIDULTRASONICSENSOR);  " + Resources.str_src_comment_sns);
            }
        }

        #endregion
    }

}
