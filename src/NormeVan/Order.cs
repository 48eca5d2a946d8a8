using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using BoxOffice.Model;
using DallaNex.BL.Enums;
using DallaNex.SharedLogic.GiftCards;
using NormeVan.Model;

namespace NormeVan
{
    /// <summary>
    /// De transactie die open staat in de kassa: de regels (kaartjes en producten), de betalingen per betaalwijze, de totalen,
    /// de status en de bezoeker
    /// </summary>
    public class Order
    {
        #region Fields

        private List<OrderDetail> _orderDetails = new List<OrderDetail>();
        private readonly ObservableCollection<OrderPayment> _paymentTypesTransactions = new ObservableCollection<OrderPayment>();

        #endregion

        public Order(int pOrderId)
        {
            Id = pOrderId;
            OrderCreationDate = DateTime.Now;
            HorecaCustomer = new HorecaCustomer();
        }

        #region Properties

        public int Id { get; set; }

        public int OrderId
        {
            get { return Id; }
        }

        /// <summary>
        /// De regels; bij nieuwe regels van de server houden bekende regels hun vinkje en worden nieuw gekozen regels aangevinkt
        /// </summary>
        public List<OrderDetail> OrderDetails
        {
            get { return _orderDetails; }
            set
            {
                // Rows already known by OrderItemId keep their checkbox; new rows are checked if
                // they already were or are Gekozen.
                if (value != null && _orderDetails != null)
                {
                    foreach (OrderDetail lDetail in value)
                    {
                        OrderDetail lKnownDetail = _orderDetails.FirstOrDefault(x => x.OrderItemId == lDetail.OrderItemId);
                        lDetail.Checked = lKnownDetail != null ? lKnownDetail.Checked : lDetail.Checked || lDetail.OrderStatus == TransactieStatus.Gekozen;
                    }
                }
                // Unsubscribe from the old rows before swapping, so replaced rows stop
                // recalculating this order and reassigning the same list never adds a second
                // handler.
                if (_orderDetails != null)
                    foreach (OrderDetail lDetail in _orderDetails)
                        lDetail.PropertyChanged -= OrderDetailPropertyChanged;
                _orderDetails = value;
                if (_orderDetails != null)
                    foreach (OrderDetail lDetail in _orderDetails)
                        lDetail.PropertyChanged += OrderDetailPropertyChanged;
                // Totals are recomputed on every assignment, including null (sum and count become
                // 0); TotalsChanged is not raised here.
                CalcTotals();
            }
        }

        /// <summary>
        /// Het totaal is veranderd doordat de prijs van een regel is gewijzigd
        /// </summary>
        public event Action TotalsChanged;

        private void OrderDetailPropertyChanged(object pSender, PropertyChangedEventArgs pArgs)
        {
            // Only a price change recalculates; toggling Checked alone does not update the totals
            // here.
            if (pArgs.PropertyName != "SalePrice")
                return;
            CalcTotals();
            if (TotalsChanged != null)
                TotalsChanged();
        }

        /// <summary>
        /// De betalingen: per betaalwijze het bedrag (meerdere betaalwijzen op één transactie)
        /// </summary>
        public ObservableCollection<OrderPayment> PaymentTypesTransactions
        {
            get { return _paymentTypesTransactions; }
        }

        /// <summary>
        /// Status van de transactie volgens de regels: in bewerking zolang er een regel gekozen maar niet afgerekend is
        /// </summary>
        public TransactieStatus Status
        {
            get
            {
                // Order of precedence: no rows is New, any Gekozen row wins, then any Gereserveerd
                // row, otherwise the first row's status stands for all.
                if (OrderDetails == null || !OrderDetails.Any())
                    return TransactieStatus.New;
                if (OrderDetails.Any(x => x.OrderStatus == TransactieStatus.Gekozen))
                    return TransactieStatus.Gekozen;
                // gereserveerde regels: een reservering
                if (OrderDetails.Any(x => x.OrderStatus == TransactieStatus.Gereserveerd))
                    return TransactieStatus.Reservation;
                return OrderDetails.First().OrderStatus;
            }
        }

        public bool IsPayed
        {
            // An order without rows is never paid.
            get { return OrderDetails != null && OrderDetails.Any() && OrderDetails.All(x => x.OrderIsPayed); }
        }

