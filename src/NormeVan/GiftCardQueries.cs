using System;
using System.Collections.Generic;
using System.Linq;
using NormeVan;
using NormeVan.Extensions;
using NormeVan.Model;
using DallaNex.SharedLogic.GiftCards;

// ReSharper disable once CheckNamespace

namespace NormeVan
{
    #region Gift CardQueries that use the server service to execute Server Messages

    public static class GiftCardQueries
    {
        /// <summary>
        /// No error handler is given, so pActionNext is not called when the request fails. The same
        /// holds for the other queries here.
        /// </summary>
        public static void GetCardTypes(this BoxOfficeManager pBoxOfficeManager, GiftCardKind pGiftCardKind, Action<GetTypesOfCardsServerResult> pActionNext = null)
        {
            // service opvragen welke kaarten er zijn waar we mee kunnen werken
            ServerService.ExecuteServerFunction(
                pBoxOfficeManager.BoxOfficeService.GetGiftCardTypes(pGiftCardKind), true).Subscribe(pResult =>
                    {
                        try
                        {
                        }
                        finally
                        {
                            if (pActionNext != null)
                                pActionNext(pResult);
                        }
                    }
                );
        }

        public static void GetCardProductsOnATCardType(this BoxOfficeManager pBoxOfficeManager, int CardTypeId, Action<GetProductsOnWalletTypeServerResult> pActionNext = null)
        {
            // service opvragen welke producten er op dit kaarttype zijn
            ServerService.ExecuteServerFunction(
                pBoxOfficeManager.BoxOfficeService.GetProductsOnWalletType(CardTypeId), true).Subscribe(pResult =>
                    {
                        try
                        {
                        }
                        finally
                        {
                            if (pActionNext != null)
                                pActionNext(pResult);
                        }
                    }
                );
        }

        public static void GetCardInfo(this BoxOfficeManager pBoxOfficeManager, GiftCardKind pGiftCardKind, string pCardId, Action<GiftCardInfoServerResult> pActionNext = null, string[] paramStrings = null)
        {
            // service opvragen welke informatie er van de kaart bekend is
            ServerService.ExecuteServerFunction(
                pBoxOfficeManager.BoxOfficeService.GetGiftCardInfo(pGiftCardKind, pCardId, paramStrings), true).Subscribe(pResult =>
                {
                    try
                    {
                    }
                    finally
                    {
                        if (pActionNext != null)
                            pActionNext(pResult);
                    }
                });
        }

        public static void SaveCard(this BoxOfficeManager pBoxOfficeManager, GiftCardKind pGiftCardKind, GiftCardInfo pGiftCard, Action<GiftCardInfoServerResult> pActionNext = null)
        {
            // kaart via de service opslaan
            ServerService.ExecuteServerFunction(
                pBoxOfficeManager.BoxOfficeService.SaveGiftCard(pGiftCardKind, pGiftCard), true).Subscribe(pResult =>
                    {
                        try
                        {
                        }
                        finally
                        {
                            if (pActionNext != null)
                                pActionNext(pResult);
                        }
                    }
                );
        }
        /// <summary>
        /// Syncs the unit card items with the order lines that have a wallet type, then decides
        /// whether the card screen must be shown. The order lines come from the singleton
        /// BoxOfficeManagerInstance, not from pBoxOfficeManager.
        /// </summary>
        public static bool AnyElreVikActivationsLeft(this BoxOfficeManager pBoxOfficeManager, bool pBookbackOperation = false)
        {
            // eerst kijken of AT wallet in gebruik is, zo niet, dan niets doen
            if (!Singletons.MemberInstance.HasActiveWallet)
                return false;
            // eerst kijken of order wel bestaat, zo niet, dan gelijk terug
            if (pBoxOfficeManager.Order == null || pBoxOfficeManager.Order.OrderDetails.IsNullOrEmpty())
                return false;
            // With the reservation payment type no card work is done, so nothing is reported as
            // left.
            if (pBoxOfficeManager.CurrentSelectedPaymentType != null && pBoxOfficeManager.CurrentSelectedPaymentType.Id == (int)Betaalwijzen.Reservering)
                return false;
            // controleren of de cinema cards items in de order detail list wel bekend zijn
            if (pBoxOfficeManager.ElreVikCardUnitItems == null)
                pBoxOfficeManager.ElreVikCardUnitItems = new System.Collections.ObjectModel.ObservableCollection<CardItem>();
            // eerst items selecteren die actief zijn
            var actives = Singletons.BoxOfficeManagerInstance.Order.OrderDetails.Where(y => y.IsProduct == false && y.Count != 0 && y.WalletTypeId != 0).ToList();
            // bij een booking operatie willen we alleen de actieve items
            if (!pBookbackOperation)
                actives = actives.Where(x => x.TicketTaken == false).ToList();
            // bij een bookback operatie willen ook de al ticket taken items
            else
                actives = actives.ToList();
            // cinema cards in de lijst van de bookbox aan de hand van de order detail list
            var cardUnitItems = pBoxOfficeManager.ElreVikCardUnitItems.Select(x => x).ToList();
            // verwijderde items bepalen uit de orderdetails list
            var deletedItems = cardUnitItems.Select(x => x.OrderItemId).Except(actives.Select(x => x.OrderItemId));
            // nieuwe etc. items bepalen
            var insertingItems = actives.Select(x => x.OrderItemId).Except(cardUnitItems.Select(x => x.OrderItemId));
            // verwijder nu de cinema cards uit de bookbox
            foreach (var deletedItemId in deletedItems)
            {
                // Removing here is allowed because deletedItems enumerates the cardUnitItems
                // snapshot, not the live collection.
                var item = pBoxOfficeManager.ElreVikCardUnitItems.FirstOrDefault(x => x.OrderItemId == deletedItemId);
                // nu ook uit cinema card list verwijderen
                if (item != null)
                    pBoxOfficeManager.ElreVikCardUnitItems.Remove(item);
            }
            if (pBoxOfficeManager.ElreVikCardUnitItems == null)
                pBoxOfficeManager.ElreVikCardUnitItems = new System.Collections.ObjectModel.ObservableCollection<CardItem>();
            // nu nieuwe cinema cards in de bookbox zetten
            foreach (var insertingItemId in insertingItems)
            {
                // Except drops duplicates, so an OrderItemId that occurs twice still yields one
                // card item.
                var newItemDetail = pBoxOfficeManager.Order.OrderDetails.FirstOrDefault(x => x.OrderItemId == insertingItemId);
                if (newItemDetail != null)
                {
                    // en aan MemberCardGiftCard list deze gift card item toevoegen
                    var nieuwItem = new CardItem
                    {
                        OrderItemId = newItemDetail.OrderItemId,
                        ShowId = newItemDetail.ShowId,
                        StartDateTime = newItemDetail.ShowDateTimeStart,
                        Title = newItemDetail.ShowTitle,
                        CountToCharge = 1
                    };
                    // indien er al een card attached is aan de order, moet hij worden aangevuld
                    if (!String.IsNullOrWhiteSpace(newItemDetail.ExtraInfo))
                    {
                        // ExtraInfo must be exactly "cardId|visitorId". Any other form returns
                        // false at once, with some items already added and others not.
                        var cardIdAndVisitor = newItemDetail.ExtraInfo.Split('|');
                        if (cardIdAndVisitor.Count() != 2)
                            return false;

                        nieuwItem.CardId = cardIdAndVisitor[0];
                        nieuwItem.CardVisitorId = cardIdAndVisitor[1];
                        nieuwItem.IsValidated = true;
                    }
                    pBoxOfficeManager.ElreVikCardUnitItems.Add(nieuwItem);
                }
            }
            //	Als cinema cards wel zijn geactiveerd
            if (pBoxOfficeManager.ElreVikCardUnitItems == null || !pBoxOfficeManager.ElreVikCardUnitItems.Any())
                return false;
            // True when the count of items not yet activated (booking) or already activated
            // (bookback) equals the number of active order lines; the ExtraInfo tagging below then
            // does not run.
            if (!pBookbackOperation)
            //	Als het aantal actieve cinema cards gelijk is aan het aantal actieve cinema cards in de order
                if (pBoxOfficeManager.ElreVikCardUnitItems.Count(x => x.IsActivated == false) == actives.Count)
                    return true;
            if (pBookbackOperation)
            //	Als het aantal actieve cinema cards gelijk is aan het aantal actieve cinema cards in de order
                if (pBoxOfficeManager.ElreVikCardUnitItems.Count(x => x.IsActivated) == actives.Count)
                    return true;
            // gelijk de extra info gegevens toevoegen in de order detail live, zodat hij in de kassatransactie komt te zitten
            foreach (var cinemaCardItem in pBoxOfficeManager.ElreVikCardUnitItems)
            {
                // Each item fills the first line with its wallet type and show whose ExtraInfo is
                // still blank. Filled lines no longer match, so items go to different lines. Card
                // must be set on every item.
                var orderDetailItemToAdd = Singletons.BoxOfficeManagerInstance.Order.OrderDetails.FirstOrDefault(y => y.Count != 0 && y.WalletTypeId == cinemaCardItem.WalletTypeId && String.IsNullOrWhiteSpace(y.ExtraInfo) && y.ShowId == cinemaCardItem.ShowId);
                if (orderDetailItemToAdd != null)
                {
                    //	En per item de kaartcode en eenheden toevoegen
                    orderDetailItemToAdd.ExtraInfo = ElreVikTagValue(pBoxOfficeManager, cinemaCardItem.Card.Code, cinemaCardItem.AmountPerUnit);
                }
            }
            //Order kan worden verder verwerkt
            return false;
        }

