// Stand-in for Telerik UI for Silverlight: the document models and format providers behind RadRichTextBox and
// RadPdfViewer. A flow document keeps its text by paragraph (imported from .docx, .rtf or plain text); a fixed
// (PDF) document keeps its pages and the bytes it was read from. Nothing is rendered.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Telerik.Windows.Documents.Fixed.Model;
using Telerik.Windows.Documents.Model;
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Documents.Model
{
    /// <summary>
    /// Turns a stream into a model the viewers can hold. The text providers split their input into
    /// the paragraph strings of a RadDocument. The PDF provider keeps the raw bytes and counts
    /// pages by matching page objects, or else by the page tree's /Count. PdfDocumentSource wraps
    /// that import for RadPdfViewer, whose commands change ScaleFactor or RotationAngle and whose
    /// Print passes the bytes and settings to PrintHandler. Only plain text survives an import
    /// here: the library's RadDocument also keeps formatting, styles, tables and images, and it has
    /// a public constructor, unlike this internal one.
    /// </summary>
    public class RadDocument
    {
        internal RadDocument(IEnumerable<string> paragraphs) { Paragraphs = paragraphs.ToList(); }

        internal List<string> Paragraphs { get; }

        public override string ToString() => string.Join(Environment.NewLine, Paragraphs);
    }
}

namespace Telerik.Windows.Documents.FormatProviders.Txt
{
    public class TxtFormatProvider
    {
        public RadDocument Import(Stream input)
        {
            using (var reader = new StreamReader(input, Encoding.UTF8, true))
                return new RadDocument(reader.ReadToEnd().Replace("\r\n", "\n").Split('\n'));
        }
    }
}

namespace Telerik.Windows.Documents.FormatProviders.Rtf
{
    public class RtfFormatProvider
    {
        /// <summary>Reads the text of an RTF document: control words are dropped, \par ends a paragraph and
        /// destinations (font and colour tables, \* groups) are skipped.</summary>
        public RadDocument Import(Stream input)
        {
            string rtf;
            using (var reader = new StreamReader(input, Encoding.Latin1)) rtf = reader.ReadToEnd();
            var paragraphs = new List<string>();
            var text = new StringBuilder();
            var skipDepth = new Stack<bool>();
            bool skipping = false;
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') { skipDepth.Push(skipping); continue; }
                if (c == '}') { skipping = skipDepth.Count > 0 && skipDepth.Pop(); continue; }
                if (c == '\r' || c == '\n') continue;
                if (c != '\\') { if (!skipping) text.Append(c); continue; }
                var match = Regex.Match(rtf.Substring(i + 1, Math.Min(40, rtf.Length - i - 1)), @"^(?:([a-z]+)(-?\d+)? ?|'([0-9a-fA-F]{2})|(.))");
                i += match.Length;
                string word = match.Groups[1].Value;
                if (match.Groups[3].Success) { if (!skipping) text.Append((char)Convert.ToInt32(match.Groups[3].Value, 16)); }
                else if (match.Groups[4].Success)
                {
                    if (match.Groups[4].Value == "*") skipping = true;
                    else if (!skipping) text.Append(match.Groups[4].Value);
                }
                else if (word == "fonttbl" || word == "colortbl" || word == "stylesheet" || word == "info" || word == "pict") skipping = true;
                else if ((word == "par" || word == "line") && !skipping) { paragraphs.Add(text.ToString()); text.Clear(); }
                else if (word == "tab" && !skipping) text.Append('\t');
            }
            if (text.Length > 0) paragraphs.Add(text.ToString());
            return new RadDocument(paragraphs);
        }
    }
}

namespace Telerik.Windows.Documents.FormatProviders.OpenXml.Docx
{
    public class DocxFormatProvider
    {
        /// <summary>Reads the paragraphs of word/document.xml from a .docx package.</summary>
        public RadDocument Import(Stream input)
        {
            using (var package = new ZipArchive(input, ZipArchiveMode.Read, true))
            {
                var entry = package.GetEntry("word/document.xml") ?? throw new InvalidDataException("Geen geldig docx document.");
                using (var stream = entry.Open())
                {
                    XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
                    return new RadDocument(XDocument.Load(stream).Descendants(w + "p")
                        .Select(p => string.Concat(p.Descendants().Where(e => e.Name == w + "t" || e.Name == w + "tab")
                                                    .Select(e => e.Name == w + "tab" ? "\t" : e.Value))));
                }
            }
        }
    }
}

namespace Telerik.Windows.Documents.Fixed.Model
{
    public class RadFixedPage
    {
    }

    public class RadFixedDocument
    {
        internal RadFixedDocument(byte[] data, int pageCount)
        {
            Data = data;
            Pages = Enumerable.Range(0, pageCount).Select(i => new RadFixedPage()).ToList().AsReadOnly();
        }

