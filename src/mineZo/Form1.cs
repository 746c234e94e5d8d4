/*
 * A rich-text editor form: it loads plain text, pdf, docx and rtf files into maintext, saves back
 * to txt, docx, rtf or a character-mapped .brl form, speaks text through nvdaclient, and opens
 * find, replace, jump, info, font, settings and update dialogs. Menu handlers set the shared
 * static filepath2 and then call read or save, and read, save, save2 and saveword each choose
 * their format by the path's extension rather than by the dialog's filter. The message and filter
 * strings start out Arabic and are overwritten by langEng or langJpn during form1_Load, before any
 * dialog uses them. maintext.Modified tracks unsaved edits, and checktext uses it to offer a save
 * before text is replaced or the form closes.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Novacode;
using Microsoft.Win32;
using PdfiumViewer;

namespace mineZo
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Buffer that ExtractTextFromPdf empties and then fills page by page; maintext receives it
        /// once every page is appended.
        /// </summary>
        public static string text = "";
        /// <summary>
        /// The filter entries are pipe-separated description and pattern pairs. The index the user
        /// picks is stored in FilterIndex2, but read and save go by the file name's extension, not
        /// by that index.
        /// </summary>
        public static string openfilter = "ملفات txt|*.txt|ملفات pdf|*.pdf|ملفات docx|*.docx|ملفات RTF|*.rtf|ملفات html|*.html|كافة الملفات|*.*";
        public static string savefilter = "ملفات txt|*.txt|ملفات docx|*.docx|ملفات RTF|*.rtf|ملفات html|*.html|ملف برايل brl|*.brl|كافة الملفات|*.*";
        /// <summary>
        /// Prompt text and caption for checktext's Yes/No box. These and the strings below are
        /// reassigned by langEng or langJpn when the matching setting is present.
        /// </summary>
        public static string savem1 = "هل ترغب في حفظ التغييرات الحالية";
        public static string savem2 = "تعديل";
        public static string ver1 = "رقم الاصدار الحالي هو ";
        public static string ver2 = ". كافة الحقوق محفوظة لسامي حداد";
        public static string update1 = "يوجد إصدار جديد للبرنامج هل ترغب في التحديث الآن";
        public static string update2 = "تحميل";
        public static string network1 = "لا يوجد اتصال بالشبكة";
        public static string updatefinish = "تم تحديث البرنامج بنجاح. الرجاء الانتظار حتى يتم إعادة تشغيل البرنامج من جديد";
        public static string updateerror = "حدث خطأ أثناء تحميل البرنامج الرجاء الإتصال بالمطور";
        public static string updateno = "لا يوجد اصدار جديد";

        /// <summary>
        /// Digit-run state for braillesave: 2 means the previous character was a digit, so the next
        /// digit gets no "#" prefix; any non-digit sets it back to 1. It is static and keeps its
        /// value between calls.
        /// </summary>
        public static int suuji = 1;


        /// <summary>
        /// save2 puts the editor text in honbun1 and clears honbun2 before calling braillesave.
        /// braillesave rewrites honbun1 and appends its output to honbun2.
        /// </summary>
        public static string honbun1 = "";
        public static string honbun2 = "";


        /// <summary>
        /// Last filter index chosen in the open or save dialog.
        /// </summary>
        public static int FilterIndex2 = 1;
        /// <summary>
        /// Each of these dialogs is created again only when it is null or has been disposed.
        /// ShowDialog is modal, so at most one is open at a time.
        /// </summary>
        private findDialog findDlg = null;    // 検索ダイアログ
        private jumpDialog jumpDlg = null;    // 行移動ダイアログ
        private infoDialog infoDialog2 = null; // テキスト情報ダイアログ
        int row = 1;
        int startPos = 0;


        //  オープンファイルパスの設定
        public static string filename = "";

        //  ファイルパスの設定
        public static string filepath = "";
        /// <summary>
        /// Full path of the open document. An empty value marks a new, unsaved text, and then save
        /// sends the user to the save dialog.
        /// </summary>
        public static string filepath2 = "";
        // コマンドライン文字列
        public static string cmd2 = "ni";

        /// <summary>
        /// Set to the readme text just before a send form is shown. flag is set to "send" or
        /// "readme" at that same point.
        /// </summary>
        public static string honbun = "";
        public static string flag = "";
        /// <summary>
        /// Records which menu command opened the find dialog: "find", "findnext" or "replace".
        /// </summary>
        public static string findForm = "ni";
        public static string findString = "";
        public static string replaceString = "";
        /// <summary>
        /// Appended to the update server URL in checkingUpdate to build the versioned path that is
        /// probed, for example "mineZo122".
        /// </summary>
        public static string version = "122";

        //現在のインスタンス取得
        Assembly myAssembly = Assembly.GetExecutingAssembly();
        string folderpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\mukouver.txt";

        public Form1()
        {
            // InitializeComponent builds the menus and wires every Click handler and the Load and
            // FormClosing events. form1_Load runs later, when the form is first shown.
            InitializeComponent();  
        }

        /// <summary>
        /// Registers .txt files under HKEY_CLASSES_ROOT. The extension key points to a ProgID made
        /// of the product name plus ".0", and that ProgID's shell\open\command runs this executable
        /// with the file path quoted as "%1". DefaultIcon points at icon 0 of the executable. Each
        /// key is closed right after its value is written.
        /// </summary>
        private void reg()    //この関数は引数無し戻り値無し
        {

            //拡張子
            string strExt = ".txt";
            //ファイル名を開くときに使われるコマンドライン
            string strCmd = "\"" + Application.ExecutablePath + "\" \"%1\"";
            //拡張子に関連付けられているプログラムIDの値
            string strProgID = Application.ProductName + ".0";
            //FileTypeの名前
            string strDescription = "MyApplication File";
            //OpenWithのALIAS
            string strVerb = "open";
            //OpenWithのメニューの文字
            string strOpenWith = "MyApplicationで開く(&O)";
            //アイコンのパス名指定
            string strIconPath = Application.ExecutablePath;
            //アイコンリストの番号
            int iIconNo = 0;
            //ClassesRootキーへの参照
            RegistryKey regClasses = Registry.ClassesRoot;
            //拡張子のキーを作成
            RegistryKey regExt = regClasses.CreateSubKey(strExt);
            //拡張子に関連付けられているプログラムIDを設定
            regExt.SetValue("", strProgID);
            //拡張子に関連付けを閉じる
            regExt.Close();

            //FileTypeキーを作成
            RegistryKey regProgID = regClasses.CreateSubKey(strProgID);
            //FileTypeの説明を設定
            regProgID.SetValue("", strDescription);
            //FileTypeキーを閉じる
            regProgID.Close();

            //シェル動詞キーを作成
            RegistryKey regShell = regClasses.CreateSubKey(strProgID + "\\shell\\" + strVerb);
            //OpenWithの（メニュー表示名）設定
            regShell.SetValue("", strOpenWith);
            //シェル動詞キーを閉じる
            regShell.Close();

            //ファイル名を開くときに使われるコマンドライン付け
            RegistryKey regOpenCmd = regClasses.CreateSubKey(strProgID + "\\shell\\" + strVerb + "\\command");
            //実行ファイルとやり取りするCommandline引数としての実行ファイル
            regOpenCmd.SetValue("", strCmd);
            //コマンドキーを閉じる
            regOpenCmd.Close();

            //DefaultIconキーを作成
            RegistryKey regIcon = regClasses.CreateSubKey(strProgID + "\\DefaultIcon");
            //アイコンへのパスを設定
            regIcon.SetValue("", strIconPath + "," + iIconNo.ToString());
            //DefaultIconキーを閉じる
            regIcon.Close();


        }

        /// <summary>
        /// Loads the docx at filename, replaces every occurrence of toReplace with replacement, and
        /// saves the result back to the same file.
        /// </summary>
        private static void ReplaceInDocx(string filename, string toReplace, string replacement)
        {
            var doc = DocX.Load(filename);
            doc.ReplaceText(toReplace, replacement);
            doc.Save();
        }

        /// <summary>
        /// The order matters here: language strings first, then the optional start sound, then
        /// opening a file named on the command line. read therefore runs only after the captions
        /// and messages are final.
        /// </summary>
        private void form1_Load(object sender, EventArgs e)
        {

            // Writes every appSettings key and value to the console.
            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
            {
                Console.WriteLine("{0} : {1}",
                    key, ConfigurationManager.AppSettings[key]);
            }

            // The comparisons are exact and case-sensitive. Any other value, or a missing key,
            // keeps the Arabic defaults.
            if (ConfigurationManager.AppSettings["program language"] == ("english")) langEng();
            if (ConfigurationManager.AppSettings["program language"] == ("japanese")) langJpn();

            if (ConfigurationManager.AppSettings["play music"] == ("true"))
            {
                // The wav comes from an embedded resource stream. SoundPlayer.Play plays it
                // asynchronously, so loading continues while it sounds.
                Stream wavFile = myAssembly.GetManifestResourceStream("editor.start.wav");
                SoundPlayer player = new SoundPlayer(wavFile);
                player.Play();
            }

            //キーイベントをKeyDownイベントへ送る
            KeyPreview = true;
            // コマンドラインパラメータを配列で取得する
            string[] cmds = Environment.GetCommandLineArgs();
            // After this loop cmd2 holds the last argument. With no arguments that is element 0,
            // the program's own path, which the check below compares against.
            foreach (string cmd in cmds)
            {
                cmd2 = cmd;
            }

            //本体ファイル名
            string path = System.Environment.GetCommandLineArgs()[0];
            // Only a last argument that differs from the program path and is longer than 7
            // characters is opened. For example "C:\a.txt" (8 characters) is read, while "a.txt"
            // (5) is ignored.
            if (cmd2 != path)
            {
                if (cmd2.Length > 7)
                {
                    filepath = filepath + "{" + cmd2;
                    //ファイル名だけ取り出し
                    int i = cmd2.LastIndexOf(Path.DirectorySeparatorChar);
                    // If there is no separator, LastIndexOf returns -1, and Substring(0) keeps the
                    // whole argument as the name.
                    filename = cmd2.Substring(i + 1);
                    label1.Text = filename;
                    this.Text = filename;
                    filepath2 = cmd2;
                    read();
                }
            }
            // Cleared once start-up handling is done.
            cmd2 = "";
        }


        /// <summary>
        /// Creates a new document at filepath2 rather than editing a loaded one. The whole editor
        /// text becomes a single centred paragraph at font size 15 with spacing after of 50, so
        /// layout from an opened docx is not kept. Modified is cleared afterwards.
        /// </summary>
        private void saveword()
        {
            using (DocX document = DocX.Create(filepath2, DocumentTypes.Document))
            {
                document.AddHeaders();
                document.AddFooters();
                document.InsertParagraph(maintext.Text).FontSize(15).SpacingAfter(50).Alignment = Alignment.center;
                document.Save();
            }
            maintext.Modified = false;
        }

        //×ボタンが押された時や Application.Exitが呼ばれた時に起こるイベント
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing always goes ahead whatever the answer, because e.Cancel is never set. The
            // prompt only gives a chance to save.
            checktext();
            // Speaks a farewell and blocks for 1700 ms so the speech can finish before the process
            // exits.
            if (nvdaclient.IsRunning())
            {
                nvdaclient.SpeakText("إلى اللقاء");
                Thread.Sleep(1700);
            }

            // Deletes the update executables by relative name, so the current working directory
            // decides where they are looked for. mineZo2.exe is the name checkingUpdate downloads
            // to.
            if (File.Exists("mineZo2.exe"))
            {
                File.Delete("mineZo2.exe");
            }
            if (File.Exists("editor2.exe"))
            {
                File.Delete("editor2.exe");
            }


        }


        //Escキーを押した時
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Escape closes the form only when the "exit by key" setting is exactly "true" and no
            // modifier key is held. base.ProcessDialogKey still runs either way.
            if (ConfigurationManager.AppSettings["exit by key"] == ("true"))
            {
                if(Control.ModifierKeys == 0 && keyData == Keys.Escape)
                {
                    owari();
                }

            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// checktext runs first so unsaved edits can be kept. Clearing filename and filepath2 then
        /// makes the next save open the save dialog.
        /// </summary>
        private void menuNew_Click(object sender, EventArgs e)
        {
            checktext();
            maintext.Text = "";
            label1.Text = "newEdit";
            this.Text = "MineZo";
            maintext.Modified = false;
            filename = "";
            filepath2 = "";
        }

        /// <summary>
        /// checktext comes before the dialog, so a save prompt appears even if the user then
        /// cancels the open.
        /// </summary>
        private void menuopen_Click(object sender, EventArgs e)
        {
            checktext();
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "قم باختيار اسم الملف";
            dlg.Filter = openfilter;
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = true;
            // Multiselect is on, but only dlg.FileName, the first selected file, is opened.
            dlg.Multiselect = true;
            dlg.ShowReadOnly = true;
            dlg.ReadOnlyChecked = true;
            dlg.CheckFileExists = true;
            dlg.CheckPathExists = true;
            dlg.AddExtension = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                FilterIndex2 = dlg.FilterIndex;
                // Paths of 9 characters or fewer are skipped silently. For example "C:\ab.txt" is
                // exactly 9 and is not opened.
                if (dlg.FileName.Length > 9)
                {
                    // filepath only grows, one "{"-prefixed entry per opened file. checktext just
                    // tests whether it is empty, so after any open in this session its early
                    // return no longer applies.
                    filepath = filepath + "{" + dlg.FileName;
                    //ファイル名だけ取り出し
                    int i = dlg.FileName.LastIndexOf(Path.DirectorySeparatorChar);
                    filename = dlg.FileName.Substring(i + 1);
                    label1.Text = filename;
                    this.Text = filename;
                    filepath2 = dlg.FileName;
                    read();

                }
            }
            else dlg.Dispose();
        }

        /// <summary>
        /// Chooses a loader by case-insensitive extension: pdf goes to text extraction with Save
        /// disabled, docx goes through Word automation, rtf uses LoadFile, and anything else is
        /// read as raw bytes and decoded. Every path ends by moving the caret to the start and
        /// clearing Modified, so freshly loaded text counts as unchanged.
        /// </summary>
        private void read()
        {
            if (filepath2.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                // Save is disabled for pdf because no pdf writer exists. If save is reached with a
                // pdf path anyway, it writes a .txt beside the pdf.
                menusave.Enabled = false;
                ExtractTextFromPdf(filepath2);
            }
            else
            {
                menusave.Enabled = true;
                if (filepath2.EndsWith(".docx", StringComparison.OrdinalIgnoreCase))
                {
                    //声明Word应用程序类的变量
                    Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
                    //让文档不可见
                    wordApp.Visible = false;
                    //声明各过程参数的值
                    object Object_Template = filepath2;
                    // Open takes its optional COM parameters by position and by ref. Type.Missing
                    // leaves a parameter at Word's default. Object_NewTemplate (false) and
                    // Object_DocumentType (true) are passed again in later positions.
                    object Object_NewTemplate = false;
                    object Object_DocumentType = true;
                    object Object_Visible = Type.Missing;
                    try
                    {
                        Microsoft.Office.Interop.Word.Documents docs = wordApp.Documents;
                            Microsoft.Office.Interop.Word.Document doc = docs.Open(ref Object_Template, ref
                                                               Object_NewTemplate,
                                                               ref Object_DocumentType, ref Object_NewTemplate, ref Object_Visible, ref Object_Visible, ref Object_Visible,
                                ref Object_Visible, ref Object_Visible, ref Object_Visible, ref Object_Visible,
                                                               ref Object_DocumentType, ref Object_Visible, ref Object_Visible, ref Object_Visible, ref Object_Visible);
                            // The text moves through the clipboard: select the whole story, copy
                            // it, and paste it into the emptied maintext, so formatting comes
                            // across as rich text. The clipboard is then set to an empty string,
                            // which replaces whatever the user had copied.
                            doc.ActiveWindow.Selection.WholeStory();
                            doc.ActiveWindow.Selection.Copy();
                            //ここに記録したい相手のコントロールを書く
                            maintext.Clear();
                            maintext.Paste();
                            Clipboard.SetDataObject(string.Empty);
                        
                     }
                    catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            // Runs after success and after a caught exception, so the hidden Word
                            // instance started above is closed and quit on both paths.
                            wordApp.Documents.Close(ref Object_Visible, ref Object_Visible, ref Object_Visible);
                            wordApp.Application.Quit(ref Object_Visible, ref Object_Visible, ref Object_Visible);
                        }
                }
                else
                {
                    if (filepath2.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase))
                    {
                        // RichTextBox.LoadFile(string) expects RTF content and throws if the file
                        // is not valid RTF.
                        maintext.LoadFile(filepath2);
                    }
                    else
                    {
                        //テキストの読み込み
                        FileStream fs = new FileStream(filepath2, FileMode.Open, FileAccess.Read);
                        // Reads the whole file into one buffer sized to its length.
                        Byte[] buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, buffer.Length);
                        fs.Close();

                        Encoding enc = GetCode(buffer);
                        // GetCode returns null for data it judges binary or cannot decide on, and
                        // Encoding.Default is used instead.
                        maintext.Text = (enc ?? Encoding.Default).GetString(buffer);
                    }
                }
            }
            maintext.SelectionStart = 0;
            maintext.Focus();
            maintext.ScrollToCaret();
            maintext.Modified = false;
        }

        /// <summary>
        /// Each page is prefixed with "\r\npage N\r\n", numbered from 1. Two pages give "\r\npage
        /// 1\r\n&lt;text1&gt;\r\npage 2\r\n&lt;text2&gt;". A message box shows the page count
        /// before extraction starts. The result replaces maintext and is marked unmodified.
        /// </summary>
        public void ExtractTextFromPdf(string path)
        {

            text = "";
            using (var document = PdfiumViewer.PdfDocument.Load(path))
            {
                MessageBox.Show(document.PageCount.ToString() + " page ");
                for (int i = 0; i < document.PageCount; i++)
                {
                    text = text + "\r\npage "+ (i+1)+"\r\n" + document.GetPdfText(i);
                }
            }
            maintext.Text = text;
            maintext.SelectionStart = 0;
            maintext.Focus();
            maintext.ScrollToCaret();
            maintext.Modified = false;
}




        private void menusave_Click(object sender, EventArgs e)
        {
            save();
        }


        /// <summary>
        /// Save As. When the user confirms, it sets filepath2 and the window title and then calls
        /// save2, which writes the format given by the typed extension. On Cancel, filepath2 stays
        /// as it was.
        /// </summary>
        private void savemenu()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "أكتب اسم الملف";
            dlg.Filter = savefilter;
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = true;
            dlg.CheckPathExists = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                FilterIndex2 = dlg.FilterIndex;
                filepath2 = dlg.FileName;
                //ファイル名だけ取り出し
                int i = dlg.FileName.LastIndexOf(Path.DirectorySeparatorChar);
                string name = dlg.FileName.Substring(i + 1);
                this.Text = name;
                save2();
            }
            dlg.Dispose();
        }

        /// <summary>
        /// With no current path, it goes through the save dialog. A pdf path is switched to a .txt
        /// of the same name in the same folder, and filepath2 keeps that new path, so later saves
        /// also go there. For example "C:\d\a.pdf" becomes "C:\d\a.txt". docx, rtf and all other
        /// paths go to their own writers.
        /// </summary>
        private void save()
        {
            if (filepath2 == "") savemenu();
            else
            {
                if (filepath2.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
                {
                    string directoryName = System.IO.Path.GetDirectoryName(filepath2);
                    string fileNameWithoutExt = System.IO.Path.GetFileNameWithoutExtension(filepath2);
                    filepath2 = System.IO.Path.Combine(directoryName, fileNameWithoutExt +".txt");
                    save2();
                  }
                else
                {
                    if (filepath2.EndsWith(".docx", StringComparison.OrdinalIgnoreCase))
                    {
                        saveword();
                    }
                    else
                    {
                        if (filepath2.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase))
                        {
                            maintext.SaveFile(filepath2);
                        }
                        else
                        {
                            save2();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes filepath2 in the format its extension names. The StreamWriter(string) branch
        /// writes UTF-8 without a byte-order mark and overwrites an existing file. Every branch
        /// ends with Modified cleared.
        /// </summary>
        private void save2()
        {
            if (filepath2.EndsWith(".docx", StringComparison.OrdinalIgnoreCase))
            {
                saveword();
            }
            else
            {
                if (filepath2.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase))
                {
                    maintext.SaveFile(filepath2);
                }
                else
                {
                    StreamWriter sw = new StreamWriter(filepath2);
                    // For .brl the text goes through braillesave, and its honbun2 output is
                    // written in place of the editor text.
                    if (filepath2.EndsWith(".brl", StringComparison.OrdinalIgnoreCase))
                    {
                        honbun1 = maintext.Text;
                        honbun2 = "";
                        braillesave();
                        sw.Write(honbun2);
                        sw.Close();
                    }
                    else
                    {
                        // RichTextBox text holds bare "\n" line breaks. These become "\r\n" in the
                        // file, so "a\nb" is written as "a\r\nb".
                        honbun2 = maintext.Text.Replace("\n", "\r\n");
                        sw.Write(honbun2);
                        sw.Close();

                    }
                }
            }
            maintext.Modified = false;
        }

        private void menusaveas_Click(object sender, EventArgs e)
        {
            savemenu();
        }

        /// <summary>
        /// Opens every URL found on the caret's line. Empty text returns at once.
        /// </summary>
        private void menulink_Click(object sender, EventArgs e)
        {

            //テキストボックスのテキスト取得
            if (maintext.Text.Length == 0) return;
            String honbun;
            honbun = maintext.Text;
            //現在位置（カーソルの場所）を取得
            int sPos = maintext.SelectionStart;

             startPos = 0;
            int i = 0;

            //現在行を求める
            while (true)
            {
                //改行を見つけたら行+1する
                i = honbun.IndexOf('\n', startPos);
                // Stops at the first newline at or after the caret, or when none is left. Before
                // stopping, each earlier newline moves startPos past it and adds one to row. For
                // "ab\ncd" with the caret at 4, the newline at 2 gives row 2 and startPos 3, so
                // the column is 4 - 3 + 1 = 2.
                if (i >= sPos || i <= -1) break;

                startPos = i + 1;
                //行追加
                row++;
            }

            //行の先頭から現在位置の差が列（文字）
            int colum = sPos - startPos + 1;
            Console.WriteLine("السطر:{0} الحرف:{1}", row, colum);

            var lines = maintext.Lines;
            // Lines is indexed from 0, so row - 1 picks the caret's line. The added "\r\n" does
            // not change which URLs match.
            string str = "\r\n" + lines[row - 1];

            // "https*" matches "http" followed by any number of "s", and "ftp" is also allowed.
            // The URL runs over the listed characters and stops at a space or any character not
            // listed.
            string pattern = @"(https*|ftp)://[-_!~';:@&=,%#/a-zA-Z0-9\$\*\+\?\.\(\)]+";
            Regex reg = new Regex(pattern,
                                  RegexOptions.IgnoreCase);


            Match m = reg.Match(str);
            row=1;
            startPos= 0;
            while (m.Success)
            {
                // Process.Start with a URL hands it to the shell, which opens the registered
                // default handler.
                Process.Start(m.Value);

                m = m.NextMatch();
            }


        }


        private void menuinfo_Click(object sender, EventArgs e)
        {
            if (infoDialog2 == null || infoDialog2.IsDisposed)
            {
                // The dialog gets the editor control itself and is shown modal over this form.
                infoDialog2 = new infoDialog(maintext);      // テキスト情報ダイアログを開く
                infoDialog2.ShowDialog(this);
            }
        }

        private void menuEnd_Click(object sender, EventArgs e)
        {
            owari();

        }

        /// <summary>
        /// Close raises FormClosing, so the save prompt and update clean-up run before Dispose.
        /// </summary>
        private void owari()
        {
            //終了
            Close();
            Dispose();

        }

        private void readall_Click(object sender, EventArgs e)
        {
            // Nothing is spoken, and no message is shown, when nvdaclient.IsRunning is false. The
            // same holds for all the reading commands.
            if (nvdaclient.IsRunning())
            {
                nvdaclient.SpeakText(maintext.Text);
            }
        }

        private void readtoend_Click(object sender, EventArgs e)
        {
            // Takes the text from the caret to the end. With the caret at the end this is an empty
            // string.
            int startnum = maintext.SelectionStart;
            string tochu = maintext.Text.Substring(startnum);
            if (nvdaclient.IsRunning())
            {
                nvdaclient.SpeakText(tochu);
            }

        }

        /// <summary>
        /// Uses the same newline scan as menulink_Click to find the caret's line, speaks that line,
        /// then resets row and startPos for the next call.
        /// </summary>
        private void readline_Click(object sender, EventArgs e)
        {
            String honbun;
            honbun = maintext.Text;
            //現在位置（カーソルの場所）を取得

            if (maintext.Text.Length == 0) return;
            int sPos = maintext.SelectionStart;
            
             startPos = 0;
            int i = 0;

            //現在行を求める
            while (true)
            {
                //改行を見つけたら行+1する
                i = honbun.IndexOf('\n', startPos);
                if (i >= sPos || i <= -1) break;

                startPos = i + 1;
                //行追加
                row++;
            }

            var lines = maintext.Lines;
            string str = "\r\n" + lines[row - 1];

            if (nvdaclient.IsRunning()){ nvdaclient.SpeakText(str); }
            row = 1;
            startPos = 0;
        }

        private void editundo_Click(object sender, EventArgs e)
        {
            // Undo is followed by ClearUndo, so only one step can be undone. A second Ctrl+Z finds
            // CanUndo false and does nothing.
            if (maintext.CanUndo)
            {
                maintext.Undo();
                maintext.ClearUndo();
            }

        }

        private void editcut_Click(object sender, EventArgs e)
        {
            // The spoken count is one less than the selection length, so 5 selected characters are
            // announced as 4. The one-second sleep blocks the UI thread before Cut runs.
            int count = maintext.SelectionLength - 1;
            if (nvdaclient.IsRunning())
            {
                nvdaclient.SpeakText("تم قطع " + count.ToString()+"حرفا");
                Thread.Sleep(1000);
            }
            maintext.Cut();

        }

        private void editcopy_Click(object sender, EventArgs e)
        {
            // Same count and pause as cut, then the selection is copied.
            int count = maintext.SelectionLength - 1;
            if (nvdaclient.IsRunning())
            {
                nvdaclient.SpeakText("تم نسخ " + count.ToString() + "حرفا");
                Thread.Sleep(1000);
            }
            maintext.Copy();

        }

        private void editpaste_Click(object sender, EventArgs e)
        {
            maintext.Paste();

        }

        private void editline_Click(object sender, EventArgs e)
        {
            chosei();
        }

        private void editall_Click(object sender, EventArgs e)
        {
            // The announced count is the text length minus 1, and it is spoken before SelectAll
            // runs.
            int count = maintext.Text.Length - 1;
            if (nvdaclient.IsRunning())
            {
                nvdaclient.SpeakText("تم تظليل " + count.ToString() + "حرفا");
                Thread.Sleep(1000);
            }
                maintext.SelectAll();

        }

        private void edittime_Click(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;
            // Writes the current date and time in the current culture's default format, replacing
            // any selection or inserting at the caret.
            maintext.SelectedText = dt.ToString();

        }

        /// <summary>
        /// 検索ダイアログからのメニュー操作
        /// </summary>


        private void menufind_Click(object sender, EventArgs e)
        {
             findForm = "find";
            if (findDlg == null || findDlg.IsDisposed)
            {                                                                 // ダイアログを開く
                // The mode follows the sender's Name. Only "menufind" gives dialogMode.Find, so
                // this handler always gets Find.
                findDlg = new findDialog(((ToolStripMenuItem)(sender)).Name == "menufind" ? dialogMode.Find : dialogMode.Replace, maintext);
                findDlg.ShowDialog(this);
            }
           
        }




        private void menunext_Click(object sender, EventArgs e)
        {
            findForm = "findnext";
            if (findDlg == null || findDlg.IsDisposed)
            {                                                                 // ダイアログを開く
                // The sender here is menunext, so the ternary gives dialogMode.Replace. What the
                // dialog does with it goes by its mode and by findForm.
                findDlg = new findDialog(((ToolStripMenuItem)(sender)).Name == "menufind" ? dialogMode.Find : dialogMode.Replace, maintext);
                findDlg.ShowDialog(this);
            }

        }


        private void menurepl_Click(object sender, EventArgs e)
        {
            findForm = "replace";
            if (findDlg == null || findDlg.IsDisposed)
            {                  
                // Opened in dialogMode.Replace, since the sender is menurepl.
                findDlg = new findDialog(((ToolStripMenuItem)(sender)).Name == "menufind" ? dialogMode.Find : dialogMode.Replace, maintext);
                findDlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// 行移動ダイアログ
        /// </summary>


        private void menugoto_Click(object sender, EventArgs e)
        {
            if (jumpDlg == null || jumpDlg.IsDisposed)
            {
                // The jump dialog receives the editor control and is shown modal.
                jumpDlg = new jumpDialog(maintext);
                jumpDlg.ShowDialog(this);
            }


        }



        /// <summary>
        /// フォント選択ダイアログ
        /// </summary>
        //FontDialogで選択したフォントに変更
        private void font_Click(object sender, EventArgs e)
        {
            // Starts from the editor's current font and colour. Sizes are limited to 10 through
            // 15, and any result other than Cancel applies both the chosen font and the chosen
            // colour.
            FontDialog dlg = new FontDialog();
            dlg.Font = maintext.Font;
            dlg.Color = maintext.ForeColor;
            //フォントのサイズ
            dlg.MaxSize = 15;
            dlg.MinSize = 10;

            dlg.FontMustExist = true;
            dlg.AllowVerticalFonts = false;
            dlg.ShowColor = true;
            dlg.ShowEffects = true;
            dlg.FixedPitchOnly = false;
            dlg.AllowVectorFonts = true;

            if (dlg.ShowDialog() != DialogResult.Cancel)
            {
                maintext.Font = dlg.Font;
                maintext.ForeColor = dlg.Color;
            }
        }

        private void settings_Click(object sender, EventArgs e)
        {
            // Opens the settings form modally.
            general f = new general();
            f.ShowDialog();
        }




        /// <summary>
        /// Returns the HTTP status for both success and error replies, because a WebException for
        /// an HTTP error still carries the response. With no response at all, for example a failed
        /// connection, the exception is rethrown, and check_Click catches it. The finally block
        /// closes whichever response was obtained.
        /// </summary>
        public HttpStatusCode GetStatusCode(string url)
        {
            var request = WebRequest.Create(url);
            HttpWebResponse response = null;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
                return response.StatusCode;
            }
            catch (WebException ex)
            {
                response = (HttpWebResponse)ex.Response;
                if (response != null) { return response.StatusCode; }
                else { throw; }
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }

        }


        private void checkingUpdate()
        {
            // Probes the update server's base setting plus "mineZo" plus version. Setting
            // DefaultWebProxy to null makes the requests skip the system proxy.
            string path = ConfigurationManager.AppSettings["update server"] + "mineZo" + version;
            WebRequest.DefaultWebProxy = null;
            var statusCode = GetStatusCode(path);
            int intStatus = (int)statusCode;
            // A status of 400 or above on the versioned path is taken to mean a newer release is
            // available. For example a 404 leads to the download prompt, while a 200 reports that
            // there is no new version.
            if (intStatus >= 400)
            {
                DialogResult result1 =
                    MessageBox.Show(update1, update2,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                //何が選択されたか調べる
                if (result1 == DialogResult.Yes)
                {
                    // Before downloading, the executable's URL is probed the same way. A status of
                    // 400 or above reports an error instead.
                    string path2 = ConfigurationManager.AppSettings["update server"] + "mineZo.exe";
                    WebRequest.DefaultWebProxy = null;
                    var statusCode2 = GetStatusCode(path2);
                    int intStatus2 = (int)statusCode2;
                    if (intStatus2 >= 400)
                    {
                        MessageBox.Show(updateerror);
                    }
                    else
                    {
                        WebClient w = new WebClient();
                        // Downloads into the working directory as mineZo2.exe and starts it. This
                        // instance keeps running.
                        w.DownloadFile(path2, "mineZo2.exe");
                        w.Dispose();
                        MessageBox.Show(updatefinish);
                        Process.Start("mineZo2.exe");
                    }
                }
                else
                {
                    // With YesNo buttons, No is the only other possible result, and it simply
                    // returns.
                    if (result1 == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show(updateno);
            }

        }


        private void check_Click(object sender, EventArgs e)
        {

            // GetIsNetworkAvailable only reports whether some network interface is up. Failures
            // that come later are caught as WebException and shown with the same message.
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                MessageBox.Show(network1);
            }
            else
            {
                try
                {
                    checkingUpdate();
                }
                catch (WebException)
                {
                    MessageBox.Show(network1);
                }
            }
        }


        private void sending_Click(object sender, EventArgs e)
        {
            flag= "send";
            // flag is set first, so the form opens in "send" mode.
            send f = new send();
            f.ShowDialog();
        }

        private void versionno_Click(object sender, EventArgs e)
        {
            MessageBox.Show(ver1 + "1.2" + ver2);
        }

        private void readme_Click(object sender, EventArgs e)
        {
            flag = "readme";
            // Reads the embedded readme resource as UTF-8 into honbun, then opens the send form
            // with flag set to "readme".
            StreamReader sr = new StreamReader(myAssembly.GetManifestResourceStream("mineZo.readme.txt"), Encoding.GetEncoding("utf-8"));
            honbun = sr.ReadToEnd();
            sr.Close();
            send f = new send();
            f.ShowDialog();
        }

        /// <summary>
        /// Prompts only when maintext.Modified is true. It also returns early when filepath is
        /// empty and the text is empty. Yes calls save, which may open the save dialog. No, or
        /// cancelling that dialog, leaves the caller to go on and discard the text.
        /// </summary>
        public void checktext()
        {
            DialogResult result;
            if (maintext.Modified)
            {
                if(filepath== "" && maintext.Text.Length == 0)
                {
                    return;
                }
            result= MessageBox.Show(savem1, savem2,
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Warning,
            MessageBoxDefaultButton.Button1);
                //何が選択されたか調べる
                if (result == DialogResult.Yes)
                {
                    save();
                }
                else
                {
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }
            }
        }

        //文字コード判定
        public static Encoding GetCode(Byte[] bytes)
        {
            int len = bytes.Length;
            byte b1, b2, b3;

            //Unicodeか
            Boolean isBinary = false;
            for (int i = 0; i < len; i++)
            {
                b1 = bytes[i];
                // Bytes 0x00 to 0x06, 0x7F or 0xFF mark the data as binary. A 0x00 followed by a
                // byte at or below 0x7F returns Encoding.Unicode (UTF-16LE) at once. For example
                // 41 00 42 00 returns at i = 1.
                if (b1 <= 0x06 || b1 == 0x7F || b1 == 0xFF)
                {
                    //特殊な文字がみつかったら。
                    isBinary = true;
                    if (b1 == 0x00 && i < len - 1 && bytes[i + 1] <= 0x7F)
                    {
                        //やさしいUnicodeのはず
                        return Encoding.Unicode;
                    }
                }
            }
            // Reached when a control byte was seen but no 0x00 was followed by a low byte, for
            // example a buffer whose only 0x00 is its last byte.
            if (isBinary)
                return null;//バイナリならEncoding無し

            //エスケープシーケンスを使うやつとか
            Boolean isAscii = true;
            for (int i = 0; i < len; i++)
            {
                b1 = bytes[i];
                if (b1 == 0x1B || 0x80 <= b1)
                {
                    isAscii = false;
                    break;
                }
            }
            // An empty buffer also lands here, since isAscii starts true and the loop never runs.
            if (isAscii)
            {
                //アスキー意味
                return Encoding.ASCII;
            }

            //とりあえず
            for (int i = 0; i < len - 2; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];
                b3 = bytes[i + 2];
                // Checks whether an escape byte 0x1B starts any of the listed sequences, each
                // returning code page 50220. The i < len - 3 and i < len - 5 guards keep the
                // longer sequences inside the buffer.
                if (b1 == 0x1B)
                {
                    if (b2 == 0x24 && b3 == 0x40)
                    {
                        //JIS_0208 1978
                        return Encoding.GetEncoding(50220);
                    }
                    else if (b2 == 0x24 && b3 == 0x42)
                    {
                        //JIS_0208 1983
                        return Encoding.GetEncoding(50220);
                    }
                    else if (b2 == 0x28 && (b3 == 0x42 || b3 == 0x4A) || (b2 == 0x28 && b3 == 0x49))
                    {
                        //JIS_ASC / JIS_KANA
                        return Encoding.GetEncoding(50220);
                    }
                    else if (i < len - 3 && b2 == 0x24 && b3 == 0x28 && bytes[i + 3] == 0x44)
                    {
                        //JIS_0212
                        return Encoding.GetEncoding(50220);
                    }
                    else if (i < len - 5 && b2 == 0x26 && b3 == 0x40 && bytes[i + 3] == 0x1B && bytes[i + 4] == 0x24 && bytes[i + 5] == 0x42)
                    {
                        //JIS_0208 1990
                        return Encoding.GetEncoding(50220);
                    }
                }
            }

            //でもなかったら
            int sjis = 0;
            // Each scorer walks the buffer on its own. It adds the byte count of every pattern it
            // matches and skips past the matched bytes.
            int euc = 0;
            int utf8 = 0;

            for (int i = 0; i < len - 1; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];

                // Counts lead bytes 0x81 to 0x9F or 0xE0 to 0xFC followed by a second byte of 0x40
                // to 0x7E or 0x80 to 0xFC.
                if ((0x81 <= b1 && b1 <= 0x9F || 0xE0 <= b1 && b1 <= 0xFC) && (0x40 <= b2 && b2 <= 0x7E || 0x80 <= b2 && b2 <= 0xFC))
                {
                    //SJISである範囲
                    sjis += 2;
                    i++;
                }
            }
            for (int i = 0; i < len - 1; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];
                // Counts pairs with both bytes in 0xA1 to 0xFE, pairs of 0x8E followed by 0xA1 to
                // 0xDF, and triples of 0x8F followed by two bytes in 0xA1 to 0xFE.
                if ((0xA1 <= b1 && b1 <= 0xFE && 0xA1 <= b2 && b2 <= 0xFE) ||
                    (0x8E == b1 && 0xA1 <= b2 && b2 <= 0xDF)) //半角カナ
                {
                    euc += 2;
                    i++;
                }
                else if (i < len - 2)
                {
                    b3 = bytes[i + 2];
                    if (b1 == 0x8F && 0xA1 <= b2 && b2 <= 0xFE && 0xA1 <= b3 && b3 <= 0xFE)
                    {
                        //EUC範囲。
                        euc += 3;
                        i += 2;
                    }
                }
            }
            for (int i = 0; i < len - 1; i++)
            {
                b1 = bytes[i];
                b2 = bytes[i + 1];
                // Counts only 2-byte (lead 0xC0 to 0xDF) and 3-byte (lead 0xE0 to 0xEF) sequences
                // whose continuation bytes are 0x80 to 0xBF. 4-byte sequences add nothing.
                if (0xC0 <= b1 && b1 <= 0xDF && 0x80 <= b2 && b2 <= 0xBF)
                {
                    //UTF8のバイト範囲です。
                    utf8 += 2;
                    i++;
                }
                else if (i < len - 2)
                {
                    b3 = bytes[i + 2];
                    if (0xE0 <= b1 && b1 <= 0xEF && 0x80 <= b2 && b2 <= 0xBF && 0x80 <= b3 && b3 <= 0xBF)
                    {
                        utf8 += 3;
                        i += 2;
                    }
                }
            }
            Debug.WriteLine(String.Format("sjis = {0}, euc = {1}, utf8 = {2}", sjis, euc, utf8));
            // A score wins only if it is strictly greater than both others. For E3 81 82, sjis
            // scores 2, euc 0 and utf8 3, so UTF-8 is returned. Any tie for the top falls through
            // to null.
            if (euc > sjis && euc > utf8)
            {
                // The code page returned when the euc score leads.
                return Encoding.GetEncoding(51932);
            }
            else if (sjis > euc && sjis > utf8)
            {
                //「SJIS」のコードページ番号は「932」
                return Encoding.GetEncoding(932);
            }
            else if (utf8 > euc && utf8 > sjis)
            {
                return Encoding.UTF8;
            }

            return null; //よくワカンネ
        }



        /// <summary>
        /// Cleans the text in four regex passes, assigning the result back to maintext between
        /// passes. Then it moves the caret to the start and sets Modified, so the changes count as
        /// unsaved edits.
        /// </summary>
        private void chosei()
        {
            // \s also matches newlines, so a run of spaces and blank lines before a newline
            // collapses into one break. For example "a  \n\n\nb" becomes "a\r\nb", which trims
            // trailing spaces and removes empty lines.
            maintext.Text = Regex.Replace(maintext.Text, @"\s+\n", "\r\n", RegexOptions.Multiline);
            maintext.Text = Regex.Replace(maintext.Text, @"\n", "\r\n", RegexOptions.Multiline);
            // Removes every U+FEFF character, wherever it appears in the text.
            maintext.Text = Regex.Replace(maintext.Text, "\uFEFF", "", RegexOptions.Multiline);
            // Collapses runs of identical consecutive lines into one, so "a\na\na" becomes "a".
            // Because (.*) can be empty, a run of empty lines collapses the same way.
            maintext.Text = Regex.Replace(maintext.Text, @"^(.*)(\r?\n\1)+$", "$1", RegexOptions.Multiline);

            maintext.SelectionStart = 0;
            maintext.Focus();
            maintext.ScrollToCaret();
            maintext.Modified = true;
        }

        //点字を音声にする
        private void brailleread()
        {
            for (int i = 0; i < honbun1.Length; i++)
            {
                String a = honbun1.Substring(i, 1);
                if (a == ("a")) honbun2 += ("ا");
            }
        }

        /// <summary>
        /// Builds the .brl text in honbun2 from honbun1. It first swaps every listed
        /// letter-plus-shadda pair so that the shadda comes before its letter, and the shadda's
        /// symbol is therefore written first. It then maps each character through the table below.
        /// </summary>
        private void braillesave()
        {

            honbun1 = honbun1.Replace("بّ", "ّب");
            honbun1 = honbun1.Replace("تّ", "ّت");
            honbun1 = honbun1.Replace("ثّ", "ّث");
            honbun1 = honbun1.Replace("جّ", "ّج");
            honbun1 = honbun1.Replace("حّ", "ّح");
            honbun1 = honbun1.Replace("خّ", "ّخ");
            honbun1 = honbun1.Replace("دّ", "ّد");
            honbun1 = honbun1.Replace("ذّ", "ّذ");
            honbun1 = honbun1.Replace("رّ", "ّر");
            honbun1 = honbun1.Replace("زّ", "ّز");
            honbun1 = honbun1.Replace("سّ", "ّس");
            honbun1 = honbun1.Replace("شّ", "ّش");
            honbun1 = honbun1.Replace("صّ", "ّص");
            honbun1 = honbun1.Replace("ضّ", "ّض");
            honbun1 = honbun1.Replace("طّ", "ّط");
            honbun1 = honbun1.Replace("ظّ", "ّظ");
            honbun1 = honbun1.Replace("عّ", "ّع");
            honbun1 = honbun1.Replace("غّ", "ّغ");
            honbun1 = honbun1.Replace("فّ", "ّف");
            honbun1 = honbun1.Replace("قّ", "ّق");
            honbun1 = honbun1.Replace("كّ", "ّك");
            honbun1 = honbun1.Replace("لّ", "ّل");
            honbun1 = honbun1.Replace("مّ", "ّم");
            honbun1 = honbun1.Replace("نّ", "ّن");
            honbun1 = honbun1.Replace("هّ", "ّه");
            honbun1 = honbun1.Replace("وّ", "ّو");
            honbun1 = honbun1.Replace("يّ", "ّي");


                for (int i = 0; i < honbun1.Length; i++)
                {
                    String a = honbun1.Substring(i, 1);
                    // Digits 1 to 9 and 0 are written as "a" to "j". Only the first digit of a run
                    // gets "#", so "12" gives "#ab" and "1 2" gives "#a #b".
                    if (a == ("1") || a == ("2") || a == ("3") || a == ("4") || a == ("5") ||  a == ("6")  || a == ("7")  || a == ("8")  || a == ("9")  || a == ("0"))
                    {
                        if (a== ("1"))
                        {
                            if (suuji == 2) honbun2 += ("a");
                            else honbun2 += ("#a");
                        }
                        if (a == ("2"))
                        {
                            if (suuji == 2) honbun2 += ("b");
                            else honbun2 += ("#b");
                        }
                        if (a == ("3"))
                        {
                            if (suuji == 2) honbun2 += ("c");
                            else honbun2 += ("#c");
                        }
                        if (a == ("4"))
                        {
                            if (suuji == 2) honbun2 += ("d");
                            else honbun2 += ("#d");
                        }
                        if (a == ("5"))
                        {
                            if (suuji == 2) honbun2 += ("e");
                            else honbun2 += ("#e");
                        }
                        if (a == ("6"))
                        {
                            if (suuji == 2) honbun2 += ("f");
                            else honbun2 += ("#f");
                        }
                        if (a == ("7"))
                        {
                            if (suuji == 2) honbun2 += ("g");
                            else honbun2 += ("#g");
                        }
                        if (a == ("8"))
                        {
                            if (suuji == 2) honbun2 += ("h");
                            else honbun2 += ("#h");
                        }
                        if (a == ("9"))
                        {
                            if (suuji == 2) honbun2 += ("i");
                            else honbun2 += ("#i");
                        }
                        if (a == ("0"))
                        {
                            if (suuji == 2) honbun2 += ("j");
                            else honbun2 += ("#j");
                        }
                        suuji = 2;
                    }
                    else
                    {
                        // Each listed character is replaced by its symbol, a newline becomes a
                        // space so lines are joined, and any unlisted character is copied
                        // unchanged.
                        if (a == ("ا")) honbun2 += ("a");
                        else 
                        if (a == ("ب")) honbun2 += ("b");
                        else 
                        if (a == ("ت")) honbun2 += ("t");
                        else 
                        if (a == ("ث")) honbun2 += ("?");
                        else 
                        if (a == ("ج")) honbun2 += ("j");
                        else 
                        if (a == ("ح")) honbun2 += (":");
                        else 
                        if (a == ("خ")) honbun2 += ("x");
                        else if (a == ("د")) honbun2 += ("d");
                        else if (a == ("ذ")) honbun2 += ("!");
                        else if (a == ("ر")) honbun2 += ("r");
                        else  if (a == ("ز")) honbun2 += ("z");
                        else  if (a == ("س")) honbun2 += ("s");
                        else  if (a == ("ش")) honbun2 += ("%");
                        else  if (a == ("ص")) honbun2 += ("&");
                        else  if (a == ("ض")) honbun2 += ("$");
                        else  if (a == ("ط")) honbun2 += (")");
                        else  if (a == ("ظ")) honbun2 += ("=");
                        else  if (a == ("ع")) honbun2 += ("(");
                        else  if (a == ("غ")) honbun2 += ("<");
                        else  if (a == ("ف")) honbun2 += ("f");
                        else if (a == ("ق")) honbun2 += ("q");
                        else if (a == ("ك")) honbun2 += ("k");
                        else if (a == ("ل")) honbun2 += ("l");
                        else if (a == ("م")) honbun2 += ("m");
                        else if (a == ("ن")) honbun2 += ("n");
                        else if (a == ("ه")) honbun2 += ("h");
                        else if (a == ("و")) honbun2 += ("w");
                        else if (a == ("ي")) honbun2 += ("i");
                        else if (a == ("أ")) honbun2 += ("/");
                        else if (a == ("إ")) honbun2 += ("a");
                        else if (a == ("ة")) honbun2 += ("*");
                        else if (a == ("آ")) honbun2 += (">");
                        else  if (a == ("ؤ")) honbun2 += ("\\");
                        else  if (a == ("ء")) honbun2 += ("'");
                        else  if (a == ("ئ")) honbun2 += ("y");
                        else if (a == ("ى")) honbun2 += ("o");
                        else  if (a == ("ْ")) honbun2 += ("3");
                        else  if (a == ("ِ")) honbun2 += ("e");
                        else  if (a == ("ٍ")) honbun2 += ("9");
                        else  if (a == ("َ")) honbun2 += ("1");
                        else  if (a == ("ً")) honbun2 += ("2");
                        else  if (a == ("ُ")) honbun2 += ("u");
                        else  if (a == ("ٌ")) honbun2 += ("5");
                        else  if (a == ("ّ")) honbun2 += (",");
                        else  if (a == (" ")) honbun2 += (" ");
                        else  if (a == ("\n")) honbun2 += (" ");
                        else  if (a == ("-")) honbun2 += ("9");
                        else  if (a == ("+")) honbun2 += ("5");
                        else  if (a == ("@")) honbun2 += ("-");
                        else  if (a == ("\"")) honbun2 += ("0");
                        else  if (a == ("=")) honbun2 += ("33");
                        else  if (a == (",")) honbun2 += ("\"");
                        else  if (a == (".")) honbun2 += ("4");
                        else  if (a == ("(")) honbun2 += ("7");
                        else  if (a == (")")) honbun2 += ("7");
                        else  if (a == ("[")) honbun2 += ("7");
                        else  if (a == ("]")) honbun2 += ("7");
                        else  if (a == (":")) honbun2 += ("\"1");
                        else  if (a == (">")) honbun2 += ("-");
                        else  if (a == ("!")) honbun2 += ("6");
                        else  if (a == ("%")) honbun2 += ("3p");
                        else  if (a == ("?")) honbun2 += ("8");
                        else honbun2 += (a);
                        // Any non-digit ends a digit run, so the next digit gets its "#" prefix
                        // again.
                        suuji = 1;
                    }
                }
        }

        /// <summary>
        /// Replaces the message strings, the file filters and the menu captions with English ones.
        /// It must run before any dialog or prompt uses them, which form1_Load ensures. The save
        /// and open filters keep the same entry order as the defaults, and edittime's caption is
        /// not changed here.
        /// </summary>
        private void langEng()
        {
            ver1 = "the current version is ";
            ver2 = "all right reserved for sami haddad";
            savem1 = "do you want to save this text?";
            savem2 = "save";
            openfilter = "txt file|*.txt|pdf files|*.pdf|docx files|*.docx|RTF files|*.rtf|html files|*.html|all file|*.*";
            savefilter = "txt file|*.txt|docx files|*.docx|RTF files|*.rtf|html files|*.html|brl braille file|*.brl|all files|*.*";
            update1 = "do you want to down load the new version";
            update2 = "new version";
            network1 = "net work not found";
            updatefinish = "the upDate completed successfully. the application well be restarted. please wait";
            updateerror = "something is wrong please contact us";
            updateno = "this is last version no new version is found";

            //form2
            label1.Text = "new edit ";
            filemenu.Text = "file";
            menuNew.Text = "new(&control+N)";
            menuopen.Text = "open(&control+O)...";
            menusave.Text = "save(&control+S)";
            menusaveas.Text = "saveAs...";
            menulink.Text = "open the current link(F5)";
            menuinfo.Text = "text info(&control+I)...";
            menuEnd.Text = "exit(&control+Q)";

            readmenu.Text = "speak";
            readall.Text = "read all(&control+R)";
            readtoend.Text = "read from current line to end(&control+E)";
            readline.Text = "read the current line(&control+L)";

            editmenu.Text = "edit";
            editundo.Text = "undo(&control+Z)";
            editcut.Text = "cut(&control+X)";

            editcopy.Text = "copy(&control+C)";
            editpaste.Text = "paste(&control+V)";

            editline.Text = "delete empty lines(F6)";
            editall.Text = "select all(&control+A)";

            findmenu.Text = "find";
            menufind.Text = "find(&control+F)...";
            menunext.Text = "find next(F3)";
            menurepl.Text = "replace(&control+H)...";
            menugoto.Text = "go to(&control+G)...";

            formmenu.Text = "view";
            font.Text = "fonts";

            optionmenu.Text = "option";
            settings.Text = "settings";
            sending.Text = "contact me";
            readme.Text = "read me";
            check.Text = "check update";
            versionno.Text = "the current version";

            this.Text = "mb arabic editor";
        }

        /// <summary>
        /// Same reassignment with Japanese strings, in the same order and with the same filter
        /// layout. edittime's caption is again left as it was.
        /// </summary>
        private void langJpn()
        {

            ver1 = "現在のバージョンは、";
            ver2 = "。作者、サミ・ハッダードです。";
            savem1 = "テキストが変更されています。保存しますか？";
            savem2 = "保存";
            openfilter = "txtファイル|*.txt|pdfファイル|*.pdf|ワードファイル|*.docx|RTFファイル|*.rtf|htmlファイル|*.html|すべてのファイル|*.*";
            savefilter = "txtファイル|*.txt|ワードファイル|*.docx|RTFファイル|*.rtf|htmlファイル|*.html|点字ファイル|*.brl|すべてのファイル|*.*";
            update1 = "新しいバージョンをダウンロードしますか？";
            update2 = "アップデート";
            network1 = "ネットワークが見つかりません";
            updatefinish = "アップデートが正常に完了しました。アプリケーションを再起動します。しばらくお待ちください";
            updateerror = "不明なエラーが発生しました。作者にご連絡ください。";
            updateno = "新しいバージョンはありません";

            //form2
            label1.Text = "MineZo　新規作成";
            filemenu.Text = "ファイル";
            menuNew.Text = "新規作成(&control+N)";
            menuopen.Text = "開く(&control+O)...";
            menusave.Text = "上書保存(&control+S)";
            menusaveas.Text = "名前を着けて保存...";
            menulink.Text = "現在のカーソルにあるリンクを開く(F5)";
            menuinfo.Text = "テキスト情報(&control+I)...";
            menuEnd.Text = "終了(&control+Q)";

            readmenu.Text = "読み上げ";
            readall.Text = "全文読み上げ(&control+R)";
            readtoend.Text = "現在のカーソルから最後まで読み上げ(&control+E)";
            readline.Text = "行を読み上げ(&control+L)";

            editmenu.Text = "編集";
            editundo.Text = "元に戻す(&control+Z)";
            editcut.Text = "切り取り(&control+X)";

            editcopy.Text = "コピー(&control+C)";
            editpaste.Text = "貼り付け(&control+V)";

            editline.Text = "空行削除(F6)";
            editall.Text = "全て選択(&control+A)";

            findmenu.Text = "検索";
            menufind.Text = "検索する(&control+F)...";
            menunext.Text = "次検索(F3)";
            menurepl.Text = "置換(&control+H)...";
            menugoto.Text = "行移動(&control+G)...";

            formmenu.Text = "表示";
            font.Text = "フォント選択";

            optionmenu.Text = "ヘルプ";
            settings.Text = "各種設定";
            sending.Text = "作者に連絡";
            readme.Text = "説明書";
            check.Text = "アップデートする";
            versionno.Text = "現在のバージョン";



            this.Text = "mbメモ帳";
        }
    }
}