        /// <summary>
        /// Example: code "X1" with 3 per unit gives "[Unit card] [Unit=3] X1".
        /// </summary>
        public static string ElreVikTagValue(this BoxOfficeManager pBoxOfficeManager, string pCode, int pAmountPerUnit)
        {
            return String.Format("[Unit card] [Unit={1}] {0}", pCode, pAmountPerUnit);
        }

        /// <summary>
        /// True when any activated unit item is not yet validated.
        /// </summary>
        public static bool AnyElreVikValidationsLeft(this BoxOfficeManager pBoxOfficeManager)
        {
            // eerst kijken of AT wallet in gebruik is, zo niet, dan niets doen
            if (!Singletons.MemberInstance.HasActiveWallet)
                return false;

            // eerst kijken of order wel bestaat, zo niet, dan gelijk terug
            if (pBoxOfficeManager.Order == null || pBoxOfficeManager.Order.OrderDetails.IsNullOrEmpty())
                return false;

            // als er gekozen is voor de overruled payment mode om de kaart te negeren, dan alles op nul zetten
            if (pBoxOfficeManager.CurrentSelectedPaymentType != null && pBoxOfficeManager.CurrentSelectedPaymentType.Id == (int)Betaalwijzen.Reservering)
                return false;

            // controleren of de cinema cards items in de order detail list wel bekend zijn
            if (pBoxOfficeManager.ElreVikCardUnitItems == null)
                pBoxOfficeManager.ElreVikCardUnitItems = new System.Collections.ObjectModel.ObservableCollection<CardItem>();

            // of er geactiveerde kaarten moeten worden gevalideerd
            return pBoxOfficeManager.ElreVikCardUnitItems.Any(x => !x.IsValidated && x.IsActivated);
        }

        /// <summary>
        /// Unit items need AmountPerUnit above 0 and wallet items need it to be 0. Any other kind
        /// throws before anything is charged.
        /// </summary>
        public static void AutoChargeAllElreVikCards(this BoxOfficeManager pBoxOfficeManager, CardManager pCardManager, Action<string> pMsg, Action pCompleted, GiftCardKind pGiftCardKind, Action<string> pExceptionMessage = null)
        {
            // eerst items selecteren die geactiveerd zijn
            List<CardItem> cardsToCharge = null;
            switch (pGiftCardKind)
            {
                case GiftCardKind.ActiveWalletAsUnit:
                    cardsToCharge = pBoxOfficeManager.ElreVikCardUnitItems.Where(x => x.IsActivated == true && !x.IsValidated && x.AmountPerUnit > 0).ToList();
                    break;
                case GiftCardKind.ActiveWalletAsWallet:
                    cardsToCharge = pBoxOfficeManager.ElreVikCardAsWalletItems.Where(x => x.IsActivated == true && !x.IsValidated && x.AmountPerUnit == 0).ToList();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("pGiftCardKind");
            }
            // With nothing to charge, this returns without calling pCompleted.
            if (!cardsToCharge.Any())
                return;

            // nu de eerste selecteren en laden in de cinema card manager
            DoAutoChargeAllElreVikCards(cardsToCharge, pCardManager, pMsg, pExceptionMessage, pCompleted);
        }
        #region BoxOfficeManager

