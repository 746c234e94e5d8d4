/*
 * Find and replace dialog working on the RichTextBox it is given. The search and replace strings
 * are kept in Form1's static fields, so each new dialog starts with the last values used. findNext
 * searches forward from the end of the selection and selects what it finds. Replace and Replace
 * All build on that search. When findForm is "findnext" and a search string exists, the dialog
 * repeats the last search on load and closes itself.
 */
using System;
using System.Windows.Forms;

namespace mineZo
{
    // 検索ダイアログのモード
    public enum dialogMode
    {
        Find,
        Replace
    }

    // 検索・置換ダイアログ
    public class findDialog : Form
    {
        private Label label1;
        private Label label2;
        private TextBox findText;
        private TextBox replaceText;
        private Button nextButton;
        private Button replaceButton;
        private Button allButton;
        private Button closeButton;
        private RichTextBox maintext;

        public findDialog(dialogMode mode, RichTextBox maintext)
        {
            InitializeComponent();
            this.maintext = maintext;
            findText.Text = Form1.findString;
            replaceText.Text = Form1.replaceString;
            // 置換モードでなければ置換欄を隠す
            bool replace = mode == dialogMode.Replace && Form1.findForm != "findnext";
            label2.Visible = replaceText.Visible = replaceButton.Visible = allButton.Visible = replace;
            Text = replace ? "إستبدال" : "بحث";
            // 次検索: 前回の検索文字列があればすぐ検索して閉じる
            if (Form1.findForm == "findnext" && Form1.findString != "")
            {
                // Close is queued with BeginInvoke, so it runs after this Load handler returns and
                // the search has finished.
                Load += delegate { findNext(); BeginInvoke(new Action(Close)); };
            }
            // 閉じたら破棄する（Form1 が次に新しく作れるように）
            FormClosed += delegate { Dispose(); };
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            findText = new TextBox();
            replaceText = new TextBox();
            nextButton = new Button();
            replaceButton = new Button();
            allButton = new Button();
            closeButton = new Button();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Text = "البحث عن:";
            findText.Location = new System.Drawing.Point(110, 12);
            findText.Size = new System.Drawing.Size(200, 23);
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 47);
            label2.Text = "إستبدال بـ:";
            replaceText.Location = new System.Drawing.Point(110, 44);
            replaceText.Size = new System.Drawing.Size(200, 23);
            nextButton.Location = new System.Drawing.Point(320, 10);
            nextButton.Size = new System.Drawing.Size(110, 26);
            nextButton.Text = "بحث التالي";
            nextButton.Click += new EventHandler(nextButton_Click);
            replaceButton.Location = new System.Drawing.Point(320, 42);
            replaceButton.Size = new System.Drawing.Size(110, 26);
            replaceButton.Text = "إستبدال";
            replaceButton.Click += new EventHandler(replaceButton_Click);
            allButton.Location = new System.Drawing.Point(320, 74);
            allButton.Size = new System.Drawing.Size(110, 26);
            allButton.Text = "إستبدال الكل";
            allButton.Click += new EventHandler(allButton_Click);
            closeButton.Location = new System.Drawing.Point(320, 106);
            closeButton.Size = new System.Drawing.Size(110, 26);
            closeButton.Text = "إغلاق";
            closeButton.Click += new EventHandler(closeButton_Click);
            AcceptButton = nextButton;
            CancelButton = closeButton;
            ClientSize = new System.Drawing.Size(442, 144);
            Controls.AddRange(new Control[] { label1, findText, label2, replaceText, nextButton, replaceButton, allButton, closeButton });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }

        // 選択の後ろから検索して、見つかった所を選択する
        private bool findNext()
        {
            Form1.findString = findText.Text;
            // The search starts at the end of the selection, which skips the current hit; e.g. in
            // "abab" with "ab" selected at 0, it starts at 2 and finds 2. The comparison is
            // ordinal, so case must match.
            int hit = maintext.Text.IndexOf(Form1.findString, maintext.SelectionStart + maintext.SelectionLength, StringComparison.Ordinal);
            if (hit < 0)
            {
                MessageBox.Show("لم يتم العثور على \"" + Form1.findString + "\"");
                return false;
            }
            maintext.Select(hit, Form1.findString.Length);
            maintext.ScrollToCaret();
            return true;
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            findNext();
        }

        private void replaceButton_Click(object sender, EventArgs e)
        {
            Form1.replaceString = replaceText.Text;
            // A first click only finds; the selection is replaced only once it already equals the
            // search text.
            if (findText.Text != "" && maintext.SelectedText == findText.Text)
            {
                maintext.SelectedText = Form1.replaceString;
            }
            findNext();
        }

        private void allButton_Click(object sender, EventArgs e)
        {
            Form1.findString = findText.Text;
            Form1.replaceString = replaceText.Text;
            // An empty search string is skipped, since String.Replace throws on an empty old
            // value.
            if (Form1.findString == "") return;
            maintext.Text = maintext.Text.Replace(Form1.findString, Form1.replaceString);
            maintext.Modified = true;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
