/*
 * Dialog that moves the caret to the start of a 1-based line number typed by the user.
 */
using System;
using System.Windows.Forms;

namespace mineZo
{
    // 行移動ダイアログ
    public class jumpDialog : Form
    {
        private Label label1;
        private TextBox lineText;
        private Button okButton;
        private Button cancelButton;
        private RichTextBox maintext;

        public jumpDialog(RichTextBox maintext)
        {
            InitializeComponent();
            this.maintext = maintext;
            // 閉じたら破棄する（Form1 が次に新しく作れるように）
            FormClosed += delegate { Dispose(); };
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            lineText = new TextBox();
            okButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Text = "رقم السطر:";
            lineText.Location = new System.Drawing.Point(110, 12);
            lineText.Size = new System.Drawing.Size(120, 23);
            okButton.Location = new System.Drawing.Point(30, 50);
            okButton.Size = new System.Drawing.Size(90, 26);
            okButton.Text = "إنتقال";
            okButton.Click += new EventHandler(okButton_Click);
            cancelButton.Location = new System.Drawing.Point(140, 50);
            cancelButton.Size = new System.Drawing.Size(90, 26);
            cancelButton.Text = "إلغاء";
            cancelButton.Click += new EventHandler(cancelButton_Click);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(250, 90);
            Controls.AddRange(new Control[] { label1, lineText, okButton, cancelButton });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "الإنتقال إلى سطر";
            ResumeLayout(false);
            PerformLayout();
        }

        // 指定行の先頭へカーソルを移す
        private void okButton_Click(object sender, EventArgs e)
        {
            int line;
            // Rejects text that isn't a number and numbers outside 1 to the line count. With empty
            // text, Lines.Length is 0, so every number is rejected.
            if (!int.TryParse(lineText.Text, out line) || line < 1 || line > maintext.Lines.Length)
            {
                MessageBox.Show("الرجاء كتابة رقم سطر بين 1 و " + maintext.Lines.Length);
                return;
            }
            maintext.Select(maintext.GetFirstCharIndexFromLine(line - 1), 0);
            maintext.ScrollToCaret();
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