        /// <summary>
        /// Charges the first card and, only after its result, recurses for the rest, so the cards
        /// are charged one at a time. The list is emptied as cards succeed.
        /// </summary>
        private static void DoAutoChargeAllElreVikCards(List<CardItem> pCardsToCharge, CardManager pManager, Action<string> pMsg, Action<string> pExceptionMessage, Action pCompleted)
        {
            // actieve wallet betalingen
            int counter = 0;
            CardItem item = pCardsToCharge.ElementAt(0);
            decimal amountToCharge = item.CalculatedTotalUnits;
            string cardId = item.CardId;
            string extraInfoTekst = String.Empty;

            pManager.ChargeCard(item,
            pResult =>
            {
                // Throwing ends the chain: the remaining cards are not charged and pCompleted is
                // not called. The card keeps the server message.
                if (pResult.Result != GiftCardBalanceResult.Success)
                {
                    item.CardMessage = pResult.Message;
                    throw new Exception(pResult.Message);
                }

                counter++;
                item.AmountOnCard = pResult.CurrentBalance;
                item.IsValidated = true;

                // For unit cards the text shows the card id and the previous and new balance
                // converted to units. pMsg still gets an empty string when the server sent no
                // message.
                if (!String.IsNullOrWhiteSpace(pResult.Message))
                    extraInfoTekst = item.AmountPerUnit <= 0
                        ? pResult.Message + Environment.NewLine
                        : string.Format(@"Afwaardering kaart: {1}{0}Vorig: {3}{0}Nieuw: {4}{0}", Environment.NewLine, cardId, item.ConvertAmountToUnit(pResult.ChargeAmount), item.ConvertAmountToUnit(pResult.PrevBalance), item.ConvertAmountToUnit(pResult.CurrentBalance)) + Environment.NewLine;

                // Removed only after success, so a failed card stays first in the list.
                pCardsToCharge.Remove(item);

                if (pMsg != null)
                    pMsg(extraInfoTekst);

                // als er nog meer kaarten af moeten nu eerst deze charen
                if (pCardsToCharge.Any())
                    DoAutoChargeAllElreVikCards(pCardsToCharge, pManager, pMsg, pExceptionMessage, pCompleted);
                else
                {
                    if (pCompleted != null)
                        pCompleted();
                }
            }
            , pErrorMessage =>
            {
                // foutmelding er in gooien
                if (pExceptionMessage != null)
                    pExceptionMessage(pErrorMessage);
            }
            );
        }

        #endregion

        #region BoxOfficeManager

        public static void AutoChargeAllOpenCinemaDutchCards(this BoxOfficeManager pBoxOfficeManager, CardManager pCardManager, Action<string> pMsg, Action pCompleted, Action<string> pExceptionMessage = null)
        {
            // The shared field collects text across the recursive steps, and only this entry point
            // resets it. Runs that overlap write into the same text.
            extraInfoTekst = String.Empty;

            // eerst items selecteren die geactiveerd zijn
            var cardsToCharge = pBoxOfficeManager.CinemaCardDutchCardItems.Where(x => x.IsActivated == true && !x.IsValidated && x.AmountToCharge > decimal.Zero).ToList();
            if (!cardsToCharge.Any())
                return;
            // nu de eerste selecteren en laden in de cinema card manager
            var cm = pCardManager as CinemaCardDutchManager;
            // pCardManager must be a CinemaCardDutchManager; the cast gives null for any other
            // manager.
            DoAutoChargeAllOpenCinemaDutchCards(cardsToCharge, cm, pMsg, pCompleted, pExceptionMessage);
        }

        /// <summary>
        /// Built up as "cardNumber:amount" pairs joined by "|" and written to the payment lines
        /// after the last card.
        /// </summary>
        private static string extraInfoTekst = String.Empty;

        private static void DoAutoChargeAllOpenCinemaDutchCards(List<CardItem> pCardsToCharge, CinemaCardDutchManager pManager, Action<string> pMsg, Action pCompleted, Action<string> pExceptionMessage = null)
        {
            CardItem item = pCardsToCharge[0];

            pManager.ChargeCard(item,
            pResult =>
            {
                // Throwing ends the chain: later cards are not charged, and the payment lines and
                // pCompleted are not touched.
                if(pResult.Result != GiftCardBalanceResult.Success)
                {
                    item.CardMessage = pResult.Message;
                    throw new Exception(pResult.Message);
                }

                item.AmountOnCard = pResult.CurrentBalance;
                item.IsValidated = true;

                if (pMsg != null)
                    pMsg(pResult.Message);
                
                if (!String.IsNullOrWhiteSpace(extraInfoTekst))
                    extraInfoTekst += "|";
                    
                string zoek = "kaart: ";
                // Takes the 19 characters after "kaart: " as the card number. The message must
                // contain this label and at least 19 characters after it, or Substring throws.
                int startKaart = pResult.Message.IndexOf(zoek, StringComparison.Ordinal);
                string kaartNummer = pResult.Message.Substring(startKaart + zoek.Length, 19);
                extraInfoTekst += kaartNummer + ":";

                zoek = "Afgeschreven: ";
                startKaart = pResult.Message.IndexOf(zoek, StringComparison.Ordinal);
                // The amount runs from two characters past the "Afgeschreven: " label up to the
                // next newline. The label and the newline must both be present.
                int eindKaart = pResult.Message.IndexOf(Environment.NewLine, startKaart, StringComparison.Ordinal);
                startKaart = startKaart + zoek.Length + 2;
                var welKaart = pResult.Message.Substring(startKaart, eindKaart - startKaart);
                welKaart = welKaart.Trim();

                extraInfoTekst += welKaart;

                pCardsToCharge.Remove(item);

                // indien er nog meerdere kaarten zijn voer nu deze lijst uit
                if (pCardsToCharge.Any())
                    DoAutoChargeAllOpenCinemaDutchCards(pCardsToCharge, pManager, pMsg, pCompleted, pExceptionMessage);
                else
                {
                    // nu eventueel de medemingen toevoegen aan alle daarvoor aanwezige betalingstypen
                    AddExtraInfoToPaymentTypesDutchCinemaCard(extraInfoTekst);

                    if (pCompleted != null)
                        pCompleted();
                }
            }
            , pErrorMessage =>
            {
                // foutmelding er in gooien
                if (pExceptionMessage != null)
                    pExceptionMessage(pErrorMessage);
            });
        }

        #endregion

        #region BoxOfficeManager

