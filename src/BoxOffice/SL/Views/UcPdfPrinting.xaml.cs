/*
 * Shows a PDF, held as a byte array, in a Telerik viewer inside a pop-in dialog, and offers
 * several ways to output it: printing through the viewer, saving through a file dialog and, on
 * Windows, writing a copy under My Documents and opening it through the shell. LoadDocument has to
 * run first. It stores the bytes that saving and the external copy write, and it sets the viewer
 * document that printing checks. DoInits wires the pop-in's OK button and puts the extra buttons
 * in its button bar.
 */
using System;
using System.IO;
using System.Runtime.InteropServices.Automation;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Fixed;
using Telerik.Windows.Documents.Fixed.Print;
using Telerik.Windows.Documents.Fixed.UI;




namespace BoxOffice.SL.Views
{
    public partial class UcPdfPrinting : BaseUsercontrol
    {
        /// <summary>
        /// Raw PDF bytes from the last non-null LoadDocument call; SaveClick and SafePdfToFile
        /// write them unchanged.
        /// </summary>
        private byte[] _document;
        private string _documentName;
        /// <summary>
        /// The path is fixed, so each external open overwrites the same file in the user's
        /// documents folder.
        /// </summary>
        private string _pdfPathAndFilename
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + ("\\DallaNex\\document.pdf");
            }
        }

        public UcPdfPrinting()
        {
            InitializeComponent();
        }

        public override void DoInits()
        {
            PopInBaseInstance.OKButton.Content = "Printen";
            PopInBaseInstance.OKButton.Click += delegate
            {
                DoPrint(false);
            };

            // The two extra buttons are added only on Windows; the external-PDF one launches the
            // file through the Windows scripting shell.
            if (NormeVan.Helper.IsWindowsOS())
            {
                var CmdPdfButton = new RadButton { Content = "PDF extern", MinWidth = 100, Width = 100, Height = 30, HorizontalAlignment = HorizontalAlignment.Right, VerticalAlignment = VerticalAlignment.Top, Margin = new Thickness(0, 0, 5, 0) };
                CmdPdfButton.Click += delegate
                {
                    try
                    {
                        SafePdfToFile();
                        RunPdf();
                    }
                    catch (IOException)
                    {
                        // Only an IOException from writing the file lands here; RunPdf catches its
                        // own launch failures.
                        NormeVan.SLHelper.ShowSimpleMessage("U kunt 1 pas tegelijk open hebben in de pdf reader.", true, false);
                    }
                };
                var CmdFastPrint = new RadButton { Content = "Direct printen", MinWidth = 100, Width = 100, Height = 30, HorizontalAlignment = HorizontalAlignment.Right, VerticalAlignment = VerticalAlignment.Top, Margin = new Thickness(0, 0, 5, 0) };
                CmdFastPrint.Click += delegate
                {
                    DoPrint(true);
                };

                var _sp = new StackPanel { Orientation = Orientation.Horizontal };
                _sp.Children.Add(CmdPdfButton);
                _sp.Children.Add(CmdFastPrint);
                // Replaces whatever the button-bar container held before.
                PopInBaseInstance.brdContainerInButtonBar.Child = _sp;
            }
        }

        private void DoPrint(bool pPrintDirectToDefaultPrinter)
        {
            // Both guards return before printing and leave the pop-in open.
            if (pdfViewer.Document == null)
            {
                NormeVan.SLHelper.ShowSimpleMessage("Geen document aanwezig om te printen.", true, false);
                return;
            }
            if (pdfViewer.Document.Pages.Count < 1)
            {
                NormeVan.SLHelper.ShowSimpleMessage("Dit document heeft geen pagina's om te printen.", true, false);
                return;
            }

            var _printSettings = new PrintSettings { DocumentName = "DallaNex.pdf" };
            // Without this flag the print call goes through the usual printer choice; with it, the
            // default printer is used.
            if(pPrintDirectToDefaultPrinter){
                _printSettings.UseDefaultPrinter = true;
            }
            _printSettings.PageMargins = new Thickness { Bottom = 0, Top = 0, Left = 0, Right = 0 };                
            pdfViewer.Print(_printSettings);
            // The pop-in closes as soon as the print call returns.
            PopInBaseInstance.Close();
        }

        private void RunPdf()
        {
            try
            {
                var _wshell = AutomationFactory.CreateObject("WScript.shell");
                // The path is quoted so that spaces in the documents folder do not split it into
                // separate arguments; the shell opens it with the registered .pdf handler.
                _wshell.run("\"" + _pdfPathAndFilename + "\"");
            }
            catch (Exception)
            {
                MessageBox.Show("Fout in het opstarten van de pdf reader. Is deze geinstalleerd?");
            }
        }

        private void SafePdfToFile()
        {
            var _dir = Path.GetDirectoryName(_pdfPathAndFilename);
            if (!Directory.Exists(_dir)) { Directory.CreateDirectory(_dir); }
            // Overwrites any earlier copy; if the reader still holds that file, the IOException
            // raised here is caught in DoInits.
            File.WriteAllBytes(_pdfPathAndFilename, _document);
        }

        public void LoadDocument(byte[] pDocument, string pDocumentName)
        {
            // A null array leaves the stored bytes, the name and the viewer's current document
            // unchanged.
            if (pDocument == null) return;
            var _outputStream = new MemoryStream(pDocument);

            _document = pDocument;
            _documentName = pDocumentName;
            // The viewer reads from its own stream over the same bytes.
            var _documentSource = new PdfDocumentSource(new MemoryStream(pDocument));
            _documentSource.Loaded += ((s, e) =>
            {
                _outputStream.Close();
                if (pdfViewer.Document != null)
                {
                    pdfViewer.ScaleFactor = 1;
                }
            });
            // On each document change the viewer goes back to a scale factor of 1 and to
            // text-selection mode.
            pdfViewer.DocumentChanged += ((pSender, pArgs) =>
            {
                if (pdfViewer.Document != null)
                {
                    pdfViewer.ScaleFactor = 1;
                    pdfViewer.Mode = FixedDocumentViewerMode.TextSelection;
                }
            });

            pdfViewer.DocumentSource = _documentSource;
        }

        private void SaveClick(object sender, RoutedEventArgs e)
        {
            // The name passed to LoadDocument is offered as the default file name, and .pdf is the
            // preselected filter.
            var _saveFileDialog = new SaveFileDialog
                                      {
                                          DefaultExt = "pdf",
                                          DefaultFileName = _documentName,
                                          Filter = "pdf Files (*.pdf)|*.pdf|All files (*.*)|*.*",
                                          FilterIndex = 1
                                      };
            bool? _dialogResult = _saveFileDialog.ShowDialog();

            // ShowDialog returns a nullable bool, so only an explicit true writes; if the dialog
            // is cancelled, nothing is written.
            if (_dialogResult == true)
            {
                using (Stream outputStream = _saveFileDialog.OpenFile())
                {
                    outputStream.Write(_document, 0, _document.Length);
                    outputStream.Close();
                }
            }
        }
    }
}
