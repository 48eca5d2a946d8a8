/*
 * Handles museum card vouchers, whose texts speak of registering and deregistering a card rather
 * than charging it. It supplies the Dutch UI texts and visible columns and looks up card info. It
 * validates a card on the server and cancels a purchase identified by the item's RefPos. Items are
 * kept in BoxOfficeManager.InterSolveMuseaCardItems. With no constructor of its own, this manager
 * neither replaces nor seeds that collection.
 */
using System;
using System.Collections.ObjectModel;

using DallaNex.SharedLogic.GiftCards;

namespace NormeVan
{
    public class InterSolveMuseaCardManager : CardManager
    {
        /// <summary>
        /// Backing field for Card, held per manager instance.
        /// </summary>
        private GiftCardInfo _card;

        public override string Title 
        {
            get { return "Aanmelden Museumkaart vouchers"; }
        }

        public override string BusyTextGettingInfo
        {
            get
            {
                return "Kaart informatie ophalen vanaf de Museumkaart server.";
            }
        }

        public override string BusyTextRegistering
        {
            get
            {
                return "Kaart aanmelden bij de Museumkaart server.";
            }
        }

        public override string BusyTextUnregistering
        {
            get
            {
                return "Kaart afmelden bij de Museumkaart server.";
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
        /// DEze waarden komen overeen met een kolom. De kolommen en hun namen staan aangegeven in CardItem.cs
        /// </summary>
        public override string ColumnNamesVisible
        {
            get
            {
                return "TicketTypeName, TimeStart,Title,isValidated,Message"; //Fields that need to be visible in the Cards listview
                
            }
        }

        /// <summary>
        /// Not sealed, unlike the other managers' CardItems. Both accessors go to
        /// BoxOfficeManager.InterSolveMuseaCardItems, and the setter always raises the change.
        /// </summary>
        public override ObservableCollection<CardItem> CardItems
        {
            get
            {
                return BoxOfficeManager.InterSolveMuseaCardItems;
            }

            set
            {
                BoxOfficeManager.InterSolveMuseaCardItems = value;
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

        public override void GetCardInfo(string pCardId, Action<GiftCardInfoServerResult> pActionNext = null, params string[] paramString)
        {
            // Passes the InterSolveGiftCardMusea kind to the shared query and hands the callback
            // through unchanged.
            GiftCardQueries.GetCardInfo(BoxOfficeManager, GiftCardKind.InterSolveGiftCardMusea, pCardId, pActionNext, paramString);
        }



        public override void Register(string pCardId, int pShowId, Action<GiftCardVisitServerResult> pActionNext = null)
        {
            throw new NotImplementedException();
        }

        public override void UnRegister(string pCardId, string pShowId, string pCardVisitorId, Action<GiftCardVisitServerResult> pActionNext = null)
        {
            throw new NotImplementedException();
        }

        public override void ChargeCard(CardItem pItem, Action<GiftCardBalanceServerResult> pActionNext = null, Action<string> pActionErrorMsg = null)
        {
            throw new NotImplementedException();
        }

        public override void CancelChargeCard(CardItem pItem, Action<GiftCardBalanceServerResult> pActionNext = null, params string[] paramStrings)
        {
            // The purchase is identified by the item's RefPos as text, not by an order-based
            // reference as in the other managers.
            ServerService.ExecuteServerFunction(BoxOfficeManager.BoxOfficeService.CancelGiftCardPurchase(GiftCardKind.InterSolveGiftCardMusea, pItem.CardId, pItem.RefPos.ToString(), paramStrings))                            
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
                    // A failure comes back on pActionNext as a result with HasError set and the
                    // exception message.
                    if (pActionNext != null)
                        pActionNext(new GiftCardBalanceServerResult { HasError = true, Message = pException.Message });
                });
            
        }

        public override void ValidateCard(GiftCardInfo pCard, Action<ValidateGiftCardServerResult> pActionNext = null, params string[] paramStrings)
        {
            // Sends the card object itself, null as the third argument and the forwarded
            // paramStrings. This subscription supplies no error handler, so only a server result
            // reaches pActionNext.
            ServerService.ExecuteServerFunction(BoxOfficeManager.BoxOfficeService.ValidateCard(GiftCardKind.InterSolveGiftCardMusea, pCard, null, paramStrings)).Subscribe(pResult =>
                                                                                                                              {
                                                                                                                                  try
                                                                                                                                  { }
                                                                                                                                  finally
                                                                                                                                  {
                                                                                                                                      if (pActionNext != null)
                                                                                                                                          pActionNext(pResult);
                                                                                                                                  }
                                                                                                                                  
                                                                                                                              });
        }





    }
}
