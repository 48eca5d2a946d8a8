/*
 * Handles the ElreVik wallet used as a money voucher. It supplies the Dutch UI texts and visible
 * columns, looks up card info, charges an amount per CardItem against its balance and reverses
 * that charge. It also works out what is left to pay for its payment type. Items are kept in
 * BoxOfficeManager.ElreVikCardAsWalletItems, and each new manager replaces that collection and
 * seeds it with one item. Charge and cancel share one reference built from the order id and the
 * item's timestamp.
 */
using System;
using System.Collections.ObjectModel;

using DallaNex.SharedLogic.GiftCards;

namespace NormeVan
{
    public class ElreVikAsWalletCardManager : CardManager
    {
        /// <summary>
        /// Backing field for Card, held per manager instance.
        /// </summary>
        private GiftCardInfo _card;

        public override string Title
        {
            get { return "Betalen met de Cadeau bon"; }
        }

        public override string BusyTextGettingInfo
        {
            get
            {
                return "Kaart informatie ophalen vanaf server.";
            }
        }

        public override string BusyTextRegistering
        {
            get
            {
                return "Afwaarderen van de kaart bij de server.";
            }
        }

        public override string BusyTextUnregistering
        {
            get
            {
                return "Ongedaan maken van de opwaardering bij de server.";
            }
        }

        public override string BtnTextRegistration
        {
            get { return "Valideer"; }
        }

        public override string BtnTextUnregistration
        {
            get
            {
                return "Valideer";
            }
        }

        public override string BtnTextCharge
        {
            get { return "Afwaarderen"; }
        }

        public override string BtnTextCancelCharge
        {
            get { return "Terugdraaien"; }
        }

        /// <summary>
        /// Geeft aan welke kolom(men) van de CardItems als informatie getoont worden op de Control.
        /// DEze waarden komen overeen met een kolom. De kolommen en hun namen staan aangegeven in CardItem.cs
        /// </summary>
        public override string ColumnNamesVisible
        {
            get
            {
                return "AmountToCharge,Message,isActivated, AmountOnCard";
            }
        }

        /// <summary>
        /// Sealed, and both accessors go straight to BoxOfficeManager.ElreVikCardAsWalletItems. The
        /// setter raises the CardItems change even for the same collection.
        /// </summary>
        public sealed override ObservableCollection<CardItem> CardItems
        {
            get
            { return BoxOfficeManager.ElreVikCardAsWalletItems; }

            set
            {
                BoxOfficeManager.ElreVikCardAsWalletItems = value;
                OnPropertyChanged("CardItems");
            }
        }

        public override GiftCardInfo Card
        {
            get { return _card; }
            set
            {
                // A reference comparison, so reassigning the same object raises no notification.
                if (value == _card)
                    return;

                _card = value;
                OnPropertyChanged("Card");
            }
        }

        /// <summary>
        /// Replaces whatever items the BoxOfficeManager slot held with an empty collection, then
        /// adds one item through AddCardItem.
        /// </summary>
        public ElreVikAsWalletCardManager()
        {
            CardItems = new ObservableCollection<CardItem>();
            AddCardItem();
        }


        public override void GetCardInfo(string pCardId, Action<GiftCardInfoServerResult> pActionNext = null, params string[] paramString)
        {
            // Passes the ActiveWalletAsWallet kind to the shared query and hands the callback
            // through unchanged.
            GiftCardQueries.GetCardInfo(BoxOfficeManager, GiftCardKind.ActiveWalletAsWallet, pCardId, pActionNext, paramString);
        }

        public override void Register(string pCardId, int pShowId, Action<GiftCardVisitServerResult> pActionNext = null)
        {
            throw new NotImplementedException();
        }

        public override void UnRegister(string pCartId, string pShowId, string pCardVisitorId, Action<GiftCardVisitServerResult> pActionNext)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The order id, a dash and 17 digits of the item's timestamp, from year down to
        /// milliseconds. Charge and cancel both depend on TimeDateStamp staying the same.
        /// </summary>
        private string ChargedOrderId(CardItem pItem)
        {
            return string.Format("{0}-{1}", BoxOfficeManager.Order.Id, pItem.TimeDateStamp.ToString("yyyyMMddHHmmssfff"));
        }


        public override void ChargeCard(
            CardItem pItem,
            Action<GiftCardBalanceServerResult> pActionNext = null,
            Action<string> pActionErrorMsg = null)
        {

            // Refused locally, before any server call, when the amount exceeds the balance. Only
            // the error callback runs in that case.
            if (pItem.AmountToCharge > pItem.AmountOnCard)
            {
                if (pActionErrorMsg != null)
                    pActionErrorMsg("Het bedrag op de kaart is niet voldoende.");
                return;
            }

            // A result goes to pActionNext. An exception reaches only pActionErrorMsg, as its
            // message.
            ServerService.ExecuteServerFunction(BoxOfficeManager.BoxOfficeService.ChargeGiftCard(GiftCardKind.ActiveWalletAsWallet, pItem.CardId, ChargedOrderId(pItem), pItem.AmountToCharge))                            
                .Subscribe(pResult =>
                {
                    try { }
                    finally
                    {
                        if (pActionNext != null)
                            pActionNext(pResult);
                    }
                }, pException =>
                {
                    if (pActionErrorMsg != null)
                        pActionErrorMsg(pException.Message);
                });
        }


        public override void CancelChargeCard(CardItem pItem, Action<GiftCardBalanceServerResult> pActionNext = null, params string[] paramStrings)
        {
            // Uses the same ChargedOrderId as ChargeCard so this cancel targets that item's
            // charge.
            ServerService.ExecuteServerFunction(BoxOfficeManager.BoxOfficeService.CancelGiftCardPurchase(GiftCardKind.ActiveWalletAsWallet, pItem.CardId, ChargedOrderId(pItem), paramStrings))                            
                .Subscribe(pResult =>
                {
                    try { }
                    finally
                    {
                        if (pActionNext != null)
                            pActionNext(pResult);
                    }
                }, pException =>
                {
                    // A failure is wrapped as a result with HasError set, so pActionNext alone
                    // reports both outcomes.
                    if (pActionNext != null)
                        pActionNext(new GiftCardBalanceServerResult { HasError = true, Message = pException.Message });
                });
        }

        public override void ValidateCard(GiftCardInfo pCard, Action<ValidateGiftCardServerResult> pActionNext = null, params string[] paramStrings)
        {
            throw new NotImplementedException();
        }

        public override void CalculateTotals()
        {
            // For example, 40.00 due with 15.00 ready for charging gives a CardChargeLeft of
            // 25.00. The values are set before base.CalculateTotals runs.
            CardTotal = Helper.TotalAmountToCharge(HotPaymentTypeId);
            CardReadyToBeCharged = Helper.TotalAmountCardsReadyForCharging(CardItems);
            CardChargeLeft = CardTotal - CardReadyToBeCharged;
            base.CalculateTotals();
        }

    }
}