        /// <summary>
        /// Syncs the Cineville items with the checked order lines of the Cineville ticket type.
        /// Unlike the wallet check, true here means items still need registering (booking) or are
        /// registered (bookback). The CardId from ExternalRef1 is replaced when ExtraInfo holds
        /// "cardId|visitorId".
        /// </summary>
        public static bool AnyCinevilleRegistrationsLeft(this BoxOfficeManager pBoxOfficeManager, bool pBookbackOperation = false)
        {
            // eerst kijken of cinema card gebruikt wordt, zo niet dan niets doen
            if (!Singletons.MemberInstance.HasCinevilleCard)
                return false;
            if (pBoxOfficeManager.CurrentSelectedPaymentType != null && pBoxOfficeManager.CurrentSelectedPaymentType.Id == (int)Betaalwijzen.Reservering)
                return false;

            // eerst kijken of order wel bestaat, zo niet, dan gelijk terug
            if (pBoxOfficeManager.Order == null || pBoxOfficeManager.Order.OrderDetails.IsNullOrEmpty())
                return false;

            // controleren of de cinema cards items in de order detail list wel bekend zijn
            if (pBoxOfficeManager.CinevilleCardItems == null)
                pBoxOfficeManager.CinevilleCardItems = new System.Collections.ObjectModel.ObservableCollection<CardItem>();

            // eerst items selecteren die actief zijn
            var actives = pBoxOfficeManager.Order.OrderDetails.Where(x => x.TicketTypeId == Singletons.MemberInstance.CinevilleCardTicketTypeId && x.Checked && x.IsProduct == false);
            
            // bij een booking operatie willen we alleen de actieve items
            if (!pBookbackOperation)
                actives = actives.Where(x => x.TicketTaken == false).ToList();
            // bij een bookback operatie willen ook de al ticket taken items
            else
                actives = actives.ToList();

            // cinema cards in de lijst van de bookbox aan de hand van de order detail list
            var cinemaCardItems = pBoxOfficeManager.CinevilleCardItems.Select(x => x).ToList();
            // verwijderde items bepalen uit de orderdetails list
            var deletedItems = cinemaCardItems.Select(x => x.OrderItemId).Except(actives.Select(x => x.OrderItemId));
            // nieuwe etc. items bepalen
            var insertingItems = actives.Select(x => x.OrderItemId).Except(cinemaCardItems.Select(x => x.OrderItemId));
            // verwijder nu de cinema cards uit de bookbox
            foreach (var deletedItemId in deletedItems)
            {
                var item = pBoxOfficeManager.CinevilleCardItems.FirstOrDefault(x => x.OrderItemId == deletedItemId);
                // nu ook uit cinema card list verwijderen
                if (item != null)
                    pBoxOfficeManager.CinevilleCardItems.Remove(item);
            }

            if (pBoxOfficeManager.CinevilleCardItems == null)
                pBoxOfficeManager.CinevilleCardItems = new System.Collections.ObjectModel.ObservableCollection<CardItem>();

            // nu nieuwe cinema cards in de bookbox zetten
            foreach (var insertingItemId in insertingItems)
            {
                // controleren of de ticket al bestaat
                var newItemDetail = pBoxOfficeManager.Order.OrderDetails.FirstOrDefault(x => x.OrderItemId == insertingItemId);

                if (newItemDetail != null)
                {
                    // en aan MemberCardGiftCard list deze gift card item toevoegen
                    var nieuwItem = new CardItem
                    {
                        OrderItemId = newItemDetail.OrderItemId,
                        ShowId = newItemDetail.ShowId,
                        StartDateTime = newItemDetail.ShowDateTimeStart,
                        Title = newItemDetail.ShowTitle,
                        CardId = newItemDetail.ExternalRef1
                    };

                    // indien er al een card attached is aan de order, moet hij worden aangevuld
                    if (!String.IsNullOrWhiteSpace(newItemDetail.ExtraInfo))
                    {
                        var cardIdAndVisitor = newItemDetail.ExtraInfo.Split('|');
                        // Any ExtraInfo that is not exactly two parts returns false at once,
                        // leaving the list partly synced.
                        if (cardIdAndVisitor.Count() != 2)
                            return false;

                        nieuwItem.CardId = cardIdAndVisitor[0];
                        nieuwItem.CardVisitorId = cardIdAndVisitor[1];
                        nieuwItem.IsValidated = true;
                    }
                    pBoxOfficeManager.CinevilleCardItems.Add(nieuwItem);
                }
            }

            //	Als het aantal actieve cinema cards gelijk is aan het aantal actieve cinema cards in de order
            if (!pBookbackOperation)
                if (pBoxOfficeManager.CinevilleCardItems.Where(x => x.IsValidated == false).ToList().IsNullOrEmpty())
                    return false;

            //	Als het aantal actieve cinema cards gelijk is aan het aantal actieve cinema cards in de order
            if (pBookbackOperation)
                if (pBoxOfficeManager.CinevilleCardItems.Where(x => x.IsValidated).ToList().IsNullOrEmpty())
                    return false;

            // Order kan worden verder verwerkt
            return true;
        }

        #endregion

        #region BoxOfficeManager

