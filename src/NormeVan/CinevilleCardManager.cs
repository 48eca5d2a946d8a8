/*
 * Handles Cineville passes for the open transaction by looking them up, validating them, and
 * registering or unregistering them with the server, tagging every call with
 * GiftCardKind.Cineville. The card list is kept in the shared BoxOfficeManager instead of in this
 * object, so another instance of this class works on the same list. Each server call runs through
 * ServerService.ExecuteServerFunction and reports back only through the optional callback, so
 * callers must continue their flow inside that callback.
 */
using System;
using System.Collections.ObjectModel;

using DallaNex.SharedLogic.GiftCards;

namespace NormeVan
{
    public class CinevilleCardManager : CardManager
    {
        /// <summary>
        /// Backing field for Card, which is kept on this object, unlike the card list.
        /// </summary>
        private GiftCardInfo _card;

        public override string Title
        {
            get { return "Aanmelden Cineville passen"; }
        }

        public override string BusyTextGettingInfo
        {
            get
            {
                return "Pas informatie ophalen vanaf de Cineville server.";
            }
        }

        public override string BusyTextRegistering
        {
            get
            {
                return "Pas aanmelden bij de Cineville server.";
            }
        }

        public override string BusyTextUnregistering
        {
            get
            {
                return "Pas afmelden bij de Cineville server.";
            }
        }

        public override string BtnTextRegistration
        {
            get { return "Aanmelden"; }
        }

        public override string BtnTextUnregistration
        {
            get
            {
                return "Afmelden";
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
                return "TimeStart,Title,isValidated,Message";
            }
        }

        /// <summary>
        /// Reads and writes BoxOfficeManager.CinevilleCardItems, so when the list is null the base
        /// AddCardItem stores its new collection there through this setter. The setter raises
        /// CardItems even when the same collection is assigned again.
        /// </summary>
        public override ObservableCollection<CardItem> CardItems
        {
            get
            {
                return BoxOfficeManager.CinevilleCardItems;
            }

            set
            {
                BoxOfficeManager.CinevilleCardItems = value;
                OnPropertyChanged("CardItems");
            }
        }

        public override GiftCardInfo Card
        {
            get { return _card; }
            // Assigning a value that compares equal with == to the current card returns early, so
            // no Card notification is raised for it.
            set
            {
                if (value == _card)
                    return;

                _card = value;
                OnPropertyChanged("Card");
            }
        }

        /// <summary>
        /// Delegates to GiftCardQueries with the BoxOfficeManager and the Cineville kind, passing
        /// the callback and extra strings on unchanged.
        /// </summary>
        public override void GetCardInfo(string pCardId, Action<GiftCardInfoServerResult> pActionNext = null, params string[] paramString)
        {
            GiftCardQueries.GetCardInfo(BoxOfficeManager, GiftCardKind.Cineville, pCardId, pActionNext, paramString);
        }

        /// <summary>
        /// The show id arrives as an int but the service call takes it as text, so it is converted
        /// with ToString. Without a callback the server result is dropped.
        /// </summary>
        public override void Register(string pCardId, int pShowId, Action<GiftCardVisitServerResult> pActionNext = null)
        {
            ServerService.ExecuteServerFunction(BoxOfficeService.RegisterVisit(GiftCardKind.Cineville, pCardId, pShowId.ToString()))
                .Subscribe(pResult =>
                {
                    if (pActionNext != null)
                        pActionNext(pResult);
                });
        }

        /// <summary>
        /// Unlike Register, the show id is already text here and the callback has no default, but a
        /// null callback is still tolerated.
        /// </summary>
        public override void UnRegister(string pCardId, string pShowId, string pCardVisitorId, Action<GiftCardVisitServerResult> pActionNext)
        {
            ServerService.ExecuteServerFunction(BoxOfficeService.CancelVisit(GiftCardKind.Cineville, pCardId, pShowId, pCardVisitorId))
                .Subscribe(pResult =>
                {
                    if (pActionNext != null)
                        pActionNext(pResult);
                });
        }

        public override void ChargeCard(CardItem pItem, Action<GiftCardBalanceServerResult> pActionNext = null, Action<string> pActionErrorMsg = null)
        {
            throw new NotImplementedException();
        }

        public override void CancelChargeCard(CardItem pItem, Action<GiftCardBalanceServerResult> pActionNext = null, params string[] paramStrings)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The third argument of the service call is null, and the extra strings are passed through
        /// as given.
        /// </summary>
        public override void ValidateCard(GiftCardInfo pCard, Action<ValidateGiftCardServerResult> pActionNext = null, params string[] paramStrings)
        {
            ServerService.ExecuteServerFunction(BoxOfficeService.ValidateCard(GiftCardKind.Cineville, pCard, null, paramStrings))
                .Subscribe(pResult =>
                {
                    if (pActionNext != null)
                        pActionNext(pResult);
                });
        }
    }
}
