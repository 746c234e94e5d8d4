/*
 * Drives a shown Form1 from tests. The static constructor runs once, before any member is used,
 * and rewrites the config and the speech-log path. Start then gives each test a form with Form1's
 * static fields cleared and the log emptied. Get, Call, Click, Press and Key reach private fields
 * and handlers through reflection. Answer runs an action and answers the modal dialogs it opens,
 * in order, from a timer that ticks inside each dialog's message loop.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace mineZo.Tests
{
    // Form1 を動かすための道具: 非公開メンバーの呼び出しと、開いたダイアログへの応答
    static class App
    {
        const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "mineZo-tests");
        /// <summary>
        /// Written into the config as the update server; UpdateTests binds its HttpListener to this
        /// same prefix, so the two must match.
        /// </summary>
        public const string Server = "http://127.0.0.1:18765/soft/";

        // テスト用の設定を、このプロセスが読む .config に書く
        static App()
        {
            Directory.CreateDirectory(Dir);
            File.WriteAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile,
                "<configuration><appSettings>" +
                "<add key=\"program language\" value=\"arabic\" /><add key=\"play music\" value=\"false\" />" +
                "<add key=\"exit by key\" value=\"true\" /><add key=\"update server\" value=\"" + Server + "\" />" +
                "</appSettings><system.net><mailSettings><smtp><network host=\"127.0.0.1\" port=\"18025\" />" +
                "</smtp></mailSettings></system.net></configuration>");
            // Without the refresh, ConfigurationManager could keep serving appSettings it cached
            // before the file was rewritten.
            ConfigurationManager.RefreshSection("appSettings");
            // Points the speech log into Dir, where Start clears it and Spoken reads it.
            Environment.SetEnvironmentVariable("NVDA_STUB_LOG", Path.Combine(Dir, "nvda.log"));
        }

        public static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            // These fields are static, so values left by an earlier test would otherwise carry
            // into this one.
            Form1.filename = Form1.filepath = Form1.filepath2 = Form1.findString = Form1.replaceString = "";
            // Deleted after Show, so Spoken reports only what the test itself causes.
            File.Delete(Path.Combine(Dir, "nvda.log"));
            return form;
        }

        public static string Sample(string name, string text = null)
        {
            string path = Path.Combine(Dir, name);
            if (text != null) File.WriteAllText(path, text);
            return path;
        }

        public static string Spoken()
        {
            string log = Path.Combine(Dir, "nvda.log");
            return File.Exists(log) ? File.ReadAllText(log) : "";
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, all).GetValue(o);
        }

        public static RichTextBox Text(Form1 form)
        {
            return Get<RichTextBox>(form, "maintext");
        }

        // Mono の RichTextBox は改行を \r\n（\r\r\n）のまま持つ
        public static string Plain(Form1 form)
        {
            return Text(form).Text.Replace("\r", "");
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, all).Invoke(o, args);
        }

        public static void Click(Form form, string name)
        {
            Get<ToolStripMenuItem>(form, name).PerformClick();
        }

        // ショートカットキーを押す（WM_KEYDOWN が form に届いたように）
        public static bool Key(Form form, Keys keys)
        {
            return (bool)Call(form, "ProcessCmdKey", Message.Create(form.Handle, 0x100, IntPtr.Zero, IntPtr.Zero), keys);
        }

        public static void Press(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        // action の間に開くダイアログに answers で順に答える。各ダイアログの本文（題）を返す
        public static List<string> Answer(Action action, params Action<Form>[] answers)
        {
            List<string> seen = new List<string>();
            Exception failure = null;
            // Forms already open, the main form among them, are never taken for dialogs.
            List<Form> done = Application.OpenForms.Cast<Form>().ToList();
            // A Windows Forms timer ticks on this thread through the message loop, so it fires
            // while action sits in a modal dialog's loop; if action opens nothing, it returns with
            // seen empty.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The newest visible form not yet handled is taken as the dialog; once every
                // answer is used, later dialogs are left open.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => !done.Contains(f) && f.Visible);
                if (dialog == null || seen.Count >= answers.Length) return;
                done.Add(dialog); 
                FieldInfo text = dialog.GetType().GetField("msgbox_text", all);
                seen.Add(text == null ? dialog.Text : (string)text.GetValue(dialog));
                // Tick の外で答える（答えが開く次のダイアログにも Tick が届くように）
                Action<Form> answer = answers[seen.Count - 1];
                dialog.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        answer(dialog);
                    }
                    catch (Exception e)
                    {
                        // Only the first failure is kept; closing the dialog ends its modal loop
                        // so that action can return.
                        failure = failure ?? e;
                        dialog.Close();
                    }
                }));
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stops the timer so it cannot answer dialogs opened by a later call.
                timer.Dispose();
            }
            // A failed assertion inside an answer surfaces here, after action returns, and fails
            // the test.
            if (failure != null) throw failure;
            return seen;
        }

        public static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;
        public static readonly Action<Form> No = f => f.DialogResult = DialogResult.No;
        public static readonly Action<Form> Ok = f => f.Close();
    }
}
