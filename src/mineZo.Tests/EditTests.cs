/*
 * Checks the new-file prompt, the edit menu with its spoken announcements, F7, closing with Escape
 * and opening a link on the caret's line. Each test starts from App.Start, so Spoken holds only
 * what that test caused.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace mineZo.Tests
{
    public class EditTests
    {
        [Fact]
        public void NewAsksThenEmptiesTheText()
        {
            Form1 form = App.Start();
            App.Text(form).Text = "draft";
            App.Text(form).Modified = true;
            Form1.filename = "draft.txt";
            // Answering No to the save prompt discards the draft and clears the file name.
            var seen = App.Answer(() => App.Click(form, "menuNew"), App.No);
            Assert.Equal(new[] { Form1.savem1 }, seen);
            Assert.Equal("", App.Text(form).Text);
            Assert.Equal("", Form1.filename);
            form.Dispose();
        }

        [Fact]
        public void EditAnnouncesAndDeletesBlankLines()
        {
            Form1 form = App.Start();
            RichTextBox text = App.Text(form);
            text.Text = "one  \n\n\ntwo\ntwo\nthree";
            text.Select(0, 3);
            App.Click(form, "editcopy");
            text.Select(text.TextLength, 0);
            App.Click(form, "editpaste");
            Assert.Contains("threeone", text.Text);
            text.Select(text.Text.IndexOf("threeone") + 5, 3);
            App.Click(form, "editcut");
            // Select-all reports 21 because the text after the cut is back to its starting 21
            // characters; the line command is then expected to drop the blank lines, the spaces
            // after one and the repeated two.
            App.Click(form, "editall");
            App.Click(form, "editline");
            Assert.Equal("one\ntwo\nthree", App.Plain(form).TrimEnd());
            Assert.Equal("تم نسخ 2حرفا\nتم قطع 2حرفا\nتم تظليل 21حرفا\n", App.Spoken());
            // 日付と時刻は F7 で入る
            text.Select(0, 0);
            // ProcessCmdKey returns true when the form handles F7.
            Assert.True(App.Key(form, Keys.F7));
            Assert.StartsWith(DateTime.Now.ToShortDateString(), text.Text);
            form.Dispose();
        }

        [Fact]
        public void EscClosesAfterAskingAndSaysGoodbye()
        {
            Form1 form = App.Start();
            App.Text(form).Text = "unsaved";
            App.Text(form).Modified = true;
            // A leftover mineZo2.exe in the working folder is expected to be deleted on closing.
            File.WriteAllText("mineZo2.exe", "left over");
            var seen = App.Answer(() => App.Call(form, "ProcessDialogKey", Keys.Escape), App.No);
            Assert.Equal(new[] { Form1.savem1 }, seen);
            Assert.True(form.IsDisposed);
            Assert.False(File.Exists("mineZo2.exe"));
            Assert.Equal("إلى اللقاء\n", App.Spoken());
        }

        [Fact]
        public void LinkOnTheCaretLineGoesToTheBrowser()
        {
            Form1 form = App.Start();
            App.Text(form).Text = "no link here\nsee https://example.org/a?b=1 now";
            // Offset 5 lies on the first line, which has no link, so nothing is started there.
            App.Text(form).Select(5, 0);
            App.Click(form, "menulink");
            // Mono は xdg-open を見つけても開けない: リンクがある行でだけ Process.Start が呼ばれて失敗する
            App.Text(form).Select(20, 0);
            Assert.Throws<System.ComponentModel.Win32Exception>(() => App.Click(form, "menulink"));
            form.Dispose();
        }
    }
}
