/*
 * Serves as the launcher window. A sidebar of five picture buttons switches between four panes:
 * the programming-environment pane, a language bar, and sample and manual pages shown in an
 * embedded browser. The two environments are started as child processes, and the hidden form waits
 * until they exit. Construction reads the saved language from startup_ini, checks for a
 * network-deployed update, starts a thread that downloads two SHA-1 lists into static
 * dictionaries, and then opens any .ipd or .bpd file passed at activation or on the command line.
 * Clicks on .pdf or .wmv links are intercepted: files already in the user data folder are opened,
 * others are downloaded, and checkFileExistence rewrites data_list.xml with 0/1/2 states computed
 * against those lists. The language choice lives in the thread UI culture plus the hiraganaMode
 * and french50 flags, which every image swap and launch reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Reflection;
using System.Xml;
using System.Deployment.Application;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;
using System.Threading;
using Microsoft.Win32;

namespace NorroMex
{
    public partial class MainForm : Form
    {
        #region enumタイプ定義
        /// <summary>
        /// The values serve as indexes into selectButtons and as currentSelection, so their order
        /// must match the array built in the constructor: ENVIRONMENT is 0 and EXIT is 4.
        /// </summary>
        private enum buttonID
        {
            ENVIRONMENT,
            LANG,
            SAMPLE,
            MANUAL,
            EXIT
        }
        #endregion

        #region 内部パラメータ群
        //ボタン群
        private PictureBox[] selectButtons;
        //現在選択中のボタン
        private int currentSelection;
        //ひらがな機能のトグル情報
        private bool hiraganaMode;
        //50年版フレンチをレスポンスするかどうか
        private bool french50;
        //チェックサム
        private static Dictionary<string, string> sha1Robotist = new Dictionary<string, string>();
        /// <summary>
        /// These two tables map a key such as *pdf/ja/car.pdf to a lower-case hex digest. They are
        /// filled once by updateChecksum on the background thread and stay empty if that download
        /// or parse fails. Until then, lookups throw KeyNotFoundException, which compareSHA1 turns
        /// into true.
        /// </summary>
        private static Dictionary<string, string> sha1Studuino = new Dictionary<string, string>();
        //チェックサムの一時ファイル
        private static string TMP_SHA1_ROBOTIST = Path.GetTempFileName();
        /// <summary>
        /// Path.GetTempFileName creates an empty file for each of these when the type initialises;
        /// updateChecksum overwrites them and MainForm_FormClosing deletes them.
        /// </summary>
        private static string TMP_SHA1_STUDUINO = Path.GetTempFileName();
        /// <summary>
        /// Holds the local target of the download in progress, or null. While it is non-null,
        /// wbHelp_Navigating ignores navigation; wc_DownloadFileCompleted reads the file type from
        /// it and then clears it.
        /// </summary>
        private Uri currentlyDownloading;
        //アップデート情報
        private UpdateForm form = null;
        private UpdateCheckInfo info = null;

        // URL
        private static Uri exeRootPath = new Uri(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\");
        /// <summary>
        /// The trailing backslash on these roots matters when combining with relative Uris: C:\app
        /// plus html/ gives C:\html\, whereas C:\app\ plus html/ gives C:\app\html\.
        /// </summary>
        private static Uri userDocPath = new Uri(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\");
        private static Uri htmlRootDoc = new Uri(userDocPath, "studuino/html/");
        /// <summary>
        /// The two SHA-1 list addresses downloaded by updateChecksum; the first feeds sha1Robotist
        /// and the second sha1Studuino.
        /// </summary>
        private static Uri sha1PathRobotist = new Uri("http://www.vendor.example/robotist/sha1sum");
        private static Uri sha1PathStuduino = new Uri("http://www.vendor.example/studuino/sha1sum");
        //アイコン類
        private static string EXE_ICON = "ATRoboIcon.exe";
        private static string EXE_BLOCK = "Block.exe";
        private static string EXE_BOARDMANAGER = "BoardManager.exe";
        //Path
        static string pathToIcon = "icon\\";
        /// <summary>
        /// Folders relative to exeRootPath: icon\ holds ATRoboIcon.exe, block\ holds Block.exe and
        /// Scratch.ini, and common\ holds startup_ini and setup.exe.
        /// </summary>
        static string pathToBlock = "block\\";
        static string pathToCommon = "common\\";


        //HTMLのベースへのアドレス
        private static Uri htmlBase = new Uri(exeRootPath, "html/");
        //HTMLファイルの置き場へのアドレス
        private static Uri htmlRoot = htmlBase;
        /// <summary>
        /// data_list.xml sits beside the HTML pages in htmlRoot and is rewritten in place by
        /// checkFileExistence with a state number per file.
        /// </summary>
        private static string XML_DATA_LIST = "data_list.xml";
        private static Uri scratchIniDir = new Uri(exeRootPath, pathToBlock);
        private static string INI_SCRATCH = "Scratch.ini";
        /// <summary>
        /// startup_ini holds key=value lines, and checkUserSetting acts only on the lang key.
        /// btLang_Click and LaunchBlockProgramming each replace the whole file with a single lang
        /// line.
        /// </summary>
        private static Uri startupIniDir = new Uri(exeRootPath, pathToCommon);
        private static string INI_STARTUP = "startup_ini";
        /// <summary>
        /// wbHelp_Navigating treats links under this folder as updates: they are always downloaded,
        /// even when a local copy exists.
        /// </summary>
        private static Uri htmlUpdateRoot = new Uri(htmlRoot, "update/");
        #endregion
        /// <summary>
        /// Order matters: the saved language is applied before checkUpdate sets the update button
        /// text. The checksum thread is started before any file argument is opened, because the
        /// launch methods block until their child process exits.
        /// </summary>
        public MainForm(String[] args)
        {
            InitializeComponent();
            // Setting the current directory to the executable folder makes relative paths such as
            // common\setup.exe in btUpdate_Click resolve there.
            Environment.CurrentDirectory = exeRootPath.LocalPath;
            //ひらがな・多言語選択用画像ロード
            pbEnvironment.Image = NorroMex.Properties.Resources.environment_on;

            //画像選択確認情報の初期化
            selectButtons = new PictureBox[] { pbEnvironment,
                                               pbLang,
                                               pbSample,
                                               pbManual,
                                               pbExit };
            // The environment pane starts selected, matching the on image loaded just above.
            currentSelection = (int)buttonID.ENVIRONMENT;
            //ユーザ設定情報の読み込み
            checkUserSetting();

            //アップデートの確認
            checkUpdate();

            //チェックサムの作成
            Thread thread = new Thread(new ThreadStart(updateChecksum));
            // A new Thread is a foreground thread by default, so the process does not end until
            // updateChecksum returns, even after the form has closed.
            thread.Start();

            try
            {
                // For a network-deployed activation, the file comes from ActivationData. Outside
                // such an activation ActivationArguments is null, the dereference throws
                // NullReferenceException, and the catch below falls back to the first command-line
                // argument.
                if (AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData[0] != null)
                {
                    Uri uri = new Uri(AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData[0]);
                    if (uri.IsFile)
                    {
                        // A '#' in a file path is parsed as a fragment, so the unescaped fragment
                        // is appended back. For C:\p\a#1.ipd, LocalPath is C:\p\a and Fragment is
                        // #1.ipd, which rejoin as C:\p\a#1.ipd.
                        string fileName = uri.LocalPath + Uri.UnescapeDataString(uri.Fragment);
                        string[] arrays = fileName.Split(new char[] { '\\' });
                        // The extension is the text after the last dot of the last path segment
                        // and is compared case-sensitively: prog.v2.bpd yields bpd, while X.IPD
                        // matches neither branch and nothing is launched.
                        string[] ext = arrays[arrays.Length - 1].Split(new char[] { '.' });
                        if(ext[ext.Length - 1] == "ipd")
                        {
                            LaunchIconProgramming(fileName);
                        }
                        else if(ext[ext.Length - 1] == "bpd")
                        {
                            LaunchBlockProgramming(fileName);
                        }
                    }
                }
            }
            catch (NullReferenceException)
            {
                // Uses the same dispatch as the activation path, but on args[0]; with no arguments
                // the window simply opens.
                if(args.Length != 0)
                {
                    Uri uri = new Uri(args[0]);
                    if (uri.IsFile)
                    {
                        string fileName = uri.LocalPath + Uri.UnescapeDataString(uri.Fragment);
                        string[] arrays = fileName.Split(new char[] { '\\' });
                        string[] ext = arrays[arrays.Length - 1].Split(new char[] { '.' });
                        if (ext[ext.Length - 1] == "ipd")
                        {
                            LaunchIconProgramming(fileName);
                        }
                        else if (ext[ext.Length - 1] == "bpd")
                        {
                            LaunchBlockProgramming(fileName);
                        }
                    }
                }
            }
        }

        //ユーザ設定の確認
        private void checkUserSetting()
        {
            //言語設定の確認
            string startInfo = new Uri(startupIniDir, INI_STARTUP).LocalPath;
            // A missing file leaves the defaults: the culture set by the runtime and both flags
            // false.
            if (File.Exists(startInfo))
            {
                IEnumerable<string> settingLines = File.ReadLines(startInfo);
                foreach (string line in settingLines)
                {
                    // Lines without '=' are skipped. With several '=' only the text between the
                    // first and second is used, so lang=a=b yields a.
                    if (line.Contains('='))
                    {
                        string command = line.Split('=')[0];
                        string state = line.Split('=')[1];
                        switch (command)
                        {
                            case "lang":
                                //多言語切り替え情報の反映
                                if(state == "hira")
                                {
                                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("ja");
                                    this.hiraganaMode = true;
                                    this.french50 = false;
                                }
                                else if(state == "fr_brinotro")
                                {
                                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("fr");
                                    this.hiraganaMode = false;
                                    this.french50 = true;
                                }
                                else
                                {
                                    Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(state);
                                    this.hiraganaMode = false;
                                    this.french50 = false;
                                }
                                // resetImage runs for every lang line, so the background and all
                                // button images follow the flags just set. In hiragana mode
                                // changeLanguage is not run and only the title is replaced.
                                if (hiraganaMode)
                                {
                                    this.Text = "Studuinoプログラミングかんきょう";
                                }
                                else
                                {
                                    changeLanguage(this, null, Thread.CurrentThread.CurrentUICulture);
                                }
                                //ボタンの背景情報変更
                                resetImage();
                                break;
                            // location lines are accepted and ignored, as is any other key.
                            case "location":
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        //ボタンのインデックスを返す
        private int getButtonIndex(PictureBox target)
        {
            // Finds target in selectButtons by reference comparison; the result is -1 when target
            // is not one of the five buttons or the array is not built yet.
            int index = -1;
            int count = 0;
            if(selectButtons != null)
            {
                foreach (PictureBox button in selectButtons)
                {
                    if (button == target)
                    {
                        index = count;
                        break;
                    }
                    count++;
                }
            }
            return index;
        }

        //一定の条件下で選択済み画像を非選択に
        private void changeImageOff(int index)
        {
            // pbButtons_Click calls this for the button being deselected, choosing the hiragana
            // variant when hiraganaMode is set. An index outside 0..4 throws on the array access
            // before the switch is reached.
            PictureBox target = selectButtons[index];
            switch (index)
            {
                case (int)buttonID.ENVIRONMENT:
                    target.Image = hiraganaMode ? NorroMex.Properties.Resources.environment_off_hiragana : NorroMex.Properties.Resources.environment_off;
                    break;
                case (int)buttonID.LANG:
                    target.Image = hiraganaMode ? NorroMex.Properties.Resources.lang_off_hiragana : NorroMex.Properties.Resources.lang_off;
                    break;
                case (int)buttonID.SAMPLE:
                    target.Image = hiraganaMode ? NorroMex.Properties.Resources.sample_off_hiragana : NorroMex.Properties.Resources.sample_off;
                    break;
                case (int)buttonID.MANUAL:
                    target.Image = hiraganaMode ? NorroMex.Properties.Resources.manual_off_hiragana : NorroMex.Properties.Resources.manual_off;
                    break;
                case (int)buttonID.EXIT:
                    target.Image = hiraganaMode ? NorroMex.Properties.Resources.exit_off_hiragana : NorroMex.Properties.Resources.exit_off;
                    break;
            }
        }

        //自動アップデートの確認
        private void checkUpdate()
        {
            try
            {
                // ApplicationDeployment.CurrentDeployment is available only to network-deployed
                // applications, so otherwise the assembly version is shown and the update button
                // is hidden.
                if(!ApplicationDeployment.IsNetworkDeployed)
                {
                    //ネットワーク経由でない場合、アセンブリのバージョン表示・アプリ更新住み表示を非表示にする。
                    Version ver = Assembly.GetExecutingAssembly().GetName().Version;
                    this.lbVersion.Text = "ver. " + ver;
                    this.btUpdate.Visible = false;
                    this.btUpdate.Enabled = false;
                    return;
                }

                //アップデートがあるかのチェック
                this.btUpdate.Visible = true;
                this.btUpdate.Enabled = true;
                this.btUpdate.Text = NorroMex.Properties.Resources.str_button_update_check;
                ApplicationDeployment currentDeploy = ApplicationDeployment.CurrentDeployment;
                this.lbVersion.Text = "ver. " + currentDeploy.CurrentVersion.ToString();
                // CheckForUpdate contacts the deployment server synchronously on the UI thread
                // during construction, so a slow reply delays the first display of the window.
                if (currentDeploy.CheckForUpdate())
                {
                    //現在のバージョンと新しいバージョンが違ったらアップデートボタンを表示
                    this.btUpdate.Text = NorroMex.Properties.Resources.str_button_update;
                    this.btUpdate.BackColor = Color.Red;
                    this.btUpdate.ForeColor = Color.White;
                    this.btUpdate.Visible = true;
                    this.btUpdate.Enabled = true;
                }
                else
                {
                    //一緒なら非表示
                    this.btUpdate.Visible = false;
                    this.btUpdate.Enabled = false;
                }
            }
            catch (DeploymentDownloadException)
            {
                // DeploymentDownloadException must be caught before DeploymentException because it
                // derives from it. A failed download check hides the button; any other deployment
                // error leaves it visible with the check text set above.
                this.btUpdate.Visible = false;
                this.btUpdate.Enabled = false;
            }
            catch (DeploymentException)
            {
                //do nothing
            }
        }

        //画像の初期化
        private void resetImage()
        {
            // Puts every image back into the default state for the current mode: the environment
            // button on, all other sidebar buttons off, plus the background, the two environment
            // images and the update button text.
            if(hiraganaMode)
            {
                this.BackgroundImage = NorroMex.Properties.Resources.back_hiragana;
                pbEnvironment.Image = NorroMex.Properties.Resources.environment_on_hiragana;
                pbLang.Image = NorroMex.Properties.Resources.lang_off_hiragana;
                pbSample.Image = NorroMex.Properties.Resources.sample_off_hiragana;
                pbManual.Image = NorroMex.Properties.Resources.manual_off_hiragana;
                pbExit.Image = NorroMex.Properties.Resources.exit_off_hiragana;
                pbIcon.Image = NorroMex.Properties.Resources.icon_off_hiragana;
                pbBlock.Image = NorroMex.Properties.Resources.block_off_hiragana;

                btUpdate.Text = NorroMex.Properties.Resources.str_button_update_check_hiragana;
            }
            else
            {
                this.BackgroundImage = NorroMex.Properties.Resources.back;
                pbEnvironment.Image = NorroMex.Properties.Resources.environment_on;
                pbLang.Image = NorroMex.Properties.Resources.lang_off;
                pbSample.Image = NorroMex.Properties.Resources.sample_off;
                pbManual.Image = NorroMex.Properties.Resources.manual_off;
                pbExit.Image = NorroMex.Properties.Resources.exit_off;
                pbIcon.Image = NorroMex.Properties.Resources.icon_off;
                pbBlock.Image = NorroMex.Properties.Resources.block_off;

                btUpdate.Text = NorroMex.Properties.Resources.str_button_update_check;
            }
        }

        //言語切り替え用関数
        private void changeLanguage(object obj, ComponentResourceManager resources, CultureInfo culture)
        {
            // Walks the control tree recursively. A form builds its own ComponentResourceManager,
            // applies the $this entry, and hands that manager to its owned forms and child
            // controls. Every other item applies resources keyed by its Name from the manager it
            // was given.
            if(obj is Form)
            {
                Form form = obj as Form;

                ComponentResourceManager formResource = new ComponentResourceManager(form.GetType());

                formResource.ApplyResources(form, "$this", culture);

                foreach (Form ownedForm in form.OwnedForms)
                {
                    // Owned forms are Forms too, so on recursion they create their own manager and
                    // ignore the one passed here.
                    changeLanguage(ownedForm, formResource, culture);
                }

                foreach (Control control in form.Controls)
                {
                    changeLanguage(control, formResource, culture);
                }
            }
            else if(obj is ToolStripItem)
            {
                ToolStripItem item = obj as ToolStripItem;
                resources.ApplyResources(item, item.Name, culture);

                if (item is ToolStripDropDownItem)
                {
                    foreach (ToolStripItem subItem in (item as ToolStripDropDownItem).DropDownItems)
                    {
                        changeLanguage(subItem, resources, culture);
                    }
                }
            }
            else if (obj is UserControl)
            {
                // do nothing
            }
            else if (obj is Control)
            {
                // lbVersion is skipped so the version text set by checkUpdate is not replaced by
                // the designer resource. UserControls above are skipped entirely, including their
                // children.
                if (obj == this.lbVersion) return;
                Control control = obj as Control;
                resources.ApplyResources(control, control.Name, culture);
                foreach (Control subControl in control.Controls)
                {
                    changeLanguage(subControl, resources, culture);
                }

                // A context menu and a tool strip's items are not in Controls, so their items are
                // walked separately with the same manager.
                if (control.ContextMenuStrip != null)
                {
                    foreach (var item in control.ContextMenuStrip.Items)
                    {
                        changeLanguage(item, resources, culture);
                    }
                }

                if (control is ToolStrip)
                {
                    foreach (var item in (control as ToolStrip).Items)
                    {
                        changeLanguage(item, resources, culture);
                    }
                }
            }
        }
        #region Button Action

        //プログラミング環境選択ボタン
        private void BrinotroProgPictureBox_Click(object sender, EventArgs e)
        {
            //状況確認
            if (currentSelection != (int)buttonID.ENVIRONMENT) return;

            // The two checks run independently; a sender that is neither picture box does nothing.
            // The guard above ignores clicks while another sidebar pane is shown.
            if (sender == pbIcon)
            {
                LaunchIconProgramming();
            }
            if (sender == pbBlock)
            {
                LaunchBlockProgramming();
            }
        }

        //サイドバーのボタンのアクション
        private void pbButtons_Click(Object sender, EventArgs e)
        {
            //イベント発生オブジェクト
            PictureBox selectedButton = sender as PictureBox;

            //同じボタンが押された場合は処理をしない
            if (sender == selectButtons[currentSelection]) return;

            //押されたのがどのボタンかを調べる
            int buttonIndex = getButtonIndex(selectedButton);
            // With a French UI the French panel takes the place of the browser panel, so it is
            // hidden on every sidebar change before the chosen pane is shown.
            if(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "fr")
            {
                pnlFrSample.Visible = false;
            }

            // Only the pane for the clicked index is shown. The clicked button already shows its
            // on image from pbButtons_MouseEnter, and because MouseLeave skips the current
            // selection it keeps that image once currentSelection is updated below.
            switch (buttonIndex)
            {
                //プログラミング環境が選ばれている場合
                case (int)buttonID.ENVIRONMENT:
                    this.pnlLangBar.Visible = false;
                    this.pnlWebBrowser.Visible = false;
                    break;
                //多言語切り替えが選ばれている場合
                case (int)buttonID.LANG:
                    if(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "fr")
                    {
                        this.pnlFrSample.Visible = false;
                    }
                    else
                    {
                        this.pnlWebBrowser.Visible = false;
                    }
                    this.pnlLangBar.Visible = true;
                    break;
                //サンプルプログラミング選択時
                case (int)buttonID.SAMPLE:
                    Uri samplePath;
                    if (this.hiraganaMode)
                    {
                        // The path is built by concatenating htmlRoot's string form with a file
                        // name, so it resolves under the html folder; the non-hiragana file name
                        // comes from the localized resources.
                        samplePath = new Uri(htmlRoot + "list_hiragana.html");
                    }
                    else
                    {
                        samplePath = new Uri(htmlRoot + NorroMex.Properties.Resources.name_html_list);
                    }
                    this.wbHelp.Navigate(samplePath);
                    // A French UI shows the local panel with its links instead of the browser,
                    // although the browser has still navigated to the page.
                    if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "fr")
                    {
                        pbFrManual.Visible = false;
                        lbFrManual.Visible = false;
                        llbFrManual.Visible = false;
                        pbFrSample.Visible = true;
                        lbFrExamples.Location = new Point(17, 211);
                        llbFrExamples.Location = new Point(17, 211);
                        lbFrExamples.Visible = true;
                        llbFrExamples.Visible = true;
                        pnlFrSample.Visible = true;
                    }
                    else
                    {
                        this.pnlWebBrowser.Visible = true;
                        this.pnlWebBrowser.Enabled = true;
                    }
                    this.pnlLangBar.Visible = false;
                    break;
                //ドキュメント選択時
                case (int)buttonID.MANUAL:
                    Uri docPath;
                    if (this.hiraganaMode)
                    {
                        docPath = new Uri(htmlRoot + "list_doc_hiragana.html");
                    }
                    else
                    {
                        docPath = new Uri(htmlRoot + NorroMex.Properties.Resources.name_html_list_doc);
                    }
                    this.wbHelp.Navigate(docPath);
                    // Mirror of the sample case: the manual label and link are placed where the
                    // sample ones go, and the sample ones are hidden.
                    if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "fr")
                    {
                        pbFrSample.Visible = false;
                        lbFrExamples.Visible = false;
                        llbFrExamples.Visible = false;
                        pbFrManual.Visible = true;
                        lbFrManual.Location = new Point(17, 211);
                        llbFrManual.Location = new Point(17, 211);
                        lbFrManual.Visible = true;
                        llbFrManual.Visible = true;
                        pnlFrSample.Visible = true;
                    }
                    else
                    {
                        this.pnlWebBrowser.Visible = true;
                        this.pnlWebBrowser.Enabled = true;
                    }
                    this.pnlLangBar.Visible = false;
                    break;
                case (int)buttonID.EXIT:
                    Application.Exit();
                    break;
            }
            //以前の選択画像を通常画像に戻す
            changeImageOff(currentSelection);
            //今回選択された画像を選択済み画像に
            this.currentSelection = buttonIndex;
        }
        //ボタンにカーソルがかかったときの処理
        private void pbButtons_MouseEnter(Object sender, EventArgs e)
        {
            // Shows the on image of the hovered sidebar button for the current mode; a PictureBox
            // outside selectButtons gets index -1 and is left unchanged.
            PictureBox target = sender as PictureBox;
            int buttonIndex = getButtonIndex(target);
            switch (buttonIndex)
            {
                case (int)buttonID.ENVIRONMENT:
                    target.Image = hiraganaMode ?
                                    NorroMex.Properties.Resources.environment_on_hiragana:
                                    NorroMex.Properties.Resources.environment_on;
                    break;
                case (int)buttonID.LANG:
                    target.Image = hiraganaMode ?
                                    NorroMex.Properties.Resources.lang_on_hiragana:
                                    NorroMex.Properties.Resources.lang_on;
                    break;
                case (int)buttonID.SAMPLE:
                    target.Image = hiraganaMode ?
                                    NorroMex.Properties.Resources.sample_on_hiragana:
                                    NorroMex.Properties.Resources.sample_on;
                    break;
                case (int)buttonID.MANUAL:
                    target.Image = hiraganaMode ?
                                    NorroMex.Properties.Resources.manual_on_hiragana:
                                    NorroMex.Properties.Resources.manual_on;
                    break;
                case (int)buttonID.EXIT:
                    target.Image = hiraganaMode ?
                                    NorroMex.Properties.Resources.exit_on_hiragana:
                                    NorroMex.Properties.Resources.exit_on;
                    break;
            }
        }

        //ボタンからカーソルが離れたときのアクション
        private void pbButtons_MouseLeave(Object sender, EventArgs e)
        {
            PictureBox target = sender as PictureBox;
            int buttonIndex = getButtonIndex(target);
            // The selected button keeps its on image when the cursor leaves, which keeps the
            // current pane's button highlighted.
            if (buttonIndex == currentSelection)
            {
                //選択済み画像を変更しない
                return;
            }
            switch (buttonIndex)
            {
                case (int)buttonID.ENVIRONMENT:
                    target.Image = hiraganaMode ?
                                    NorroMex.Properties.Resources.environment_off_hiragana:
                                    NorroMex.Properties.Resources.environment_off;
                    break;
                case (int)buttonID.LANG:
                    target.Image = hiraganaMode ?
                                    NorroMex.Properties.Resources.lang_off_hiragana :
                                    NorroMex.Properties.Resources.lang_off;
                    break;
                case (int)buttonID.SAMPLE:
                    target.Image = hiraganaMode ?
                                    NorroMex.Properties.Resources.sample_off_hiragana :
                                    NorroMex.Properties.Resources.sample_off;
                    break;
                case (int)buttonID.MANUAL:
                    target.Image = hiraganaMode ?
                                    NorroMex.Properties.Resources.manual_off_hiragana :
                                    NorroMex.Properties.Resources.manual_off;
                    break;
                case (int)buttonID.EXIT:
                    target.Image = hiraganaMode ?
                                    NorroMex.Properties.Resources.exit_off_hiragana :
                                    NorroMex.Properties.Resources.exit_off;
                    break;
            }
        }

        //プログラミング環境選択画面のイベント
        private void pbIcon_MouseEnter(Object sender, EventArgs e)
        {
            // The environment images highlight only while the environment pane is selected, but
            // their MouseLeave handlers restore the off image unconditionally.
            if (currentSelection != (int)buttonID.ENVIRONMENT) return;
            pbIcon.Image = hiraganaMode ?
                            NorroMex.Properties.Resources.icon_on_hiragana:
                            NorroMex.Properties.Resources.icon_on;
        }

        private void pbIcon_MouseLeave(Object sender, EventArgs e)
        {
            pbIcon.Image = hiraganaMode ?
                            NorroMex.Properties.Resources.icon_off_hiragana :
                            NorroMex.Properties.Resources.icon_off;
        }

        private void pbBlock_MouseEnter(Object sender, EventArgs e)
        {
            if (currentSelection != (int)buttonID.ENVIRONMENT) return;
            pbBlock.Image = hiraganaMode ?
                            NorroMex.Properties.Resources.block_on_hiragana :
                            NorroMex.Properties.Resources.block_on;
        }

        private void pbBlock_MouseLeave(Object sender, EventArgs e)
        {
            pbBlock.Image = hiraganaMode ?
                            NorroMex.Properties.Resources.block_off_hiragana :
                            NorroMex.Properties.Resources.block_off;
        }

        //ボタンカーソル系イベント関数
        private void btLang_MouseEnter(object sender, EventArgs e)
        {
            // Each of the five language buttons switches to its on image on hover and back on
            // leave; any other sender is ignored.
            Button button = sender as Button;
            if(button == btLangJa)
            {
                btLangJa.Image = NorroMex.Properties.Resources.lang_ja_on;
            }
            else if(button == btLangHiragana)
            {
                btLangHiragana.Image = NorroMex.Properties.Resources.lang_hiragana_on;
            }
            else if(button == btLangEn)
            {
                button.Image = NorroMex.Properties.Resources.lang_en_on;
            }
            else if(button == btLangZh)
            {
                button.Image = NorroMex.Properties.Resources.lang_zh_on;
            }
            else if (button == btLangFr)
            {
                button.Image = NorroMex.Properties.Resources.lang_fr_on;
            }
        }

        private void btLang_MouseLeave(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button == btLangJa)
            {
                btLangJa.Image = NorroMex.Properties.Resources.lang_ja_off;
            }
            else if (button == btLangHiragana)
            {
                btLangHiragana.Image = NorroMex.Properties.Resources.lang_hiragana_off;
            }
            else if (button == btLangEn)
            {
                button.Image = NorroMex.Properties.Resources.lang_en_off;
            }
            else if (button == btLangZh)
            {
                button.Image = NorroMex.Properties.Resources.lang_zh_off;
            }
            else if (button == btLangFr)
            {
                button.Image = NorroMex.Properties.Resources.lang_fr_off;
            }
        }

        //ボタンが押されたときの言語変更
        private void btLang_Click(object sender, EventArgs e)
        {
            // Ja, En, Zh and Fr clear hiraganaMode, and Hiragana sets it with the ja culture.
            // french50 is not touched here, so an earlier fr_brinotro setting stays in effect for
            // LaunchBlockProgramming.
            Button button = sender as Button;
            if (button == btLangJa)
            {
                //多言語切り替え情報の反映
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("ja");
                this.hiraganaMode = false;
            }
            else if(button == btLangHiragana)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("ja");
                this.hiraganaMode = true;
            }
            else if(button == btLangEn)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
                this.hiraganaMode = false;
            }
            else if(button == btLangZh)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("zh");
                this.hiraganaMode = false;
            }
            else if(button == btLangFr)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("fr");
                this.hiraganaMode = false;
            }
            // changeLanguage runs for every choice; in hiragana mode the title it set is then
            // replaced by the fixed string.
            changeLanguage(this, null, Thread.CurrentThread.CurrentUICulture);
            if (hiraganaMode)
            {
                this.Text = "Studuinoプログラミングかんきょう";
            }
            //トグルボタンに応じて画像を調整
            resetImage();
            // After a choice the language bar closes and the selection returns to the environment
            // pane. resetImage has already turned the environment button on and every other button
            // off.
            this.pnlLangBar.Visible = false;
            //現在のボタンの状態をプログラミング環境に変更
            this.currentSelection = (int)buttonID.ENVIRONMENT;
            //言語設定をメモリに保存
            //ユーザ設定を保存するフォルダがない場合には生成する。
            if (!Directory.Exists(startupIniDir.LocalPath))
            {
                Directory.CreateDirectory(startupIniDir.LocalPath);
            }
            //ファイルの生成
            string startInfo = new Uri(startupIniDir, INI_STARTUP).LocalPath;
            //ユーザ設定ファイルに保存
            string cultureName = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
            // The saved value is hira or the two-letter name, for example lang=zh after the Zh
            // button, and it replaces the whole file. A write failure is swallowed, so the choice
            // then lasts only for this run.
            string config = "lang=";
            config += hiraganaMode ? "hira" : cultureName;
            try
            {
                File.WriteAllText(startInfo, config);
            }
            catch (Exception) { }
        }
        #endregion

        //アップデート系イベント
        private void btUpdate_Click(object sender, EventArgs e)
        {
            string message = hiraganaMode ?
                             NorroMex.Properties.Resources.str_diag_update_confirm3_hiragana:
                             NorroMex.Properties.Resources.str_diag_update_confirm3;

            string title = hiraganaMode ?
                           "こうしんのかくにん":
                           NorroMex.Properties.Resources.str_diag_title_update;

            DialogResult result = MessageBox.Show(this,
                                                  message,
                                                  title,
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question);
            // Yes starts common\setup.exe relative to the current directory, which the constructor
            // set to the executable folder, and then exits this application.
            if(result == DialogResult.Yes)
            {
                Process.Start("common\\setup.exe");
                Application.Exit();
            }
        }

        //アップデートの進捗表示
        private void currentDeploy_UpdateProgressChanged(object sender, DeploymentProgressChangedEventArgs e)
        {
            // The progress dialog is shown modally once application files start downloading;
            // ShowDialog keeps this handler waiting until the dialog closes.
            if(e.State == DeploymentProgressState.DownloadingApplicationFiles)
            {
                if (!form.Visible)
                {
                    form.ShowDialog(this);
                }
            }
        }

        //アップデートの完了時の動作
        private void currentDeploy_UpdateCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Closes the progress dialog first, then reports cancellation, an error with its
            // message, or success with a restart offer; declining the restart hides the update
            // button.
            form.Close();
            form.Dispose();
            if (e.Cancelled)
            {
                MessageBox.Show(NorroMex.Properties.Resources.str_diag_update_cancel);
            }
            else if (e.Error != null)
            {
                MessageBox.Show(NorroMex.Properties.Resources.str_diag_update_fail_confirm1 + Environment.NewLine
                                + e.Error.Message + Environment.NewLine + NorroMex.Properties.Resources.str_diag_update_fial_confirm2,
                                NorroMex.Properties.Resources.str_exception_update_error);
            }
            else
            {
                //再起動確認ウインドウ
                DialogResult result = MessageBox.Show(this,
                                                      NorroMex.Properties.Resources.str_diag_restart_confirm,
                                                      NorroMex.Properties.Resources.str_diag_title_restart,
                                                      MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    Application.Restart();
                }
                else
                {
                    this.btUpdate.Visible = false;
                    this.btUpdate.Enabled = false;
                }
            }
        }

        //ソフトのドキュメントダウンロードの完了時の動作
        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // currentlyDownloading is the local target path, so its last segment gives the
            // extension that decides how the finished file is opened.
            string filePath = currentlyDownloading.LocalPath;
            FileInfo info = new FileInfo(filePath);
            string[] urlParts = currentlyDownloading.ToString().Split('/');
            string[] nameParts = urlParts[urlParts.Length - 1].Split('.');
            string ext = nameParts[nameParts.Length - 1];
            //ファイルの存在確認
            if (e.Cancelled)
            {
                // A cancelled download removes the partly written file.
                if(info.Exists)info.Delete();
            }
            else if (e.Error != null)
            {
                // Without an inner exception the download itself failed, so the partial file is
                // removed and a generic message is shown. IO and access errors on the target keep
                // the file and report it as in use or read-only.
                if (e.Error.InnerException == null)
                {
                    if (info.Exists)info.Delete();
                    MessageBox.Show(NorroMex.Properties.Resources.str_diag_download_fail, NorroMex.Properties.Resources.str_diag_title_err_download
                                    ,MessageBoxButtons.OK);
                }
                else if (e.Error.InnerException is IOException)
                {
                    MessageBox.Show("ファイルが別のアプリケーションで開かれています。ファイルを閉じてから再度実行して下さい。");
                }
                else if (e.Error.InnerException is UnauthorizedAccessException)
                {

                    MessageBox.Show("ファイルが読み取り専用です。");
                }
            }
            else
            {
                //簡易再生のための処理
                if (ext == "wmv")
                {
                    // wmv files open through the shell association. Other files go to the registry
                    // default browser, with the path quoted so spaces survive.
                    Process.Start(filePath);
                }
                //既定のブラウザにて開く
                else
                {
                    Process.Start(getDefaultBrowser(), "\"" + filePath + "\"");
                }
            }
            // Whatever the outcome, the states in data_list.xml are recomputed and the page is
            // reloaded. currentlyDownloading is then cleared so wbHelp_Navigating handles links
            // again.
            checkFileExistence();
            this.wbHelp.Refresh();
            currentlyDownloading = null;
        }

        //HTMLのUriが変更されたときの処理
        private void wbHelp_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // While a download is pending, every navigation passes through unhandled.
            if (currentlyDownloading != null) return;
            e.Url.ToString();
            // The extension comes from the last URL segment, so .../pdf/ja/car.pdf gives pdf;
            // other extensions fall through and the browser navigates normally.
            string[] urlParts = e.Url.ToString().Split('/');
            string[] nameParts = urlParts[urlParts.Length - 1].Split('.');
            string ext = nameParts[nameParts.Length - 1];
            // The page title decides below which site folder a missing file is fetched from.
            string name = (sender as WebBrowser).DocumentTitle;

            //ワークシート、ヘルプビデオの場合
            if (ext == "pdf" || ext == "wmv")
            {
                e.Cancel = true;

                Uri url = e.Url;
                // The link is made relative to htmlRoot and mapped under the data folder in
                // userDocPath, so htmlRoot plus pdf/ja/car.pdf becomes data\pdf\ja\car.pdf. Under
                // update/, the link is rebased on htmlUpdateRoot first, so update/pdf/ja/car.pdf
                // also becomes pdf/ja/car.pdf.
                Uri relative = htmlRoot.MakeRelativeUri(url);

                bool isUpdate = relative.ToString().Split('/')[0] == "update";
                if (isUpdate)
                {
                    relative = htmlUpdateRoot.MakeRelativeUri(url);
                }

                Uri userPath = new Uri(userDocPath, "studuino/data/");
                userPath = new Uri(userPath, relative);
                string path = userPath.LocalPath;
                //存在確認をして表示を行う。
                if (File.Exists(path) && !isUpdate)
                {
                    // An existing non-update file is opened directly; update links skip this
                    // branch and are always downloaded again.
                    try
                    {
                        if (ext == "wmv")
                        {
                            Process.Start(path);
                        }
                        //既定のブラウザにて開く
                        else
                        {
                            Process.Start(getDefaultBrowser(), "\"" + path + "\"");
                        }
                    }
                    catch (Win32Exception we)
                    {
                        // Only Win32 errors with this exact code are reported; other
                        // Win32Exceptions are ignored.
                        if (we.ErrorCode == -2147467259)
                        {
                            MessageBox.Show(we.Message);
                        }
                    }
                    catch (Exception q)
                    {
                        MessageBox.Show(q.Message);
                    }
                }
                //ファイルがない場合、ダウンロードメニューを表示
                else
                {
                    //Webサイトのurl
                    Uri httpPath = new Uri("http://www.vendor.example/");
                    // When the page title equals this literal, the file comes from the site's docs
                    // folder, keyed by the path after pdf/, so pdf/ja/car.pdf becomes ja/car.pdf.
                    // Otherwise the whole relative path is appended under the other site folder.
                    if (name == "Studuino")
                    {
                        httpPath = new Uri(httpPath, "studuino/docs/");
                        if (isUpdate)
                        {
                            relative = new Uri(htmlUpdateRoot, "pdf/").MakeRelativeUri(url);
                        }
                        else
                        {
                            relative = new Uri(htmlRoot, "pdf/").MakeRelativeUri(url);
                        }
                    }
                    else
                    {
                        httpPath = new Uri(httpPath, "robotist/");
                    }
                    httpPath = new Uri(httpPath, relative);
                    //Webclientにより自動ダウンロード
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    // The target folder is created first because the download writes straight to
                    // the final local path, which wc_DownloadFileCompleted later opens or deletes.
                    System.Net.WebClient wc = new System.Net.WebClient();
                    wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);
                    try
                    {
                        wc.DownloadFileAsync(httpPath, path);
                    }
                    catch(InvalidOperationException)
                    {
                           MessageBox.Show("ファイルが別のアプリケーションで開かれています。ファイルを閉じてから再度実行して下さい。");
                    }
                    catch (Exception) { }
                    // The modal DownloadProgress dialog holds this handler until it closes, after
                    // which the client is disposed.
                    currentlyDownloading = userPath;
                    //プログレスバー表示
                    using (DownloadProgress progress = new DownloadProgress(wc))
                    {
                        progress.ShowDialog();
                    }
                    wc.Dispose();
                }
            }

            //ICONプログラム
            else if (ext == "ipd")
            {
                // Icon and block program links cancel the navigation and launch the matching
                // environment with the unescaped local path, blocking until it exits.
                e.Cancel = true;
                string fileName = e.Url.LocalPath + Uri.UnescapeDataString(e.Url.Fragment);
                string[] arrays = fileName.Split(new char[] { '\\' });
                string[] execmd = arrays[arrays.Length - 1].Split(new char[] { '.' });
                LaunchIconProgramming(fileName);
            }
            //Blockプログラム
            else if(ext == "bpd")
            {
                e.Cancel = true;
                string fileName = e.Url.LocalPath + Uri.UnescapeDataString(e.Url.Fragment);
                LaunchBlockProgramming(fileName);
            }
        }

        /// <summary>
        /// Reads the default value of HKEY_CLASSES_ROOT\http\shell\open\command and keeps the
        /// program part: "C:\b\b.exe" -u "%1" gives C:\b\b.exe, and b.exe %1 gives b.exe. It
        /// returns an empty string when the key or value is missing or blank, or when a leading
        /// quote has no closing quote.
        /// </summary>
        private static string getDefaultBrowser()
        {
            string browser = "";
            string subkey = "http\\shell\\open\\command";
            RegistryKey key = Registry.ClassesRoot.OpenSubKey(subkey);

            if (key != null)
            {
                string command = (string)key.GetValue(String.Empty);
                if (command == null)
                {
                    return browser;
                }
                command = command.Trim();
                if (command.Length == 0)
                {
                    return browser;
                }
                // 1文字目が「"」の場合
                if (command[0] == '\"')
                {
                    // 次の「"」までを取得
                    int endPos = command.IndexOf('\"', 1);
                    if (endPos != -1)
                    {
                        browser = command.Substring(1, endPos - 1);
                    }
                }
                else
                {
                    // 次の空白までを取得
                    int spacePos = command.IndexOf(' ');
                    if (spacePos != -1)
                    {
                        browser = command.Substring(0, spacePos);
                    }
                    else
                    {
                        browser = command;
                    }
                }
            }
            return browser;
        }

        /// <summary>
        /// アイコンプログラミング環境を起動する
        /// </summary>
        /// <param name="fileName">起動時読み込むファイル</param>
        private void LaunchIconProgramming(string fileName = null)
        {
            ProcessStartInfo pInfo = new ProcessStartInfo();
            // The arguments are the two-letter UI language, then -F with the quoted file, then
            // -Hiragana when set, for example ja -F"C:\p\a.ipd" -Hiragana.
            pInfo.Arguments = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            pInfo.FileName = new Uri(exeRootPath, pathToIcon).LocalPath + EXE_ICON;
            // With UseShellExecute false, the full path in FileName is started directly and
            // WorkingDirectory becomes the child's current directory.
            pInfo.UseShellExecute = false;
            pInfo.WorkingDirectory = new Uri(exeRootPath, pathToIcon).LocalPath;
            if (fileName != null)
            {
                pInfo.Arguments = pInfo.Arguments + " -F\"" + fileName + "\"";
            }
            if (this.hiraganaMode)
            {
                pInfo.Arguments += " -Hiragana";
            }
            //本アプリケーションは非表示に
            this.Visible = false;
            Application.DoEvents();     // 非表示とボタンを離した操作を処理してからマウスを渡す
            // WaitForExit blocks the UI thread, so the hidden form handles no messages until the
            // environment closes, and only then shows itself again.
            Process ip = Process.Start(pInfo);
            ip.WaitForExit();
            //本アプリケーションを再表示する
            this.Visible = true;
        }

        /// <summary>
        /// ブロックプログラミング環境を起動する
        /// </summary>
        /// <param name="fileName">起動時読み込むファイル</param>
        private void LaunchBlockProgramming(string fileName = null)
        {
            // 設定ファイルを書き込む
            string language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            // Scratch.ini in the block folder is rewritten before each launch with a Language line
            // and, when a file is given, an OpenFile line.
            string startupofblock = new Uri(scratchIniDir, INI_SCRATCH).LocalPath;

            //言語
            if (language == "ja")
                language = (this.hiraganaMode) ? "ja_HIRA" : "ja";
            else if (language == "zh")
            {
                //中文(中国)か中文(台湾)か
                language = "zh_CN";
                // Language mapping: ja gives ja or ja_HIRA, zh gives zh_CN unless the full culture
                // name is zh-TW, fr gives fr or fr_brinotro depending on french50, en stays en,
                // and any other language falls back to ja.
                if (CultureInfo.CurrentUICulture.Name == "zh-TW")
                {
                    language = "zh_TW";
                }
            }
            else if (language == "fr")
            {
                if (this.french50)
                {
                    language += "_brinotro";
                }
            }
            else if (language == "en") 
            {
                // do nothing
            }
            else
            {
                language = "ja";
            }
            string initialComment = "Language=" + language + Environment.NewLine;

            //指定のファイルを開く
            string configLines = (fileName == null) ? "" : "OpenFile=" + fileName;

            Directory.CreateDirectory(Path.GetDirectoryName(startupofblock));
            // WriteAllText replaces the file, so an OpenFile line from an earlier launch does not
            // survive a launch without a file.
            File.WriteAllText(startupofblock, initialComment + configLines);

            // コンパイラ APPLETよりjava.exe起動
            ProcessStartInfo compilerInfo = new ProcessStartInfo();
            compilerInfo.FileName = new Uri(exeRootPath, "block/java/bin/javaw.exe").LocalPath;
            // BoardManager.jar runs under the javaw.exe in the block folder alongside the block
            // environment and is killed after Block.exe exits.
            compilerInfo.Arguments = "\"-jar\" \"BoardManager.jar\" \"-v:2\"";
            compilerInfo.UseShellExecute = false;
            compilerInfo.WorkingDirectory = scratchIniDir.LocalPath;
            Process compiler = Process.Start(compilerInfo);

            // APPLETの起動
            ProcessStartInfo p = new ProcessStartInfo();
            p.UseShellExecute = false;
            p.FileName = new Uri(exeRootPath, pathToBlock).LocalPath + EXE_BLOCK;
            p.Arguments = "Block.image";
            p.WorkingDirectory = scratchIniDir.LocalPath;

            //本アプリケーションを非表示にする
            this.Visible = false;
            Application.DoEvents();
            // Block.exe gets Block.image as its argument and the block folder as its working
            // directory; as with the icon launcher, the UI thread blocks until it exits.
            Process process = Process.Start(p);
            process.WaitForExit();

            // 設定ファイルから言語の設定を取得
            foreach (string line in File.ReadAllLines(startupofblock))
            {
                // After the environment exits, any Language line in Scratch.ini is read back and
                // saved to startup_ini, so a language left there applies on the next start.
                if (line.StartsWith("Language"))
                {
                    //存在チェック
                    if (!Directory.Exists(startupIniDir.LocalPath))
                    {
                        Directory.CreateDirectory(startupIniDir.LocalPath);
                    }
                    //ファイルの生成
                    string startInfo = new Uri(startupIniDir, INI_STARTUP).LocalPath;
                    string cultureName = line.Substring(line.IndexOf('=') + 1);
                    // Example conversions: ja_HIRA becomes hira, zh_TW becomes zh-TW, and
                    // fr_brinotro stays unchanged with french50 set. Every value written is one
                    // that checkUserSetting recognises.
                    this.french50 = cultureName == "fr_brinotro" ? true : false;
                    // ブロック側の言語コード (ja_HIRA, zh_CN, zh_TW) を起動時の設定 (hira, zh-CN, zh-TW) にする
                    if (cultureName == "ja_HIRA") cultureName = "hira";
                    else if (!this.french50) cultureName = cultureName.Replace('_', '-');
                    string config = "lang=" + cultureName;
                    try
                    {
                        File.WriteAllText(startInfo, config);
                    }
                    catch (Exception) { }
                }
            }

            // コンパイラ BoardManager.jarを停止
            try
            {
                // Kill throws InvalidOperationException when the process has already exited; that
                // is ignored so the form is still shown again.
                compiler.Kill();
                compiler.Close();
            }
            catch (InvalidOperationException) { }
            //本アプリケーションを表示する
            this.Visible = true;
        }

        /// <summary>
        /// プレビュー、リンクの表示の有無を取る
        /// </summary>
        private void checkFileExistence()
        {
            try
            {
                // Each top/item entry's pdf and movie nodes receive their state number, and the
                // file is saved back; an XmlException before Save leaves the file as it was.
                Uri dataPath = new Uri(htmlRoot, XML_DATA_LIST);
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(dataPath.LocalPath);
                XmlNodeList rootNodes = xmldoc.SelectNodes("top/item");
                foreach (XmlNode rootNode in rootNodes)
                {
                    // Example: an item of type assembly named car with a pdf node for lang ja is
                    // checked against key *pdf/ja/car.pdf in sha1Robotist. Any other type uses key
                    // *docs/ja/car.pdf in sha1Studuino.
                    string id = (rootNode as XmlElement).GetAttribute("id");
                    string type = (rootNode as XmlElement).GetAttribute("type");
                    string name = rootNode.SelectSingleNode("name").InnerText;
                    XmlNodeList pdfNodes = rootNode.SelectNodes("pdf");
                    foreach (XmlNode pdfNode in pdfNodes)
                    {
                        string lang = (pdfNode as XmlElement).GetAttribute("lang");
                        int state = checkPDF(name, type, lang);
                        pdfNode.InnerText = state.ToString();
                    }
                    if (rootNode.SelectSingleNode("movie") != null)
                    {
                        XmlNode movieNode = rootNode.SelectSingleNode("movie");
                        int state = checkMovie(name);
                        movieNode.InnerText = state.ToString();
                    }
                }
                xmldoc.Save(dataPath.LocalPath);
            }
            catch (XmlException) { }
        }

        /// <summary>
        /// PDFが入っているかのチェック
        /// </summary>
        /// <returns></returns>
        private int checkPDF(string name, string type, string lang)
        {
            // Returns 0 when the file is absent and 2 when it exists with a digest that differs
            // from the list. It returns 1 when the file exists and matches or cannot be verified,
            // since compareSHA1 yields true on any error, including a missing key.
            Uri uriPath = new Uri(userDocPath, "studuino/data/pdf/" + lang + "/" + name + ".pdf");
            string filePath = uriPath.LocalPath;
            string comparePath;
            if (type == "assembly")
            {
                // Keys carry a leading * so they match the second space-separated field of each
                // list line as stored by updateChecksum.
                comparePath = "*pdf/" + lang + "/" + name + ".pdf";
            }
            else
            {
                comparePath = "*docs/" + lang + "/" + name + ".pdf";
            }
            if (File.Exists(filePath))
            {
                if (!compareSHA1(filePath, comparePath, type))
                {
                    return 2;
                }
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// WMVが入っているかをチェック
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private int checkMovie(string name)
        {
            // Uses the same 0/1/2 scheme as checkPDF for the video under the data folder. No type
            // is passed, so compareSHA1 checks it against sha1Robotist.
            Uri uriPath = new Uri(userDocPath, "studuino/data/videos/wmv/" + name + ".wmv");
            string filePath = uriPath.LocalPath;
            string comparePath = "*wmv/" + name + ".wmv";
            if (File.Exists(filePath))
            {
                if (!compareSHA1(filePath, comparePath))
                {
                    return 2;
                }
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Copies sourceDirName recursively into destDirName, overwriting files of the same name.
        /// Folder attributes are copied only when a destination folder is newly created, and a
        /// separator is appended so file names join correctly.
        /// </summary>
        public static void CopyDirectory(string sourceDirName, string destDirName)
        {

            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
                File.SetAttributes(destDirName, File.GetAttributes(sourceDirName));
            }

            if (destDirName[destDirName.Length - 1] != Path.DirectorySeparatorChar)
                destDirName = destDirName + Path.DirectorySeparatorChar;

            string[] files = Directory.GetFiles(sourceDirName);
            foreach (string file in files)
            {
                File.Copy(file, destDirName + Path.GetFileName(file), true);
            }

            string[] dirs = Directory.GetDirectories(sourceDirName);
            foreach (string dir in dirs)
                CopyDirectory(dir, destDirName + Path.GetFileName(dir));
        }

        /// <summary>
        /// sha1値が一致しているかをチェックする
        /// </summary>
        /// <param name="file">チェックの対象になるファイル</param>
        /// <param name="sha1Key">チェック対象のSHA1キー</param>
        /// <param name="type">チェック対象のディレクトリタイプ</param>
        /// <returns>sha1値が一致しているかのbool値。ファイルが存在できない場合trueを返す</returns>
        private bool compareSHA1(string file, string sha1Key, string type = null)
        {
            try
            {
                // FileShare.ReadWrite lets the file be read while another process has it open. The
                // whole content is read into memory before hashing.
                Stream stream = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                byte[] data = new byte[stream.Length];

                BinaryReader reader = new BinaryReader(stream);
                reader.Read(data, 0, (int)stream.Length);
                reader.Close();
                stream.Close();
                // A null or assembly type selects sha1Robotist and any other type sha1Studuino;
                // digests are compared by ordinal string equality. Any exception, including a key
                // absent because the lists are not loaded, returns true.
                if(type == null || type=="assembly")
                {
                    return (sha1Robotist[sha1Key] == checkSHA1(data));
                }
                else
                {
                    return (sha1Studuino[sha1Key] == checkSHA1(data));
                }
            }
            catch(Exception)
            {
                return true;
            }
        }

        //チェックサムの更新を行う
        private void updateChecksum()
        {
            // Runs on the thread started by the constructor. It downloads both lists to the temp
            // files, parses each line into the tables with the name as key, and then recomputes
            // data_list.xml. If either download fails nothing is parsed; a line without a space or
            // a duplicate name throws, which is logged and ends parsing of every later line.
            System.Net.WebClient wc = new System.Net.WebClient();
            try
            {
                wc.DownloadFile(sha1PathRobotist, TMP_SHA1_ROBOTIST);
                wc.DownloadFile(sha1PathStuduino, TMP_SHA1_STUDUINO);
                try
                {
                    using (StreamReader strreader = new StreamReader(TMP_SHA1_ROBOTIST))
                    {
                        while (!strreader.EndOfStream)
                        {
                            string str = strreader.ReadLine();
                            string[] arrayFile = str.Split(new char[] { ' ' });
                            // Example: the line abc123 *pdf/ja/car.pdf adds key *pdf/ja/car.pdf
                            // with value abc123.
                            sha1Robotist.Add(arrayFile[1], arrayFile[0]);
                        }
                    }
                    using (StreamReader strreader = new StreamReader(TMP_SHA1_STUDUINO))
                    {
                        while (!strreader.EndOfStream)
                        {
                            string str = strreader.ReadLine();
                            string[] arrayFile = str.Split(new char[] { ' ' });
                            sha1Studuino.Add(arrayFile[1], arrayFile[0]);
                        }
                    }
                }
                catch (Exception e)
                {
                    System.Console.WriteLine(e.Message);
                }
            }
            catch (Exception) { }
            // This runs even when the lists did not load; every present file is then marked 1,
            // because each lookup fails and compareSHA1 returns true.
            checkFileExistence();
            // This runs on the checksum thread, so the browser is refreshed on the window's own
            // thread. Before the window has a handle the page is not loaded yet and needs none.
            if (this.IsHandleCreated) this.BeginInvoke(new MethodInvoker(this.wbHelp.Refresh));
            wc.Dispose();
        }

        /// <summary>
        /// データに対するSHA1値を渡す
        /// </summary>
        /// <param name="data">対象になるデータ</param>
        /// <returns>Sha1値のHash値</returns>
        private string checkSHA1(byte[] data)
        {
            // Returns the digest as 40 lower-case hex characters, two per byte via x2, so byte
            // 0x0A becomes 0a; this is the format compared with the list values.
            string result;
            System.Security.Cryptography.SHA1CryptoServiceProvider crypto = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            byte[] bs = crypto.ComputeHash(data);
            crypto.Clear();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (byte b in bs)
            {
                sb.Append(b.ToString("x2"));
            }
            result = sb.ToString();
            return result;
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
        }

        //ウインドウが閉じられたイベント
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Deletes the two temporary list files; if updateChecksum still has one open, the
            // IOException is ignored and the file remains.
            try
            {
                File.Delete(TMP_SHA1_ROBOTIST);
                File.Delete(TMP_SHA1_STUDUINO);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Marks the link visited and opens its fixed web address through the shell;
        /// llbFrManual_LinkClicked below does the same for the manual link.
        /// </summary>
        private void llbFrExamples_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.llbFrExamples.LinkVisited = true;
            System.Diagnostics.Process.Start("https://www.reseller.example/modeles-de-robots/");
        }

        private void llbFrManual_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.llbFrManual.LinkVisited = true;
            System.Diagnostics.Process.Start("https://www.reseller-fr.example/support");
        }

    }
}
