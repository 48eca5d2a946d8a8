/*
 * Prints the documents of one pass in a pop-in: after a sale the pass and authorization form of
 * the order's pass, or a temporary pass when TempPassId is set. Each button asks the server for a
 * PDF for PassId, and Print waits for that operation, then opens UcPdfPrinting with the bytes in a
 * window. TempPassId must be set before DoInits, which picks the label and the visible buttons
 * from it.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using BoxOffice.SL.Views;
using DallaNex.BL.Enums;

namespace NormeVan.Views.UserControls.Printing
{
    /// <summary>
    /// Print een pas: na een verkoop de pas en het machtigingsformulier, vanuit de bezoeker een tijdelijke pas.
    /// De server maakt het document (PDF), dat via UcPdfPrinting naar de printer gaat.
    /// </summary>
    public partial class UcPassPrinting : BaseUsercontrol
    {
        #region Fields

        /// <summary>
        /// Can be null when only a temporary pass is printed; PassId and the label then use 0 in
        /// its place.
        /// </summary>
        private readonly OrderServerResult _orderResult;
        private int _tempPassId;

        #endregion

        #region Properties

        /// <summary>
        /// De pas waarvan een tijdelijke pas geprint wordt (vanuit de bezoeker)
        /// </summary>
        public int TempPassId
        {
            get { return _tempPassId; }
            // Any assignment, even 0, replaces the title set in the constructor.
            set
            {
                _tempPassId = value;
                Title = "Tijdelijke pas printen";
            }
        }

        public string TempPassname { get; set; }

        private int PassId
        {
            // A temporary pass id above zero wins; otherwise the order's pass is used, or 0
            // without an order result.
            get { return TempPassId > 0 ? TempPassId : _orderResult == null ? 0 : _orderResult.PassId; }
        }

        #endregion

        public UcPassPrinting(OrderServerResult pOrderResult)
        {
            InitializeComponent();
            Title = "Pas printen";
            _orderResult = pOrderResult;

            btnPrintPass.Click += (pSender, pArgs) => PrintPassTemplate(PassTemplates.PassPrinterTemplate, "Pas");
            btnPrintAuthorization.Click += (pSender, pArgs) => PrintPassTemplate(PassTemplates.AuthorizationFormTemplate, "Machtigingsformulier");
            btnPrintTemporaryPass.Click += (pSender, pArgs) => Print(BoxOfficeService.GetTemporaryPass(PassId), "Tijdelijke pas");
        }

        public override void DoInits()
        {
            PopInBaseInstance.CancelButton.Visibility = Visibility.Collapsed;
            PopInBaseInstance.OKButton.Content = "Sluiten";

            // Temporary mode shows only the temporary pass button with the pass name; otherwise
            // the pass and authorization buttons show, with the order id (0 without an order).
            bool lIsTemporary = TempPassId > 0;
            lblPass.Text = lIsTemporary ? TempPassname : string.Format("Pas bij transactie {0}", _orderResult == null ? 0 : _orderResult.OrderId);
            btnPrintTemporaryPass.Visibility = lIsTemporary ? Visibility.Visible : Visibility.Collapsed;
            btnPrintPass.Visibility = lIsTemporary ? Visibility.Collapsed : Visibility.Visible;
            btnPrintAuthorization.Visibility = btnPrintPass.Visibility;
        }

        private void PrintPassTemplate(PassTemplates pTemplate, string pDocumentName)
        {
            Print(BoxOfficeService.GetPassTemplate(PassId, pTemplate), pDocumentName);
        }

        /// <summary>
        /// Print het document (PDF) dat de server voor de pas maakt
        /// </summary>
        private void Print(InvokeOperation<byte[]> pDocumentOperation, string pDocumentName)
        {
            PopInBaseInstance.BusyIndicator.IsBusy = true;
            // Busy is cleared first, an error is marked handled so it is not raised further, and a
            // null or empty document shows a message instead of an empty viewer.
            pDocumentOperation.Completed += (pSender, pArgs) =>
            {
                PopInBaseInstance.BusyIndicator.IsBusy = false;
                if (pDocumentOperation.HasError)
                {
                    pDocumentOperation.MarkErrorAsHandled();
                    SLHelper.ShowSimpleMessage("Het document van de pas kon niet worden opgehaald: " + pDocumentOperation.Error.Message, true);
                    return;
                }
                if (pDocumentOperation.Value == null || pDocumentOperation.Value.Length == 0)
                {
                    SLHelper.ShowSimpleMessage("Er is geen document om te printen.", true);
                    return;
                }

                var lPdf = new UcPdfPrinting();
                // The window title gets the pass id appended, e.g. "Pas" for pass 42 becomes "Pas
                // 42".
                lPdf.LoadDocument(pDocumentOperation.Value, pDocumentName + " " + PassId);
                SLHelper.ShowWindow(lPdf, 900, 600);
            };
        }
    }
}