        /// <summary>
        /// Same sync for the InterSolve voucher ticket types A to M. Adding a type means extending
        /// this filter and both lookups below.
        /// </summary>
        public static bool AnyInterSolveCouponsToBeRedeemed(this BoxOfficeManager pBoxOfficeManager, bool pBookbackOperation = false)
        {
            // eerst kijken of cinema card gebruikt wordt, zo niet dan niets doen
            if (!Singletons.MemberInstance.HasInterSolve)
                return false;

            if (pBoxOfficeManager.CurrentSelectedPaymentType != null && pBoxOfficeManager.CurrentSelectedPaymentType.Id == (int)Betaalwijzen.Reservering)
                return false;

            // eerst kijken of order wel bestaat, zo niet, dan gelijk terug
            if (pBoxOfficeManager.Order == null || pBoxOfficeManager.Order.OrderDetails.IsNullOrEmpty())
                return false;

            // controleren of de cinema cards items in de order detail list wel bekend zijn
            if (pBoxOfficeManager.InterSolveItems == null)
                pBoxOfficeManager.InterSolveItems = new System.Collections.ObjectModel.ObservableCollection<CardItem>();

            // eerst items selecteren die actief zijn
            var actives = pBoxOfficeManager.Order.OrderDetails.Where(x => x.Checked && x.IsProduct == false 
                && (x.TicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_A_ATTicketTypeId
                 || x.TicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_B_ATTicketTypeId
                 || x.TicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_C_ATTicketTypeId
                 || x.TicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_D_ATTicketTypeId
                 || x.TicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_E_ATTicketTypeId
                 || x.TicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_F_ATTicketTypeId
                 || x.TicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_G_ATTicketTypeId
                 || x.TicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_H_ATTicketTypeId
                 || x.TicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_I_ATTicketTypeId
                 || x.TicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_J_ATTicketTypeId
                 || x.TicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_K_ATTicketTypeId
                 || x.TicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_L_ATTicketTypeId
                 || x.TicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_M_ATTicketTypeId
                ));

            // bij een booking operatie willen we alleen de actieve items
            if (!pBookbackOperation)
                actives = actives.Where(x => x.TicketTaken == false).ToList();
            // bij een bookback operatie willen ook de al ticket taken items
            else
                actives = actives.ToList();

            // cinema cards in de lijst van de bookbox aan de hand van de order detail list
            var couponItems = pBoxOfficeManager.InterSolveItems.Select(x => x).ToList();
            // verwijderde items bepalen uit de orderdetails list
            var deletedItems = couponItems.Select(x => x.OrderItemId).Except(actives.Select(x => x.OrderItemId));
            // nieuwe etc. items bepalen
            var insertingItems = actives.Select(x => x.OrderItemId).Except(couponItems.Select(x => x.OrderItemId));
            // verwijder nu de cinema cards uit de bookbox
            foreach (var deletedItemId in deletedItems)
            {
                var item = pBoxOfficeManager.InterSolveItems.FirstOrDefault(x => x.OrderItemId == deletedItemId);
                // nu ook uit cinema card list verwijderen
                if (item != null)
                    pBoxOfficeManager.InterSolveItems.Remove(item);
            }

            if (pBoxOfficeManager.InterSolveItems == null)
                pBoxOfficeManager.InterSolveItems = new System.Collections.ObjectModel.ObservableCollection<CardItem>();

            // nu nieuwe cinema cards in de bookbox zetten
            foreach (var insertingItemId in insertingItems)
            {
                // controleren of de ticket al bestaat
                var newItemDetail = pBoxOfficeManager.Order.OrderDetails.FirstOrDefault(x => x.OrderItemId == insertingItemId);

                if (newItemDetail != null)
                {
                    // customurl en voucherId bepalen
                    string voucherId;
                    string customUrl;
                    // Its result is not checked. Every line here has already passed the same
                    // ticket type filter, so a match is expected.
                    GetInterSolveVoucherId(pBoxOfficeManager, newItemDetail.TicketTypeId, out voucherId, out customUrl);

                    // en aan MemberCardGiftCard list deze gift card item toevoegen
                    var nieuwItem = new CardItem
                    {
                        OrderItemId = newItemDetail.OrderItemId,
                        ShowId = newItemDetail.ShowId,
                        StartDateTime = newItemDetail.ShowDateTimeStart,
                        Title = newItemDetail.ShowTitle,
                        TicketTypeName = newItemDetail.TicketTypeName,
                        TicketTypeId = newItemDetail.TicketTypeId,
                        AmountToCharge = newItemDetail.SalePrice,
                        VoucherId = voucherId,
                        CustomUrl = customUrl
                    };

                    // indien er al een card attached is aan de order, moet hij worden aangevuld
                    if (!String.IsNullOrWhiteSpace(newItemDetail.ExtraInfo))
                    {
                        var cardIdAndVisitor = newItemDetail.ExtraInfo.Split('|');
                        if (cardIdAndVisitor.Count() != 2)
                            return false;

                        nieuwItem.CardId = cardIdAndVisitor[0];
                        nieuwItem.CardVisitorId = cardIdAndVisitor[1];
                        nieuwItem.IsValidated = true;
                    }
                    pBoxOfficeManager.InterSolveItems.Add(nieuwItem);
                }
            }

            //	Als het aantal actieve cinema cards gelijk is aan het aantal actieve cinema cards in de order
            if (!pBookbackOperation)
                if (pBoxOfficeManager.InterSolveItems.Where(x => x.IsValidated == false).ToList().IsNullOrEmpty())
                    return false;

            //	Als het aantal actieve cinema cards gelijk is aan het aantal actieve cinema cards in de order
            if (pBookbackOperation)
                if (pBoxOfficeManager.InterSolveItems.Where(x => x.IsValidated).ToList().IsNullOrEmpty())
                    return false;

            // Order kan worden verder verwerkt
            return true;
        }

