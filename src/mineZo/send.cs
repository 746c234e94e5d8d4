/*
 * Form with two uses. In send mode it mails the typed message to the developer address over SMTP.
 * In readme mode it only shows Form1.honbun as read-only text.
 */
using System;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

namespace mineZo
{
    // 作者に連絡（flag = "send"）と説明書（flag = "readme"）のフォーム
    public class send : Form
    {
        private const string developer = "mbedit@editor-site.example";
        private Label label1;
        private Label label2;
        private TextBox addressText;
        private TextBox messageText;
        private Button sendButton;
        private Button closeButton;

        public send()
        {
            InitializeComponent();
            // In readme mode the address field and Send button are hidden, leaving a read-only
            // viewer with Close.
            if (Form1.flag == "readme")
            {
                Text = "إقرأني";
                label1.Visible = label2.Visible = addressText.Visible = sendButton.Visible = false;
                messageText.ReadOnly = true;
                messageText.Text = Form1.honbun;
            }
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            addressText = new TextBox();
            messageText = new TextBox();
            sendButton = new Button();
            closeButton = new Button();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Text = "بريدك الإلكتروني:";
            addressText.Location = new System.Drawing.Point(150, 12);
            addressText.Size = new System.Drawing.Size(300, 23);
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 47);
            label2.Text = "الرسالة:";
            messageText.Location = new System.Drawing.Point(12, 70);
            messageText.Multiline = true;
            messageText.ScrollBars = ScrollBars.Both;
            messageText.Size = new System.Drawing.Size(438, 280);
            sendButton.Location = new System.Drawing.Point(120, 362);
            sendButton.Size = new System.Drawing.Size(100, 26);
            sendButton.Text = "إرسال";
            sendButton.Click += new EventHandler(sendButton_Click);
            closeButton.Location = new System.Drawing.Point(240, 362);
            closeButton.Size = new System.Drawing.Size(100, 26);
            closeButton.Text = "إغلاق";
            closeButton.DialogResult = DialogResult.Cancel;
            CancelButton = closeButton;
            ClientSize = new System.Drawing.Size(462, 400);
            Controls.AddRange(new Control[] { label1, addressText, label2, messageText, sendButton, closeButton });
            StartPosition = FormStartPosition.CenterParent;
            Text = "مراسلة المطور";
            ResumeLayout(false);
            PerformLayout();
        }

        // 作者へメールで送る: サーバーは .config の mailSettings
        private void sendButton_Click(object sender, EventArgs e)
        {
            MailAddress from = null;
            try
            {
                // MailAddress throws on an empty or malformed address; the catch leaves from as
                // null, which the check below reports.
                from = new MailAddress(addressText.Text);
            }
            catch (Exception)
            {
            }
            if (from == null || messageText.Text.Trim() == "")
            {
                MessageBox.Show("الرجاء كتابة عنوان بريد إلكتروني صحيح ونص الرسالة");
                return;
            }
            try
            {
                // The parameterless SmtpClient takes its host and port from the configuration's
                // mailSettings.
                using (SmtpClient client = new SmtpClient())
                {
                    client.Send(new MailMessage(from, new MailAddress(developer)) { Subject = "mbEdit", Body = messageText.Text, BodyEncoding = Encoding.UTF8 });
                }
            }
            catch (Exception ex)
            {
                // On a send failure the form stays open, so the typed message is kept.
                MessageBox.Show(ex.Message);
                return;
            }
            MessageBox.Show("تم إرسال الرسالة");
            Close();
        }
    }
}
