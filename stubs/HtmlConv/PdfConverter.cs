// Stand-in del convertitore commerciale da HTML a PDF (Utility.HtmlConv), che non si può avere e
// non si ricostruisce: dà un PDF valido di una pagina, nel formato e nell'orientamento scelti, con
// il testo dell'HTML senza i tag, in Helvetica. Le altre opzioni si accettano e non cambiano nulla.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Utility.HtmlConv
{
    public enum PdfPageSize
    {
        A4,
    }

    public enum PdfCompressionLevel
    {
        Normal,
    }

    public enum PDFPageOrientation
    {
        Portrait,
        Landscape,
    }

    public class PdfDocumentOptions
    {
        private PdfPageSize _pdfPageSize = PdfPageSize.A4;
        private PdfCompressionLevel _pdfCompressionLevel = PdfCompressionLevel.Normal;
        private PDFPageOrientation _pdfPageOrientation = PDFPageOrientation.Portrait;
        private bool _generateSelectablePdf;
        private bool _fitWidth;
        private bool _embedFonts;
        private bool _liveUrlsEnabled;

        public PdfPageSize PdfPageSize { get { return _pdfPageSize; } set { _pdfPageSize = value; } }
        public PdfCompressionLevel PdfCompressionLevel { get { return _pdfCompressionLevel; } set { _pdfCompressionLevel = value; } }
        public PDFPageOrientation PdfPageOrientation { get { return _pdfPageOrientation; } set { _pdfPageOrientation = value; } }
        public bool GenerateSelectablePdf { get { return _generateSelectablePdf; } set { _generateSelectablePdf = value; } }
        public bool FitWidth { get { return _fitWidth; } set { _fitWidth = value; } }
        public bool EmbedFonts { get { return _embedFonts; } set { _embedFonts = value; } }
        public bool LiveUrlsEnabled { get { return _liveUrlsEnabled; } set { _liveUrlsEnabled = value; } }
    }

    /// <summary>
    /// In this stub neither permission reaches the output. No encryption dictionary is written, so
    /// setting CanPrint or CanEditContent to false leaves the PDF unrestricted, unlike the real
    /// converter, whose security options set the document's permissions.
    /// </summary>
    public class PdfSecurityOptions
    {
        private bool _canPrint = true;
        private bool _canEditContent = true;

        public bool CanPrint { get { return _canPrint; } set { _canPrint = value; } }
        public bool CanEditContent { get { return _canEditContent; } set { _canEditContent = value; } }
    }

    public class PdfDocumentInfo
    {
        private string _authorName = "";

        public string AuthorName { get { return _authorName; } set { _authorName = value; } }
    }

    public class PdfConverter
    {
        // punti tipografici: margine, corpo e interlinea del testo, larghezza media di un carattere
        private const int Margine = 50;
        private const int Corpo = 11;
        private const int Interlinea = 14;
        private const int LarghezzaCarattere = 6;

        private string _licenseKey;
        private PdfDocumentOptions _pdfDocumentOptions = new PdfDocumentOptions();
        private PdfSecurityOptions _pdfSecurityOptions = new PdfSecurityOptions();
        private PdfDocumentInfo _pdfDocumentInfo = new PdfDocumentInfo();
        private bool _scriptsEnabled;
        private bool _activeXEnabled;
        private bool _avoidTextBreak;

        public string LicenseKey { get { return _licenseKey; } set { _licenseKey = value; } }
        public PdfDocumentOptions PdfDocumentOptions { get { return _pdfDocumentOptions; } }
        public PdfSecurityOptions PdfSecurityOptions { get { return _pdfSecurityOptions; } }
        public PdfDocumentInfo PdfDocumentInfo { get { return _pdfDocumentInfo; } }
        public bool ScriptsEnabled { get { return _scriptsEnabled; } set { _scriptsEnabled = value; } }
        public bool ActiveXEnabled { get { return _activeXEnabled; } set { _activeXEnabled = value; } }
        public bool AvoidTextBreak { get { return _avoidTextBreak; } set { _avoidTextBreak = value; } }

        /// <summary>
        /// Un PDF di una pagina con il testo dell'HTML; le righe che non ci stanno si perdono
        /// </summary>
        public byte[] GetPdfBytesFromHtmlString(string html)
        {
            // A4 in punti
            int larghezza = 595;
            int altezza = 842;
            if (_pdfDocumentOptions.PdfPageOrientation == PDFPageOrientation.Landscape)
            {
                larghezza = 842;
                altezza = 595;
            }

            StringBuilder contenuto = new StringBuilder();
            contenuto.Append("BT /F1 " + Corpo + " Tf " + Interlinea + " TL " + Margine + " " + (altezza - Margine) + " Td\n");
            List<string> righe = RigheDiTesto(html, (larghezza - 2 * Margine) / LarghezzaCarattere);
            // Since the stub makes a single page, it keeps at most (842 - 2*50) / 14 = 53 lines of
            // (595 - 2*50) / 6 = 82 characters in portrait, and 35 lines of 123 characters in
            // landscape. The real converter lays the HTML out over as many pages as it needs.
            int righePerPagina = (altezza - 2 * Margine) / Interlinea;
            for (int i = 0; i < righe.Count && i < righePerPagina; i++)
                contenuto.Append("(" + Protetto(righe[i]) + ") Tj T*\n");
            contenuto.Append("ET");

            string[] oggetti = new string[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + larghezza + " " + altezza + "] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + contenuto.Length + " >>\nstream\n" + contenuto + "\nendstream",
                "<< /Author (" + Protetto(_pdfDocumentInfo.AuthorName) + ") >>",
            };
            return ScriviPdf(oggetti);
        }

        private static byte[] ScriviPdf(string[] oggetti)
        {
            Encoding latino = Encoding.GetEncoding(28591);
            MemoryStream pdf = new MemoryStream();
            List<long> posizioni = new List<long>();
            Action<string> scrivi = testo =>
            {
                byte[] byteTesto = latino.GetBytes(testo);
                pdf.Write(byteTesto, 0, byteTesto.Length);
            };

            scrivi("%PDF-1.4\n");
            for (int i = 0; i < oggetti.Length; i++)
            {
                posizioni.Add(pdf.Position);
                scrivi((i + 1) + " 0 obj\n" + oggetti[i] + "\nendobj\n");
            }
            long inizioXref = pdf.Position;
            scrivi("xref\n0 " + (oggetti.Length + 1) + "\n0000000000 65535 f \n");
            foreach (long posizione in posizioni)
                scrivi(posizione.ToString("0000000000") + " 00000 n \n");
            scrivi("trailer\n<< /Size " + (oggetti.Length + 1) + " /Root 1 0 R /Info " + oggetti.Length + " 0 R >>\nstartxref\n" + inizioXref + "\n%%EOF\n");
            return pdf.ToArray();
        }

        /// <summary>
        /// Il testo dell'HTML senza tag, una riga per paragrafo, spezzata a lunghezzaMassima
        /// </summary>
        private static List<string> RigheDiTesto(string html, int lunghezzaMassima)
        {
            // Script and style bodies are thrown away rather than run or applied, so
            // ScriptsEnabled changes nothing here. The real converter renders the page with its
            // styles and images, not as bare text.
            string testo = Regex.Replace(html, @"<(script|style)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            testo = Regex.Replace(testo, @"<br\s*/?>|</(p|div|tr|li|table|h[1-6])\s*>", "\n", RegexOptions.IgnoreCase);
            testo = WebUtility.HtmlDecode(Regex.Replace(testo, "<[^>]*>", ""));

            List<string> righe = new List<string>();
            foreach (string paragrafo in testo.Split('\n'))
            {
                string riga = Regex.Replace(paragrafo, @"\s+", " ").Trim();
                while (riga.Length > lunghezzaMassima)
                {
                    int taglio = riga.LastIndexOf(' ', lunghezzaMassima);
                    if (taglio <= 0)
                        taglio = lunghezzaMassima;
                    righe.Add(riga.Substring(0, taglio));
                    riga = riga.Substring(taglio).TrimStart();
                }
                if (riga.Length > 0)
                    righe.Add(riga);
            }
            return righe;
        }

        private static string Protetto(string testo)
        {
            return testo.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }
    }
}
