/*
 * Shows the outcome of a book-back in a window. On failure it shows an error text without a print
 * button. On success it shows a summary line, the order lines, the amount to refund, and a print
 * button for the returned document when printing is allowed.
 */
using System.Linq;
using System.Windows;
using NormeVan;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// Overzicht na het terugboeken: wat er is teruggeboekt, het bedrag, en de terugboekbon om te printen
    /// </summary>
    public partial class UCBookBackSummary : BaseUsercontrol
    {
        #region Fields

        private readonly OrderBookbackServerResult _bookbackResult;

        #endregion

        public UCBookBackSummary(OrderBookbackServerResult pBookbackResult, bool pIsOrderFullyDeleted, bool pRightToLeftPrinting, bool pCanPrint)
        {
            InitializeComponent();
            Title = "Terugboeken";
            _bookbackResult = pBookbackResult;

            // Returning early leaves the grid and total empty and never attaches the print
            // handler.
            if (pBookbackResult.HasError)
            {
                lblSummary.Text = pBookbackResult.HasMessage ? pBookbackResult.Message : "Het terugboeken is niet gelukt.";
                btnPrint.Visibility = Visibility.Collapsed;
                return;
            }

            // The order id in the summary comes from the first order line. With no lines the text
            // shows 0.
            var lOrderDetail = pBookbackResult.OrderDetails == null ? null : pBookbackResult.OrderDetails.FirstOrDefault();
            lblSummary.Text = string.Format(pIsOrderFullyDeleted ? "Transactie {0} is volledig teruggeboekt." : "Transactie {0} is gedeeltelijk teruggeboekt.",
                lOrderDetail == null ? 0 : lOrderDetail.OrderId);
            if (pBookbackResult.HasMessage)
                lblSummary.Text += " " + pBookbackResult.Message;

            // de regels van de transactie zoals hij nu is; wat in deze terugboeking zit wordt terugbetaald
            var lOrderDetails = pBookbackResult.OrderDetails ?? new System.Collections.Generic.List<BoxOffice.Model.OrderDetail>();
            dgBookedBack.ItemsSource = lOrderDetails;
            // The refund is the SalePrice sum of the lines whose BookedBackIn equals
            // BookbackedOrderId. Example: lines of 10.00 and 5.00 marked 42, plus one marked
            // otherwise, with BookbackedOrderId 42 gives 15.00. A BookbackedOrderId of 0 always
            // shows 0.
            lblTotal.Text = string.Format("Terug te betalen: {0:c}", pBookbackResult.BookbackedOrderId == 0 ? 0m
                : lOrderDetails.Where(x => x.BookedBackIn == pBookbackResult.BookbackedOrderId).Sum(x => x.SalePrice));

            // de bon wordt van rechts naar links gedrukt (en zo getoond)
            LayoutRoot.FlowDirection = pRightToLeftPrinting ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;

            // Printing needs both the caller's permission and a document in the result.
            btnPrint.Visibility = pCanPrint && pBookbackResult.ClientDoc != null ? Visibility.Visible : Visibility.Collapsed;
            btnPrint.Click += (pSender, pArgs) =>
            {
                var lPdf = new UcPdfPrinting();
                lPdf.LoadDocument(_bookbackResult.ClientDoc, "Terugboeking " + _bookbackResult.BookbackedOrderId);
                SLHelper.ShowWindow(lPdf, 900, 600);
            };
        }

        public override void DoInits()
        {
            PopInBaseInstance.CancelButton.Visibility = Visibility.Collapsed;
        }
    }
}
