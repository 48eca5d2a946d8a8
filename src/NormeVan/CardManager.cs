using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DallaNex.SharedLogic.GiftCards;
using NormeVan.DomainServiceBoxOffice;

namespace NormeVan
{
    /// <summary>
    /// Basis van de kaartmanagers (bioscoopbon, Cineville, wallet, strippenkaart, InterSolve): de kaarten bij de open transactie,
    /// de teksten voor het kaartscherm, de server-acties per kaartsoort en de totalen van wat er op de kaarten afgeschreven moet worden
    /// </summary>
    public abstract class CardManager : INotifyPropertyChanged
    {
        #region Fields

        private decimal _cardTotal;
        private decimal _cardReadyToBeCharged;
        private decimal _cardChargeLeft;

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        protected CardManager()
        {
            // The one-barcode-per-transaction rule is on by default; a derived manager has to
            // switch it off explicitly.
            HasOneBarcodePerOrderCheck = true;
        }

        #region Session

        protected BoxOfficeManager BoxOfficeManager
        {
            // Every manager reads the same shared box-office session, so all card kinds act on the
            // same open order.
            get { return Singletons.BoxOfficeManagerInstance; }
        }

        protected BoxOfficeDomainServices BoxOfficeService
        {
            get { return Singletons.BoxOfficeServiceInstance; }
        }

        /// <summary>
        /// De betaalwijze waarvoor de kaarten worden afgeschreven
        /// </summary>
        public int HotPaymentTypeId { get; set; }

        /// <summary>
        /// Een kaart mag maar één keer per transactie worden gebruikt
        /// </summary>
        public bool HasOneBarcodePerOrderCheck { get; set; }

        #endregion

        #region Texts

        public abstract string Title { get; }
        public abstract string BusyTextGettingInfo { get; }
        public abstract string BusyTextRegistering { get; }
        public abstract string BusyTextUnregistering { get; }
        public abstract string BtnTextRegistration { get; }
        public abstract string BtnTextUnregistration { get; }
        public abstract string BtnTextCharge { get; }
        public abstract string BtnTextCancelCharge { get; }
        public abstract string ColumnNamesVisible { get; }

        #endregion

        #region Cards

        public abstract ObservableCollection<CardItem> CardItems { get; set; }

        public abstract GiftCardInfo Card { get; set; }

        /// <summary>
        /// Voegt een lege regel toe waarin de volgende kaart gescand kan worden
        /// </summary>
        public void AddCardItem()
        {
            // The list is created through the abstract setter, so a derived manager's own storage
            // and its change notification are used, not a local field.
            if (CardItems == null)
                CardItems = new ObservableCollection<CardItem>();
            // Each new row gets its own creation stamp, which later keeps its charge order number
            // apart from the other rows.
            CardItems.Add(new CardItem());
        }

        public abstract void GetCardInfo(string pCardId, Action<GiftCardInfoServerResult> pActionNext = null, params string[] paramString);
        public abstract void Register(string pCardId, int pShowId, Action<GiftCardVisitServerResult> pActionNext = null);
        public abstract void UnRegister(string pCardId, string pShowId, string pCardVisitorId, Action<GiftCardVisitServerResult> pActionNext);
        public abstract void ChargeCard(CardItem pItem, Action<GiftCardBalanceServerResult> pActionNext = null, Action<string> pActionErrorMsg = null);
        public abstract void CancelChargeCard(CardItem pItem, Action<GiftCardBalanceServerResult> pActionNext = null, params string[] paramStrings);
        public abstract void ValidateCard(GiftCardInfo pCard, Action<ValidateGiftCardServerResult> pActionNext = null, params string[] paramStrings);

        #endregion

        #region Totals

        /// <summary>
        /// Het bedrag (of aantal eenheden) dat met deze kaartsoort betaald wordt
        /// </summary>
        public decimal CardTotal
        {
            get { return _cardTotal; }
            set { _cardTotal = value; OnPropertyChanged("CardTotal"); }
        }

        /// <summary>
        /// Wat de geactiveerde kaarten samen kunnen afschrijven
        /// </summary>
        public decimal CardReadyToBeCharged
        {
            get { return _cardReadyToBeCharged; }
            set { _cardReadyToBeCharged = value; OnPropertyChanged("CardReadyToBeCharged"); }
        }

        /// <summary>
        /// Wat er nog op een kaart moet
        /// </summary>
        public decimal CardChargeLeft
        {
            get { return _cardChargeLeft; }
            set { _cardChargeLeft = value; OnPropertyChanged("CardChargeLeft"); }
        }

        /// <summary>
        /// Rekent de totalen uit en meldt dat de kaarten bijgewerkt zijn; de kaartsoorten met een eigen berekening zetten eerst hun totalen
        /// </summary>
        public virtual void CalculateTotals()
        {
            // Derived managers must set their totals before calling this, so the card list is
            // refreshed only after the new totals are in place.
            OnPropertyChanged("CardItems");
        }

        #endregion

        protected void OnPropertyChanged(string pPropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(pPropertyName));
        }
    }
}
