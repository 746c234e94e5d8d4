/*
 * Settings dialog that shows three appSettings values in drop-down lists and, on OK, writes them
 * back to the program's .config file.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace mineZo
{
    // 各種設定ダイアログ
    public class general : Form
    {
        /// <summary>
        /// Index i here matches labels[i] and values[i].
        /// </summary>
        private static readonly string[] keys = { "program language", "play music", "exit by key" };
        private Label[] labels;
        private ComboBox[] values;
        private Button okButton;
        private Button cancelButton;

        public general()
        {
            InitializeComponent();
            // 今の設定値を表示する
            for (int i = 0; i < keys.Length; i++)
            {
                values[i].SelectedItem = ConfigurationManager.AppSettings[keys[i]];
            }
        }

        private void InitializeComponent()
        {
            labels = new Label[] { new Label(), new Label(), new Label() };
            values = new ComboBox[] { new ComboBox(), new ComboBox(), new ComboBox() };
            okButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            labels[0].Text = "لغة البرنامج:";
            labels[1].Text = "تشغيل الصوت عند بدء البرنامج:";
            labels[2].Text = "الخروج بمفتاح Esc:";
            values[0].Items.AddRange(new object[] { "arabic", "english", "japanese" });
            values[1].Items.AddRange(new object[] { "true", "false" });
            values[2].Items.AddRange(new object[] { "true", "false" });
            for (int i = 0; i < keys.Length; i++)
            {
                labels[i].Location = new System.Drawing.Point(12, 15 + i * 32);
                labels[i].Size = new System.Drawing.Size(200, 20);
                values[i].DropDownStyle = ComboBoxStyle.DropDownList;
                values[i].Location = new System.Drawing.Point(220, 12 + i * 32);
                values[i].Size = new System.Drawing.Size(120, 23);
                values[i].AccessibleName = labels[i].Text;
                Controls.Add(labels[i]);
                Controls.Add(values[i]);
            }
            okButton.Location = new System.Drawing.Point(70, 112);
            okButton.Size = new System.Drawing.Size(100, 26);
            okButton.Text = "موافق";
            okButton.Click += new EventHandler(okButton_Click);
            cancelButton.Location = new System.Drawing.Point(190, 112);
            cancelButton.Size = new System.Drawing.Size(100, 26);
            cancelButton.Text = "إلغاء";
            cancelButton.DialogResult = DialogResult.Cancel;
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(360, 152);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "الإعدادات";
            ResumeLayout(false);
            PerformLayout();
        }

        // プログラムの .config に書き込んで読み直す
        private void okButton_Click(object sender, EventArgs e)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            for (int i = 0; i < keys.Length; i++)
            {
                // Remove comes first so that Add sets a fresh value instead of joining it to an
                // existing one.
                config.AppSettings.Settings.Remove(keys[i]);
                config.AppSettings.Settings.Add(keys[i], (string)values[i].SelectedItem);
            }
            config.Save();
            // Without this refresh, later AppSettings reads would still return the cached old
            // values.
            ConfigurationManager.RefreshSection("appSettings");
            Close();
        }
    }
}
