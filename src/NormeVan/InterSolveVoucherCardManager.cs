/*
 * Manages vouchers of one gift card kind for the card screen. It supplies the title, busy texts
 * and button texts, and keeps its card list in the box office manager rather than in this object.
 * It sends card info, validation and cancel-charge requests to the server, each tagged with
 * GiftCardKind.InterSolveCoupon. Server calls run asynchronously and return through the optional
 * pActionNext callback, which is skipped when null.
 */
using System;
using System.Collections.ObjectModel;

using DallaNex.SharedLogic.GiftCards;

namespace NormeVan
{
    public class InterSolveVoucherCardManager : CardManager
    {
        /// <summary>
        /// Backing field for Card. Write it only through the setter so the change notification
        /// fires.
        /// </summary>
        private GiftCardInfo _card;

        public override string Title
        {
            get { return "Inwisselen InterSolve vouchers"; }
        }

        public override string BusyTextGettingInfo
        {
            get
            {
                return "Voucher informatie ophalen vanaf de InterSolve server.";
            }
        }

        public override string BusyTextRegistering
        {
            get
            {
                return "Voucher inwisselen bij de InterSolve server.";
            }
        }

        public override string BusyTextUnregistering
        {
            get
            {
                return "Inwisselen ongedaan maken bij de InterSolve server.";
            }
        }

        public override string BtnTextRegistration
        {
            get { return "Inwisselen"; }
        }

        public override string BtnTextUnregistration
        {
            get
            {
                return "Terugdraaien";
            }
        }

        public override string BtnTextCharge
        {
            get { throw new NotImplementedException(); }
        }

        public override string BtnTextCancelCharge
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Geeft aan welke kolom(men) van de CardItems als informatie getoont worden op de Control.
        /// </summary>
        public override string ColumnNamesVisible
        {
            get
            {
                // One comma-separated string of column names, in the order they are listed.
                return "TicketTypeName, TimeStart,Title,isValidated,Message";
            }
        }

        public override ObservableCollection<CardItem> CardItems
        {
            get
            {
                // Reads the collection held by the box office manager, so the list lives as long
                // as that manager and not this card manager.
                return BoxOfficeManager.InterSolveItems;
            }

            set
            {
                BoxOfficeManager.InterSolveItems = value;
                // Replacing the collection raises CardItems so bindings pick up the new instance.
                // Items added to an existing collection rely on that collection's own
                // notifications.
                OnPropertyChanged("CardItems");
            }
        }

        public override GiftCardInfo Card
        {
            get { return _card; }
            set
            {
                // Assigning the card that is already set returns before any notification is
                // raised.
                if (value == _card)
                    return;

                _card = value;
                OnPropertyChanged("Card");
            }
        }

        public override void GetCardInfo(string pCardId, Action<GiftCardInfoServerResult> pActionNext = null, params string[] paramString)
        {
            // Delegates to GiftCardQueries with the box office manager and the fixed card kind.
            // The callback and the extra strings pass through unchanged.
            GiftCardQueries.GetCardInfo(BoxOfficeManager, GiftCardKind.InterSolveCoupon, pCardId, pActionNext, paramString);
        }

        public override void Register(string pCardId, int pShowId, Action<GiftCardVisitServerResult> pActionNext = null)
        {
            throw new NotImplementedException();
        }

        public override void UnRegister(string pCardId, string pShowId, string pCardVisitorId, Action<GiftCardVisitServerResult> pActionNext)
        {
            throw new NotImplementedException();
        }

        public override void ChargeCard(CardItem pItem, Action<GiftCardBalanceServerResult> pActionNext = null, Action<string> pActionErrorMsg = null)
        {
            throw new NotImplementedException();
        }

        public override void CancelChargeCard(CardItem pItem, Action<GiftCardBalanceServerResult> pActionNext = null, params string[] paramStrings)
        {
            // RefPos is sent as a string next to the card id. On success the server result goes to
            // pActionNext. On an exception a result with HasError set and the exception message is
            // built instead, so callers handle both outcomes in one callback.
            ServerService.ExecuteServerFunction(BoxOfficeService.CancelGiftCardPurchase(GiftCardKind.InterSolveCoupon, pItem.CardId, pItem.RefPos.ToString(), paramStrings))
                .Subscribe(pResult =>
                {
                    if (pActionNext != null)
                        pActionNext(pResult);
                }, pException =>
                {
                    if (pActionNext != null)
                        pActionNext(new GiftCardBalanceServerResult { HasError = true, Message = pException.Message });
                });
        }

        public override void ValidateCard(GiftCardInfo pCard, Action<ValidateGiftCardServerResult> pActionNext = null, params string[] paramStrings)
        {
            // The third argument of ValidateCard is passed as null. The server result is forwarded
            // to pActionNext when one is given.
            ServerService.ExecuteServerFunction(BoxOfficeService.ValidateCard(GiftCardKind.InterSolveCoupon, pCard, null, paramStrings))
                .Subscribe(pResult =>
                {
                    if (pActionNext != null)
                        pActionNext(pResult);
                });
        }
    }
}
