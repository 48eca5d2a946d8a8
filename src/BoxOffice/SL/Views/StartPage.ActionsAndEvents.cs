/*
 * Runs the sale screen's actions. BindActionsAndEvents attaches handlers to the grids, combo
 * boxes, buttons, room map, matrix and several Rx subjects, so many user actions arrive as OnNext
 * calls whose subscriptions update the shared BoxOfficeManager and rebind views. ResetBoxOffice
 * returns the screen to a starting state: it clears order, visitor, promo codes and seat map state
 * and picks the opening tab from member settings; DoAfterLogin runs it and then triggers the lazy
 * data load. A selected show flows through _setCurrentSelectedShow, and a 200 ms throttled copy of
 * that stream opens the seat map. Loading, editing and correcting orders all rebind from
 * BoxOfficeManager.Order, and the order's visitor is shown on the next OrderChanged for that
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using DallaNex.BL.Enums;
using DallaNex.SharedLogic.Services;
using NormeVan;
using NormeVan.Views;
using BoxOffice.Model;
using BoxOffice.Model.Pocos;
using Telerik.Windows.Controls.GridView;

namespace BoxOffice.SL.Views
{
    public partial class StartPage : BaseUsercontrol
    {
        /// <summary>
        /// Current sale mode, starting as Assigned. ResetBoxOffice and order loading set it to
        /// IniState, and a dropped reservation sets it to ReservationPaymentDropped.
        /// OnAddProductFromCard passes it to CommitOrderItem, and
        /// AutomaticallyDetermineBoxOfficeMode feeds the GUI visibility.
        /// </summary>
        private BoxOfficeMode _boxOfficeMode = BoxOfficeMode.Assigned;

        /// <summary>
        /// Adds one item read from a card. The show is looked up among BoxOfficeManager.Products by
        /// pCardShowId, not by pProductId. When none matches, a message is shown and nothing is
        /// added. pProductId ends up as the item's TicketTypeId.
        /// </summary>
        private void OnAddProductFromCard(int pProductId, decimal pSalesAmount, decimal pBookingsPrice, string pProductName,
           string pExternalReference, int pCardShowId, ExternalType pExternalType, string pExternalRef1, string pExternalRef2)
        {

            Seatmappable product = BoxOfficeManager.Products.FirstOrDefault(x => x.Id == pCardShowId);
            if (product == null)
            {
                SLHelper.ShowSimpleMessage("Product voor pas niet actief. Mogelijke oorzaken: de opvoering van dit product is niet gekoppeld aan deze kassa. De show Id van dit product is niet juist in de member ingevuld.", true, false);
                return;
            }

            // The card's show is made current first, so the show-dependent views, the first ticket
            // type and the throttled seat map step follow it before the item is added.
            _setCurrentSelectedShow.OnNext(product);

            // A null, empty or whitespace name falls back to the show's title. For example, a
            // blank name on a show titled "Gala" gives the ticket name "Gala".
            if (string.IsNullOrWhiteSpace(pProductName))
                pProductName = product.Title;
            // The item always has a count of one and BTW zero. ProductPrice and SalePrice both
            // take pSalesAmount, BookPrice takes pBookingsPrice, and the external type is stored
            // as its int value.
            var cardProduct = new OrderItem
            {
                RankId = 0,
                TicketTypeId = pProductId,
                Prio = 3,
                Count = 1,
                TicketName = pProductName,
                SortOrder = 0,
                ProductPrice = pSalesAmount,
                SalePrice = pSalesAmount,
                BookPrice = pBookingsPrice,
                BTW = 0,
                ShowId = pCardShowId,
                ShowTitle = product.Title,
                ExtraInfo = pExternalReference,
                ExternalTypeId = (int)pExternalType,
                ExternalRef1 = pExternalRef1,
                ExternalRef2 = pExternalRef2,
            };
            // AddOrderItem returns the item that is then committed, and its result replaces
            // cardProduct. The count comes from the user's count box.
            cardProduct = BoxOfficeManager.AddOrderItem(GetUserTextBoxCount(), cardProduct);
            // The room map's hot seat ids go to CommitOrderItem as one CSV string, together with
            // the current mode.
            string lockedSeats = ucRoommap.SeatmapManager.GetHotSeatIdsCsv();
            BoxOfficeManager.CommitOrderItem(cardProduct, _boxOfficeMode, lockedSeats);
            HidePlaceholderAndShowWholeRightPartOfWorkArea(false);
        }

        /// <summary>
        /// Does work only when the member has series, an order exists and the series discount combo
        /// is past its first entry. The query's callback creates the possibilities control on first
        /// use, rebinds it, and opens its window only when it is not already open.
        /// </summary>
        private void RefreshUCSeriePossibilty()
        {
            if (!Member.HasSeries)
                return;
            
            if (BoxOfficeManager.Order != null && _cmbSerieKorting.SelectedIndex > 0)
            {
                NormeVan.SeriesQueries.GetSeriePossibilitie(BoxOfficeManager, delegate(SeriePossibilitiesServerResult pResult)
                {
                    if(_ucSeriePossibilty == null)
                        _ucSeriePossibilty = new ucSeriePossibilities();
                    _ucSeriePossibilty.BindSeriePosibilities(); 
                    // A null PopInBaseInstance means the control has never been shown. Otherwise
                    // the parent window's IsOpen decides, so an open window is rebound in place
                    // instead of being opened a second time.
                    if (_ucSeriePossibilty.PopInBaseInstance == null || _ucSeriePossibilty.PopInBaseInstance.ParentWindow.IsOpen == false)
                    {
                        SLHelper.ShowWindow(_ucSeriePossibilty);
                    }
                });
            }
        }

        /// <summary>
        /// Opens the capacities editor in a window. After a save, the current show, if there is
        /// one, is pushed through _setCurrentSelectedShow again so its views reload, and a success
        /// notification follows. With no current show, a save changes nothing on this screen.
        /// </summary>
        private void OnBtnShowEditStandardCapacityOnClick(object pSender, RoutedEventArgs pArgs)
        {
            var edit = new ucEditCapacities();
            edit.OnSaved.Subscribe(pX =>
            {
                if (BoxOfficeManager.CurrentSelectedShow != null)
                {
                    _setCurrentSelectedShow.OnNext(BoxOfficeManager.CurrentSelectedShow);

                    this.PushStandardNotification("Capaciteiten zijn aangepast", NotificationType.Success);
                }
            });
            SLHelper.ShowWindow(edit, -1, 400, true);
        }

        /// <summary>
        /// Security and the filter view are set before a soft reset that shows the work area. After
        /// that, _lazyLoad fires, and its subscription calls GetData(null) and then
        /// HidePlaceholderAndShowWholeRightPartOfWorkArea(true).
        /// </summary>
        public void DoAfterLogin()
        {
            SetSecurityInGUI();
            BindFilterView();
            ResetBoxOffice(false, true);
            _lazyLoad.OnNext(null);
        }

        /// <summary>
        /// Tab index 4 blocks tab changes. ReloadShopProducts treats that same index as the tab
        /// whose bar products it reloads.
        /// </summary>
        private bool CanChangeTab()
        {
            return tabControlMainLeft.SelectedIndex != 4;
        }

        /// <summary>
        /// A hard reset, the default, also updates the last-order label, discards the order through
        /// _discardOrder and clears the current show and ticket type. A soft reset clears those two
        /// only when the matrix tab shows a day other than today. Either way, order info, visitor,
        /// seat map GUI, promo codes and the views are reset. Unless tab 4 is active, the opening
        /// tab is then chosen.
        /// </summary>
        public void ResetBoxOffice(bool pIsHardReset = true, bool pHidePlaceHoldersAndShowRightPartOfScreen = true)
        {
            // Both conditions are needed. On tab 4, or when the caller passes false, the work area
            // is left as it is.
            if (CanChangeTab() && pHidePlaceHoldersAndShowRightPartOfScreen)
            {
                HidePlaceholderAndShowWholeRightPartOfWorkArea(true);
            }
            this._boxOfficeMode = BoxOfficeMode.IniState;
            if (pIsHardReset)
            {
                SLHelper.MainPage.SetLastOrderLabel();
                _discardOrder.OnNext(null);
                BoxOfficeManager.CurrentSelectedShow = null;
                BoxOfficeManager.CurrentSelectedTicketType = null;
            }
            else
            {
                // Example: on tab 0 with the matrix on yesterday, the show and ticket type are
                // cleared; with the matrix on today, they survive the soft reset.
                if (tabControlMainLeft.SelectedIndex == 0)
                {
                    if (ucMatrix.SelectedDay != DateTime.Now.Date)
                    {
                        BoxOfficeManager.CurrentSelectedShow = null;
                        BoxOfficeManager.CurrentSelectedTicketType = null;
                    }
                }
            }
            // Order data and the visitor are cleared before the views below are rebound, so those
            // views bind against no order.
            this.RemoveAnyOrderInfoFromBoxOfficeManager();
            this.ClearCurrentSelectedVisitor();
            if (ucRoommap != null)
            {
                ucRoommap.CloseOpenGuiElements();
                ucRoommap.CleanUp();
            }
            this.BindCapacityGroupFilter();
            // Ticket types are forced to refresh only when promo codes were present before
            // clearing; without codes, that refresh is skipped.
            if (BoxOfficeManager.PromoCodes.Any())
            {
                BoxOfficeManager.ClearPromoCodes();
                ForceRefreshTicketTypes();
            }
            // The ticket category grid is emptied before the ticket type, payment, capacity, order
            // detail and visitor views are rebound.
            dgTicketCats.ItemsSource = null;
            this.BindTicketTypesView();
            this.BindPaymentTypesView();
            this.BindCapacitiesView();
            this.BindOrderDetailView();
            this.BindVisitorView();
            ucVisitor.LoadVisitor(null);
            this.SetStartOfNewOrderDetail();// Otherwise we can't set teh tickettype-commit-buttons' disabled state
            // The filter returns to its first entry only when it has items; an empty filter is
            // left untouched.
            if (this._cmbFilter.Items.Count > 0)
                this._cmbFilter.SelectedIndex = 0;
            SLHelper.MainPage.tbSearch.Text = string.Empty;
            
            if (CanChangeTab())
            {
                //check BarRegisterModule is enable and ticket office type is restaurant if yes select ucBarProducts
                if (Member.HasBarRegisterModule && BoxOfficeManager.CurrentSelectedBoxOffice.BoxOfficeType == BoxOfficeTypes.Restaurant)
                {
                    // A restaurant box office with the bar module opens the product tab and calls
                    // HidePlaceholderAndShowWholeRightPartOfWorkArea(false).
                    tabControlMainLeft.SelectedIndex = (int) MainTabs.ProductDetail;
                    HidePlaceholderAndShowWholeRightPartOfWorkArea(false);
                }
                else
                {
                    if (!Member.HasMatrixInSaleScreen)
                    {
                        // Without the matrix in the sale screen, the first tab is disabled and the
                        // show list tab, index 1, is selected instead. Otherwise the matrix tab
                        // opens on today.
                        Telerik.Windows.Controls.RadTabItem tab = tabControlMainLeft.Items[0] as Telerik.Windows.Controls.RadTabItem;
                        if (tab != null) tab.IsEnabled = false;

                        tabControlMainLeft.SelectedIndex = 1;
                    }
                    else
                    {
                        tabControlMainLeft.SelectedIndex = 0;
                        ucMatrix.SelectedDay = DateTime.Now.Date;
                    }
                }
            }
            // Runs after the tab choice above, so the tab selected by then decides whether bar
            // products are reloaded.
            ReloadShopProducts();
            

            // The print-address box is cleared and then checked again only when the box office's
            // default asks for it.
            this.cbPrintAddress.IsChecked = false;
            if (BoxOfficeManager.CurrentSelectedBoxOffice.PrintAddressTicketDefaultIsChecked)
                this.cbPrintAddress.IsChecked = true;

            // The series discount combo returns to its first entry, which RefreshUCSeriePossibilty
            // treats as no series discount.
            if (Member.HasSeries && this._cmbSerieKorting.Items.Count > 0)
                this._cmbSerieKorting.SelectedIndex = 0;

            BindActiveShowView();
            SetShowProperties();
        }

        /// <summary>
        /// On tab 4, the one CanChangeTab blocks, the bar products and the right part's order list
        /// are reloaded. Separately, the bar right part is reset whenever the member has the bar
        /// register module.
        /// </summary>
        private void ReloadShopProducts()
        {
            if (tabControlMainLeft.SelectedIndex == 4)
            {
                ucBarProducts.LoadShopProducts();
                ucBarRightPart.RefreshOrderDetailList();
            }

            if (Member.HasBarRegisterModule)
                ucBarRightPart.Reset();
        }



        /// <summary>
        /// Only a visitor that was actually set triggers _ticketTypesRefreshLoad, whose
        /// subscription rebinds ticket types and order details. Clearing an empty visitor does no
        /// rebinding.
        /// </summary>
        private void ClearCurrentSelectedVisitor()
        {
            if (BoxOfficeManager.CurrentSelectedVisitor != null)
            {
                BoxOfficeManager.CurrentSelectedVisitor = null;
                this._ticketTypesRefreshLoad.OnNext(null);
            }
        }

        /// <summary>
        /// Empties the order's details, its payment transactions and both card lists before
        /// dropping the order. Any other reference to the same Order object therefore sees those
        /// lists empty. With no order, only the null assignment runs.
        /// </summary>
        public void RemoveAnyOrderInfoFromBoxOfficeManager()
        {
            if (BoxOfficeManager.Order != null)
            {
                if (BoxOfficeManager.Order.OrderDetails != null)
                    BoxOfficeManager.Order.OrderDetails.Clear();
                if (BoxOfficeManager.Order.PaymentTypesTransactions != null)
                    BoxOfficeManager.Order.PaymentTypesTransactions.Clear();
                BoxOfficeManager.ClearCinemaCardsDutch();
                BoxOfficeManager.ClearElreVikCards();
            }
            BoxOfficeManager.Order = null;
        }

        /// <summary>
        /// Without a modifier, function keys switch tabs through SafeTabChange: F3 to 0, F4 to 1,
        /// F10 to 2, F5 to 3, F6 to 5, F7 to 6, F8 to 7, F9 to 8, F11 to the product tab. F12 opens
        /// more info. With a modifier, digits 1 to 9 are swallowed, Space commits and Right moves
        /// focus. Left is handled after both branches.
        /// </summary>
        public void ExecuteHotKey(object pSender, KeyEventArgs pKeyEventArgs)
        {
            if (!SLHelper.IsKeyModifierPressed())
            {
                switch (pKeyEventArgs.Key)
                {
                    case Key.F3:
                        SafeTabChange(0);
                        pKeyEventArgs.Handled = true;
                        return;
                    case Key.F4:
                        SafeTabChange(1);
                        pKeyEventArgs.Handled = true;
                        return;
                    case Key.F5:
                        SafeTabChange(3);
                        pKeyEventArgs.Handled = true;
                        return;
                    case Key.F6:
                        SafeTabChange(5);
                        pKeyEventArgs.Handled = true;
                        return;

                    case Key.F7:
                        SafeTabChange(6);
                        pKeyEventArgs.Handled = true;
                        return;
                    case Key.F8:
                        SafeTabChange(7);
                        pKeyEventArgs.Handled = true;
                        return;
                    case Key.F9:
                        SafeTabChange(8);
                        pKeyEventArgs.Handled = true;
                        return;

                    case Key.F10:
                        SafeTabChange(2);
                        pKeyEventArgs.Handled = true;
                        return;
                    case Key.F11:
                        SafeTabChange((int) MainTabs.ProductDetail);
                        pKeyEventArgs.Handled = true;
                        return;
                    case Key.F12:
                        BtnShowMoreInfoClick(null, new RoutedEventArgs());
                        pKeyEventArgs.Handled = true;
                        return;
                        
                    // Separator lowers the order item count by one, and Add raises it by one.
                    case Key.Separator:
                        this.AddToOrderItemCount(-1);
                        pKeyEventArgs.Handled = true;
                        return;

                    case Key.Add:
                        this.AddToOrderItemCount(1);
                        pKeyEventArgs.Handled = true;
                        return;

                }
            }
            else
            {
                //  Disable some keystrokes on the numberdatepicker
                if ((pKeyEventArgs.Key >= Key.D0 && pKeyEventArgs.Key <= Key.D9) || (pKeyEventArgs.Key >= Key.NumPad0 && pKeyEventArgs.Key <= Key.NumPad9))
                {
                    if (pKeyEventArgs.Key != Key.D0 && pKeyEventArgs.Key != Key.NumPad0) // otherwise: Set current number to 0
                    {
                        pKeyEventArgs.Handled = true;
                    }
                }
                // The digit check above does not return, so this switch still runs for every key
                // pressed with a modifier.
                switch (pKeyEventArgs.Key)
                {
                    case Key.Space:
                        DoCommitWithPreChecksHelper();
                        pKeyEventArgs.Handled = true;
                        return;
                    case Key.Right:
                        if (tabControlMainLeft.SelectedIndex == 1)
                        {
                            // On the show list, Right first tries to select the highlighted show.
                            // Focus moves to the ticket types grid only when that call returns
                            // false.
                            if (!DoSelectSelectedShowIfValidated(this.dgShows.SelectedItem as NormeVan.Show))
                                dgTicketTypes.Focus();
                            pKeyEventArgs.Handled = true;
                        }
                        else if (tabControlMainLeft.SelectedIndex == 0)
                        {
                            dgTicketTypes.Focus();
                            pKeyEventArgs.Handled = true;
                        }
                        return;
                }
            }

            // Reached by any key not returned from above, with or without a modifier. Left focuses
            // the show list on tab 1 or the matrix on tab 0, and stays unhandled on other tabs.
            switch (pKeyEventArgs.Key)
            {
                case Key.Left:
                    if (tabControlMainLeft.SelectedIndex == 1)
                    {
                        this.dgShows.Focus();
                        pKeyEventArgs.Handled = true;
                    }
                    else if (tabControlMainLeft.SelectedIndex == 0)
                    {
                        ucMatrix.SetFocus();
                        pKeyEventArgs.Handled = true;
                    }
                    return;
            }
        }

        /// <summary>
        /// Changes tab only when the item at tabIndex is a Control that is visible, so a hotkey
        /// never selects a hidden or collapsed tab.
        /// </summary>
        private void SafeTabChange(int tabIndex)
        {
            Control control = tabControlMainLeft.Items[tabIndex] as Control;
            if (control != null && control.Visibility == Visibility.Visible)
            {
                tabControlMainLeft.SelectedIndex = tabIndex;
            }
        }

        private void BindActionsAndEvents()
        {
            // Shared by order loading and order editing to show and hide the loading indicator.
            _loadingManager = new LoadingManager(this);
            BoxOfficeManager.OrderChanged += () => { if (BoxOfficeManager.Order != null) BindOrderDetailView(); }; // ook de regels van een opgehaalde transactie, die later binnenkomen
            // Selecting a ticket type makes it current and updates the add button through
            // BindOrderTicketlistView. A selected item that is not a TicketType is ignored, and
            // clearing the selection clears the current ticket type.
            dgTicketTypes.SelectionChanged += delegate(object sender, Telerik.Windows.Controls.SelectionChangeEventArgs e)
            {
                if (dgTicketTypes.SelectedItem != null)
                {
                    TicketType item = dgTicketTypes.SelectedItem as TicketType;
                    if (item != null)
                    {
                        BoxOfficeManager.CurrentSelectedTicketType = item;
                        BindOrderTicketlistView();
                    }
                }
                else
                {
                    BoxOfficeManager.CurrentSelectedTicketType = null;
                }
            };

            // While the drop-down is open, selection changes are ignored and DropDownClosed
            // applies the final choice, so browsing entries does not refilter each time. A closed
            // combo applies a change at once. cmbRanks below uses the same pattern.
            this.cmbCapGroupFilter.SelectionChanged += delegate(object sender, Telerik.Windows.Controls.SelectionChangedEventArgs e)
            {
                if (this.cmbCapGroupFilter.IsDropDownOpen == false)
                    this.DoSelectionChangedOnCmbCapGroupFilter();
            };

            this.cmbCapGroupFilter.DropDownClosed += (sender, e) =>
            {
                this.DoSelectionChangedOnCmbCapGroupFilter();
            };

            this.cmbRanks.SelectionChanged += delegate(object sender, Telerik.Windows.Controls.SelectionChangedEventArgs e)
            {
                if (this.cmbRanks.IsDropDownOpen == false)
                    this.CmbRanksSelectionChanged(sender, e);
            };

            this.cmbRanks.DropDownClosed += (sender, e) =>
            {
                this.CmbRanksSelectionChanged(sender, null);
            };

            this.btnShowRefresh.Click += delegate(object pButton, RoutedEventArgs pArgs)
            {
                // Reloads shows from twelve hours ago, with hot capacity states forced to reload.
                RefreshShows();
            };

            btnProductsRefresh.Click += delegate(object pButton, RoutedEventArgs pArgs)
            {
                ReloadShopProducts();
            };

            this.btnSearchShowClear.Click += delegate(object pButton, RoutedEventArgs pArgs)
            {
                this.tbFilterShow.Text = string.Empty;
            };

            this.btnSearchProductClear.Click += delegate(object pButton, RoutedEventArgs pArgs)
            {
                this.tbFilterProduct.Text = string.Empty;
            };

            // Room map capacity updates are passed to OnCapacitiesChanged only while the matrix is
            // visible.
            this.ucRoommap.CapacitiesAreUpdated.Subscribe(pX =>
            {
                if (ucMatrix.Visibility == Visibility.Visible)
                {
                    OnCapacitiesChanged(pX);
                }
            });

            // The seat map's selected seat count sets the order item count.
            this.ucRoommap.SeatmapManager.Seatmap.SelectedSeatCountChanged += this.SetCountOrderItems;
            ucMatrix.OnCellClick += x => this.OnShowSelected(x);
            ucMatrix.OnCellRoommapClick += x => this.OnShowSelectedForSeatmap(x);
            ucScheduleView.OnCellClick += x => this.OnScheduleShowSelected(x);
            ucScheduleView.OnCellRoommapClick += x => this.OnScheduleShowSelectedForSeatmap(x);
            // A dropped reservation or waiting list switches the mode to
            // ReservationPaymentDropped, then redraws the new order start, the pay or reserve
            // button and the selling content.
            this.ucCollecting.ReservationOrWaitinListDropped += delegate
            {
                this._boxOfficeMode = BoxOfficeMode.ReservationPaymentDropped;
                SetStartOfNewOrderDetail();
                SetPaymentButtonContentToPayOrReserve();
                SetCurrenSellingContent();
            };

            // Subscriptions on other events
            this.BoxOfficeManager.AfterCommitOrderItem += this.OnOrderItemCommitted;


            if (ucRoommap != null)
            {
                // Locking and unlocking seats both rebind the order details.
                ucRoommap.AfterLockSeats += BindOrderDetailView;
                ucRoommap.AfterUnlockSeats += BindOrderDetailView;
            }
            // Methods that must be bound on (external) observables
            SetCurrentShowAndForceSeatmap.Subscribe(pShow =>
            {
                // A null show is ignored. A show with a room map also moves the matrix to its
                // start day and opens the seat map; one without only becomes current.
                if (pShow != null)
                {
                    BoxOfficeManager.CurrentSelectedShow = pShow;
                    if (BoxOfficeManager.CurrentSelectedShow.HasRoommap)
                    {
                        SetCurrentSelectedDateTime(BoxOfficeManager.CurrentSelectedShow.DateTimeStart);
                        ForceSeatMapView();
                    }
                }
            });

            this.cmbPaymentTypes.SelectionChanged += CmbPaymentTypesOnSelectionChanged;
            this.cmbPaymentTypes.DropDownClosed += CmbPaymentTypesOnDropDownClosed;

            
            // After the ticket type grid loads, the current ticket type is matched by TicketTypeId
            // in the new items rather than by reference. If it is found, it is reselected and
            // centred. If not, the current type is cleared and the first row is selected, when
            // there is one.
            this.dgTicketTypes.DataLoaded += delegate(object sender, EventArgs args)
            {
                if(BoxOfficeManager.CurrentSelectedTicketType!=null)
                {
                    var selectedItem = dgTicketTypes.ItemsSource.OfType<TicketType>().FirstOrDefault(x => x.TicketTypeId == BoxOfficeManager.CurrentSelectedTicketType.TicketTypeId);
                    if (selectedItem != null)
                    {
                        dgTicketTypes.SelectedItem = selectedItem;
                        dgTicketTypes.ScrollIntoViewCentered(selectedItem);

                    }
                    else
                    {
                        BoxOfficeManager.CurrentSelectedTicketType = null;
                        DoOnDatagridTicketTypesBinding();
                    }
       
                }
            };

            this._reloadProductList.Subscribe(delegate
            {
                this.ReloadShopProducts();

            });

            // Same pattern as the ticket type grid. The selection becomes
            // CurrentSelectedShopProduct and updates the add button; the as-cast gives null for an
            // item that is not a Product.
            dgProducts.SelectionChanged += (sender, args) =>
            {
                if (dgProducts.SelectedItem != null)
                {
                    var item = dgProducts.SelectedItem as Product;
                    BoxOfficeManager.CurrentSelectedShopProduct = item;
                    BindOrderTicketlistView();
                }
                else
                {
                    BoxOfficeManager.CurrentSelectedShopProduct = null;
                }
            };

            // _reloadShowList is a delegate field, so this handler is added with += and the field
            // is invoked directly, as RefreshShows does.
            this._reloadShowList += delegate(ShowFilter showFilter, bool forceReloadHotCapacityStates)
            {
                this.LoadShows(showFilter, forceReloadHotCapacityStates);

            };


            this._setCurrentSelectedShow.Subscribe(delegate(object pMatrixOrRoommapCell)
            {
                // Is piped to "_showSelectionChangedFilterObservable"
                SetCurrentSelectedShow(pMatrixOrRoommapCell); // "Show" as well as "Product"

                // Once a show is current, its first ticket type becomes current, and the matrix
                // day and the show-bound views follow the show's start.
                if (BoxOfficeManager.CurrentSelectedShow != null)
                {
                    BoxOfficeManager.CurrentSelectedTicketType = BoxOfficeManager.TicketTypes.FirstOrDefault();
                    SetCurrentSelectedDateTime(BoxOfficeManager.CurrentSelectedShow.DateTimeStart);
                }
            });

            // A second view of the same stream. Pushes made while _showReselected is set are
            // dropped, and Throttle passes a value only after 200 ms without a newer one. For
            // example, three selections within 150 ms open the seat map once, for the last. The
            // value is replaced by true, and the subscriber reads CurrentSelectedShow instead.
            _showSelectionChangedFilterObservable = Observable.Throttle(_setCurrentSelectedShow.Where(x => !_showReselected), TimeSpan.FromMilliseconds(200), Scheduler.CurrentThread)
                .Select(x => true);

            _showSelectionChangedFilterObservable.Subscribe(x =>
            {

                // A show with a room map opens the seat map; a show without one closes any open
                // room map GUI elements.
                if (BoxOfficeManager.CurrentSelectedShow != null)
                {
                    if (BoxOfficeManager.CurrentSelectedShow.HasRoommap)
                        ForceSeatMapView();
                    else
                    {
                        ucRoommap.CloseOpenGuiElements();
                    }
                }
            });

            // The button goes through the _addOrderItem subject, whose subscription calls
            // AddOrderItem, so an OnNext from elsewhere takes the same path.
            this.btnAddOrderDetail.Click += (sender, args) => this._addOrderItem.OnNext(args);
            this._addOrderItem.Subscribe(AddOrderItem);

            // Collects the checked order details. When none are checked, a message is shown;
            // otherwise a confirmation is asked before the list is pushed to _discardOrderItems.
            this.btnDeleteOrderItems.Click += delegate
            {
                var result = DgOrderDetails.ItemsSource.OfType<OrderDetail>().Where(x => x.Checked).ToList();

                if(result.Any() == false)
                    SLHelper.ShowSimpleMessage("Geen orderdetails geselecteerd");
                else
                    SLHelper.AreYouSureMessage("Weet u zeker dat u het geselecteerde aantal orderdetails wilt verwijderen?", (e) => 
                    {
                        _discardOrderItems.OnNext(result);
                    });
            };

            this._discardOrderItems.Subscribe(delegate(List<OrderDetail> pItems)
            {
                // A null or empty list is ignored. Otherwise the ticket types are removed and the
                // visitor view is rebound.
                if (pItems == null || !pItems.Any())
                    return;
                
                this.RemoveTicketType(pItems);
                this.BindVisitorView();
            });

            this._discardOrder.Subscribe(DiscardOrder);

            // Opens the order detail list. Editing a line opens an editor, and saving it sends the
            // detail to the server while the loading indicator shows. The follow-up runs through
            // Dispatcher.BeginInvoke because it touches controls from a task continuation.
            this.btnEditOrderItems.Click += delegate
            {

                var detail = new ucOrderDetailList(BoxOfficeManager.Order);

                detail.EditOrderDetail.Subscribe((pDetail) =>
                {
                    var dialog = new ucEditOrderDetail();
                    dialog.LoadOrderItem(pDetail);
                    dialog.SaveOrdeitem.Subscribe((pDetail1) =>
                    {

                        _loadingManager.ShowLoading();
                        BoxOfficeManager.UpdateOrderDetails(pDetail1).ContinueWith(pX => this.Dispatcher.BeginInvoke(() =>
                        {
                            _loadingManager.HideLoading();
                            // A faulted or cancelled task, or a null result, counts as failure: a
                            // message is shown and the screen is left as it was.
                            if (pX.IsFaulted || pX.IsCanceled || pX.Result == null)
                            {
                                SLHelper.ShowSimpleMessage("Orderdetail kon niet aangepast worden");
                                return;
                            }
                            this.PushStandardNotification("Orderdetail is aangepast.", NotificationType.Success);

                            // On success, a soft reset clears the screen and LoadOrderItems
                            // reloads the edited order by its OrderId. The matrix day, the series
                            // possibilities and the visitor view are then refreshed.
                            ResetBoxOffice(false);
                            this.LoadOrderItems.OnNext(pDetail1.OrderId);
                            if (BoxOfficeManager.CurrentSelectedShow != null)
                                SetCurrentSelectedDateTime(BoxOfficeManager.CurrentSelectedShow.DateTimeStart);

                            this.RefreshUCSeriePossibilty();
                            this.BindVisitorView();
                        }));
                    });
                    SLHelper.ShowWindow(dialog, 600, 600);
                   });

                        SLHelper.ShowWindow(detail, 950);

            };



        

            this.btnDoTakePartialOrder.Click += (pSender, pArgs) => DoCommitWithPreChecksHelper();
            this.btnBookBackOrderItems.Click += delegate(object sender, RoutedEventArgs args)
            {
                // Asks to confirm a full book-back of the current order, named by its OrderId.
                // Only the OK answer calls DoBookBack.
                Order order = BoxOfficeManager.Order;
                var dialog = new ucQuestionable();
                dialog.AddQuestion("Weet u zeker dat u order \"" + order.OrderId + "\" <U><B>volledig</B></U> wilt boeken terug ?", (int)DialogResult.OK, 300);

                dialog.OnSelectionDone.Subscribe(delegate
                {
                    if (dialog.SelectedVal == (int)DialogResult.OK)
                    {
                        DoBookBack(sender, args);
                    }
                });
                SLHelper.ShowWindow(dialog, 350);
            };

            this._bookbackOrderItems.Subscribe(DoBookBackWithGivenOrderDetails);

            this.LoadOrderItems.Subscribe(pOrderId =>
            {
                // Loads an order by id into BoxOfficeManager and rebuilds the right side from it.
                // If no order results, a message is shown and the rest is skipped.
                this.HidePlaceholderAndShowWholeRightPartOfWorkArea();

                // The loaded order is passed on, so its visitor is shown at the next OrderChanged
                // for it, which carries the lines from the server.
                ShowVisitorWhenOrderIsIn(BoxOfficeManager.AddOrderToBoxOfficeManager(pOrderId));

                if (BoxOfficeManager.Order == null)
                {
                    SLHelper.ShowSimpleMessage("Order kon niet opgehaald worden");
                    return;
                }

                this.VisibilityCinemaCardDutch(BoxOfficeManager.Order.HoldCinemaCardDutch);
                this.VisibilityElreVik(BoxOfficeManager.Order.Wallet != null);
                this.BindActiveShowView();
                // The card list is emptied and then refilled only from the order's card when its
                // TransNoReload is non-zero. A TransNoReload of 0 leaves the list empty.
                BoxOfficeManager.ClearCinemaCardsDutch();
                if (BoxOfficeManager.Order.CinemaCardDutch != null && BoxOfficeManager.Order.CinemaCardDutch.TransNoReload != 0)
                    BoxOfficeManager.AddCinemaCardDutch(BoxOfficeManager.Order.CinemaCardDutch);
              
                // With the matrix visible, its day moves to the order's creation date. With the
                // matrix collapsed, SetCurrentSelectedDateTime below does this and also rebinds
                // the show views.
                if (ucMatrix.Visibility == Visibility.Visible)
                    this.ucMatrix.SelectedDay = BoxOfficeManager.Order.OrderCreationDate.Date;

                this._boxOfficeMode = BoxOfficeMode.IniState;
                this.BindOrderDetailView();
                if (ucMatrix.Visibility == Visibility.Collapsed)
                    SetCurrentSelectedDateTime(BoxOfficeManager.Order.OrderCreationDate);

                //zet de paymenttype
                if (BoxOfficeManager.Order != null)
                {
                    // A single available payment moment is selected automatically, then the
                    // payment button, mode and GUI visibility follow that selection.
                    cmbPaymentTypes.AutoSelectIfOnePaymentMomentAvailable(BoxOfficeManager.Order);
                    SetPaymentButtonContentToPayOrReserve();
                    this.DoCmbPaymentTypesOnSelectionChanged();
                    this.BindVisitorView();
                }

                if (BoxOfficeManager.Order != null)
                {
                    if (BoxOfficeManager.Order.Visitor != null)
                    {
                        BoxOfficeManager.CurrentSelectedVisitor = BoxOfficeManager.Order.Visitor;
                        ucVisitor.LoadVisitor(BoxOfficeManager.Order.Visitor);
                    }
                }

                HidePlaceholderAndShowWholeRightPartOfWorkArea(false);

                BoxOfficeManager.CheckPromoCodeState();

                // Print address is checked when the chosen payment type suits an order address and
                // the order has one; otherwise the box keeps its current value.
                if (BoxOfficeManager.CurrentSelectedPaymentType != null && BoxOfficeManager.CurrentSelectedPaymentType.IsOrderAddressSuitable && BoxOfficeManager.Order.HasAddress)
                {
                    cbPrintAddress.IsChecked = true;
                }

                _loadingManager.HideLoading();

            });

            this.ucRoommap.FreeReservedSeatsInOrderInShow.Subscribe(pArg =>
            {
                // Freeing an order's reserved seats in a show resets the item count to zero and
                // updates the add button.
                this.SetCountOrderItems(0);
                BindOrderTicketlistView();
              
            });

            this.btnSelectedVisitorClear.Click += ReleaseVisitor;


            this.SelectVisitor.Subscribe(delegate(int pVisitorId)
            {
                SetCurrentVisitor(pVisitorId);
            });

            this.SelectVisitorViaPass.Subscribe(delegate(string passNumber)
            {
                SetCurrentVisitorViaPasCode(passNumber);
            });

            // A visitor update from the visitor control is routed back through SelectVisitor, so
            // it is loaded the same way as a newly chosen visitor.
            this.ucVisitor.VisitorIsUpdated.Subscribe(delegate(int pVisitorId) { SelectVisitor.OnNext(pVisitorId); });

            this._lazyLoad.Subscribe(delegate
            {
                
                GetData(null);
                HidePlaceholderAndShowWholeRightPartOfWorkArea(true);
            });

            // Rebinds the ticket types and the order details, for example after the visitor is
            // cleared.
            this._ticketTypesRefreshLoad.Subscribe(delegate
            {
                this.BindTicketTypesView();
                BindOrderDetailView();
            });

            // Opens the last orders window with a local refresh action, which runs once
            // immediately and again on each refresh request.
            BtnLastBon.Click += delegate
            {
                var OpenForm = new ucLastOrders();
                LoadingManager loader = new LoadingManager(OpenForm);

                Action DoRefresh = delegate()
                {
                    OpenForm.BindOrders(BoxOfficeManager);
                };
                DoRefresh();

                OpenForm.OnRefresh.Subscribe(pA => DoRefresh());
                OpenForm.OnOrderCorrectie.Subscribe(delegate
                {

                    // Correcting a past order requires the selected row to be an OrderDetail. The
                    // show selection, the order, the screen (a hard reset without the work-area
                    // step), the seat map session and the visitor panel are then cleared, the
                    // order is loaded with that detail and marked IsCorrecting.
                    OrderDetail pOrderDetail = OpenForm.dgLastOrders.SelectedItem as OrderDetail;
                    if (pOrderDetail == null)
                        return;

                    _setCurrentSelectedShow.OnNext(null);
                    BoxOfficeManager.ClearOrder();
                    ResetBoxOffice(true, false);
                    BoxOfficeManager.CurrentSelectedShow = null;
                    BoxOfficeManager.CurrentSelectedTicketType = null;
                    ucRoommap.SeatmapManager.PreptNewSession();
                    SelectedVisitorPanel.Visibility = Visibility.Collapsed;
                    
                    var order = BoxOfficeManager.AddOrderToBoxOfficeManager(pOrderDetail.OrderId, pOrderDetail);
                    BoxOfficeManager.Order.IsCorrecting = true;
                    BindOrderDetailView();

                    this.VisibilityCinemaCardDutch(BoxOfficeManager.Order.HoldCinemaCardDutch);
                    this.VisibilityElreVik(BoxOfficeManager.Order.Wallet != null);

                    if (BoxOfficeManager.Order.CinemaCardDutch != null && BoxOfficeManager.Order.CinemaCardDutch.TransNoReload != 0)
                        BoxOfficeManager.AddCinemaCardDutch(BoxOfficeManager.Order.CinemaCardDutch);

                    this._boxOfficeMode = BoxOfficeMode.IniState;

                    // The matrix day and the show views follow the earliest show start among the
                    // order's details. For example, lines on the 3rd and the 1st move the matrix
                    // to the 1st.
                    if (order.OrderDetails.Any())
                        SetCurrentSelectedDateTime(order.OrderDetails.OrderBy(m => m.ShowDateTimeStart).First().ShowDateTimeStart);

                    //zet de paymenttype
                    if (order != null)
                    {
                        cmbPaymentTypes.AutoSelectIfOnePaymentMomentAvailable(BoxOfficeManager.Order);
                        SetPaymentButtonContentToPayOrReserve();
                        this.DoCmbPaymentTypesOnSelectionChanged();
                    }

                    ShowVisitorWhenOrderIsIn(order);

                    // Print address is reset to unchecked first, so only a suitable payment type
                    // with an order address checks it again.
                    cbPrintAddress.IsChecked = false;

                    if (BoxOfficeManager.CurrentSelectedPaymentType != null && BoxOfficeManager.CurrentSelectedPaymentType.IsOrderAddressSuitable && BoxOfficeManager.Order.HasAddress)
                        this.cbPrintAddress.IsChecked = true;

                    HidePlaceholderAndShowWholeRightPartOfWorkArea(false);

                    // With printing checked, the printer channel is connected before the window
                    // closes.
                    if (cbPrint.IsChecked == true)
                        SLHelper.ConnectingToPrinterchannel(this);

                    OpenForm.IsModalActive = false;
                    OpenForm.Close();
                });
                SLHelper.ShowWindow(OpenForm);
            };
        }

        /// <summary>
        /// De bezoeker van een opgehaalde transactie komt met de regels van de server (de regels zelf toont de
        /// OrderChanged-koppeling uit BindActionsAndEvents): dan de bezoeker tonen
        /// </summary>
        private void ShowVisitorWhenOrderIsIn(NormeVan.Order pOrder)
        {
            // Take(1) comes before Where, so only the very next OrderChanged is examined and the
            // subscription ends after it. If that change belongs to another order, the visitor
            // step does not run.
            Observable.FromEvent(pHandler => BoxOfficeManager.OrderChanged += pHandler, pHandler => BoxOfficeManager.OrderChanged -= pHandler).Take(1)
                .Where(pArgs => BoxOfficeManager.Order == pOrder)
                .Subscribe(pArgs =>
                {
                    // The visitor becomes current and is loaded only when the order has one; the
                    // visitor view is rebound either way.
                    if (pOrder.Visitor != null)
                    {
                        BoxOfficeManager.CurrentSelectedVisitor = pOrder.Visitor;
                        ucVisitor.LoadVisitor(pOrder.Visitor);
                    }
                    BindVisitorView();
                });
        }

        /// <summary>
        /// Reloads shows starting twelve hours before now, with hot capacity states forced. For
        /// example, at 10:00 the list starts at 22:00 the previous day.
        /// </summary>
        private void RefreshShows()
        {
            var showFilter = new ShowFilter();
            showFilter.StartDateTime = DateTime.Now.AddHours(-12);
            this._reloadShowList(showFilter, true);
        }

        /// <summary>
        /// Closing the payment drop-down applies the selection, following the same closed-combo
        /// pattern as the filter combos.
        /// </summary>
        private void CmbPaymentTypesOnDropDownClosed(object sender, EventArgs e)
        {
            this.DoCmbPaymentTypesOnSelectionChanged();
        }

        private void CmbPaymentTypesOnSelectionChanged(object sender, Telerik.Windows.Controls.SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Updates the payment button, derives the mode and sets GUI visibility from it. When
        /// DoActionPaymentSelectionChanged returns true, the automatic reservation cost step is
        /// skipped.
        /// </summary>
        private void DoCmbPaymentTypesOnSelectionChanged()
        {
            this.SetPaymentButtonContentToPayOrReserve();
            this.SetGuiElementsVisibility(this.AutomaticallyDetermineBoxOfficeMode());

            if (this.DoActionPaymentSelectionChanged())
                return;

            this.AddAutomaticProductCostForReservationIfNecessary();
        }

        bool needAddressHardCopy()
        {
            // The four option helpers count a box only when it is both checked and visible, so a
            // hidden checked box reads false. Convert.ToBoolean turns an unset IsChecked into
            // false.
            return System.Convert.ToBoolean(cbPrintAddress.IsChecked) && cbPrintAddress.Visibility == Visibility.Visible;
        }

        bool isTestTicket()
        {
            return System.Convert.ToBoolean(cbTest.IsChecked) && cbTest.Visibility == Visibility.Visible;
        }

        bool sendMail()
        {
            return System.Convert.ToBoolean(cbSendMail.IsChecked) && cbSendMail.Visibility == Visibility.Visible;
        }

        bool printTicket()
        {
            return System.Convert.ToBoolean(cbPrint.IsChecked) && cbPrint.Visibility == Visibility.Visible;
        }

        private void DoCommitWithHelper()
        {
            // Passes the options to DoCommit in a fixed order: address copy, test ticket, send
            // mail, print.
            this.DoCommit(needAddressHardCopy(), isTestTicket(), sendMail(), printTicket());
        }
    
        private LoadingManager _loadingManager;
        /// <summary>
        /// The show whose PropertyChanged is subscribed, kept so the handler can be detached when
        /// the current show changes.
        /// </summary>
        private NormeVan.Show _boundShow;

        /// <summary>
        /// De dag van de gekozen voorstelling of transactie komt in de matrix; de schermen die van de voorstelling afhangen
        /// volgen haar, ook als haar rangen, capaciteiten en kaartsoorten later binnenkomen
        /// </summary>
        private void SetCurrentSelectedDateTime(DateTime? pDateTime = null)
        {
            // The matrix day changes only when a value is given and its date differs; a null
            // argument leaves the day as it is.
            if (pDateTime.HasValue && ucMatrix.SelectedDay != pDateTime.Value.Date)
            {
                ucMatrix.SelectedDay = pDateTime.Value.Date;
            }
            // The old show is detached before the new one is attached, so at most one show drives
            // CurrentSelectedShowPropertyChanged. The views are rebound whether or not the show
            // changed.
            if (_boundShow != BoxOfficeManager.CurrentSelectedShow)
            {
                if (_boundShow != null) _boundShow.PropertyChanged -= CurrentSelectedShowPropertyChanged;
                _boundShow = BoxOfficeManager.CurrentSelectedShow;
                if (_boundShow != null) _boundShow.PropertyChanged += CurrentSelectedShowPropertyChanged;
            }
            BindViewsDependendOnShowChange();
        }

        private void CurrentSelectedShowPropertyChanged(object pSender, System.ComponentModel.PropertyChangedEventArgs pArgs)
        {
            // Ranks rebind all show-dependent views, capacities rebind the capacity view and group
            // filter, and ticket types rebind the ticket type grid. Other properties are ignored.
            switch (pArgs.PropertyName)
            {
                case "Ranks":
                    BindViewsDependendOnShowChange();
                    break;
                case "CapacitiesAvailable":
                    BindCapacitiesView();
                    BindCapacityGroupFilter();
                    break;
                case "TicketTypes":
                    BindTicketTypesView();
                    break;
            }
        }

        /// <summary>
        /// De verkoop na een wijziging in de voorstelling (bv. vervallen reserveringen): toon haar opnieuw
        /// </summary>
        private void SetCurrenSellingContent()
        {
            BindViewsDependendOnShowChange();
            HidePlaceholderAndShowWholeRightPartOfWorkArea(false);
        }

        /// <summary>
        /// Aanslaan kan met een gekozen kaartsoort of product
        /// </summary>
        private void BindOrderTicketlistView()
        {
            btnAddOrderDetail.IsEnabled = BoxOfficeManager.CurrentSelectedTicketType != null || BoxOfficeManager.CurrentSelectedShopProduct != null;
        }

        /// <summary>
        /// De gekozen capaciteitsgroep filtert de kaartsoorten
        /// </summary>
        private void DoSelectionChangedOnCmbCapGroupFilter()
        {
            // The capacity group handler runs first, and the ticket types are rebound after it.
            CmbCapGroupFilterSelectionChanged(cmbCapGroupFilter, null);
            OnBindTicketTypesView(cmbCapGroupFilter, EventArgs.Empty);
        }

        /// <summary>
        /// De eerder gekozen kaartsoort is er niet meer: kies de eerste
        /// </summary>
        private void DoOnDatagridTicketTypesBinding()
        {
            // An empty grid leaves the selection unset.
            if (dgTicketTypes.Items.Count > 0)
            {
                dgTicketTypes.SelectedItem = dgTicketTypes.Items[0];
            }
        }

        private void VisibilityCinemaCardDutch(bool pOrderHoldsCard)
        {
            // The cinema card button is visible when the order holds a card or the member has the
            // card module, and collapsed otherwise.
            _btnBioscoopBon.Visibility = pOrderHoldsCard || Member.HasCardCinemaDutch ? Visibility.Visible : Visibility.Collapsed;
        }

        private void VisibilityElreVik(bool pOrderHoldsWallet)
        {
            // Only makes the wallet button visible; a false argument leaves its visibility as it
            // was.
            if (pOrderHoldsWallet)
            {
                _btnWalletAsWalletCard.Visibility = Visibility.Visible;
            }
        }
}
}
