/*
 * Code-behind for the box office start page. The constructor wires the grids, checkboxes, buttons
 * and keys of the XAML controls to show selection, grid filtering, order editing and gift card
 * windows, and BindActionsAndEvents waits until the Loaded event. Show selection reaches
 * DoSelectSelectedShowIfValidated by three routes: a grid selection change, a mouse-up and Space
 * or Enter. Handlers push into Rx subjects held in fields, such as a space key in the ticket type
 * grid or a visitor picked in a wallet card window, and subscribers of those subjects act on them.
 * Order state lives in BoxOfficeManager, and its OrderChanged event keeps the order note button in
 * step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using NormeVan;
using NormeVan.Views;
using DallaNex.BL.Enums;
using DallaNex.SharedLogic;
using DallaNex.SharedLogic.GiftCards;
using DallaNex.SharedLogic.Services;
using BoxOffice.Model;
using BoxOffice.Model.Pocos;
using BoxOffice.SL.Logic;
using Microsoft.Windows.Controls.Primitives;
using Newtonsoft.Json;
using ucHorecaProductsView = BoxOffice.SL.Views.ucHorecaProductsView;

namespace BoxOffice.SL.Views
{
    public partial class StartPage : BaseUsercontrol
    {
        /// <summary>
        /// Called with a show filter and a flag. The calendar OK button passes a date filter with
        /// false, and the clear button passes null with true.
        /// </summary>
        private Action<ShowFilter, Boolean> _reloadShowList;
        /// <summary>
        /// Never assigned in the constructor.
        /// </summary>
        private IObservable<Boolean> _showSelectionChangedFilterObservable;
        /// <summary>
        /// True only while the grid SelectionChanged handler runs DoSelectSelectedShowIfValidated,
        /// so code reached from that call can tell a reselection of the current show from a new
        /// choice.
        /// </summary>
        private bool _showReselected;
        private ucSeriePossibilities _ucSeriePossibilty;
        public UCGiftCard UCWalletUnitGiftCard;
        public UCGiftCard UCWalletGiftCard;
        public UCGiftCard UCDutchCinemaGiftCard;
        public UCGiftCard UCCinevilleGiftCard;
        public UCGiftCard UCInterSolveVoucherGiftCard;
        public UCGiftCard UCInterSolveMuseaGiftCard;
        private Int32 _selectFirstCountInDetailCount;
        public BoxOfficeMode CurrentBoxOfficeMode;
        private int _clickTicketActionsIndex = 0;
        private bool _roommapClickInGridHandled;

        /// <summary>
        /// The ticket type grid pushes null here when Space is pressed without a modifier, so
        /// subscribers must not rely on the event args.
        /// </summary>
        private readonly Subject<RoutedEventArgs> _addOrderItem = new Subject<RoutedEventArgs>();
        /// <summary>
        /// Carries the order details to discard. The field is public, so code outside the page can
        /// push into it.
        /// </summary>
        public readonly Subject<List<OrderDetail>> _discardOrderItems = new Subject<List<OrderDetail>>();
        public readonly Subject<object> _discardOrder = new Subject<object>();
        private readonly Subject<RoutedEventArgs> _bookbackOrderItems = new Subject<RoutedEventArgs>();
        public Subject<int> LoadOrderItems = new Subject<int>();
        /// <summary>
        /// Carries a show to make current while forcing its seat map open.
        /// </summary>
        public Subject<NormeVan.Show> SetCurrentShowAndForceSeatmap = new Subject<NormeVan.Show>();
        private readonly Subject<object> _setCurrentSelectedShow = new Subject<object>();
        private readonly Subject<object> _reloadProductList = new Subject<object>();
        private readonly Subject<object> _ticketTypesRefreshLoad = new Subject<object>();
        /// <summary>
        /// Carries a visitor id. ShowWalletCard forwards the visitor chosen in a wallet card window
        /// into this subject.
        /// </summary>
        public Subject<int> SelectVisitor = new Subject<int>();
        public Subject<string> SelectVisitorViaPass = new Subject<string>();
        private readonly Subject<object> _lazyLoad = new Subject<object>();
        private readonly Subject<object> _lazyTrickleLoadShows = new Subject<object>();
        /// <summary>
        /// The TimeSpan(hours, minutes, seconds) constructor makes this twenty minutes.
        /// </summary>
        private readonly TimeSpan _ticketTypeCacheTimeSpan = new TimeSpan(0, 20, 0);

        /// <summary>
        /// Runs from the mouse-up handler on the show grid. SelectionChanged does not fire when the
        /// already-selected row is clicked again, so this path covers re-clicks.
        /// </summary>
        private void DoSelectSelectedShowIfValidated2()
        {
            var lSelectedShow = dgShows.SelectedItem as NormeVan.Show;
            // The object casts make this a reference comparison that ignores any == overload on
            // Show. Selection goes ahead only for the exact current instance or when nothing is
            // current yet. A click that changed the row is left to SelectionChanged.
            if ((object)lSelectedShow == (object)BoxOfficeManager.CurrentSelectedShow || BoxOfficeManager.CurrentSelectedShow == null)
                DoSelectSelectedShowIfValidated(dgShows.SelectedItem as NormeVan.Show);
        }

        public StartPage()
        {
            InitializeComponent();
            // Every selection change in the show grid goes through validation. The args are marked
            // handled so the event does not bubble further.
            dgShows.SelectionChanged += (sender, args) => 
            {
                args.Handled = true;
                var lShow = dgShows.SelectedItem as NormeVan.Show;
                // de gekozen voorstelling opnieuw geselecteerd (na het herladen van de lijst) is geen nieuwe keuze: de zaal gaat er niet voor open
                _showReselected = lShow != null && !BoxOfficeManager.CurrentShowIsProductType && BoxOfficeManager.CurrentSelectedShow != null && lShow.Id == BoxOfficeManager.CurrentSelectedShow.Id;
                DoSelectSelectedShowIfValidated(lShow);
                // Reset straight after the call, so the flag never outlives this one selection
                // change.
                _showReselected = false;
            };

            // triggere alleen param maar hoeft niet gebruikt te worden
            // Deze constructie wordt gebruikt omdat SelectedCell en SelectionChanged dezelfde waarde opleveren, namelijk de Geselecteerde cell
            // Dit is in sommige gevallen niet het gewenste gedrag; Nl. Tablet-OK-Button-Press of pijltjes
            Telerik.Windows.Input.Mouse.AddMouseUpHandler(dgShows, (pSender, pArgs) => { DoSelectSelectedShowIfValidated2(); }, true);
            // The true argument makes the handler fire even when the grid has already handled the
            // mouse-up. Each release in the ticket category grid rebinds the ticket types.
            Telerik.Windows.Input.Mouse.AddMouseUpHandler(dgTicketCats, (pSender, pArgs) => { BindTicketTypesView(); }, true);    
            // Hot keys are read on key-up at the root. Child handlers that mark a key handled,
            // such as the payment type combo box, keep it from reaching ExecuteHotKey.
            LayoutRoot.KeyUp += ExecuteHotKey;

            cbSendMail.Click += (pSender, pArgs) =>
                {
                    // With a LAN server configured, mail cannot be sent. The box is unchecked
                    // again and the user is told to log in online.
                    if (new Configuration().UseLanServer)
                    {
                        cbSendMail.IsChecked = false;
                        SLHelper.ShowSimpleMessage("Let op: het is niet mogelijk om vanaf een lokale database een e-mail te verzenden. Log in op de online versie om bevestigingsmails te kunnen verzenden.",true);
                        return;
                    }
                    // IsChecked is a nullable bool, and Convert.ToBoolean turns null into false.
                    // Checking mail clears print, but unchecking mail leaves print as it is.
                    if (Convert.ToBoolean((pSender as CheckBox).IsChecked))
                        cbPrint.IsChecked = false;
                };


            cbPrint.Click += (pSender, pArgs) =>
            {
                // The action buttons are re-evaluated before mail is cleared, on every click,
                // checked or not.
                this.EnableDisableOrderDetailActionButtons();
                if (Convert.ToBoolean((pSender as CheckBox).IsChecked))
                    cbSendMail.IsChecked = false;
            };

            // Plus and minus both go through AddToOrderItemCount with a signed step of one.
            btnCountPlus.Click += (pSender, pArgs) => { AddToOrderItemCount(1); };
            btnCountMinus.Click += (pSender, pArgs) => { AddToOrderItemCount(-1); };

            // The column names are passed as one comma-separated string. Shows search three
            // columns and products only the title.
            tbFilterShow.KeyUp += (pSender, pArgs) => { DoFilterGridKeyUp(pSender, pArgs, dgShows, "Title,SubTitle,Characteristics", true); };
            tbFilterProduct.KeyUp += (pSender, pArgs) => { DoFilterGridKeyUp(pSender, pArgs, dgProducts, "Title", false); };
            _cmbFilter.SelectionChanged += (pSender, pArgs) => { DoFilterDropdown(); };
            // Moving back to the first entry raises SelectionChanged, which runs DoFilterDropdown
            // again.
            btnGenreDropDownClear.Click += (pSender, pArgs) => { _cmbFilter.SelectedIndex = 0;};

            _btnShowCalandarPickerCancel.Click += (pSender, pArgs) => { cmbDateSpan.IsOpen = false; };
            _btnShowCalandarPickerOk.Click += (pSender, pArgs) =>
            {
                cmbDateSpan.IsOpen = false;

                // With no dates picked, the popup closes and the current filter stays.
                if (_dtShowCalendarPicker.SelectedDates.Count == 0)
                    return;

                // Picking separate days still gives one continuous span. If the 3rd and 10th are
                // picked, the filter runs from the start of the range GetDateRange gives for the
                // 3rd to the end of the range it gives for the 10th, so the days between are
                // included.
                var lMinDate = _dtShowCalendarPicker.SelectedDates.Min();
                var lMaxDate = _dtShowCalendarPicker.SelectedDates.Max();

                DateTime lFilterDateTimeBegin;
                DateTime lFilterDateTimeEnd;
                Helper.GetDateRange(Convert.ToDateTime(lMinDate), out lFilterDateTimeBegin, out lFilterDateTimeEnd);

                DateTime lFilterMaxDateTimeBegin;
                DateTime lFilterMaxDateTimeEnd;
                Helper.GetDateRange(Convert.ToDateTime(lMaxDate), out lFilterMaxDateTimeBegin, out lFilterMaxDateTimeEnd);

                var lShowFilter = new ShowFilter
                                     {
                                         StartDateTime = lFilterDateTimeBegin,
                                         EndDateTime = lFilterMaxDateTimeEnd
                                     };

                // The {0:d} format is the short date pattern of the current culture.
                cmbDateSpan.Content = string.Format("{0:d}-{1:d}", lFilterDateTimeBegin, lFilterMaxDateTimeEnd);
                _reloadShowList(lShowFilter, false);
            };


            btShowDatePickerClear.Click += (pSender, pArgs) =>
                                               {
                                                   cmbDateSpan.IsOpen = false;
                                                   cmbDateSpan.Content = "Geen";
                                                   _reloadShowList(null, true);
                                               };

            btnPackages.Click += (pSender, pArgs) =>
                                     {
                                         ExpPackages.IsExpanded = !(ExpPackages.IsExpanded);
                                         // Packages load again on every expand, never on collapse.
                                         if(true == ExpPackages.IsExpanded) GetPackages();
                                     };

            dgPackages.SelectionChanged += (pSender, pArgs) =>
                                               {
                                                   var lPackage = dgPackages.SelectedItem as DallaNex.EntityFramework.Models.Package;
                                                   // A cleared selection returns here and leaves the
                                                   // current show filter in place.
                                                   if(lPackage == null) return;

                                                   // Notifications are suspended so that clearing and
                                                   // adding the filter cause a single refresh of the
                                                   // grid, not two.
                                                   dgShows.FilterDescriptors.SuspendNotifications();
                                                   dgShows.FilterDescriptors.Clear();
                                                   AddShowFilter(dgShows, lPackage.Description5 );
                                                   dgShows.FilterDescriptors.ResumeNotifications();
                                               };

            dgShows.KeyUp += (pSender, pArgs) =>
                                 {
                                     // Unlike the mouse-up route, Space and Enter always re-run
                                     // selection for the highlighted show, even when another show
                                     // is current.
                                     if(pArgs.Key == Key.Space || pArgs.Key == Key.Enter)
                                     {
                                         pArgs.Handled = true;
                                         DoSelectSelectedShowIfValidated(dgShows.SelectedItem as NormeVan.Show);
                                     }
                                 };
            dgTicketTypes.KeyUp += (pSender, pArgs) =>
                                       {
                                           // Space with a modifier key held does not add an item,
                                           // so modified combinations stay free for other
                                           // handlers.
                                           if(!SLHelper.IsKeyModifierPressed() && pArgs.Key == Key.Space)
                                           {
                                               _addOrderItem.OnNext(null);
                                               pArgs.Handled = true;
                                           }else if (pArgs.Key == Key.Right)
                                           {
                                               cmbPaymentTypes.Focus();
                                               pArgs.Handled = true;

                                           }
                                       };

            cmbPaymentTypes.KeyUp += (pSender, pArgs) =>
            {
                // Every key is marked handled here, not only Left, so no key-up from this box
                // bubbles to the hot key handler.
                pArgs.Handled = true;
                if (pArgs.Key == Key.Left)
                {
                    dgTicketTypes.Focus();
                }
            };
            // Tab stops and the remaining bindings wait until the visual tree has loaded.
            this.Loaded += (pSender, pArgs) =>
                               {
                                   this.grProgListContent.FixTabStops();
                                   this.grProductListContent.FixTabStops();
                                   BindActionsAndEvents();
                               };
            

            _btnBioscoopBon.Click += (pSender, pArgs) =>
                                        {
                                            // Every click builds a new window and hooks
                                            // OnAddProductFromCard to it. The show id comes from
                                            // Member for the card kind.
                                            var card = new NormeVan.Views.UcGiftCardBuy
                                                           {
                                                               Title = "Bioscoopbon kaart",
                                                               PageHelpUrlString = "https://support.vendor.example/category/27-boxoffice",
                                                               PageGiftCardKind = GiftCardKind.BioscoopbonKaart,
                                                               CardShowId = Member.CardCinemaShowId,
                                                           };
                                            card.AddProductToOrder += OnAddProductFromCard;
                                            SLHelper.ShowWindow(card);
                                        }; 
            _btnMuseumCard.Click += (pSender, pArgs) =>
                                        {
                                            var card = new NormeVan.Views.UcGiftCardBuy
                                                           {
                                                               Title = "Museum kaart",
                                                               PageHelpUrlString = "",
                                                               PageGiftCardKind = GiftCardKind.MuseumKaart,
                                                               CardShowId = Member.InterSolve_MuseaCard_ShowId,
                                                           };
                                            card.AddProductToOrder += OnAddProductFromCard;
                                            SLHelper.ShowWindow(card);
                                        }; 
            // Both wallet buttons pass an empty code, so their windows open with no code filled
            // in.
            _btnWalletAsUnitCard.Click += (pSender, pArgs) => ShowWalletCard(GiftCardKind.Strippenkaart, "Strippenkaart", "");
            _btnWalletAsWalletCard.Click += (pSender, pArgs) => ShowWalletCard(GiftCardKind.WalletKaart, "Wallet / cadeaubon", "");
            _cmbSerieKorting.SelectionChanged += (pSender, pArgs) =>
                                                     {
                                                         // The cast gives null when the selection is not a
                                                         // Serie, and that null is still passed on. The grid
                                                         // stays busy until the callback has rebound the
                                                         // order details.
                                                         var lSerie = _cmbSerieKorting.SelectedItem as Serie;
                                                         DgOrderDetails.IsBusy = true;
                                                         NormeVan.SeriesQueries.UpdateSerieDiscount(BoxOfficeManager, lSerie, (pResult) =>
                                                                  {
                                                                      BindOrderDetailView();
                                                                      DgOrderDetails.IsBusy = false;
                                                                  } );
                                                     };
            // Both bar product controls feed the same add path.
            ucBarProducts.OnProductClick += (pOrderItem, pCurrentCapacity) => AddBarProducts(pOrderItem, pCurrentCapacity);
            ucBarRightPart.OnProductClick += (pOrderItem, pCurrentCapacity) => AddBarProducts(pOrderItem, pCurrentCapacity);

            BoxOfficeManager.OrderChanged += () =>
                                                 {
                                                     BtnOrderNote.IsEnabled = false;
                                                     // The note button is on only for an existing order
                                                     // whose Id is above zero. An order with Id 0 leaves
                                                     // it disabled.
                                                     if (BoxOfficeManager.Order != null && BoxOfficeManager.Order.Id > 0)
                                                         BtnOrderNote.IsEnabled = true;
                                                 };

            BtnOrderNote.Click += (sender, e) => SLHelper.ShowOrderNoteDialog();
            DgOrderDetails.RowActivated += (sender, args) => ShowEditPriceDialog(sender);
        }

        /// <summary>
        /// The grid route passes the grid as sender and edits its selected row. The other route
        /// looks up an order detail by ticket type id. In both, the callback rebinds the order
        /// details through SLHelper.StartPage once the price has been edited.
        /// </summary>
        private void ShowEditPriceDialog(object sender, int ticketTypeId = -1)
        {
            // With the fifth tab, index 4, selected, no price dialog opens.
            if (((Telerik.Windows.Controls.RadTabControl)this.tabControlMainLeft).SelectedIndex == 4) return;
            if (sender != null)
            {
                // If sender is not a RadGridView, the null-conditional hands null to the dialog.
                SLHelper.ShowEditProductPriceDialog((sender as Telerik.Windows.Controls.RadGridView)?.SelectedItem, () => SLHelper.StartPage.BindOrderDetailView(), false);
                return;
            }
            // This route needs BoxOfficeManager.Order to be set. With the default id of -1, only a
            // detail whose TicketTypeId is -1 matches.
            var selectedItem = BoxOfficeManager.Order.OrderDetails.FirstOrDefault(x => x.TicketTypeId == ticketTypeId);
            // Only product lines get the price dialog. A missing detail or a ticket line returns
            // silently.
            if (selectedItem == null || !selectedItem.IsProduct) return;
            SLHelper.ShowEditProductPriceDialog(selectedItem, () => SLHelper.StartPage.BindOrderDetailView(), false);
        }

        private void AddBarProducts(OrderItem pOrderItem, int pCurrentCapacity)
        {
            // The right work area is shown before the capacity check, so it appears even when the
            // product is refused.
            HidePlaceholderAndShowWholeRightPartOfWorkArea();

            // A capacity of 0 refuses a limited product but lets an unlimited one through. On
            // refusal the shop products are rendered again before returning.
            if (pCurrentCapacity < 1 && !pOrderItem.CapacityIsUnlimited)
            {
                PushStandardNotification("Niet beschikbaar.", NotificationType.Error);
                ucBarProducts.RenderShopProducts();
                return;
            }

            // Adding and committing are two steps. AddOrderItem can return null, and then nothing
            // is committed.
            var addedItem = BoxOfficeManager.AddOrderItem(pOrderItem.Count, pOrderItem, false);
            if (addedItem == null) return;

            BoxOfficeManager.CommitOrderItem(addedItem, _boxOfficeMode);
        }

        /// <summary>
        /// Unlike the two card buttons above, this window has no card show id. Besides adding
        /// products, it forwards the visitor it picks into the SelectVisitor subject. A non-empty
        /// code is handed over as the starting code.
        /// </summary>
        public void ShowWalletCard(GiftCardKind pGiftCardKind, string pTitle, string code = "")
        {
            var card = new NormeVan.Views.UcGiftCardBuy
            {
                Title = pTitle,
                PageHelpUrlString = "",
                PageGiftCardKind = pGiftCardKind,
                InitCode = code,
            };
            card.AddProductToOrder += OnAddProductFromCard;
            card.SelectVisitor += pVisitorId =>
            {
                SelectVisitor.OnNext(pVisitorId);
            };
            SLHelper.ShowWindow(card, 450);
        }
    }
}
