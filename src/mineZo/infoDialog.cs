/*
 * Read-only dialog listing the file name, character count, line count, and the caret's line and
 * column in the given RichTextBox.
 */
using System;
using System.Windows.Forms;

namespace mineZo
{
    // テキスト情報ダイアログ
    public class infoDialog : Form
    {
        private TextBox infoText;
        private Button closeButton;

        public infoDialog(RichTextBox maintext)
        {
            InitializeComponent();
            int line = maintext.GetLineFromCharIndex(maintext.SelectionStart);
            infoText.Text = "اسم الملف: " + (Form1.filename == "" ? "نص جديد" : Form1.filename)
                + "\r\nعدد الأحرف: " + maintext.TextLength
                + "\r\nعدد الأسطر: " + maintext.Lines.Length
                + "\r\nالسطر الحالي: " + (line + 1)
                + "\r\nالعمود الحالي: " + (maintext.SelectionStart - maintext.GetFirstCharIndexFromLine(line) + 1);
            // 閉じたら破棄する（Form1 が次に新しく作れるように）
            FormClosed += delegate { Dispose(); };
        }

        private void InitializeComponent()
        {
            infoText = new TextBox();
            closeButton = new Button();
            SuspendLayout();
            infoText.Location = new System.Drawing.Point(12, 12);
            infoText.Multiline = true;
            infoText.ReadOnly = true;
            infoText.Size = new System.Drawing.Size(300, 100);
            closeButton.Location = new System.Drawing.Point(112, 122);
            closeButton.Size = new System.Drawing.Size(100, 26);
            closeButton.Text = "إغلاق";
            closeButton.Click += new EventHandler(closeButton_Click);
            AcceptButton = closeButton;
            CancelButton = closeButton;
            ClientSize = new System.Drawing.Size(324, 160);
            Controls.AddRange(new Control[] { infoText, closeButton });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "معلومات عن النص الحالي";
            ResumeLayout(false);
            PerformLayout();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
