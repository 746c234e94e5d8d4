/*
 * Exercises the find, replace, go-to-line and info dialogs through App.Answer, checking caret
 * positions, text and the message each dialog shows. Typed gives each test a form with known text
 * and the caret at the start. Type builds an answer that fills one field and presses one button,
 * and several Type calls may run inside one answer.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace mineZo.Tests
{
    public class DialogTests
    {
        static Form1 Typed(string text)
        {
            Form1 form = App.Start();
            App.Text(form).Text = text;
            // The caret is put at 0 so that the first search starts from the top.
            App.Text(form).Select(0, 0);
            return form;
        }

        static Action<Form> Type(string field, string text, string button)
        {
            return f =>
            {
                App.Get<TextBox>(f, field).Text = text;
                App.Press(f, button);
            };
        }

        [Fact]
        public void FindThenFindNextWithoutAsking()
        {
            Form1 form = Typed("one word\ntwo word\nthree word");
            RichTextBox text = App.Text(form);
            var seen = App.Answer(() => App.Click(form, "menufind"), f =>
            {
                Assert.False(App.Get<TextBox>(f, "replaceText").Visible);
                Type("findText", "word", "nextButton")(f);
                // In "one word", the first match begins at index 4.
                Assert.Equal(4, text.SelectionStart);
                App.Press(f, "nextButton");
                f.Close();
            });
            Assert.Equal(new[] { "بحث" }, seen);
            Assert.Equal("two word", text.Lines[1]);
            // This is the second match: line two starts at 9 ("one word" plus its newline), and
            // its word starts at 9 + 4 = 13.
            Assert.Equal(13, text.SelectionStart);
            seen = App.Answer(() => App.Click(form, "menunext"));
            // Find-next reuses the stored search and opens no dialog while a match remains; the
            // third match is at 18 + 6 = 24.
            Assert.Empty(seen);
            Assert.Equal(24, text.SelectionStart);
            Assert.Equal("word", text.SelectedText);
            seen = App.Answer(() => App.Click(form, "menunext"), App.Ok);
            Assert.Equal("لم يتم العثور على \"word\"", seen[0]);
            form.Dispose();
        }

        [Fact]
        public void ReplaceOneThenAll()
        {
            Form1 form = Typed("a cat\r\nthe cat\r\ncat");
            var seen = App.Answer(() => App.Click(form, "menurepl"), f =>
            {
                App.Get<TextBox>(f, "replaceText").Text = "dog";
                Type("findText", "cat", "nextButton")(f);
                App.Press(f, "replaceButton");
                Assert.Equal("a dog\nthe cat\ncat", App.Plain(form));
                // Replace changes only the current match, then selects the next one.
                Assert.Equal("cat", App.Text(form).SelectedText);
                App.Press(f, "allButton");
                f.Close();
            });
            Assert.Equal(new[] { "إستبدال" }, seen);
            Assert.Equal("a dog\nthe dog\ndog", App.Plain(form));
            Assert.True(App.Text(form).Modified);
            form.Dispose();
        }

        [Fact]
        public void GoToLineRefusesWhatIsNotALine()
        {
            Form1 form = Typed("one\ntwo\nthree\nfour");
            var seen = App.Answer(() => App.Click(form, "menugoto"), f =>
            {
                // Four lines allow 1 to 4, so the empty entry and 5 each open a message box,
                // answered by the two Ok actions; 3 is accepted and the caret goes to offset 8,
                // just past the first two lines and their newlines.
                Type("lineText", "", "okButton")(f);
                Type("lineText", "5", "okButton")(f);
                Type("lineText", "3", "okButton")(f);
            }, App.Ok, App.Ok);
            Assert.Equal("الرجاء كتابة رقم سطر بين 1 و 4", seen[1]);
            Assert.Equal(seen[1], seen[2]);
            Assert.Equal(8, App.Text(form).SelectionStart);
            seen = App.Answer(() => App.Click(form, "menugoto"), App.Ok);
            Assert.Equal("الإنتقال إلى سطر", seen[0]);
            form.Dispose();
        }

        [Fact]
        public void InfoCountsTheText()
        {
            Form1 form = Typed("one\ntwo words\nthree");
            App.Text(form).Select(8, 0);
            string info = null;
            App.Answer(() => App.Click(form, "menuinfo"), f => { info = App.Get<TextBox>(f, "infoText").Text; f.Close(); });
            Assert.Equal("اسم الملف: نص جديد\r\nعدد الأحرف: 19\r\nعدد الأسطر: 3\r\nالسطر الحالي: 2\r\nالعمود الحالي: 5", info);
            Assert.Single(App.Answer(() => App.Click(form, "menuinfo"), App.Ok));
            form.Dispose();
        }
    }
}
