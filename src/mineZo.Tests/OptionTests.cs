/*
 * Checks the settings dialog against the config, the contact dialog against a local SMTP listener,
 * the read-me dialog and the three speech commands. Receive must be listening before the form
 * sends, which is why it is called ahead of App.Answer. The port it takes is the one App writes
 * into the config's smtp section.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace mineZo.Tests
{
    public class OptionTests
    {
        [Fact]
        public void SettingsShowAndWriteTheConfig()
        {
            Form1 form = App.Start();
            string[] shown = null;
            App.Answer(() => App.Click(form, "settings"), f =>
            {
                ComboBox[] values = App.Get<ComboBox[]>(f, "values");
                // The combo boxes come in config order (language, music, exit by key), so shown
                // matches the values App wrote.
                shown = values.Select(v => (string)v.SelectedItem).ToArray();
                values[0].SelectedItem = "english";
                values[1].SelectedItem = "true";
                App.Press(f, "okButton");
            });
            Assert.Equal(new[] { "arabic", "false", "true" }, shown);
            string config = File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            // Pressing OK rewrites the .config file; the untouched key keeps its value.
            Assert.Contains("<add key=\"program language\" value=\"english\" />", config);
            Assert.Contains("<add key=\"play music\" value=\"true\" />", config);
            Assert.Contains("<add key=\"exit by key\" value=\"true\" />", config);
            form.Dispose();
        }

        // 一通だけ受け取る SMTP サーバー（開発者のメールサーバーの代わり）
        static Task<string> Receive(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            // Listening starts before the task, so a connection made right after Receive returns
            // is queued, not refused.
            listener.Start();
            return Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    StringBuilder received = new StringBuilder();
                    writer.WriteLine("220 ready");
                    // QUIT or a closed stream ends the loop; the QUIT line itself is not recorded.
                    for (string line; (line = reader.ReadLine()) != null && !line.StartsWith("QUIT");)
                    {
                        received.AppendLine(line);
                        // Every command before DATA gets 250 and DATA gets 354; body lines get no
                        // reply until the lone dot, which gets 250.
                        if (line == "DATA") writer.WriteLine("354 go on");
                        else if (line == "." || !received.ToString().Contains("DATA")) writer.WriteLine("250 ok");
                    }
                    writer.WriteLine("221 bye");
                    // Stopping after one client frees the port for later runs.
                    listener.Stop();
                    return received.ToString();
                }
            });
        }

        [Fact]
        public void ContactSendsTheMessageToTheDeveloper()
        {
            Form1 form = App.Start();
            Task<string> mail = Receive(18025);
            var seen = App.Answer(() => App.Click(form, "sending"), f =>
            {
                App.Get<TextBox>(f, "addressText").Text = "user@example.org";
                App.Press(f, "sendButton");
                App.Get<TextBox>(f, "addressText").Text = "not an address";
                App.Get<TextBox>(f, "messageText").Text = "شكرا على البرنامج";
                // The first two presses are refused, the second for its malformed address; each
                // gives the same error box, and nothing reaches the listener yet.
                App.Press(f, "sendButton");
                Assert.False(mail.IsCompleted);
                App.Get<TextBox>(f, "addressText").Text = "user@example.org";
                App.Press(f, "sendButton");
            }, App.Ok, App.Ok, App.Ok);
            Assert.Equal(new[] { "مراسلة المطور", "الرجاء كتابة عنوان بريد إلكتروني صحيح ونص الرسالة",
                "الرجاء كتابة عنوان بريد إلكتروني صحيح ونص الرسالة", "تم إرسال الرسالة" }, seen);
            // Waits up to five seconds for the listener to see QUIT or the connection close.
            Assert.True(mail.Wait(5000));
            Assert.Contains("MAIL FROM:<user@example.org>", mail.Result);
            Assert.Contains("RCPT TO:<mbedit@editor-site.example>", mail.Result);
            form.Dispose();
        }

        [Fact]
        public void ReadmeShowsTheGuide()
        {
            Form1 form = App.Start();
            TextBox guide = null;
            var seen = App.Answer(() => App.Click(form, "readme"), f => { guide = App.Get<TextBox>(f, "messageText"); f.Close(); });
            Assert.Equal("إقرأني", seen[0]);
            Assert.True(guide.ReadOnly);
            Assert.Contains("بحث: control+F", guide.Text);
            form.Dispose();
        }

        [Fact]
        public void ReadSpeaksTextLineAndRest()
        {
            Form1 form = App.Start();
            App.Text(form).Text = "first line\nsecond line";
            App.Text(form).Select(14, 0);
            App.Click(form, "readall");
            App.Click(form, "readtoend");
            App.Click(form, "readline");
            Assert.Equal("first line\nsecond line\nond line\n\r\nsecond line\n", App.Spoken());
            form.Dispose();
        }
    }
}