        /// <summary>
        /// Is er een adres bekend om op het ticket te printen
        /// </summary>
        public bool HasAddress
        {
            get
            {
                // When a visitor is set only the visitor's address counts, even if rows carry one.
                if (Visitor != null)
                    return !string.IsNullOrWhiteSpace(Visitor.Zipcode) && !string.IsNullOrWhiteSpace(Visitor.Housenumber);
                return OrderDetails != null && OrderDetails.Any(x => !string.IsNullOrWhiteSpace(x.VisitorZip) && !string.IsNullOrWhiteSpace(x.VisitorHouseNumber));
            }
        }

        public VisitorClient Visitor { get; set; }
        public string Note { get; set; }
        public DateTime OrderCreationDate { get; set; }

        /// <summary>
        /// Een eerdere transactie wordt gecorrigeerd
        /// </summary>
        public bool IsCorrecting { get; set; }

        /// <summary>
        /// De klant (rekening) van een horecabestelling
        /// </summary>
        public HorecaCustomer HorecaCustomer { get; set; }

        #endregion

        #region Cards

        /// <summary>
        /// De digitale bioscoopbon waarmee de transactie is betaald
        /// </summary>
        public CardItem CinemaCardDutch { get; set; }

        public bool HoldCinemaCardDutch
        {
            get { return CinemaCardDutch != null; }
        }

        /// <summary>
        /// De wallet van de bezoeker van de transactie
        /// </summary>
        public CardName Wallet { get; set; }

        #endregion

        #region Totals

        public decimal OrderTotalSum { get; private set; }
        public int OrderTotalCount { get; private set; }

        /// <summary>
        /// Het totaal is de som van de aangevinkte regels; het aantal telt alle regels van de transactie
        /// </summary>
        public void CalcTotals()
        {
            if (OrderDetails == null)
            {
                OrderTotalSum = 0m;
                OrderTotalCount = 0;
                return;
            }
            // Rows 10 (checked, count 2) and 5 (unchecked, count 1) give a sum of 10 and a count
            // of 3.
            OrderTotalSum = OrderDetails.Where(x => x.Checked).Sum(x => x.SalePrice);
            OrderTotalCount = OrderDetails.Sum(x => x.Count);
        }

        /// <summary>
        /// Wat er met de betaalwijzen samen betaald wordt
        /// </summary>
        public decimal TotalInPaymenttypes()
        {
            return PaymentTypesTransactions.Sum(x => x.Amount);
        }

        /// <summary>
        /// Wat er nog betaald (positief) of terugbetaald (negatief) moet worden naast de ingevulde betaalwijzen
        /// </summary>
        public decimal DifferenceInTotalFromOrderDetailsAndTotalInMultiplePayments()
        {
            // Recalculate first, so a checkbox change since the last calculation is included: a
            // total of 25 with 30 in payments gives -5.
            CalcTotals();
            return OrderTotalSum - TotalInPaymenttypes();
        }

        #endregion

        /// <summary>
        /// Bij een reservering rekent de member automatisch reserveringskosten: het product daarvoor, als het nog niet in de transactie zit
        /// </summary>
        public OrderItem AddAutomaticProductCostForReservationIfNecessary()
        {
            BoxOfficeManager lBoxOfficeManager = Singletons.BoxOfficeManagerInstance;
            // An AutomaticReservationProductId below 1 means there is no reservation product to
            // add.
            if (Singletons.MemberInstance == null || Singletons.MemberInstance.AutomaticReservationProductId < 1 || lBoxOfficeManager == null)
                return null;
            if (lBoxOfficeManager.CurrentSelectedPaymentType == null || lBoxOfficeManager.CurrentSelectedPaymentType.Id != (int)Betaalwijzen.Reservering)
                return null;
            // Nothing is returned when the order is empty or already holds the product, so
            // repeated calls never give a second cost line.
            if (OrderDetails == null || !OrderDetails.Any() || OrderDetails.Any(x => x.TicketTypeId == Singletons.MemberInstance.AutomaticReservationProductId))
                return null;

            // The cost line takes its show from the first row; the item is returned, not added to
            // OrderDetails.
            OrderDetail lFirstDetail = OrderDetails.First();
            return new OrderItem
            {
                OrderId = Id,
                TicketTypeId = Singletons.MemberInstance.AutomaticReservationProductId,
                TicketName = "Reserveringskosten",
                Prio = 3,
                Count = 1,
                ShowId = lFirstDetail.ShowId,
                ShowTitle = lFirstDetail.ShowTitle,
                CapacityIsUnlimited = true
            };
        }
    }

    /// <summary>
    /// De klant (rekening) waarop een horecabestelling komt
    /// </summary>
    public class HorecaCustomer
    {
        public int AccountId { get; set; }
        public string Name { get; set; }
    }
}
