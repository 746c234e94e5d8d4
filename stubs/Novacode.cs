// Stand-in for Novacode DocX (not served by NuGet here): the members mineZo calls, writing the .docx with DocumentFormat.OpenXml.
using System;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Novacode
{
    public enum DocumentTypes
    {
        Document
    }

    public enum Alignment
    {
        center
    }

    public class DocX : IDisposable
    {
        private WordprocessingDocument document;
        private W.Body body;

        private DocX(WordprocessingDocument document)
        {
            this.document = document;
            body = document.MainDocumentPart.Document.Body;
        }

        public static DocX Create(string filename, DocumentTypes documentType)
        {
            // This stub creates the file at once and writes through it, whereas Novacode's
            // DocX.Create builds the document in memory and writes the file only on Save.
            WordprocessingDocument document = WordprocessingDocument.Create(filename, DocumentFormat.OpenXml.WordprocessingDocumentType.Document);
            document.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.SectionProperties()));
            return new DocX(document);
        }

        public static DocX Load(string filename)
        {
            return new DocX(WordprocessingDocument.Open(filename, true));
        }

        // 空のヘッダを付けて奇数ページ（既定）に結ぶ
        public void AddHeaders()
        {
            HeaderPart part = document.MainDocumentPart.AddNewPart<HeaderPart>();
            part.Header = new W.Header(new W.Paragraph());
            Section().PrependChild(new W.HeaderReference { Type = W.HeaderFooterValues.Default, Id = document.MainDocumentPart.GetIdOfPart(part) });
        }

        public void AddFooters()
        {
            FooterPart part = document.MainDocumentPart.AddNewPart<FooterPart>();
            part.Footer = new W.Footer(new W.Paragraph());
            Section().PrependChild(new W.FooterReference { Type = W.HeaderFooterValues.Default, Id = document.MainDocumentPart.GetIdOfPart(part) });
        }

        private W.SectionProperties Section()
        {
            return body.GetFirstChild<W.SectionProperties>() ?? body.AppendChild(new W.SectionProperties());
        }

        // 改行は段落内の改行にする
        public Paragraph InsertParagraph(string text)
        {
            W.Run run = new W.Run(new W.RunProperties());
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0) run.AppendChild(new W.Break());
                run.AppendChild(new W.Text(lines[i]) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve });
            }
            W.Paragraph paragraph = new W.Paragraph(new W.ParagraphProperties(), run);
            body.InsertBefore(paragraph, body.GetFirstChild<W.SectionProperties>());
            return new Paragraph(paragraph);
        }

        public void ReplaceText(string searchValue, string newValue)
        {
            foreach (W.Text text in body.Descendants<W.Text>())
            {
                text.Text = text.Text.Replace(searchValue, newValue);
            }
        }

        public void Save()
        {
            document.Save();
        }

        public void Dispose()
        {
            document.Dispose();
        }
    }

    public class Paragraph
    {
        private W.Paragraph paragraph;

        internal Paragraph(W.Paragraph paragraph)
        {
            this.paragraph = paragraph;
        }

        // 大きさはポイント: Word は半ポイントで持つ
        public Paragraph FontSize(double fontSize)
        {
            string size = ((int)(fontSize * 2)).ToString();
            W.RunProperties properties = paragraph.GetFirstChild<W.Run>().RunProperties;
            properties.FontSize = new W.FontSize { Val = size };
            properties.FontSizeComplexScript = new W.FontSizeComplexScript { Val = size };
            return this;
        }

        // 間隔はポイント: Word は 1/20 ポイントで持つ
        public Paragraph SpacingAfter(double spacingAfter)
        {
            paragraph.ParagraphProperties.SpacingBetweenLines = new W.SpacingBetweenLines { After = ((int)(spacingAfter * 20)).ToString() };
            return this;
        }

        public Alignment Alignment
        {
            // The assigned value is ignored and Center is always written, whereas Novacode applies
            // whichever alignment is assigned.
            set { paragraph.ParagraphProperties.Justification = new W.Justification { Val = W.JustificationValues.Center }; }
        }
    }
}
