/*
 * Runs the real program as a user would and checks a few fixed features of the form.
 * StartOpensTheCommandLineFileThenExits drives the window with xdotool key presses and reads back
 * what was spoken. VersionAndMenus checks the version text, the menu count and the start sound
 * resource.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace mineZo.Tests
{
    public class StartTests
    {
        static string Xdotool(string args)
        {
            // timeout caps each xdotool call at 20 seconds.
            Process p = Process.Start(new ProcessStartInfo("timeout", "20 xdotool " + args) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output.Trim();
        }

        // mineZo.exe を利用者のように起動する: 出荷した .config のまま、コマンドラインにファイル名
        [Fact]
        public void StartOpensTheCommandLineFileThenExits()
        {
            string path = App.Sample("start-notes.txt", "مرحبا\r\nfrom the command line");
            File.Delete(Path.Combine(App.Dir, "nvda.log"));
            Process program = Process.Start(new ProcessStartInfo("mono", "mineZo.exe " + path) { UseShellExecute = false });
            try
            {
                // --sync waits for a visible window whose name contains the file name, and the
                // first match is used.
                string window = Xdotool("search --sync --onlyvisible --name start-notes.txt").Split('\n')[0];
                Assert.NotEqual("", window);
                Xdotool("windowfocus --sync " + window + " key ctrl+r");
                // Polls for up to five seconds (50 times 100 ms) for the read to be spoken.
                for (int i = 0; i < 50 && !App.Spoken().Contains("line"); i++) Thread.Sleep(100);
                Xdotool("key ctrl+q");
                Assert.True(program.WaitForExit(10000));
                Assert.Equal("مرحبا\r\nfrom the command line\nإلى اللقاء\n", App.Spoken());
            }
            finally
            {
                // Kills the program if an assertion failed before it exited.
                if (!program.HasExited) program.Kill();
            }
        }

        [Fact]
        public void VersionAndMenus()
        {
            Form1 form = App.Start();
            Assert.Equal(new[] { "رقم الاصدار الحالي هو 1.2. كافة الحقوق محفوظة لسامي حداد" }, App.Answer(() => App.Click(form, "versionno"), App.Ok));
            Assert.Equal(6, App.Get<System.Windows.Forms.MenuStrip>(form, "menuStrip1").Items.Count);
            Assert.Equal("قائمة", App.Get<System.Windows.Forms.ToolStripMenuItem>(form, "filemenu").Text);
            Assert.NotNull(typeof(Form1).Assembly.GetManifestResourceStream("editor.start.wav"));
            form.Dispose();
        }
    }
}
