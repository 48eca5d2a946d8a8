/*
 * Popup that changes the sale price of one order line and saves it to the server. DoInits wires OK
 * to UpdateOrderItemPrice. On load it fills the product name and price box from
 * CurrentOrderDetail, which the caller sets beforehand. UpdateOrderItemPrice builds a one-item
 * work list, and DoUpdateOrderItemPrice walks it through the shared index i. Each server reply
 * either stops with an error message or moves i on and sends the next item. After the last item it
 * calls OnComplete, shows a confirmation and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BoxOffice.Model;
using BoxOffice.SL.Logic;
using BoxOffice.SL.Views;

namespace NormeVan.Views
{
    public partial class ucEditOrderItemPrice : BaseUsercontrol
    {
        public OrderDetail CurrentOrderDetail;
        public bool IsGrouped;
        private List<OrderDetail> _hotOrderDetails;
        private int i;

        public ucEditOrderItemPrice()
        {
            InitializeComponent();
            Title = "Verander prijs van dit product.";
        }

        /// <summary>
        /// Optional callback, run once after all items are saved and before the popup closes.
        /// </summary>
        public Action OnComplete { get; set; }

        public override void DoInits()
        {
            PopInBaseInstance.OKButton.Click += (sender, args) =>
            {
                UpdateOrderItemPrice();
            };
            Loaded += (sender, args) =>
            {
                if (CurrentOrderDetail != null)
                {
                    lblProductName.Content = CurrentOrderDetail.TicketTypeName;
                    tbEditPrice.Value = CurrentOrderDetail.SalePrice;
                }

                tbEditPrice.Focus();
            };
        }

        private void DoUpdateOrderItemPrice()
        {
            // The price from the box is assigned to the item before the call and passed as both
            // price arguments.
            _hotOrderDetails[i].SalePrice = Helper.SafeConvertToDecimal(tbEditPrice.Value);
            ServerService.ExecuteServerFunction(

               BoxOfficeService.UpdateTicketType(
                   _hotOrderDetails[i].OrderId,
                   _hotOrderDetails[i].OrderItemId,
                   _hotOrderDetails[i].TicketTypeId,
                   _hotOrderDetails[i].SalePrice,
                   _hotOrderDetails[i].SalePrice,
                   _hotOrderDetails[i].ExternalType,
                   _hotOrderDetails[i].ExternalRef1,
                   _hotOrderDetails[i].ExternalRef2,
                   false),
               true).Subscribe(
               pResult =>
               {
                   if (pResult.OrderDetail == null || pResult.HasError)
                   {
                       SLHelper.ShowSimpleMessage("Prijs bijwerken is mislukt. Controleer de transactie.", true, true);
                   }
                   else
                   {
                       i++;
                       // The next item is sent only from inside this reply callback, so the
                       // updates run one after another, never in parallel.
                       if (i < _hotOrderDetails.Count)
                       {
                           DoUpdateOrderItemPrice();
                       }
                       else
                       {

                           if (OnComplete != null)
                           {
                               OnComplete();

                           }
                           PushStandardNotification("Prijs bijgewerkt", NotificationType.Confirmation);
                           PopInBaseInstance.Close();
                       }
                   }

               });
        }

        private void UpdateOrderItemPrice()
        {
            _hotOrderDetails = new List<OrderDetail> { CurrentOrderDetail };
            DoUpdateOrderItemPrice();
        }



    }
}