        /// <summary>
        /// Maps a ticket type id to its configured voucher id and URL. If two letters share a
        /// ticket type id, the first letter wins. Without a match it returns false with both outs
        /// set to "".
        /// </summary>
        public static bool GetInterSolveVoucherId(this BoxOfficeManager pBoxOfficeManager, int pTicketTypeId, out string pVoucherId, out string pCustomUrl)
        {
            pVoucherId = "";
            pCustomUrl = "";
            if (pTicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_A_ATTicketTypeId)
            {
                pVoucherId = Singletons.MemberInstance.InterSolve_voucher_A_issuedVoucherId;
                pCustomUrl = Singletons.MemberInstance.InterSolve_voucher_A_url;
            }
            else if (pTicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_B_ATTicketTypeId)
            {
                pVoucherId = Singletons.MemberInstance.InterSolve_voucher_B_issuedVoucherId;
                pCustomUrl = Singletons.MemberInstance.InterSolve_voucher_B_url;
            }
            else if (pTicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_C_ATTicketTypeId)
            {
                pVoucherId = Singletons.MemberInstance.InterSolve_voucher_C_issuedVoucherId;
                pCustomUrl = Singletons.MemberInstance.InterSolve_voucher_C_url;
            }
            else if (pTicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_D_ATTicketTypeId)
            {
                pVoucherId = Singletons.MemberInstance.InterSolve_voucher_D_issuedVoucherId;
                pCustomUrl = Singletons.MemberInstance.InterSolve_voucher_D_url;
            }
            else if (pTicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_E_ATTicketTypeId)
            {
                pVoucherId = Singletons.MemberInstance.InterSolve_voucher_E_issuedVoucherId;
                pCustomUrl = Singletons.MemberInstance.InterSolve_voucher_E_url;
            }
            else if (pTicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_F_ATTicketTypeId)
            {
                pVoucherId = Singletons.MemberInstance.InterSolve_voucher_F_issuedVoucherId;
                pCustomUrl = Singletons.MemberInstance.InterSolve_voucher_F_url;
            }
            else if (pTicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_G_ATTicketTypeId)
            {
                pVoucherId = Singletons.MemberInstance.InterSolve_voucher_G_issuedVoucherId;
                pCustomUrl = Singletons.MemberInstance.InterSolve_voucher_G_url;
            }
            else if (pTicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_H_ATTicketTypeId)
            {
                pVoucherId = Singletons.MemberInstance.InterSolve_voucher_H_issuedVoucherId;
                pCustomUrl = Singletons.MemberInstance.InterSolve_voucher_H_url;
            }
            else if (pTicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_I_ATTicketTypeId)
            {
                pVoucherId = Singletons.MemberInstance.InterSolve_voucher_I_issuedVoucherId;
                pCustomUrl = Singletons.MemberInstance.InterSolve_voucher_I_url;
            }
            else if (pTicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_J_ATTicketTypeId)
            {
                pVoucherId = Singletons.MemberInstance.InterSolve_voucher_J_issuedVoucherId;
                pCustomUrl = Singletons.MemberInstance.InterSolve_voucher_J_url;
            }
            else if (pTicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_K_ATTicketTypeId)
            {
                pVoucherId = Singletons.MemberInstance.InterSolve_voucher_K_issuedVoucherId;
                pCustomUrl = Singletons.MemberInstance.InterSolve_voucher_K_url;
            }
            else if (pTicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_L_ATTicketTypeId)
            {
                pVoucherId = Singletons.MemberInstance.InterSolve_voucher_L_issuedVoucherId;
                pCustomUrl = Singletons.MemberInstance.InterSolve_voucher_L_url;
            }
            else if (pTicketTypeId == Singletons.MemberInstance.InterSolve_Voucher_M_ATTicketTypeId)
            {
                pVoucherId = Singletons.MemberInstance.InterSolve_voucher_M_issuedVoucherId;
                pCustomUrl = Singletons.MemberInstance.InterSolve_voucher_M_url;
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// The reverse lookup: voucher id to ticket type id, with 0 and false when nothing matches.
        /// The first matching letter wins.
        /// </summary>
        public static bool GetInterSolveProductId(this BoxOfficeManager pBoxOfficeManager, string pVoucherId, out int pTicketTypeId)
        {
            pTicketTypeId = 0;
            if (pVoucherId == Singletons.MemberInstance.InterSolve_voucher_A_issuedVoucherId)
            {
                pTicketTypeId = Singletons.MemberInstance.InterSolve_Voucher_A_ATTicketTypeId;
            }
            else if (pVoucherId == Singletons.MemberInstance.InterSolve_voucher_B_issuedVoucherId)
            {
                pTicketTypeId = Singletons.MemberInstance.InterSolve_Voucher_B_ATTicketTypeId;
            }
            else if (pVoucherId == Singletons.MemberInstance.InterSolve_voucher_C_issuedVoucherId)
            {
                pTicketTypeId = Singletons.MemberInstance.InterSolve_Voucher_C_ATTicketTypeId;
            }
            else if (pVoucherId == Singletons.MemberInstance.InterSolve_voucher_D_issuedVoucherId)
            {
                pTicketTypeId = Singletons.MemberInstance.InterSolve_Voucher_D_ATTicketTypeId;
            }
            else if (pVoucherId == Singletons.MemberInstance.InterSolve_voucher_E_issuedVoucherId)
            {
                pTicketTypeId = Singletons.MemberInstance.InterSolve_Voucher_E_ATTicketTypeId;
            }
            else if (pVoucherId == Singletons.MemberInstance.InterSolve_voucher_F_issuedVoucherId)
            {
                pTicketTypeId = Singletons.MemberInstance.InterSolve_Voucher_F_ATTicketTypeId;
            }
            else if (pVoucherId == Singletons.MemberInstance.InterSolve_voucher_G_issuedVoucherId)
            {
                pTicketTypeId = Singletons.MemberInstance.InterSolve_Voucher_G_ATTicketTypeId;
            }
            else if (pVoucherId == Singletons.MemberInstance.InterSolve_voucher_H_issuedVoucherId)
            {
                pTicketTypeId = Singletons.MemberInstance.InterSolve_Voucher_H_ATTicketTypeId;
            }
            else if (pVoucherId == Singletons.MemberInstance.InterSolve_voucher_I_issuedVoucherId)
            {
                pTicketTypeId = Singletons.MemberInstance.InterSolve_Voucher_I_ATTicketTypeId;
            }
            else if (pVoucherId == Singletons.MemberInstance.InterSolve_voucher_J_issuedVoucherId)
            {
                pTicketTypeId = Singletons.MemberInstance.InterSolve_Voucher_J_ATTicketTypeId;
            }
            else if (pVoucherId == Singletons.MemberInstance.InterSolve_voucher_K_issuedVoucherId)
            {
                pTicketTypeId = Singletons.MemberInstance.InterSolve_Voucher_K_ATTicketTypeId;
            }
            else if (pVoucherId == Singletons.MemberInstance.InterSolve_voucher_L_issuedVoucherId)
            {
                pTicketTypeId = Singletons.MemberInstance.InterSolve_Voucher_L_ATTicketTypeId;
            }
            else if (pVoucherId == Singletons.MemberInstance.InterSolve_voucher_M_issuedVoucherId)
            {
                pTicketTypeId = Singletons.MemberInstance.InterSolve_Voucher_M_ATTicketTypeId;
            }
            else
                return false;
            return true;
        }
        #endregion

        #region BoxOfficeManager

        /// <summary>
        /// Same sync for the three museum card ticket types A to C.
        /// </summary>
        public static bool AnyInterSolveMuseaCardsToBeRedeemed(this BoxOfficeManager pBoxOfficeManager, bool pBookbackOperation = false)
        {
            // eerst kijken of cinema card gebruikt wordt, zo niet dan niets doen
            if (!Singletons.MemberInstance.HasInterSolve)
                return false;

            if (pBoxOfficeManager.CurrentSelectedPaymentType != null && pBoxOfficeManager.CurrentSelectedPaymentType.Id == (int)Betaalwijzen.Reservering)
                return false;

            // eerst kijken of order wel bestaat, zo niet, dan gelijk terug
            if (pBoxOfficeManager.Order == null || pBoxOfficeManager.Order.OrderDetails.IsNullOrEmpty())
                return false;

            // controleren of de Museacards items in de order detail list wel bekend zijn
            if (pBoxOfficeManager.InterSolveMuseaCardItems == null)
                pBoxOfficeManager.InterSolveMuseaCardItems = new System.Collections.ObjectModel.ObservableCollection<CardItem>();

            // eerst items selecteren die actief zijn
            var actives = pBoxOfficeManager.Order.OrderDetails.Where(x => x.Checked && x.IsProduct == false
                && (x.TicketTypeId == Singletons.MemberInstance.InterSolve_MuseaCard_A_TicketTypeId
                 || x.TicketTypeId == Singletons.MemberInstance.InterSolve_MuseaCard_B_TicketTypeId
                 || x.TicketTypeId == Singletons.MemberInstance.InterSolve_MuseaCard_C_TicketTypeId
                ));

            // bij een booking operatie willen we alleen de actieve items
            if (!pBookbackOperation)
                actives = actives.Where(x => x.TicketTaken == false).ToList();
            // bij een bookback operatie willen ook de al ticket taken items
            else
                actives = actives.ToList();

            // cinema cards in de lijst van de bookbox aan de hand van de order detail list
            var cardItems = pBoxOfficeManager.InterSolveMuseaCardItems.Select(x => x).ToList();
            // verwijderde items bepalen uit de orderdetails list
            var deletedItems = cardItems.Select(x => x.OrderItemId).Except(actives.Select(x => x.OrderItemId));
            // nieuwe etc. items bepalen
            var insertingItems = actives.Select(x => x.OrderItemId).Except(cardItems.Select(x => x.OrderItemId));
            // verwijder nu de cinema cards uit de bookbox
            foreach (var deletedItemId in deletedItems)
            {
                var item = pBoxOfficeManager.InterSolveMuseaCardItems.FirstOrDefault(x => x.OrderItemId == deletedItemId);
                // nu ook uit cinema card list verwijderen
                if (item != null)
                    pBoxOfficeManager.InterSolveMuseaCardItems.Remove(item);
            }

            if (pBoxOfficeManager.InterSolveMuseaCardItems == null)
                pBoxOfficeManager.InterSolveMuseaCardItems = new System.Collections.ObjectModel.ObservableCollection<CardItem>();

            // nu nieuwe cinema cards in de bookbox zetten
            foreach (var insertingItemId in insertingItems)
            {
                // controleren of de ticket al bestaat
                var newItemDetail = pBoxOfficeManager.Order.OrderDetails.FirstOrDefault(x => x.OrderItemId == insertingItemId);

                if (newItemDetail != null)
                {
                    // en aan MemberCardGiftCard list deze gift card item toevoegen
                    var nieuwItem = new CardItem
                    {
                        OrderItemId = newItemDetail.OrderItemId,
                        ShowId = newItemDetail.ShowId,
                        StartDateTime = newItemDetail.ShowDateTimeStart,
                        Title = newItemDetail.ShowTitle,
                        TicketTypeName = newItemDetail.TicketTypeName,
                        TicketTypeId = newItemDetail.TicketTypeId,
                        AmountToCharge = newItemDetail.SalePrice
                    };

                    // indien er al een card attached is aan de order, moet hij worden aangevuld
                    if (!String.IsNullOrWhiteSpace(newItemDetail.ExtraInfo))
                    {
                        var cardIdAndVisitor = newItemDetail.ExtraInfo.Split('|');
                        if (cardIdAndVisitor.Count() != 2)
                            return false;

                        nieuwItem.CardId = cardIdAndVisitor[0];
                        nieuwItem.CardVisitorId = cardIdAndVisitor[1];
                        nieuwItem.IsValidated = true;
                    }
                    pBoxOfficeManager.InterSolveMuseaCardItems.Add(nieuwItem);
                }
            }

            //	Als het aantal actieve cinema cards gelijk is aan het aantal actieve cinema cards in de order
            if (!pBookbackOperation)
                if (pBoxOfficeManager.InterSolveMuseaCardItems.Where(x => x.IsValidated == false).ToList().IsNullOrEmpty())
                    return false;

            //	Als het aantal actieve cinema cards gelijk is aan het aantal actieve cinema cards in de order
            if (pBookbackOperation)
                if (pBoxOfficeManager.InterSolveMuseaCardItems.Where(x => x.IsValidated).ToList().IsNullOrEmpty())
                    return false;

            // Order kan worden verder verwerkt
            return true;
        }
        #endregion

        /// <summary>
        /// True means nothing is left to charge. It is also true when the cinema card is not in use
        /// or there is no order or payment to check.
        /// </summary>
        public static bool ChargeAllCinemaCardsIfAny(this BoxOfficeManager pBoxOfficeManager)
        {
            // eerst kijken of cinema card gebruikt wordt, zo niet dan niets doen
            if (!Singletons.MemberInstance.HasCardCinemaDutch)
                return true;

            // eerst kijken of order wel bestaat, zo niet, dan gelijk terug
            if (pBoxOfficeManager.Order == null || pBoxOfficeManager.Order.OrderDetails.IsNullOrEmpty() || (pBoxOfficeManager.Order.PaymentTypesTransactions.IsNullOrEmpty() && pBoxOfficeManager.CurrentSelectedPaymentType.Id != Singletons.MemberInstance.CardCinemaPaymentTypeId))
                return true;

            // eerst alle bedragen bepalen die er binnen komen vanuit PSP's met het DallaNex Cinema Card
            var totalAmountToBeCharged = Helper.TotalAmountToCharge(Singletons.MemberInstance.CardCinemaPaymentTypeId);

            // controleren of de Cinema Card items in de order detail list wel bekend zijn
            if (pBoxOfficeManager.CinemaCardDutchCardItems == null)
                pBoxOfficeManager.CinemaCardDutchCardItems = new System.Collections.ObjectModel.ObservableCollection<CardItem>();
            // Counts only validated items, so charged cards are compared with the amount due.
            var totalAmountCinemaCardCharged = pBoxOfficeManager.CinemaCardDutchCardItems.Where(x => x.IsValidated).Sum(x => x.AmountToCharge);

            // Example: 20.00 due with validated items of 12.50 and 7.50 gives true.
            return totalAmountToBeCharged == totalAmountCinemaCardCharged;
        }

        /// <summary>
        /// The out names are swapped: pTotalActivatedCinemaCards gets the amount due for the
        /// payment type and pTotalbedragPaymentTypes the sum of the activated items.
        /// CurrentSelectedPaymentType must be set when the order has no payment lines.
        /// </summary>
        public static bool IsTotalAmountToChargeOnCinemaCardDutchValid(this BoxOfficeManager pBoxOfficeManager, out decimal pTotalbedragPaymentTypes, out decimal pTotalActivatedCinemaCards)
        {
            // init out params
            pTotalActivatedCinemaCards = 0;
            pTotalbedragPaymentTypes = 0;

            // eerst kijken of cinema card gebruikt wordt, zo niet dan niets doen
            if (!Singletons.MemberInstance.HasCardCinemaDutch)
                return true;

            // eerst kijken of order wel bestaat, zo niet, dan gelijk terug
            if (pBoxOfficeManager.Order == null || pBoxOfficeManager.Order.OrderDetails.IsNullOrEmpty() || (pBoxOfficeManager.Order.PaymentTypesTransactions.IsNullOrEmpty() && pBoxOfficeManager.CurrentSelectedPaymentType.Id != Singletons.MemberInstance.CardCinemaPaymentTypeId))
                return true;

            // eerst alle bedragen bepalen die er binnen komen vanuit PSP's met het DallaNex Cinema Card
            pTotalActivatedCinemaCards = Helper.TotalAmountToCharge(Singletons.MemberInstance.CardCinemaPaymentTypeId);

            // controleren of de Cinema Card items in de order detail list wel bekend zijn
            if (pBoxOfficeManager.CinemaCardDutchCardItems == null)
                pBoxOfficeManager.CinemaCardDutchCardItems = new System.Collections.ObjectModel.ObservableCollection<CardItem>();
            // Uses activated items, where ChargeAllCinemaCardsIfAny uses validated ones.
            pTotalbedragPaymentTypes = pBoxOfficeManager.CinemaCardDutchCardItems.Where(x => x.IsActivated).Sum(x => x.AmountToCharge);

            return pTotalActivatedCinemaCards == pTotalbedragPaymentTypes;
        }

        /// <summary>
        /// True when no wallet item with a non-zero amount is still unvalidated; items with amount
        /// 0 never block.
        /// </summary>
        public static bool ChargeAllElreVikCardsIfAny(this BoxOfficeManager pBoxOfficeManager)
        {
            // eerst kijken of cinema card gebruikt wordt, zo niet dan niets doen
            if (!Singletons.MemberInstance.HasActiveWallet)
                return true;

            // eerst kijken of order wel bestaat, zo niet, dan gelijk terug
            if (pBoxOfficeManager.Order == null || pBoxOfficeManager.Order.OrderDetails.IsNullOrEmpty() || pBoxOfficeManager.Order.PaymentTypesTransactions.IsNullOrEmpty())
                return true;

            // controleren of alle wallet cards wel zijn opgewaardeerd
            if (pBoxOfficeManager.ElreVikCardAsWalletItems == null)
                pBoxOfficeManager.ElreVikCardAsWalletItems = new System.Collections.ObjectModel.ObservableCollection<CardItem>();
            return !pBoxOfficeManager.ElreVikCardAsWalletItems.Any(x => x.IsValidated == false && x.AmountToCharge != decimal.Zero);
        }

        /// <summary>
        /// Checks each wallet payment type that has activated items against the amount due for it.
        /// pTotalbedragPaymentTypes holds the item sum and pTotalActivatedCinemaCards the amount
        /// due, both for the type checked last.
        /// </summary>
        public static bool IsTotalAmountToChargeOnElreVikCardValid(this BoxOfficeManager pBoxOfficeManager, out decimal pTotalbedragPaymentTypes, out decimal pTotalActivatedCinemaCards)
        {
            // init out params
            pTotalActivatedCinemaCards = 0;
            pTotalbedragPaymentTypes = 0;

            // eerst kijken of cinema card gebruikt wordt, zo niet dan niets doen
            if (!Singletons.MemberInstance.HasActiveWallet)
                return true;

            // eerst kijken of order wel bestaat, zo niet, dan gelijk terug
            if (pBoxOfficeManager.Order == null || pBoxOfficeManager.Order.OrderDetails.IsNullOrEmpty() || pBoxOfficeManager.Order.PaymentTypesTransactions.IsNullOrEmpty())
                return true;

            if (pBoxOfficeManager.ElreVikCardAsWalletItems == null)
                pBoxOfficeManager.ElreVikCardAsWalletItems = new System.Collections.ObjectModel.ObservableCollection<CardItem>();
            foreach (var memberInstancePaymentTicketWalletType in Singletons.MemberInstance.PaymentTicketWalletTypes)
            {
                // Wallet types with no activated items are skipped and do not affect the result.
                if (pBoxOfficeManager.ElreVikCardAsWalletItems.Any(x => x.IsActivated && x.WalletTypeId == memberInstancePaymentTicketWalletType.WalletTypeId))
                {
                    pTotalbedragPaymentTypes = pBoxOfficeManager.ElreVikCardAsWalletItems.Where(x => x.IsActivated && x.WalletTypeId == memberInstancePaymentTicketWalletType.WalletTypeId).Sum(x => x.AmountToCharge);
                    // eerst alle bedragen bepalen die er binnen komen vanuit PSP's met het DallaNex Cinema Card
                    pTotalActivatedCinemaCards = Helper.TotalAmountToCharge(memberInstancePaymentTicketWalletType.PaymentTypeId);
                    // bedrag klopt niet
                    if (pTotalbedragPaymentTypes != pTotalActivatedCinemaCards)
                        return false;
                }
            }
            return true;
        }
        /// <summary>
        /// CurrentSelectedPaymentType and ElreVikCardAsWalletItems must both be set.
        /// </summary>
        public static bool IsElreVikPaymentSelectedButNoActivatedCards(this BoxOfficeManager pBoxOfficeManager)
        {
            if (Helper.PaymenTypeIsOfWalletType(pBoxOfficeManager.CurrentSelectedPaymentType.Id))
                if (!pBoxOfficeManager.ElreVikCardAsWalletItems.Any(x => x.IsActivated))
                    return true;            
            return false;
        }

        private static void AddExtraInfoToPaymentTypesElreVik(string pPaymentTypeExtraInfo)
        {
            if (Singletons.BoxOfficeManagerInstance.Order.PaymentTypesTransactions.IsNullOrEmpty()) return;

            var cashPayments = Singletons.BoxOfficeManagerInstance.Order.PaymentTypesTransactions.Where(x => x.PaymentTypeId == Singletons.MemberInstance.CardCinemaPaymentTypeId).ToList();

            if (!cashPayments.IsNullOrEmpty())
                // ReSharper disable once LoopCanBeConvertedToQuery
                foreach (var cashPayment in cashPayments)
                    cashPayment.ExtraInfo = pPaymentTypeExtraInfo;
        }

        /// <summary>
        /// Overwrites, not appends, ExtraInfo on every payment line with the cinema card payment
        /// type, giving them all the same text.
        /// </summary>
        private static void AddExtraInfoToPaymentTypesDutchCinemaCard(string pPaymentTypeExtraInfo)
        {
            if (Singletons.BoxOfficeManagerInstance.Order.PaymentTypesTransactions.IsNullOrEmpty()) return;

            var paymentTypesWithDutchCinemaCard = Singletons.BoxOfficeManagerInstance.Order.PaymentTypesTransactions.Where(x => x.PaymentTypeId == Singletons.MemberInstance.CardCinemaPaymentTypeId).ToList();

            if (!paymentTypesWithDutchCinemaCard.IsNullOrEmpty())
                // ReSharper disable once LoopCanBeConvertedToQuery
                foreach (var paymentType in paymentTypesWithDutchCinemaCard)
                    paymentType.ExtraInfo = pPaymentTypeExtraInfo;
        }
    }
}
#endregion
