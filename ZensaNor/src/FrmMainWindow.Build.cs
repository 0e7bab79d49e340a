/*
 * Main-window code for three jobs: palette icons, menu commands and building and uploading the
 * board program. Palette icons and program blocks are enabled or disabled from the current part
 * configuration. tsmiMakeAndGo_Click generates source code and passes it to buildUserProgram. That
 * method writes the file and runs compiler, archiver, linker, objcopy and objdump through runTool,
 * then checks flash size from objdump's section headers. On success, transferUserProgram runs the
 * transfer tool on the board's port. pbDic, statusBoard and lastOpenedPort are shared state
 * updated along the way.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ZensaNor.Properties;

namespace ZensaNor
{
    public partial class FrmMainWindow : Form
    {
        #region パレットのアイコン
        // パレットのアイコンを有効/無効にする (無効のアイコンはドラッグできない)
        private void setPaletteIcon(PictureBox pb, bool enabled, Bitmap image, Bitmap disabledImage)
        {
            // The flag is keyed by the PictureBox's Name, so every palette icon needs a distinct
            // Name.
            pbDic[pb.Name] = enabled;
            pb.Image = enabled ? image : disabledImage;
            pb.Cursor = enabled ? Cursors.Hand : Cursors.Default;
        }

        /// <summary>
        /// パーツ構成に合わせてパレットのアイコンを有効/無効にする (Menu.checkBlockValidity と同じ規則)
        /// </summary>
        private void updataIcons()
        {
            // The counts come back through ref. nInput adds buttons to free sensor connectors, so
            // one sensor plus one button gives 2 and enables both the single and the pair sensor
            // icons.
            int nSensor = 0, nLED = 0, nPair = 0, nBuzzer = 0;
            stRobotIOConf.getNumOfAvailableSensorConnector(ref nSensor, ref nLED, ref nPair, ref nBuzzer);
            int nInput = nSensor + stRobotIOConf.getNumOfAvailableButtons();
            // The movement blocks need two DC motors, while the plain DC motor icon needs only
            // one.
            bool move = stRobotIOConf.getNumOfAvailableDCMotors() >= 2;

            setPaletteIcon(pbFwd, move, Resources.movef, Resources.disable_movef);
            setPaletteIcon(pbLeft, move, Resources.movel, Resources.disable_left_f);
            setPaletteIcon(pbRight, move, Resources.mover, Resources.disable_right_f);
            setPaletteIcon(pbBLeft, move, Resources.movebl, Resources.disable_left_b);
            setPaletteIcon(pbBRight, move, Resources.movebr, Resources.disable_right_b);
            setPaletteIcon(pbBack, move, Resources.movebk, Resources.disable_back);
            setPaletteIcon(pbRotation, move, Resources.movert, Resources.disable_rotation);
            setPaletteIcon(pbDCMotor, stRobotIOConf.getNumOfAvailableDCMotors() >= 1, Resources.dcmotor, Resources.disable_dc);
            setPaletteIcon(pbSvMotorMulti, stRobotIOConf.getNumOfAvailableSvMotors() >= 1, Resources.sv, Resources.disable_sv);
            setPaletteIcon(pbLED, nLED > 0, Resources.led, Resources.disable_led);
            setPaletteIcon(pbBuzzer, nBuzzer > 0, Resources.buzzer, Resources.disable_buzzer);
            setPaletteIcon(pbMelody, nBuzzer > 0, Resources.melody, Resources.disable_melody);
            setPaletteIcon(pbSensor1, nInput >= 1, Resources.sensor_single, Resources.disable_sensor_single);
            setPaletteIcon(pbSensor9, nInput >= 2, Resources.sensor_pair, Resources.disable_sensor_pair);
        }

        /// <summary>
        /// 構成の変更をプログラムのブロックに反映し、有効/無効が変わったブロックを知らせる
        /// </summary>
        public void updateMenuIcons(bool fileOpened)
        {
            // Each of the three program menus has its sensor kinds refreshed and then its blocks
            // checked. A non-empty result is added under the title of the TabPage that holds its
            // drawing panel.
            string report = "";
            foreach (Menu menu in new Menu[] { mainMenu, subMenu1, subMenu2 })
            {
                string str = "";
                menu.updateSensorKind(stRobotIOConf);
                menu.checkBlockValidity(stRobotIOConf, ref str);
                if (str != "")
                    report += "[" + ((TabPage)menu.pnlDrawField.Parent).Text + "]\r\n" + str;
            }
            if (report != "")
            {
                // Headings separated by tabs form a header row, followed by every tab's report,
                // all in one message box.
                MessageBox.Show(this, Resources.str_msg_io_heading + "\r\n\t" + Resources.str_msg_io_subheading1 + "\t"
                    + Resources.str_msg_io_subheading2 + "\t" + Resources.str_msg_io_subheading3 + "\r\n" + report);
            }
        }
        #endregion

        #region メニュー
        private void tsmiOpen_Click(object sender, EventArgs e)
        {
            // Cancel stops the open. Yes runs Save As and then goes on to open. No opens without
            // saving.
            if (isFileModified)
            {
                DialogResult dr = writeConfirmation();
                if (dr == DialogResult.Cancel)
                    return;
                if (dr == DialogResult.Yes)
                    tsmiSaveAs_Click(sender, e);
            }
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = Resources.str_ofd_filter;
                ofd.Title = Resources.str_ofd_title;
                if (ofd.ShowDialog(this) == DialogResult.OK && openFile(ofd.FileName))
                {
                    // The modified flag is cleared only when openFile reports success.
                    isFileModified = false;
                    PushMenuData();
                }
            }
        }

        // 実行: ボードをリセットして書き込まれているプログラムを最初から動かす
        private void tsmiRun_Click(object sender, EventArgs e)
        {
            robotConnector.resetBoard();
        }

        private void tsmiVersion_Click(object sender, EventArgs e)
        {
            Version ver = Assembly.GetExecutingAssembly().GetName().Version;
            // Shows the assembly version together with the two constants, using the menu item's
            // text as the caption.
            MessageBox.Show(this, Resources.str_software_name + "\r\nVersion " + ver + " (" + SOFTWAREVARSION + ", ID " + PRODUCTID + ")",
                tsmiVersion.Text);
        }

        private void tsmiManual_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpfile);
        }

        private void tsmiJapanese_Click(object sender, EventArgs e) { changeLanguage("ja", tsmiJapanese); }
        private void tsmiEnglish_Click(object sender, EventArgs e) { changeLanguage("en", tsmiEnglish); }
        private void tsmiChinese_Click(object sender, EventArgs e) { changeLanguage("zh", tsmiChinese); }

        // 表示言語を切り替えて、画面の文字をその言語のリソースで設定し直す
        private void changeLanguage(string name, ToolStripMenuItem item)
        {
            CultureInfo culture = CultureInfo.GetCultureInfo(name);
            // Resource strings looked up later on this thread also follow this UI culture.
            Thread.CurrentThread.CurrentUICulture = culture;
            applyLanguage(this, new ComponentResourceManager(typeof(FrmMainWindow)), culture);
            foreach (ToolStripMenuItem lang in new[] { tsmiJapanese, tsmiEnglish, tsmiChinese })
                lang.Checked = lang == item;
        }

        private void applyLanguage(object obj, ComponentResourceManager resources, CultureInfo culture)
        {
            // Tool strip items are not Controls, so they are handled first, and drop-down items
            // are recursed before returning.
            ToolStripItem item = obj as ToolStripItem;
            if (item != null)
            {
                resources.ApplyResources(item, item.Name, culture);
                if (item is ToolStripDropDownItem)
                    foreach (ToolStripItem subItem in ((ToolStripDropDownItem)item).DropDownItems)
                        applyLanguage(subItem, resources, culture);
                return;
            }
            // プロパティのパネルとプログラムの欄はそれぞれのリソースを持つ
            Control control = (Control)obj;
            // Returning here also skips all children of these controls.
            if (control is UserControl || control.Parent is TabPage) return;
            // The form itself uses the "$this" resource key, matching the designer code.
            resources.ApplyResources(control, control == this ? "$this" : control.Name, culture);
            foreach (Control subControl in control.Controls)
                applyLanguage(subControl, resources, culture);
            // A ToolStrip's items are not in its Controls, so they need their own pass.
            if (control is ToolStrip)
                foreach (ToolStripItem subItem in ((ToolStrip)control).Items)
                    applyLanguage(subItem, resources, culture);
        }
        #endregion

        #region プログラムの作成と転送
        // ファイルやツールのパス (Windows の区切り文字をこの環境のものにする)
        private static string platformPath(string path)
        {
            // Only backslashes are replaced, so "a\\b" becomes "a/b" where the separator is '/'.
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        private static string fullToolPath(string path)
        {
            // ArduinoSystemPath is joined by plain concatenation, so it must end with a separator.
            // GetFullPath resolves it against the current directory.
            return Path.GetFullPath(platformPath(ArduinoSystemPath + path));
        }

        /// <summary>
        /// ツールを実行して、終了コードと出力を返す
        /// </summary>
        private static int runTool(string tool, string arguments, string workingDirectory, out string output)
        {
            ProcessStartInfo psi = new ProcessStartInfo(fullToolPath(tool), platformPath(arguments));
            psi.WorkingDirectory = workingDirectory;
            // The shell is bypassed so the output streams can be redirected.
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            try
            {
                using (Process p = Process.Start(psi))
                {
                    // Stderr is read asynchronously while stdout is read to the end, so the
                    // process cannot block on a full pipe. The output is stdout followed by
                    // stderr.
                    var stderr = p.StandardError.ReadToEndAsync();
                    output = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    output += stderr.Result;
                    return p.ExitCode;
                }
            }
            catch (Win32Exception e)
            {
                output = psi.FileName + ": " + e.Message;
                return -1;
            }
        }

        /// <summary>
        /// ソースをコンパイル, リンクして hex を作る。BuildSuccess, BuildError, BuildFlashOverflow を返す
        /// </summary>
        private int buildUserProgram(string source, out string error)
        {
            // Every tool runs in this directory, so all file names passed below are relative to
            // it.
            string dir = Path.GetFullPath(platformPath(ArduinoSystemPath));
            string output;
            File.WriteAllText(Path.Combine(dir, platformPath(SourceFile)), source);

            string includes = "";
            foreach (string inc in IncludeFiles)
                includes += " -I" + inc;
            // error is set before each step so failBuild adds the failing tool's output to that
            // step's message.
            error = Resources.str_msg_err_compile;
            if (runTool(Compiler, CompilerOption + includes + " " + SourceFile + " -o " + ObjectFile, dir, out output) != 0)
                return failBuild(ref error, output);

            error = Resources.str_msg_err_archive;
            // The archive is built only when its file is missing; otherwise the existing one is
            // reused.
            if (!File.Exists(Path.Combine(dir, platformPath(ArchiverFile)))
                && runTool(Archiver, ArchiverOption + " " + ArchiverFile + " " + string.Join(" ", SystemObjectFiles), dir, out output) != 0)
                return failBuild(ref error, output);

            error = Resources.str_msg_err_link;
            if (runTool(Linker, LinkerOption + " -o " + ElfFile + " " + ObjectFile + " " + string.Join(" ", LinkFiles) + " " + ArchiverFile + " -L" + LinkDirectory, dir, out output) != 0)
                return failBuild(ref error, output);

            error = Resources.str_msg_err_objcopy;
            // The chain stops at the first non-zero code, leaving that tool's output in output. If
            // all three succeed, output holds objdump's section headers.
            if (runTool(Objcopy, ObjcopyOption1 + " " + ElfFile + " " + EepFile, dir, out output) != 0
                || runTool(Objcopy, ObjcopyOption2 + " " + ElfFile + " " + HexFile, dir, out output) != 0
                || runTool(ObjDump, ObjDumpOption + " " + ElfFile, dir, out output) != 0)
                return failBuild(ref error, output);

            // フラッシュに入りきらないプログラム
            int size = programSize(output);
            // This text is what the caller shows for an overflow, with the measured size against
            // MAXPROGRAMSIZE.
            error = Resources.str_msg_err_link + Environment.NewLine + size + " / " + MAXPROGRAMSIZE + " bytes";
            return size > MAXPROGRAMSIZE ? BuildFlashOverflow : BuildSuccess;
        }

        private static int failBuild(ref string error, string output)
        {
            error += Environment.NewLine + output;
            return BuildError;
        }

        /// <summary>
        /// objdump -h の出力からフラッシュに書かれる .text と .data の大きさを足す
        /// </summary>
        private static int programSize(string sectionHeaders)
        {
            int size = 0;
            // Matches header lines such as "  0 .data 00000020" and "  1 .text 00007000", giving
            // 0x20 + 0x7000 = 28704. Other sections are ignored.
            foreach (Match m in Regex.Matches(sectionHeaders, @"^\s*\d+\s+\.(text|data)\s+([0-9a-fA-F]+)", RegexOptions.Multiline))
                size += Convert.ToInt32(m.Groups[2].Value, 16);
            return size;
        }

        /// <summary>
        /// 作成と転送: アイコンのプログラムをボードのプログラムにして書き込む
        /// </summary>
        private void tsmiMakeAndGo_Click(object sender, EventArgs e)
        {
            // Nothing is generated or built if the icon program fails its check.
            if (!checkInconInfo())
                return;

            string src = "";
            createArduinoLangageSourceCode(ref src);

            progressStatus.updateNortify(Resources.str_note_compiling);
            progressStatus.updateStatus(1);
            // The progress window shows step 1 while compiling and step 2 while transferring. It
            // is hidden on both the success and the failure path.
            progressStatus.Show();
            string error;
            int result = buildUserProgram(src, out error);
            if (result == BuildSuccess)
            {
                progressStatus.updateNortify(Resources.str_note_transffering);
                progressStatus.updateStatus(2);
                bool transferred = transferUserProgram(ArduinoSystemPath + HexFile);
                progressStatus.Hide();
                if (transferred)
                {
                    // The board is marked as running the user program only after a successful
                    // transfer.
                    statusBoard = BoardStatus.UserProgram;
                    MessageBox.Show(this, Resources.str_msg_comp_compile, Resources.str_msg_comp_header);
                }
                // No message is shown here when the transfer fails; transferUserProgram shows its
                // own box when the tool fails.
                return;
            }
            progressStatus.Hide();
            // The error box gets the message of the failing step, or the size text for an
            // overflow.
            using (ErrorMessageBox box = new ErrorMessageBox(Resources.str_msg_err_title1, error))
                box.ShowDialog(this);
        }

        /// <summary>
        /// hex ファイルをボードに書き込む。失敗したときはボードの状態がわからなくなる
        /// </summary>
        private bool transferUserProgram(string hexFile)
        {
            // Set before anything else, so a failed port check or a failed write both leave the
            // status indeterminate.
            statusBoard = BoardStatus.Indetermination;
            if (robotConnector.checkPort() != 0)
                return false;

            string output;
            // The config file and hex file get absolute, quoted paths, so spaces are allowed and
            // the working directory does not matter. The hex file is written to flash in Intel hex
            // format.
            string arguments = "-C\"" + fullToolPath(ConfFile) + "\" " + TransferOption + " -P" + robotConnector.getPortName()
                + " -Uflash:w:\"" + Path.GetFullPath(platformPath(hexFile)) + "\":i";
            if (runTool(Transfer, arguments, Directory.GetCurrentDirectory(), out output) != 0)
            {
                using (ErrorMessageBox box = new ErrorMessageBox(Resources.str_msg_err_miscon1 + Environment.NewLine + Resources.str_msg_err_miscon4, output))
                    box.ShowDialog(this);
                return false;
            }
            // The port is remembered only after a successful write.
            lastOpenedPort = robotConnector.getPortName();
            return true;
        }
        #endregion
    }
}
