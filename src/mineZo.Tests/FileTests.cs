/*
 * Checks reading and saving by file type: plain text, PDF, docx, braille and RTF. Open sets
 * Form1.filepath2 and calls the private read, skipping the open dialog. Save is called the same
 * way after filepath2 is set, and the tests rely on that path's extension choosing the format.
 * Sample files live in App.Dir and are rebuilt or deleted first, so a result from an earlier run
 * cannot pass a test.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using W = DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace mineZo.Tests
{
    public class FileTests
    {
        static void Open(Form1 form, string path)
        {
            Form1.filepath2 = path;
            App.Call(form, "read");
        }

        [Fact]
        public void OpenTextInItsEncoding()
        {
            Form1 form = App.Start();
            string path = App.Sample("utf8.txt");
            // The file is UTF-8 without a byte order mark, so the test expects read to recognise
            // the encoding from the bytes alone.
            File.WriteAllText(path, "مرحبا\r\nسطر", new UTF8Encoding(false));
            Open(form, path);
            Assert.Equal("مرحبا\nسطر", App.Plain(form));
            form.Dispose();
        }

        /// <summary>
        /// Builds a two-page A4 PDF (595 by 842 points) with PdfPig, with one line of Helvetica
        /// text per page.
        /// </summary>
        static string TwoPages(string name = "two.pdf")
        {
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
            builder.AddPage(595, 842).AddText("first words", 12, new UglyToad.PdfPig.Core.PdfPoint(50, 700), font);
            builder.AddPage(595, 842).AddText("second words", 12, new UglyToad.PdfPig.Core.PdfPoint(50, 700), font);
            string path = App.Sample(name);
            File.WriteAllBytes(path, builder.Build());
            return path;
        }

        [Fact]
        public void OpenPdfShowsEveryPage()
        {
            Form1 form = App.Start();
            string path = TwoPages();
            var seen = App.Answer(() => Open(form, path), App.Ok);
            Assert.Equal("2 page ", seen[0]);
            // Each page is headed by its number, after a leading newline.
            Assert.Equal("\npage 1\nfirst words\npage 2\nsecond words", App.Plain(form));
            // Save stays disabled after a PDF is opened.
            Assert.False(App.Get<System.Windows.Forms.ToolStripMenuItem>(form, "menusave").Enabled);
            form.Dispose();
        }

        [Fact]
        public void OpenDocxShowsItsParagraphs()
        {
            Form1 form = App.Start();
            string path = App.Sample("open.docx");
            using (WordprocessingDocument doc = WordprocessingDocument.Create(path, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                doc.AddMainDocumentPart().Document = new W.Document(new W.Body(
                    new W.Paragraph(new W.Run(new W.Text("الفقرة الأولى"))), new W.Paragraph(new W.Run(new W.Text("second")))));
            }
            Open(form, path);
            Assert.Equal("الفقرة الأولى\nsecond", App.Plain(form));
            form.Dispose();
        }

        [Fact]
        public void SaveDocxWritesTheText()
        {
            Form1 form = App.Start();
            App.Text(form).Text = "سطر أول\nline two";
            Form1.filepath2 = App.Sample("saved.docx");
            // Removed first so that the read that follows can only see what save wrote.
            File.Delete(Form1.filepath2);
            App.Call(form, "save");
            Open(form, Form1.filepath2);
            Assert.Equal("سطر أول\nline two", App.Plain(form));
            form.Dispose();
        }

        [Fact]
        public void SaveBrlWritesArabicBraille()
        {
            Form1 form = App.Start();
            App.Text(form).Text = "بّت 12";
            Form1.filepath2 = App.Sample("text.brl");
            App.Call(form, "save");
            // This is the same save call as in the docx test, yet a .brl path yields the braille
            // text instead.
            Assert.Equal(",bt #ab", File.ReadAllText(Form1.filepath2));
            form.Dispose();
        }

        [Fact]
        public void SaveAsRtfWithoutExtensionWritesRtfThatOpensAgainAsRtf()
        {
            Form1 form = App.Start();
            App.Text(form).Text = "styled text";
            string path = App.Sample("styled");
            // Clears earlier styled.* files so that only this run's output is there.
            foreach (string old in Directory.GetFiles(App.Dir, "styled.*")) File.Delete(old);
            App.Answer(() => App.Click(form, "menusaveas"), f =>
            {
                ComboBox[] boxes = f.Controls.OfType<ComboBox>().ToArray();
                // The save dialog's combo boxes are reached by position: the first picks the file
                // type, with index 2 giving RTF in this test, and the second holds the name.
                boxes[0].SelectedIndex = 2;
                boxes[1].Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            // The name had no extension, so save-as appended one.
            Assert.StartsWith(path + ".", Form1.filepath2);
            Assert.StartsWith("{\\rtf", File.ReadAllText(Form1.filepath2));
            // 大文字の拡張子 .RTF でも RTF として開く
            File.Copy(Form1.filepath2, path + ".RTF");
            Open(form, path + ".RTF");
            // RTF read back ends with a newline.
            Assert.Equal("styled text\n", App.Plain(form));
            form.Dispose();
        }

        [Fact]
        public void TextFromPdfIsSavedBesideItOnClosing()
        {
            Form1 form = App.Start();
            // 大文字の拡張子 .PDF でも PDF として読み、PDF は上書きしない
            string path = TwoPages("TWO.PDF");
            byte[] pdf = File.ReadAllBytes(path);
            // The text file beside the PDF is removed so that the check below sees only what
            // closing wrote.
            File.Delete(App.Sample("TWO.txt"));
            Assert.Equal(new[] { "2 page " }, App.Answer(() => Open(form, path), App.Ok));
            App.Text(form).Text = "changed\nwords";
            App.Text(form).Modified = true;
            var seen = App.Answer(() => App.Click(form, "menuEnd"), App.Yes);
            Assert.Equal(new[] { Form1.savem1 }, seen);
            // Closing with Yes writes the edited text next to the PDF under the same name with
            // .txt and lines joined by CRLF, and leaves the PDF's bytes untouched.
            Assert.Equal("changed\r\nwords", File.ReadAllText(App.Sample("TWO.txt")));
            Assert.Equal(pdf, File.ReadAllBytes(path));
        }
    }
}
