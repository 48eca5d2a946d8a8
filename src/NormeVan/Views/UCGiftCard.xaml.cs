/*
 * A dialog that processes the cards for the open order in one of two modes, chosen from the card
 * manager's visible columns. It either registers or unregisters passes per ticket, or pays by
 * charging value from cards. The constructor maps the kind, builds the manager and trims the grid
 * columns. LoadData binds the manager's CardItems and fetches card types asynchronously. Grid
 * buttons act on the clicked row, each server call showing the pop-in's busy indicator until its
 * callback. On OK, PopInValidating checks the mode's rules and only then raises IsCompleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BoxOffice.SL.Views;
using DallaNex.SharedLogic.GiftCards;

namespace NormeVan.Views
{
    /// <summary>
    /// Kaartscherm bij de open transactie: passen aanmelden (of bij terugboeken afmelden) per kaartje, zoals Cineville,
    /// of betalen met bonnen en wallets: kaart scannen, saldo ophalen, kiezen wat er afgeschreven wordt en afwaarderen.
    /// De kaartmanager van de kaartsoort (CardsFactory) doet het werk bij de server.
    /// </summary>
    public partial class UCGiftCard : BaseUsercontrol
    {
        #region Fields

        private readonly GiftCardKind _giftCardKind;
        /// <summary>
        /// True when the manager lists an "isvalidated" column. It selects pass registration over
        /// payment and drives the button visibility and the checks on OK.
        /// </summary>
        private readonly bool _isRegistration;

        #endregion

        #region Properties

        /// <summary>
        /// De kaarttypes van de kaartsoort (voor de eenheden van een strippenkaart)
        /// </summary>
        public static List<CardType> CardTypes { get; private set; }

        public CardManager CardManager { get; private set; }

        /// <summary>
        /// Passen worden afgemeld in plaats van aangemeld
        /// </summary>
        public bool IsBookbackOperation { get; set; }

        /// <summary>
        /// Gaat af als alle kaarten verwerkt zijn en de kassamedewerker op OK drukt
        /// </summary>
        public event Action IsCompleted;

        #endregion

        /// <summary>
        /// The kind is mapped first, so several cash-desk kinds share one manager kind. The manager
        /// is also published to GifCardGlobals.
        /// </summary>
        public UCGiftCard(GiftCardKind pGiftCardKind, int pHotPaymentTypeId)
        {
            InitializeComponent();
            _giftCardKind = pGiftCardKind;
            CardManager = CardsFactory.Card(CardManagerKind(pGiftCardKind), pHotPaymentTypeId);
            GifCardGlobals.HotCardManager = CardManager;
            Title = CardManager.Title;

            // alleen de kolommen die de kaartmanager toont; een kolom "Veld.Iets" hoort bij Veld
            var lVisible = CardManager.ColumnNamesVisible.Split(',').Select(x => x.Trim().ToLower()).ToList();
            // "cardid" is always kept, whatever the manager lists. Matching uses the lower-cased
            // part of a column's UniqueName before the first dot. With "AmountOnCard, Card"
            // listed, "Card.CardStatusDescription" and "AmountOnCard" stay and "WalletTypeId" is
            // removed.
            lVisible.Add("cardid");
            // ToList copies the columns, so removing from dgCards.Columns inside the loop does not
            // break the enumeration.
            foreach (var lColumn in dgCards.Columns.ToList())
            {
                if (!lVisible.Contains(lColumn.UniqueName.Split('.')[0].ToLower()))
                    dgCards.Columns.Remove(lColumn);
            }

            // Registration mode needs an exact "isvalidated" entry. In that mode the add button is
            // hidden, and so is the totals panel, which copies the button's visibility.
            _isRegistration = lVisible.Contains("isvalidated");
            btnAddCard.Visibility = _isRegistration ? Visibility.Collapsed : Visibility.Visible;
            spTotals.Visibility = btnAddCard.Visibility;
            spTotals.DataContext = CardManager;

            btnAddCard.Click += (pSender, pArgs) => CardManager.AddCardItem();
        }

        /// <summary>
        /// De kaartsoort van de kaartmanager bij de kaartsoort zoals de kassa hem noemt
        /// </summary>
        private static GiftCardKind CardManagerKind(GiftCardKind pGiftCardKind)
        {
            // Kinds not listed pass through unchanged. For example, Strippenkaart becomes
            // ActiveWalletAsUnit, and all three wallet kinds become ActiveWalletAsWallet.
            switch (pGiftCardKind)
            {
                case GiftCardKind.Cinema:
                    return GiftCardKind.Cineville;
                case GiftCardKind.NederlandseBios:
                case GiftCardKind.BioscoopbonKaart:
                    return GiftCardKind.BioscoopBon;
                case GiftCardKind.Wallet:
                case GiftCardKind.WalletGiftcard:
                case GiftCardKind.WalletKaart:
                    return GiftCardKind.ActiveWalletAsWallet;
                case GiftCardKind.Strippenkaart:
                    return GiftCardKind.ActiveWalletAsUnit;
                case GiftCardKind.MuseumKaart:
                    return GiftCardKind.InterSolveGiftCardMusea;
                default:
                    return pGiftCardKind;
            }
        }

        #region BaseUsercontrol

        public override void DoInits()
        {
            // Validating can be attached here because ShowWindow sets PopInBaseInstance before
            // DoInits. The manager is published again, since a later-constructed instance would
            // have overwritten the global.
            PopInBaseInstance.Validating += PopInValidating;
            GifCardGlobals.HotCardManager = CardManager;
        }

        public override void LoadData()
        {
            // Totals are calculated only in payment mode. Card types arrive later into the static
            // CardTypes, which all instances share, and the grid is rebound then so cells using
            // them refresh.
            if (!_isRegistration)
                CardManager.CalculateTotals();
            dgCards.ItemsSource = CardManager.CardItems;

            GiftCardQueries.GetCardTypes(BoxOfficeManager, _giftCardKind, pResult =>
            {
                CardTypes = pResult.CardTypes;
                dgCards.Rebind();
            });
        }

        #endregion

        #region Cards

        private CardItem GetClickedCardItem(RoutedEventArgs pE)
        {
            // Selects the row under the clicked button first; the result is null when the
            // selection is not a CardItem.
            SLHelper.SelectItemInGridOnButtonClick(pE);
            return dgCards.SelectedItem as CardItem;
        }

        private void SetBusy(string pBusyText)
        {
            // A null text hides the indicator; any other text, even an empty one, shows it.
            PopInBaseInstance.BusyIndicator.BusyContent = pBusyText;
            PopInBaseInstance.BusyIndicator.IsBusy = pBusyText != null;
        }

        /// <summary>
        /// Haalt het saldo en de status van de gescande kaart op; af te schrijven wordt wat er nog openstaat, zover het saldo reikt
        /// </summary>
        private void BtnLookupClick(object pSender, RoutedEventArgs pE)
        {
            var lItem = GetClickedCardItem(pE);
            if (lItem == null)
                return;
            if (string.IsNullOrWhiteSpace(lItem.CardId))
            {
                lItem.CardMessage = "Scan of typ eerst het kaartnummer.";
                return;
            }
            // With HasOneBarcodePerOrderCheck, the same CardId on another row stops the lookup;
            // the row itself is excluded from the comparison.
            if (CardManager.HasOneBarcodePerOrderCheck && CardManager.CardItems.Any(x => x != lItem && x.CardId == lItem.CardId))
            {
                lItem.CardMessage = "Deze kaart is al gebruikt in deze transactie.";
                return;
            }

            SetBusy(CardManager.BusyTextGettingInfo);
            // The trimmed id is sent. On an error or a missing card, the row loses its card and
            // balance and shows the server message, or "Kaart onbekend." when there is none.
            CardManager.GetCardInfo(lItem.CardId.Trim(), pResult =>
            {
                SetBusy(null);
                if (pResult.HasError || pResult.GiftCard == null)
                {
                    lItem.Card = null;
                    lItem.AmountOnCard = 0;
                    lItem.CardMessage = pResult.HasMessage ? pResult.Message : "Kaart onbekend.";
                    return;
                }

                lItem.Card = pResult.GiftCard;
                // The typed id is replaced by the code the server returns.
                lItem.CardId = pResult.GiftCard.Code;
                lItem.WalletTypeId = pResult.GiftCard.TypeId;
                lItem.AmountOnCard = pResult.GiftCard.CurrentBalance;
                lItem.CardMessage = pResult.GiftCard.CardStatusDescription;
                // An amount is proposed only for a usable card not yet activated: the remaining
                // charge, capped by the balance and never below zero. For example, CardChargeLeft
                // 12.50 with balance 8 gives 8, with balance 20 gives 12.50, and a negative
                // remaining amount gives 0.
                if (pResult.GiftCard.CardIsUsable && !lItem.IsActivated)
                {
                    lItem.AmountToCharge = Math.Max(0, Math.Min(lItem.AmountOnCard, CardManager.CardChargeLeft));
                }
            });
        }

        private void CbActivatedClick(object pSender, RoutedEventArgs pE)
        {
            var lItem = GetClickedCardItem(pE);
            // The tick is undone unless a usable card has been looked up; totals are recalculated
            // either way.
            if (lItem != null && lItem.IsActivated && (lItem.Card == null || !lItem.Card.CardIsUsable))
            {
                lItem.IsActivated = false;
                lItem.CardMessage = "Haal eerst een bruikbare kaart op.";
            }
            CardManager.CalculateTotals();
        }

        private void TbAmountToChargeLostFocus(object pSender, RoutedEventArgs pE)
        {
            // Totals follow the edited amount once the field loses focus.
            CardManager.CalculateTotals();
        }

        /// <summary>
        /// Waardeert de kaart direct af, of draait de afwaardering terug
        /// </summary>
        private void BtnChargeClick(object pSender, RoutedEventArgs pE)
        {
            var lItem = GetClickedCardItem(pE);
            if (lItem == null)
                return;
            if (lItem.Card == null || !lItem.IsActivated)
            {
                lItem.CardMessage = "Haal eerst de kaart op en kies hem om te gebruiken.";
                return;
            }

            // IsValidated decides the action: an unvalidated row is charged, and a validated one
            // has its charge cancelled. The balance, the flag and the totals change only on
            // success, and only the charge path has a separate error callback.
            if (!lItem.IsValidated)
            {
                SetBusy(CardManager.BusyTextRegistering);
                CardManager.ChargeCard(lItem, pResult =>
                {
                    SetBusy(null);
                    lItem.CardMessage = pResult.Message;
                    if (pResult.HasError)
                        return;
                    lItem.AmountOnCard = pResult.CurrentBalance;
                    lItem.IsValidated = true;
                    CardManager.CalculateTotals();
                }, pErrorMessage =>
                {
                    SetBusy(null);
                    lItem.CardMessage = pErrorMessage;
                });
            }
            else
            {
                SetBusy(CardManager.BusyTextUnregistering);
                CardManager.CancelChargeCard(lItem, pResult =>
                {
                    SetBusy(null);
                    lItem.CardMessage = pResult.Message;
                    if (pResult.HasError)
                        return;
                    lItem.AmountOnCard = pResult.CurrentBalance;
                    lItem.IsValidated = false;
                    CardManager.CalculateTotals();
                });
            }
        }

        /// <summary>
        /// Meldt de pas aan voor de voorstelling van het kaartje (of af bij terugboeken); de transactieregel krijgt pas en bezoek mee
        /// </summary>
        private void BtnRegisterClick(object pSender, RoutedEventArgs pE)
        {
            var lItem = GetClickedCardItem(pE);
            if (lItem == null)
                return;

            // Registering needs a card number. The visit id from the server is kept on the row so
            // that unregistering can pass it back.
            if (!lItem.IsValidated)
            {
                if (string.IsNullOrWhiteSpace(lItem.CardId))
                {
                    lItem.CardMessage = "Scan of typ eerst het pasnummer.";
                    return;
                }
                SetBusy(CardManager.BusyTextRegistering);
                CardManager.Register(lItem.CardId.Trim(), lItem.ShowId, pResult =>
                {
                    SetBusy(null);
                    if (pResult.HasError)
                    {
                        lItem.CardMessage = pResult.Message;
                        return;
                    }
                    lItem.CardVisitorId = pResult.VisitId;
                    lItem.IsValidated = true;
                    lItem.CardMessage = "Aangemeld.";
                    // The ticket's order line gets ExtraInfo in the form "cardid|visitid", e.g.
                    // "123|45"; unregistering sets it back to null.
                    SetOrderDetailExtraInfo(lItem, lItem.CardId.Trim() + "|" + lItem.CardVisitorId);
                });
            }
            else
            {
                SetBusy(CardManager.BusyTextUnregistering);
                CardManager.UnRegister(lItem.CardId, lItem.ShowId.ToString(), lItem.CardVisitorId, pResult =>
                {
                    SetBusy(null);
                    if (pResult.HasError)
                    {
                        lItem.CardMessage = pResult.Message;
                        return;
                    }
                    lItem.IsValidated = false;
                    lItem.CardMessage = "Afgemeld.";
                    SetOrderDetailExtraInfo(lItem, null);
                });
            }
        }

        private void SetOrderDetailExtraInfo(CardItem pItem, string pExtraInfo)
        {
            // Nothing is written without an order, its details, or a line whose OrderItemId
            // matches the row.
            if (BoxOfficeManager.Order == null || BoxOfficeManager.Order.OrderDetails == null)
                return;
            var lOrderDetail = BoxOfficeManager.Order.OrderDetails.FirstOrDefault(x => x.OrderItemId == pItem.OrderItemId);
            if (lOrderDetail != null)
                lOrderDetail.ExtraInfo = pExtraInfo;
        }

        #endregion

        private void PopInValidating(out bool pResult)
        {
            // pResult stays false on every early return, which keeps the window open; only passing
            // all checks sets it true and raises IsCompleted.
            pResult = false;
            // A null CardItems counts as empty, and an empty list passes both registration checks.
            var lItems = CardManager.CardItems ?? new System.Collections.ObjectModel.ObservableCollection<CardItem>();

            if (_isRegistration)
            {
                // A normal sale needs every pass registered, and a bookback needs every pass
                // unregistered.
                if (!IsBookbackOperation && lItems.Any(x => !x.IsValidated))
                {
                    SLHelper.ShowSimpleMessage("Nog niet alle passen zijn aangemeld.", true);
                    return;
                }
                if (IsBookbackOperation && lItems.Any(x => x.IsValidated))
                {
                    SLHelper.ShowSimpleMessage("Nog niet alle passen zijn afgemeld.", true);
                    return;
                }
            }
            else
            {
                // Totals are recalculated first, so both comparisons below use current figures.
                CardManager.CalculateTotals();
                // nog niet afgewaardeerde kaarten moeten genoeg saldo hebben
                if (lItems.Any(x => x.IsActivated && !x.IsValidated && x.AmountToCharge > x.AmountOnCard))
                {
                    SLHelper.ShowSimpleMessage("Het bedrag op de kaart is niet voldoende.", true);
                    return;
                }
                // The amount ready to be charged may not exceed the part of the order paid by
                // card, which the message shows as currency.
                if (CardManager.CardReadyToBeCharged > CardManager.CardTotal)
                {
                    SLHelper.ShowSimpleMessage(string.Format("Er wordt meer van de kaarten afgeschreven dan er met de kaart betaald wordt ({0:c}).", CardManager.CardTotal), true);
                    return;
                }
            }

            pResult = true;
            if (IsCompleted != null)
                IsCompleted();
        }
    }
}
