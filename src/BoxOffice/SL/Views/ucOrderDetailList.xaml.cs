/*
 * Lists the lines of the order given at construction. The edit button on a row closes the pop-in
 * and emits that line through EditOrderDetail for another view to edit. LoadData shows a message
 * when there is no order or it has no lines.
 */
using System.Reactive.Subjects;
using System.Windows;
using BoxOffice.Model;
using NormeVan;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// De regels van een transactie; per regel kan de kassamedewerker kiezen hem te wijzigen
    /// </summary>
    public partial class ucOrderDetailList : BaseUsercontrol
    {
        #region Fields

        private readonly Order _order;

        #endregion

        /// <summary>
        /// Gaat af met de regel die gewijzigd moet worden
        /// </summary>
        public readonly Subject<OrderDetail> EditOrderDetail = new Subject<OrderDetail>();

        public ucOrderDetailList(Order pOrder)
        {
            InitializeComponent();
            Title = "Regels van de transactie";
            _order = pOrder;
        }

        public override void DoInits()
        {
            PopInBaseInstance.CancelButton.Visibility = Visibility.Collapsed;
        }

        public override void LoadData()
        {
            if (_order == null || _order.OrderDetails == null)
            {
                lblOrder.Text = "Er is geen open transactie.";
                return;
            }

            lblOrder.Text = string.Format("Transactie {0}", _order.Id);
            dgOrderDetails.ItemsSource = _order.OrderDetails;
        }

        private void BtnEditOrderDetailClick(object pSender, RoutedEventArgs pE)
        {
            // SelectedItem is read right after this call, so it has to run first for the clicked
            // row to be picked up.
            SLHelper.SelectItemInGridOnButtonClick(pE);
            var lOrderDetail = dgOrderDetails.SelectedItem as OrderDetail;
            if (lOrderDetail == null)
                return;

            // The list closes before the line is emitted, so whatever a subscriber opens appears
            // after it is gone.
            PopInBaseInstance.Close();
            EditOrderDetail.OnNext(lOrderDetail);
        }
    }
}
