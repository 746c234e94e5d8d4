// Stand-in for PdfiumViewer (not served by NuGet here): the members mineZo calls, reading the PDF with PdfPig.
using System;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace PdfiumViewer
{
    public class PdfDocument : IDisposable
    {
        private UglyToad.PdfPig.PdfDocument document;

        public static PdfDocument Load(string path)
        {
            return new PdfDocument { document = UglyToad.PdfPig.PdfDocument.Open(path) };
        }

        public int PageCount
        {
            get { return document.NumberOfPages; }
        }

        // page は 0 から: 単語を空白で、行を改行で分けた本文
        public string GetPdfText(int page)
        {
            return ContentOrderTextExtractor.GetText(document.GetPage(page + 1));
        }

        public void Dispose()
        {
            document.Dispose();
        }
    }
}
