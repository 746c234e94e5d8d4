// Stand-in for Microsoft.Office.Interop.Word: Word is a host program and isn't rebuilt here.
// It has the members mineZo's read() calls; Copy() puts the .docx's text on the clipboard,
// a paragraph a line, read with DocumentFormat.OpenXml.
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        bool Visible { get; set; }
        Documents Documents { get; }
        Application Application { get; }
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public interface Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
        public bool Visible { get; set; }

        public Documents Documents { get; } = new Documents();

        public Application Application
        {
            get { return this; }
        }

        /// <summary>
        /// Empty in this stub; Word's Quit ends the Word process.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Documents
    {
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            // Only FileName is used here; Word's open options are ignored.
            return new Document((string)FileName);
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Document
    {
        public Window ActiveWindow { get; }

        internal Document(string fileName)
        {
            ActiveWindow = new Window { Selection = new Selection(fileName) };
        }
    }

    public class Window
    {
        public Selection Selection { get; internal set; }
    }

    public class Selection
    {
        private string fileName;

        internal Selection(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// Empty here, unlike Word, which selects the whole document. Copy in this stub always
        /// reads the whole file.
        /// </summary>
        public void WholeStory()
        {
        }

        public void Copy()
        {
            using (WordprocessingDocument document = WordprocessingDocument.Open(fileName, false))
            {
                // Only plain text reaches the clipboard, whereas Word copies formatted content.
                Clipboard.SetText(string.Join("\r\n", document.MainDocumentPart.Document.Body.Descendants<W.Paragraph>().Select(p => string.Concat(p.Descendants().Select(e => e is W.Text ? e.InnerText : e is W.Break ? "\r\n" : e is W.TabChar ? "\t" : "")))));
            }
        }
    }
}