        public IReadOnlyList<RadFixedPage> Pages { get; }

        /// <summary>The PDF bytes the document was read from (handed to the printer).</summary>
        internal byte[] Data { get; }
    }
}

namespace Telerik.Windows.Documents.Fixed.FormatProviders.Pdf
{
    public class PdfFormatProvider
    {
        private readonly Stream _input;

        public PdfFormatProvider(Stream input) { _input = input; }

        /// <summary>Reads a PDF: its pages are the page objects of the file (or, when they sit in compressed
        /// object streams, the /Count of the page tree). A stream that is no PDF gives a document without pages.</summary>
        public RadFixedDocument Import()
        {
            var buffer = new MemoryStream();
            _input.CopyTo(buffer);
            byte[] data = buffer.ToArray();
            string text = Encoding.Latin1.GetString(data);
            if (!text.StartsWith("%PDF", StringComparison.Ordinal)) return new RadFixedDocument(data, 0);
            int pages = Regex.Matches(text, @"/Type\s*/Page(?![A-Za-z])").Count;
            if (pages == 0)
                pages = Regex.Matches(text, @"/Type\s*/Pages\b[^>]*?/Count\s+(\d+)|/Count\s+(\d+)[^>]*?/Type\s*/Pages\b")
                             .Select(m => int.Parse(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value))
                             .DefaultIfEmpty(0).Max();
            return new RadFixedDocument(data, pages);
        }
    }
}

namespace Telerik.Windows.Documents.Fixed
{
    /// <summary>A PDF document to show in a RadPdfViewer, read from a stream; Loaded is raised on the UI thread
    /// once the document is there.</summary>
    public class PdfDocumentSource
    {
        public PdfDocumentSource(Stream stream)
        {
            // The PDF is read at once on the calling thread here, and only Loaded is deferred; the
            // library's PdfDocumentSource loads the document in the background.
            Document = new Telerik.Windows.Documents.Fixed.FormatProviders.Pdf.PdfFormatProvider(stream).Import();
            System.Windows.Deployment.Current.Dispatcher.BeginInvoke(() => Loaded?.Invoke(this, EventArgs.Empty));
        }

        internal PdfDocumentSource() { }

        public RadFixedDocument Document { get; }

        public event EventHandler Loaded;
    }
}

namespace Telerik.Windows.Documents.Fixed.Print
{
    public class PrintSettings
    {
        public string DocumentName { get; set; }
        public bool UseDefaultPrinter { get; set; }
        public System.Windows.Thickness PageMargins { get; set; }
    }
}

namespace Telerik.Windows.Documents.Fixed.UI
{
    public enum FixedDocumentViewerMode
    {
        Pan,
        TextSelection
    }
}

// Namespaces the program imports, with nothing in them that it names.
namespace Telerik.Windows.Documents { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Documents.Extensibility { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Documents.RichTextBoxCommands { internal static class NamespaceMarker { } }

namespace Telerik.Windows.Controls
{
    /// <summary>Shows a flow document (the host shows its text).</summary>
    public class RadRichTextBox : Control
    {
        public static readonly DependencyProperty DocumentProperty = System.Windows.DependencyProperty.Register("Document", typeof(RadDocument), typeof(RadRichTextBox), null);

        public RadDocument Document { get => (RadDocument)GetValue(DocumentProperty); set => SetValue(DocumentProperty, value); }

        protected override string HostText => Document?.ToString();
    }

    /// <summary>A command of the PDF viewer's toolbar or context menu.</summary>
    public class CommandDescriptor
    {
        internal CommandDescriptor(Action execute, Func<bool> canExecute) { Command = new ViewerCommand(execute, canExecute); }

        public System.Windows.Input.ICommand Command { get; }

        private sealed class ViewerCommand : System.Windows.Input.ICommand
        {
            private readonly Action _execute;
            private readonly Func<bool> _canExecute;
            public ViewerCommand(Action execute, Func<bool> canExecute) { _execute = execute; _canExecute = canExecute; }
            public event EventHandler CanExecuteChanged { add { } remove { } }
            public bool CanExecute(object parameter) => _canExecute();
            public void Execute(object parameter) { if (_canExecute()) _execute(); }
        }
    }

