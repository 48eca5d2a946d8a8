using System;
using System.ComponentModel;
using DallaNex.SharedLogic.GiftCards;

namespace NormeVan
{
    /// <summary>
    /// Eén kaart (bon, pas, wallet, voucher) bij een regel van de open transactie: welke kaart, wat erop staat,
    /// wat er afgeschreven moet worden en of de kaart al gevalideerd/geactiveerd is
    /// </summary>
    public class CardItem : INotifyPropertyChanged
    {
        #region Fields

        private string _cardId;
        private string _cardMessage;
        private decimal _amountOnCard;
        private decimal _amountToCharge;
        private bool _isValidated;
        private bool _isActivated;
        private GiftCardInfo _card;

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        public CardItem()
        {
            // The stamp is set once, at construction. ChargedOrderId builds the charge and cancel
            // order number from it, so changing it after a charge means a cancel will name a
            // different order.
            TimeDateStamp = DateTime.Now;
        }

        #region Order line

        public int OrderItemId { get; set; }
        public int ShowId { get; set; }
        public DateTime? StartDateTime { get; set; }
        public string Title { get; set; }
        public int TicketTypeId { get; set; }
        public string TicketTypeName { get; set; }
        public int WalletTypeId { get; set; }

        /// <summary>
        /// Tijdstip waarop de kaart in de kassa kwam; maakt het ordernummer van een afwaardering uniek
        /// </summary>
        public DateTime TimeDateStamp { get; set; }

        #endregion

        #region Card

        public string CardId
        {
            get { return _cardId; }
            set { _cardId = value; OnPropertyChanged("CardId"); }
        }

        public GiftCardInfo Card
        {
            get { return _card; }
            set { _card = value; OnPropertyChanged("Card"); }
        }

        public string CardVisitorId { get; set; }
        public string VoucherId { get; set; }
        public string CustomUrl { get; set; }
        public long RefPos { get; set; }

        /// <summary>
        /// Transactienummer van de opwaardering/afwaardering bij de kaartuitgever
        /// </summary>
        public int TransNoReload { get; set; }

        public string CardMessage
        {
            get { return _cardMessage; }
            set { _cardMessage = value; OnPropertyChanged("CardMessage"); }
        }

        public bool IsValidated
        {
            get { return _isValidated; }
            set { _isValidated = value; OnPropertyChanged("IsValidated"); }
        }

        public bool IsActivated
        {
            get { return _isActivated; }
            set { _isActivated = value; OnPropertyChanged("IsActivated"); }
        }

        #endregion

        #region Amounts

        public decimal AmountOnCard
        {
            get { return _amountOnCard; }
            // CalculatedTotalUnits is derived from AmountOnCard, so it is raised here too.
            // Changing AmountPerUnit raises nothing, so bindings on the units are not refreshed
            // then.
            set { _amountOnCard = value; OnPropertyChanged("AmountOnCard"); OnPropertyChanged("CalculatedTotalUnits"); }
        }

        public decimal AmountToCharge
        {
            get { return _amountToCharge; }
            set { _amountToCharge = value; OnPropertyChanged("AmountToCharge"); }
        }

        /// <summary>
        /// Aantal eenheden (strippen) dat van de kaart af moet
        /// </summary>
        public int CountToCharge { get; set; }

        /// <summary>
        /// Waarde van één eenheid (strip) in centen; 0 bij een kaart met een bedrag
        /// </summary>
        public int AmountPerUnit { get; set; }

        /// <summary>
        /// Het saldo van de kaart in eenheden
        /// </summary>
        public decimal CalculatedTotalUnits
        {
            get { return ConvertAmountToUnit(AmountOnCard); }
        }

        /// <summary>
        /// Een bedrag omgerekend naar eenheden van deze kaart (bij een kaart zonder eenheden het bedrag zelf)
        /// </summary>
        public decimal ConvertAmountToUnit(decimal pAmount)
        {
            // Zero or less means an amount card, so the amount is returned as is. This also keeps
            // a zero unit value from ever being a divisor.
            if (AmountPerUnit <= 0)
                return pAmount;
            // The amount is in currency and the unit value is in cents, hence the multiplication
            // by 100. The cast truncates toward zero: 25.00 on the card at 750 cents a unit gives
            // 2500 / 750 = 3.33, so 3 units.
            return (int)(pAmount * 100 / AmountPerUnit);
        }

        #endregion

        private void OnPropertyChanged(string pPropertyName)
        {
            // With no subscribers the change is dropped silently.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(pPropertyName));
        }
    }
}
