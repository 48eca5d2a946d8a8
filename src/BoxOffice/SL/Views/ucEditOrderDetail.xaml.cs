/*
 * Edits one line of the open order in a pop-in. LoadOrderItem remembers the line and fills the
 * ticket type list, price and references from it. Picking a different ticket type resets the price
 * to that type's sale price. On validation the chosen values are written back into the same
 * OrderDetail object, which is then pushed through SaveOrdeitem. DoInits must run for the
 * validation hook to be attached, and LoadOrderItem must run before OK, or validation only shows a
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using BoxOffice.Model;
using BoxOffice.Model.Pocos;
using NormeVan;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// Wijzigt één regel van de open transactie: kaartsoort, prijs en externe referenties; OK geeft de gewijzigde regel door
    /// </summary>
    public partial class ucEditOrderDetail : BaseUsercontrol
    {
        #region Fields

        /// <summary>
        /// The line being edited. Validation writes into this instance, so the caller's object
        /// already holds the changes when SaveOrdeitem fires.
        /// </summary>
        private OrderDetail _orderDetail;

        #endregion

        /// <summary>
        /// Gaat af met de gewijzigde regel, die daarna op de server moet worden opgeslagen
        /// </summary>
        public readonly Subject<OrderDetail> SaveOrdeitem = new Subject<OrderDetail>();

        public ucEditOrderDetail()
        {
            InitializeComponent();
            Title = "Regel wijzigen";

            cmbTicketTypes.SelectionChanged += (pSender, pArgs) =>
            {
                var lTicketType = cmbTicketTypes.SelectedItem as TicketType;
                // Selecting the line's own ticket type never changes the price, so the selection
                // made while loading does not overwrite the line's price.
                if (lTicketType != null && _orderDetail != null && lTicketType.TicketTypeId != _orderDetail.TicketTypeId)
                {
                    numPrice.Value = (double)lTicketType.SalePrice;
                }
            };
        }

        public override void DoInits()
        {
            PopInBaseInstance.Validating += PopInValidating;
        }

        public void LoadOrderItem(OrderDetail pOrderDetail)
        {
            _orderDetail = pOrderDetail;
            lblShow.Text = string.Format("{0} {1:g}", pOrderDetail.ShowTitle, pOrderDetail.ShowDateTimeStart);

            // andere kaartsoorten zijn alleen te kiezen bij de gekozen voorstelling
            List<TicketType> lTicketTypes = BoxOfficeManager.CurrentSelectedShow != null && BoxOfficeManager.CurrentSelectedShow.Id == pOrderDetail.ShowId
                ? BoxOfficeManager.TicketTypes.ToList()
                : new List<TicketType>();
            // When the line's type is not offered, for example for a line of another show whose
            // list is empty, an entry built from the line is put first. This gives a one-item list
            // with the combo disabled, and keeps First below from throwing.
            if (!lTicketTypes.Any(x => x.TicketTypeId == pOrderDetail.TicketTypeId))
            {
                lTicketTypes.Insert(0, new TicketType { TicketTypeId = pOrderDetail.TicketTypeId, Name = pOrderDetail.TicketTypeName, SalePrice = pOrderDetail.SalePrice });
            }
            cmbTicketTypes.ItemsSource = lTicketTypes;
            cmbTicketTypes.SelectedItem = lTicketTypes.First(x => x.TicketTypeId == pOrderDetail.TicketTypeId);
            cmbTicketTypes.IsEnabled = lTicketTypes.Count > 1;

            numPrice.Value = (double)pOrderDetail.SalePrice;
            // The price is editable if the line allows it or the account has the
            // ChangePriceOfTicket role.
            numPrice.IsEnabled = pOrderDetail.PriceIsEditable || Account.IsInRole(DallaNex.BL.Enums.Rollen.ChangePriceOfTicket);
            tbExternalRef1.Text = pOrderDetail.ExternalRef1 ?? string.Empty;
            tbExternalRef2.Text = pOrderDetail.ExternalRef2 ?? string.Empty;
        }

        private void PopInValidating(out bool pResult)
        {
            var lTicketType = cmbTicketTypes.SelectedItem as TicketType;
            // numPrice.Value is nullable: an emptied price field gives null here.
            if (_orderDetail == null || lTicketType == null || numPrice.Value == null)
            {
                SLHelper.ShowSimpleMessage("Kies een kaartsoort en vul een prijs in.", true);
                pResult = false;
                return;
            }

            _orderDetail.TicketTypeId = lTicketType.TicketTypeId;
            _orderDetail.TicketTypeName = lTicketType.Name;
            // The numeric box holds a double, which is converted to the line's decimal price.
            _orderDetail.SalePrice = Convert.ToDecimal(numPrice.Value.Value);
            _orderDetail.ExternalRef1 = tbExternalRef1.Text;
            _orderDetail.ExternalRef2 = tbExternalRef2.Text;
            pResult = true;
            // pResult is set before OnNext, so subscribers see a validated line.
            SaveOrdeitem.OnNext(_orderDetail);
        }
    }
}