    /// <summary>The commands of a RadPdfViewer. This viewer draws nothing, so there is no text to select or copy.</summary>
    public class FixedDocumentViewerCommandDescriptors
    {
        internal FixedDocumentViewerCommandDescriptors(RadPdfViewer viewer)
        {
            bool HasDocument() => viewer.Document != null;
            RotateClockwiseCommandDescriptor = new CommandDescriptor(() => viewer.RotationAngle = (viewer.RotationAngle + 90) % 360, HasDocument);
            RotateCounterClockwiseCommandDescriptor = new CommandDescriptor(() => viewer.RotationAngle = (viewer.RotationAngle + 270) % 360, HasDocument);
            ZoomInCommandDescriptor = new CommandDescriptor(() => viewer.ScaleFactor = Math.Min(viewer.ScaleFactor * 1.25, 8), HasDocument);
            ZoomOutCommandDescriptor = new CommandDescriptor(() => viewer.ScaleFactor = Math.Max(viewer.ScaleFactor / 1.25, 0.1), HasDocument);
            // Fit to width and fit to page both only reset the scale to 1 here; RadPdfViewer
            // computes the scale from the size of its view and of the page.
            FitToWidthCommandDescriptor = new CommandDescriptor(() => viewer.ScaleFactor = 1, HasDocument);
            FitToPageCommandDescriptor = new CommandDescriptor(() => viewer.ScaleFactor = 1, HasDocument);
            CopyCommandDescriptor = new CommandDescriptor(() => { }, () => false);
            SelectAllCommandDescriptor = new CommandDescriptor(() => { }, () => false);
        }

        public CommandDescriptor RotateClockwiseCommandDescriptor { get; }
        public CommandDescriptor RotateCounterClockwiseCommandDescriptor { get; }
        public CommandDescriptor ZoomInCommandDescriptor { get; }
        public CommandDescriptor ZoomOutCommandDescriptor { get; }
        public CommandDescriptor FitToWidthCommandDescriptor { get; }
        public CommandDescriptor FitToPageCommandDescriptor { get; }
        public CommandDescriptor CopyCommandDescriptor { get; }
        public CommandDescriptor SelectAllCommandDescriptor { get; }
    }

    /// <summary>Shows a PDF document from its DocumentSource. Print hands the document to <see cref="PrintHandler"/>.</summary>
    public class RadPdfViewer : Control
    {
        public static readonly DependencyProperty DocumentProperty = System.Windows.DependencyProperty.Register("Document", typeof(RadFixedDocument), typeof(RadPdfViewer),
            new PropertyMetadata(null, (d, e) => ((RadPdfViewer)d).OnDocumentChanged()));
        public static readonly DependencyProperty CurrentPageNumberProperty = System.Windows.DependencyProperty.Register("CurrentPageNumber", typeof(int), typeof(RadPdfViewer), new PropertyMetadata(0));
        public static readonly DependencyProperty ScaleFactorProperty = System.Windows.DependencyProperty.Register("ScaleFactor", typeof(double), typeof(RadPdfViewer), new PropertyMetadata(1.0));

        private Telerik.Windows.Documents.Fixed.PdfDocumentSource _documentSource = new Telerik.Windows.Documents.Fixed.PdfDocumentSource();

        public RadPdfViewer() { CommandDescriptors = new FixedDocumentViewerCommandDescriptors(this); }

        /// <summary>The printer of PDF documents (the printing stand-in sets it): it gets the PDF bytes and the settings.</summary>
        public static Action<byte[], Telerik.Windows.Documents.Fixed.Print.PrintSettings> PrintHandler { get; set; }

        public Telerik.Windows.Documents.Fixed.PdfDocumentSource DocumentSource
        {
            get => _documentSource;
            set
            {
                _documentSource = value;
                Document = value?.Document;
            }
        }

        public RadFixedDocument Document { get => (RadFixedDocument)GetValue(DocumentProperty); private set => SetValue(DocumentProperty, value); }

        public int CurrentPageNumber
        {
            get => (int)GetValue(CurrentPageNumberProperty);
            set => SetValue(CurrentPageNumberProperty, Document == null || Document.Pages.Count == 0 ? 0 : Math.Max(1, Math.Min(Document.Pages.Count, value)));
        }

        public double ScaleFactor { get => (double)GetValue(ScaleFactorProperty); set => SetValue(ScaleFactorProperty, value); }
        public double RotationAngle { get; internal set; }
        public Telerik.Windows.Documents.Fixed.UI.FixedDocumentViewerMode Mode { get; set; }
        public FixedDocumentViewerCommandDescriptors CommandDescriptors { get; }

        public event EventHandler DocumentChanged;

        private void OnDocumentChanged()
        {
            CurrentPageNumber = 1;
            DocumentChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Print(Telerik.Windows.Documents.Fixed.Print.PrintSettings settings)
        {
            if (Document == null) return;
            PrintHandler?.Invoke(Document.Data, settings);
        }

        protected override string HostText => Document == null ? null : "PDF, " + Document.Pages.Count + " pagina('s)";
    }
}
