/*
 * Handles the unit-based form of the ElreVik wallet, where order lines of non-active wallet types
 * are paid in units. It supplies the Dutch UI texts, adds the holder's visitor details to card
 * lookups, and charges or reverses charges against the whole order. It checks that a card's units
 * cover the items carrying it. It also counts order lines against activated items to work out what
 * is left. The shared manager is reached as BoxOfficeManager in some members and through
 * Singletons.BoxOfficeManagerInstance in ValidateCard, CalculateTotals and SetExtraMessageIfAny.
 * The constructor neither replaces nor seeds the item collection.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DallaNex.SharedLogic.GiftCards;
using NormeVan.Extensions;
using BoxOffice.Model;
using System.Reactive.Linq;

namespace NormeVan
{
    public class ElreVikAsUnitCardManager : CardManager
    {
        /// <summary>
        /// Backing field for Card, held per manager instance.
        /// </summary>
        private GiftCardInfo _card;

        public override string Title
        {
            get { return "Betalen met de Strippenkaart."; }
        }

        public override string BusyTextGettingInfo
        {
            get
            {
                return "Kaart informatie ophalen vanaf de DallaNex Card server.";
            }
        }

        public override string BusyTextRegistering
        {
            get
            {
                return "Afwaarderen van de kaart bij de DallaNex Card server.";
            }
        }

        public override string BusyTextUnregistering
        {
            get
            {
                return "Ongedaan maken van de opwaardering bij de DallaNex Card server.";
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
                return "TimeStart,Title,Message,isActivated";
            }
        }

        public sealed override ObservableCollection<CardItem> CardItems
        {
            // This is whatever collection BoxOfficeManager.ElreVikCardUnitItems already holds,
            // since this manager's constructor does not assign one.
            get
            {
                return BoxOfficeManager.ElreVikCardUnitItems;
            }

            set
            {
                BoxOfficeManager.ElreVikCardUnitItems = value;
                OnPropertyChanged("CardItems");
            }
        }

        public override GiftCardInfo Card
        {
            get { return _card; }
            set
            {
                if (value == _card)
                    return;

                _card = value;
                OnPropertyChanged("Card");
            }
        }


        public ElreVikAsUnitCardManager()
        {
            // Switched off for this kind. ValidateCard counts several items carrying the same card
            // code.
            HasOneBarcodePerOrderCheck = false;
        }


        public override void GetCardInfo(string pCardId, Action<GiftCardInfoServerResult> pActionNext = null, params string[] paramString)
        {
            // The wrapper callback moves the server's Name into CardStatusDescription and clears
            // Name. Name can then hold the visitor's full name, or stay empty.
            GiftCardQueries.GetCardInfo(BoxOfficeManager, GiftCardKind.ActiveWalletAsUnit, pCardId, (pResult) =>
                {
                    if (pResult.GiftCard != null)
                    {
                        pResult.GiftCard.CardStatusDescription = pResult.GiftCard.Name;
                        pResult.GiftCard.Name = String.Empty;
                    }

                    // Only a card linked to a visitor (ATVisitorId above 0) gets a second server
                    // call. Its success and its failure both end in pActionNext with the card
                    // result, so a failed lookup just leaves Name empty.
                    if (pResult.GiftCard != null && pResult.GiftCard.ATVisitorId > 0)
                        ServerService.ExecuteServerFunction(
                            BoxOfficeService.GetVisitor(pResult.GiftCard.ATVisitorId))
                            .Subscribe(pVisitor =>
                            {
                                if (pVisitor.Visitor != null)
                                {
                                    // An infix goes before the last name. For example, first name
                                    // A, infix de and last name B give the Name "A de B".
                                    var lastName = pVisitor.Visitor.Lastname;
                                    if (!String.IsNullOrWhiteSpace(pVisitor.Visitor.Infix))
                                        lastName = String.Format("{0} {1}", pVisitor.Visitor.Infix, lastName);

                                    pResult.GiftCard.Name = String.Format("{0} {1}", pVisitor.Visitor.Firstname,
                                        lastName);
                                    pResult.GiftCard.BirthDay =
                                        Convert.ToDateTime(pVisitor.Visitor.DateOfBirth);
                                }

                                if (pActionNext != null)
                                    pActionNext(pResult);
                            }, pException =>
                            {
                                if (pActionNext != null)
                                    pActionNext(pResult);
                            });
                    else if (pActionNext != null)
                        pActionNext(pResult);

                }, paramString);
        }

        public override void Register(string pCardId, int pShowId, Action<GiftCardVisitServerResult> pActionNext = null)
        {
            throw new NotImplementedException();
        }

        public override void UnRegister(string pCartId, string pShowId, string pCardVisitorId, Action<GiftCardVisitServerResult> pActionNext)
        {
            throw new NotImplementedException();
        }

        private string ChargedOrderId(CardItem pItem)
        {
            // Uses only the order id, without the timestamp the value-card managers add. All items
            // of one order therefore share one reference for charge and cancel.
            return BoxOfficeManager.Order.Id.ToString();
        }


        public override void ChargeCard(CardItem pItem, Action<GiftCardBalanceServerResult> pActionNext = null, Action<string> pActionErrorMsg = null)
        {
            // The local balance check applies only when CountToCharge is below 1 and the amount
            // exceeds the balance. Items that count one or more units go straight to the server.
            if (pItem.CountToCharge < 1 && pItem.AmountToCharge > pItem.AmountOnCard)
            {
                if (pActionErrorMsg != null)
                    pActionErrorMsg("Het bedrag op de kaart is niet voldoende.");
                return;
            }

            // A server result goes to pActionNext. An exception reaches only pActionErrorMsg, as
            // its message.
            ServerService.ExecuteServerFunction(BoxOfficeManager.BoxOfficeService.ChargeGiftCard(GiftCardKind.ActiveWalletAsUnit, pItem.CardId, ChargedOrderId(pItem), pItem.AmountToCharge))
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
                // Cancels against the same order-wide reference used by ChargeCard.
                ServerService.ExecuteServerFunction(BoxOfficeManager.BoxOfficeService.CancelGiftCardPurchase(GiftCardKind.ActiveWalletAsUnit, pItem.CardId, ChargedOrderId(pItem),paramStrings))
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
            // The code is trimmed and lowercased before matching. The comparison is exact, so only
            // items whose CardId is stored in that form are counted.
            var code = pCard.Code.Trim().ToLower();
            var count = Singletons.BoxOfficeManagerInstance.ElreVikCardUnitItems.Count(x => x.CardId == code);
            // Code 1 with an empty description is the passing result. It drops to 0 only when the
            // unit check below fails.
            var pResult = new ResultStatus { Code = 1, Description = "" };

            if (count > 0)
            {
                //The new unit has been send in the calculation > count -1.
                //The calculation of the $ amount per unit is not this far and the calculation will be too low.
                //So we correct it at this place because the client knows wath is going on. 
                var totalUnits = Singletons.BoxOfficeManagerInstance.ElreVikCardUnitItems[0].CalculatedTotalUnits;

                // A total of 0 turns the check off. For example, 3 items on a card with 2 units
                // gives 3 > 2 and the card is rejected, while 2 items pass.
                if (totalUnits != 0 && count > totalUnits)
                {
                    pResult.Code = 0;
                    pResult.Description = "Alle strippen van deze kaart opgeteld zijn niet voldoende.";
                }

            }

            // Validation runs locally and synchronously, so the callback fires before this method
            // returns.
            if (pActionNext != null)
                pActionNext(new ValidateGiftCardServerResult { Status = pResult });

        }

        public override void CalculateTotals()
        {
            // Groups order lines by WalletTypeId and keeps the types other than the active wallet,
            // with their line counts. For example, non-active lines of types 2, 2 and 5 give {2:
            // 2} and {5: 1}.
            var result = Singletons.BoxOfficeManagerInstance.Order.OrderDetails.GroupBy(x => x.WalletTypeId)
                                  .Select(group => new {WalletTypeId = @group.Key, Count = @group.Count()})
                                  .Where(y => y.WalletTypeId != (int) ActiveWalletKind.Active && y.Count != 0).ToList();
            // With no such lines, the totals keep their previous values and base.CalculateTotals
            // is not called.
            if (result.IsNullOrEmpty())
                return;

            // Both totals restart at 0 and are built up group by group below.
            CardTotal = 0;
            CardReadyToBeCharged = 0;
            foreach (var x in result)
            {
                CardTotal += x.Count;

                // Sums CountToCharge over all activated items with AmountPerUnit above 0,
                // regardless of the group's wallet type.
                var backupReadyToBeCharged = Singletons.BoxOfficeManagerInstance.ElreVikCardUnitItems
                     .Where(s => s.AmountPerUnit > 0 && s.IsActivated == true)
                    .Sum(t => t.CountToCharge);
                CardReadyToBeCharged += backupReadyToBeCharged;

                // Stops at the first group whose count differs from the ready sum. CardChargeLeft
                // then becomes that group's remainder alone. For example, 3 lines with 1 unit
                // ready leave 2, with CardTotal and CardReadyToBeCharged covering only the groups
                // seen so far.
                if (backupReadyToBeCharged != x.Count)
                {
                    CardChargeLeft = x.Count - backupReadyToBeCharged;
                    SetExtraMessageIfAny();
                    base.CalculateTotals();
                    return;
                }
            }
            // Reached only when every group's count equals the ready sum.
            SetExtraMessageIfAny();

            CardChargeLeft = CardTotal - CardReadyToBeCharged;
            base.CalculateTotals();
        }

        /// <summary>
        /// Sets a low-balance message on each activated item whose amount exceeds its balance.
        /// Items that do not exceed it keep whatever message they already had.
        /// </summary>
        private void SetExtraMessageIfAny()
        {

            foreach (
                        var x1 in
                            from x in Singletons.BoxOfficeManagerInstance.ElreVikCardUnitItems
                        where x.IsActivated == true && x.AmountToCharge > x.AmountOnCard
                        select x)
            {
                x1.CardMessage = "Niet genoeg saldo.";
            }
        }
    }
}
