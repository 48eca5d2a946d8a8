/*
 * Sells or tops up a card of the kind in PageGiftCardKind. LoadData fetches that kind's card types
 * into the combo box, and each type change reloads that type's products into the grid. A searched
 * card number is looked up through GiftCardQueries: a found card is kept in _card, while an
 * unknown one is shown as an unsaved draft that SaveCard can turn into a new card. Adding a
 * product raises AddProductToOrder with the card code and an external type derived from the card
 * kind, then closes the popup. Every service call answers through a callback that updates the
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BoxOffice.SL.Views;
using DallaNex.SharedLogic.GiftCards;
using DallaNex.SharedLogic.Services;

namespace NormeVan.Views
{
    /// <summary>
    /// Een kaart verkopen of opwaarderen (bioscoopbon, museumkaart, strippenkaart, wallet): kaartsoort kiezen, kaart zoeken of
    /// als nieuwe kaart opslaan, en een product van de kaartsoort als regel aan de transactie toevoegen
    /// </summary>
    public partial class UcGiftCardBuy : BaseUsercontrol
    {
        #region Fields

        /// <summary>
        /// Holds only a card returned by the service, found or saved. It stays null while a draft
        /// is shown, which blocks adding products and makes SaveCard apply the selected card type.
        /// </summary>
        private GiftCardInfo _card;

        #endregion

        #region Properties

        /// <summary>
        /// De kaarttypes van de gekozen kaartsoort (voor de eenheden van een strippenkaart)
        /// </summary>
        public static List<CardType> _cardTypes { get; private set; }

        public string PageHelpUrlString { get; set; }

        public GiftCardKind PageGiftCardKind { get; set; }

        /// <summary>
        /// De voorstelling (het product) waarop een kaart verkocht wordt als het product er zelf geen noemt
        /// </summary>
        public int CardShowId { get; set; }

        /// <summary>
        /// Het kaartnummer waarmee het scherm opent (bv. gescand)
        /// </summary>
        public string InitCode { get; set; }

        /// <summary>
        /// Voegt een kaartproduct toe: product, prijs, kosten, naam, externe referentie, voorstelling, soort, kaart, kaarttype
        /// </summary>
        public event Action<int, decimal, decimal, string, string, int, ExternalType, string, string> AddProductToOrder;

        /// <summary>
        /// Kiest de bezoeker van de kaart voor de verkoop
        /// </summary>
        public event Action<int> SelectVisitor;

        #endregion

        public UcGiftCardBuy()
        {
            InitializeComponent();

            // Any selection change reloads the product grid, including the first item that
            // LoadData selects.
            cmbCardTypes.SelectionChanged += (pSender, pArgs) => LoadProducts();
            btnSearchCard.Click += (pSender, pArgs) => SearchCard();
            tbCardCode.KeyDown += (pSender, pArgs) =>
            {
                if (pArgs.Key == System.Windows.Input.Key.Enter)
                    SearchCard();
            };
            btnSaveCard.Click += (pSender, pArgs) => SaveCard();
            btnSelectVisitor.Click += (pSender, pArgs) =>
            {
                // Acts only for a known card linked to a visitor, with an id above zero, and only
                // when someone listens.
                if (_card != null && _card.ATVisitorId > 0 && SelectVisitor != null)
                    SelectVisitor(_card.ATVisitorId);
            };
        }

        #region BaseUsercontrol

        public override void DoInits()
        {
            HelpUrlString = PageHelpUrlString;
            // The popup keeps a single close button; adding a product also closes it.
            PopInBaseInstance.CancelButton.Visibility = Visibility.Collapsed;
            PopInBaseInstance.OKButton.Content = "Sluiten";
        }

        public override void LoadData()
        {
            GiftCardQueries.GetCardTypes(BoxOfficeManager, PageGiftCardKind, pResult =>
            {
                _cardTypes = pResult.CardTypes ?? new List<CardType>();
                cmbCardTypes.ItemsSource = _cardTypes;
                if (_cardTypes.Any())
                    cmbCardTypes.SelectedIndex = 0;
                // een onbekende kaart krijgt het gekozen kaarttype, dus pas zoeken als de kaarttypes er zijn
                if (!string.IsNullOrWhiteSpace(InitCode))
                    SearchCard();
            });

            // SearchCard reads the number from this text box, not from InitCode itself.
            tbCardCode.Text = InitCode ?? string.Empty;
        }

        #endregion

        #region Card

        private void SearchCard()
        {
            // Trimmed, so a scan with surrounding spaces still matches. Empty or blank input only
            // shows a hint and makes no service call.
            string lCode = tbCardCode.Text.Trim();
            if (string.IsNullOrEmpty(lCode))
            {
                lblMessage.Text = "Scan of typ eerst het kaartnummer.";
                return;
            }

            GiftCardQueries.GetCardInfo(BoxOfficeManager, PageGiftCardKind, lCode, pResult =>
            {
                // An error and a missing card are both treated as unknown. The draft gets the
                // selected type id (0 if none), that type's default validity or else today, and
                // NeedsActivation. It is shown as not known, which clears _card.
                if (pResult.HasError || pResult.GiftCard == null)
                {
                    // een onbekende kaart kan als nieuwe kaart worden opgeslagen
                    var lCardType = cmbCardTypes.SelectedItem as CardType;
                    ShowCard(new GiftCardInfo
                    {
                        Code = lCode,
                        TypeId = lCardType == null ? 0 : lCardType.Id,
                        ValidUntil = lCardType == null ? DateTime.Today : lCardType.DefaultValidity,
                        NeedsActivation = true
                    }, false);
                    // A service message, if any, comes before the save hint, separated by a space.
                    lblMessage.Text = (pResult.HasMessage ? pResult.Message + " " : string.Empty) + "Sla de kaart op om hem als nieuwe kaart te verkopen.";
                    return;
                }

                ShowCard(pResult.GiftCard, true);
                lblMessage.Text = pResult.GiftCard.CardStatusDescription;
                // Selects the card's own type in the combo box, which reloads the products through
                // SelectionChanged. If the type is not among the loaded ones, the current
                // selection stays.
                var lCardTypeOfCard = _cardTypes == null ? null : _cardTypes.FirstOrDefault(x => x.Id == pResult.GiftCard.TypeId);
                if (lCardTypeOfCard != null)
                    cmbCardTypes.SelectedItem = lCardTypeOfCard;
            });
        }

        private void ShowCard(GiftCardInfo pCard, bool pIsKnown)
        {
            // The grid is bound to the card either way, so SaveCard saves whatever the grid
            // currently holds.
            _card = pIsKnown ? pCard : null;
            grCard.DataContext = pCard;
            grCard.Visibility = Visibility.Visible;
            btnSaveCard.Content = pIsKnown ? "Kaart opslaan" : "Nieuwe kaart opslaan";
            btnSelectVisitor.Visibility = pIsKnown && pCard.ATVisitorId > 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Slaat de gegevens van de kaart op; een onbekende kaart wordt zo een nieuwe kaart van de gekozen kaartsoort
        /// </summary>
        private void SaveCard()
        {
            // Nothing happens until a card or draft has been shown.
            var lCard = grCard.DataContext as GiftCardInfo;
            if (lCard == null)
                return;
            var lCardType = cmbCardTypes.SelectedItem as CardType;
            // Only a draft takes its type from the combo box; a known card keeps its own TypeId.
            if (_card == null && lCardType != null)
                lCard.TypeId = lCardType.Id;

            GiftCardQueries.SaveCard(BoxOfficeManager, PageGiftCardKind, lCard, pResult =>
            {
                if (pResult.HasError || pResult.GiftCard == null)
                {
                    lblMessage.Text = pResult.HasMessage ? pResult.Message : "De kaart kon niet worden opgeslagen.";
                    return;
                }
                // The returned card becomes _card, so a saved draft turns into a known card and
                // products can then be added to it.
                ShowCard(pResult.GiftCard, true);
                lblMessage.Text = pResult.HasMessage ? pResult.Message : "Kaart opgeslagen.";
            });
        }

        #endregion

        #region Products

        private void LoadProducts()
        {
            var lCardType = cmbCardTypes.SelectedItem as CardType;
            if (lCardType == null)
            {
                // With no type selected, the grid is emptied and no service call is made.
                dgProducts.ItemsSource = null;
                return;
            }
            GiftCardQueries.GetCardProductsOnATCardType(BoxOfficeManager, lCardType.Id, pResult =>
            {
                dgProducts.ItemsSource = pResult.ProductOnCardTypes ?? new List<ProductOnCardType>();
            });
        }

        /// <summary>
        /// Maps the card kind to the external type sent with the order line; any kind not listed
        /// here falls back to ElreVik.
        /// </summary>
        private ExternalType CardExternalType()
        {
            switch (PageGiftCardKind)
            {
                case GiftCardKind.BioscoopbonKaart:
                    return ExternalType.CinemacardDutch;
                case GiftCardKind.MuseumKaart:
                    return ExternalType.InterSolve;
                case GiftCardKind.Strippenkaart:
                    return ExternalType.ElreVikAsUnit;
                default:
                    return ExternalType.ElreVik;
            }
        }

        private void BtnAddProductClick(object pSender, RoutedEventArgs pE)
        {
            // Selects the row of the clicked button first, so SelectedItem is the product on that
            // row.
            SLHelper.SelectItemInGridOnButtonClick(pE);
            var lProduct = dgProducts.SelectedItem as ProductOnCardType;
            if (lProduct == null)
                return;
            if (_card == null)
            {
                SLHelper.ShowSimpleMessage("Zoek eerst de kaart op, of sla hem op als nieuwe kaart.", true);
                return;
            }

            var lCardType = cmbCardTypes.SelectedItem as CardType;
            if (AddProductToOrder != null)
            {
                // The card code goes both as external reference and as card. A product without its
                // own ShowId uses CardShowId. The type id is passed as text, or as an empty string
                // when no type is selected. Without a subscriber nothing is added, but the popup
                // still closes.
                AddProductToOrder(lProduct.ProductId, lProduct.SalesAmount, lProduct.BookingAmount, lProduct.Name, _card.Code,
                    lProduct.ShowId ?? CardShowId, CardExternalType(), _card.Code, lCardType == null ? string.Empty : lCardType.Id.ToString());
            }
            PopInBaseInstance.Close();
        }

        #endregion
    }
}
