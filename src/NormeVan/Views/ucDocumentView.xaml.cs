/*
 * Shows a document held as raw bytes inside a popup, in a Telerik rich text box. DoInits hides the
 * popup's cancel button. AfterShow picks an importer from the file extension and loads the bytes
 * into the box. An extension it does not handle shows a message and closes the popup instead.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BoxOffice.SL.Logic;
using BoxOffice.SL.Views;
using Telerik.Windows.Controls;

namespace NormeVan.Views
{
    public partial class UCDocumentView : BaseUsercontrol
    {
        /// <summary>
        /// Raw file bytes, read only in AfterShow, so they must be set before the popup is shown.
        /// </summary>
        public Byte[] Document { get; set; }

        public string DocumentExtension { get; set; }

        public UCDocumentView()
        {
            InitializeComponent();
        }

        public override void DoInits()
        {
            this.PopInBaseInstance.CancelButton.Visibility = System.Windows.Visibility.Collapsed;
        }

        public override void AfterShow()
        {
            // Lower-casing makes the match case-insensitive, so ".DOCX" uses the docx importer; a
            // null extension would throw here.
            switch (DocumentExtension.ToLower())
            {
                case ".docx":
                    radRichTextBox.Document = new Telerik.Windows.Documents.FormatProviders.OpenXml.Docx.DocxFormatProvider().Import(new MemoryStream(Document));
                    break;
                case ".rtf":
                    radRichTextBox.Document = new Telerik.Windows.Documents.FormatProviders.Rtf.RtfFormatProvider().Import(new MemoryStream(Document));
                    break;
                case ".txt":
                case ".text":
                    radRichTextBox.Document = new Telerik.Windows.Documents.FormatProviders.Txt.TxtFormatProvider().Import(new MemoryStream(Document));
                    break;
                // Any other extension leaves the box empty, reports the extension to the user and
                // closes the popup.
                default:
                    SLHelper.ShowSimpleMessage(String.Format("Het formaat {0} wordt niet ondersteund. Gebruik alleen het pdf, rtf, txt en docx formaat.", DocumentExtension), true);
                    this.PopInBaseInstance.Close();
                    break;
            }
        }
    }
}
