/*
 * Binds the sales screen's grids, combo boxes, tabs and buttons to the state held on
 * BoxOfficeManager, Member and Account. The selected show drives the ticket category, ticket type,
 * capacity grid and capacity group filter views, while the order drives the order detail grid and
 * the totals. SetSecurityInGUI first sets each feature-dependent element to a default state and
 * then turns it on according to the member's flags, the box office type and the account's roles.
 * The wallet buttons are set later by a callback that receives the card types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using DallaNex.BL.Enums;
using DallaNex.SharedLogic.GiftCards;
using DallaNex.SharedLogic.Services;
using NormeVan;
using BoxOffice.Model;
using BoxOffice.Model.Pocos;
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Extensibility;
using Telerik.Windows.Documents.Fixed.Model;

namespace BoxOffice.SL.Views
{
    public partial class StartPage : BaseUsercontrol
    {
        /// <summary>
        /// Bind the list of available ticket types corresponding to the selected show, and check if a ticket category is selected as well.
        /// In that case, if needed, show and/or hide the ticketcategories.
        /// Filter the available ticket types to the selected category.
        /// </summary>
        private void BindTicketTypesView()
        {
            // Both grids start visible on each call; the category grid is shown only for members
            // with ticket categories, and both collapse again straight away when no show is
            // selected.
            dgTicketTypes.Visibility = Visibility.Visible;
            if (Member.HasTicketCategories)
                this.dgTicketCats.Visibility = Visibility.Visible;
            if (BoxOfficeManager.CurrentSelectedShow == null)
            {
                dgTicketTypes.Visibility = Visibility.Collapsed;
                this.dgTicketCats.Visibility = Visibility.Collapsed;
                return;
            }
            // An empty list is written back onto the show, so the FirstOrDefault, Where and Count
            // calls below never run on a null TicketTypes.
            if (BoxOfficeManager.CurrentSelectedShow.TicketTypes == null)
            {
                BoxOfficeManager.CurrentSelectedShow.TicketTypes = new List<TicketType>();
            }
            IEnumerable<TicketType> availableTickettypes = null;

            // The category panel is used only when the member has categories, the categories are
            // loaded and the show is not a product type; in every other case the panel is
            // collapsed and its column is given zero width.
            if (Member.HasTicketCategories && BoxOfficeManager.TicketCategories != null && !BoxOfficeManager.CurrentShowIsProductType)
            {
                ShowTicketsCategory();
                // ItemsSource is set only the first time, so a category the user already selected
                // stays selected when the view is bound again.
                if (this.dgTicketCats.ItemsSource == null)
                {
                    this.dgTicketCats.ItemsSource = BoxOfficeManager.TicketCategories;
                }

                if (this.dgTicketCats.Items.Count > 0)
                {
                    //Als er een code is gebruikt , focus op de ticketcategory van die code :
                    TicketCategory hotTicketCategory = null;
                    // The promo code's TicketTypeIds are walked in order, and the loop stops at
                    // the first id found in the current show. For example, with ids [7, 12] and a
                    // show that has only type 12, the category of type 12 becomes the one to
                    // focus. If that category id matches no loaded category, hotTicketCategory
                    // stays null.
                    if (BoxOfficeManager.LastPromoCodeAdded != null)
                    {
                        foreach (int targetTicketTypeId in BoxOfficeManager.LastPromoCodeAdded.TicketTypeIds)
                        {
                            TicketType hotTicketType = BoxOfficeManager.CurrentSelectedShow.TicketTypes.FirstOrDefault(x => x.TicketTypeId == targetTicketTypeId);
                            if (hotTicketType != null)
                            {
                                hotTicketCategory = BoxOfficeManager.TicketCategories.FirstOrDefault(x => x.Id == hotTicketType.TicketTypeCategoryId);
                                break;
                            }
                        }
                    }

                    if (hotTicketCategory != null)
                    {
                        //Focus op tickettypecategory van de code 
                        this.dgTicketCats.SelectedItem = this.dgTicketCats.Items.Cast<TicketCategory>().FirstOrDefault(x => x.Id == hotTicketCategory.Id);
                        // Clearing the promo code means the jump happens once, and later rebinds
                        // keep the category the user picked.
                        BoxOfficeManager.LastPromoCodeAdded = null;
                    }
                    else if (this.dgTicketCats.SelectedItem == null)
                    {
                        // The first category is used only when nothing is selected yet, so an
                        // existing choice is kept.
                        this.dgTicketCats.SelectedItem = this.dgTicketCats.Items[0];
                    }
                }
            }
            else
            {
                HideTicketsCategory();
            }
            // -1 stands for no group; only a positive id filters the ticket types below.
            int capacityGroupId = -1;
            if (BoxOfficeManager.CurrentSelectedCapacityGroup != null)
            {
                capacityGroupId = BoxOfficeManager.CurrentSelectedCapacityGroup.CapacityGroupId;
            }

            if (capacityGroupId > 0)
            {
                // Types in the chosen group are kept, plus any type with Prio above 1 whatever its
                // group. With group 5 selected, type A (group 5, Prio 1) and type B (group 3, Prio
                // 2) are kept, and type C (group 3, Prio 1) is dropped.
                availableTickettypes = BoxOfficeManager.CurrentSelectedShow.TicketTypes.Where(x => x.CapacityGroupId == capacityGroupId || x.Prio > 1);
            }
            else
            {
                availableTickettypes = BoxOfficeManager.CurrentSelectedShow.TicketTypes;
            }

            // The category filter is added to the deferred capacity query, so a type must pass
            // both filters; it uses the category selection made just above.
            if (Member.HasTicketCategories && dgTicketCats.SelectedItem != null && !BoxOfficeManager.CurrentShowIsProductType)
            {
                TicketCategory selectedTicketCat = dgTicketCats.SelectedItem as TicketCategory;
                if (selectedTicketCat != null)
                {
                    availableTickettypes = availableTickettypes.Where(x => x.TicketTypeCategoryId == selectedTicketCat.Id);
                }
            }

            // The composed query runs here, once, and is stored as a list sorted by SortOrder.
            dgTicketTypes.ItemsSource = availableTickettypes.OrderBy(x => x.SortOrder).ToList();
            // CurrentSelectedTicketType is cleared on every bind and set again only when the grid
            // has no selected item, in which case it becomes the first listed type.
            BoxOfficeManager.CurrentSelectedTicketType = null;
            if (BoxOfficeManager.CurrentSelectedShow.TicketTypes.Count > 0)
            {
                if (dgTicketTypes.Items.Count > 0)
                {
                    if (dgTicketTypes.SelectedItem == null)
                    {
                        BoxOfficeManager.CurrentSelectedTicketType = dgTicketTypes.Items[0] as TicketType;
                        dgTicketTypes.SelectedItem = BoxOfficeManager.CurrentSelectedTicketType;
                    }
                }
            }
            // Focus goes to the ticket type grid after each bind, so keyboard selection continues
            // there.
            dgTicketTypes.Focus();
        }

        private void BindCapacitiesView()
        {
            // With no show or no capacity data the grid is collapsed and nothing else is touched.
            if (BoxOfficeManager.CurrentSelectedShow == null || BoxOfficeManager.CurrentSelectedShow.CapacitiesAvailable == null)
            {
                dgCapacity.Visibility = Visibility.Collapsed;
                return;
            }

            dgCapacity.Visibility = Visibility.Visible;
            // Anonymous types compare by value, so Distinct leaves one entry per group name,
            // sorted by name.
            var capGroups = BoxOfficeManager.CurrentSelectedShow.CapacitiesAvailable.Select(t =>
                                                                                                            new { t.CapacityGroupname })
                .Distinct().OrderBy(t => t.CapacityGroupname).ToList();

            // Column 0 is the rank column, columns 1 to n hold the groups, and the last two
            // columns carry the total label and the capacity edit header. All columns before those
            // two are shown first, then those past the group count are hidden. With 8 columns and
            // 3 groups, columns 0 to 5 are shown, then 4 and 5 are hidden.
            for (int i = 0; i < dgCapacity.Columns.Count - 2; i++)
            {
                dgCapacity.Columns[i].IsVisible = true;
            }
            for (int i = capGroups.Count() + 1; i < dgCapacity.Columns.Count - 2; i++)
            {
                dgCapacity.Columns[i].IsVisible = false;
            }
            // The rank column is shown only for members that use ranks, whatever the loops above
            // set.
            dgCapacity.Columns[0].IsVisible = Member.HasRanks;

            List<string> capsNames = new List<string>();
            // The headers and capsNames are filled in the same alphabetical order, so column i
            // carries group name i-1 when the rows are built.
            for (int i = 1; i <= capGroups.Count(); i++)
            {
                dgCapacity.Columns[i].Header = capGroups[i - 1].CapacityGroupname;
                capsNames.Add(capGroups[i - 1].CapacityGroupname);
            }

            // The rows come from TransposeCapacityAvailable, which is given the ranks, the
            // capacities, the member and the group names in column order.
            dgCapacity.ItemsSource = BoxOffice.SL.Views.CapacityView.TransposeCapacityAvailable(BoxOfficeManager.CurrentSelectedShow.Ranks,
                          BoxOfficeManager.CurrentSelectedShow.CapacitiesAvailable, Member, capsNames);

            // The control in the last column's header is shown only when the account may edit
            // capacities.
            Control capacityHeader = dgCapacity.Columns[dgCapacity.Columns.Count - 1].Header as Control;
            if (capacityHeader != null)
            {
                capacityHeader.Visibility = Visibility.Collapsed;
                if (NormeVan.Helper.AccountCanEditCapacities())
                {
                    capacityHeader.Visibility = Visibility.Visible;
                }
            }

            Telerik.Windows.Controls.Label totalHeader = dgCapacity.Columns[dgCapacity.Columns.Count - 2].Header as Telerik.Windows.Controls.Label;
            if (totalHeader != null)
            {
                totalHeader.Content = "Totaal";
                if (Member.HasExitAndExternalScanInBoxOffice)
                {
                    // The scan counts are added to the label as exits with a minus sign, then
                    // foreign tickets, then scans, giving for example "Totaal [-3 | 1 | 40]".
                    totalHeader.Content = totalHeader.Content + string.Format(" [-{0} | {1} | {2}]", BoxOfficeManager.CurrentSelectedShow.ScanCountPeopleExit,
                        BoxOfficeManager.CurrentSelectedShow.ScanCountForeignTickets,
                        BoxOfficeManager.CurrentSelectedShow.ScanCount);
                }
            }
        }

        /// <summary>
        /// Bind the capacity group filter to the possible capacity groups of the selected show.
        /// </summary>
        private void BindCapacityGroupFilter()
        {
            //Default hide
            this.grCapGroupFilter.Visibility = Visibility.Collapsed;

            // Rank id 0 is used when no rank is selected, and only CapacityAvailable entries with
            // that RankId are listed.
            int selectedRankId = 0;
            if (BoxOfficeManager.CurrentSelectedRank != null)
            {
                selectedRankId = BoxOfficeManager.CurrentSelectedRank.Id;
            }

            // On either early return the filter stays collapsed, as set above.
            if (BoxOfficeManager.CurrentSelectedShow == null)
                return;

            if (BoxOfficeManager.CurrentSelectedShow.CapacitiesAvailable == null)
                return;

            //CapacitiesAvailable
            List<CapacityAvailable> capGroups = BoxOfficeManager.CurrentSelectedShow.CapacitiesAvailable.Where(t => t.RankId == selectedRankId)
                .Distinct().OrderBy(t => t.CapacityGroupname).ToList();
            // The "Alles" entry has CapacityGroupId -1 and is put first and selected. If it
            // becomes CurrentSelectedCapacityGroup, BindTicketTypesView applies no group filter,
            // because -1 is not positive.
            capGroups.Insert(0, new CapacityAvailable() { Capacity = 0, CapacityGroupId = -1, CapacityGroupname = "Alles" });
            this.cmbCapGroupFilter.ItemsSource = capGroups;
            this.cmbCapGroupFilter.DisplayMemberPath = @"CapacityGroupname";
            this.cmbCapGroupFilter.SelectedIndex = 0;

            // A count above 2 means at least two real groups besides "Alles"; with a single group
            // the filter would offer no choice and stays hidden.
            if (capGroups.Count > 2)
            {
                this.grCapGroupFilter.Visibility = Visibility.Visible;
            }
        }

        private void BindProductShopDetailView()
        {
            // The bar order list is refreshed only when the bar module is active and the product
            // detail tab is the selected tab.
            if (Member.HasBarRegisterModule)
            {
                if (tabControlMainLeft.SelectedIndex == (int) MainTabs.ProductDetail)
                    ucBarRightPart.RefreshOrderDetailList();
            }
        }

        public void BindOrderDetailView
        (
        )
        {
            // The steps run in a set order: visibility for the mode, item source, external
            // callback, grid rebind, bar detail, totals, action buttons and then series.
            this.SetGuiElementsVisibility(this.AutomaticallyDetermineBoxOfficeMode(), true);

            if (BoxOfficeManager.Order != null && BoxOfficeManager.Order.OrderDetails != null)
            {
                this.DgOrderDetails.ItemsSource = BoxOfficeManager.Order.OrderDetails;
            }

            // The optional AfterOrderItemsUpdated hook runs before the rebind, so changes it makes
            // to the order items show up in the grid.
            if (BoxOfficeManager.AfterOrderItemsUpdated != null)
            {
                BoxOfficeManager.AfterOrderItemsUpdated();
            }

            // Rebind makes the grid read the OrderDetails collection again even when it is the
            // same instance that was changed in place.
            this.DgOrderDetails.Rebind();
            BindProductShopDetailView();
            this.BindTotalsView();
            this.EnableDisableOrderDetailActionButtons();
            RefreshUCSeriePossibilty();
        }

        private void BindTotalsView
        (
        )
        {
            decimal total = default(decimal);
            int numberOfPositions = 0;

            if (BoxOfficeManager.Order != null)
            {
                // CalcTotals must run before the sums are read; with no order the label shows 0
                // and a zero currency amount.
                BoxOfficeManager.Order.CalcTotals();
                total = (decimal)(BoxOfficeManager.Order.OrderTotalSum);
                numberOfPositions = (int)(BoxOfficeManager.Order.OrderTotalCount);
            }

            //totals
            this.lbCountTickets.Content = numberOfPositions;
            // The "c" format uses the current culture's currency symbol and decimals.
            this.lblTotaal.Content = String.Format("{0:c}", total);
            CalculateTotalWithDifferentPaymentTypes();
        }

        private void BindFilterView()
        {
            // The filter items are cleared first because genres and series are added again by hand
            // on each call.
            this._cmbFilter.Items.Clear();
            if (BoxOfficeManager.Genres != null)
            {
                // The " Alles" entry (Id 0) is inserted into the shared Genres list itself, and
                // then every genre is added in Name order.
                BoxOfficeManager.Genres.Insert(0, new GenreSL()
                {
                    Id = 0,
                    Name = " Alles"
                });
                foreach (GenreSL genre in BoxOfficeManager.Genres.OrderBy(x => x.Name))
                {
                    this._cmbFilter.Items.Add(genre);
                }
            }

            if (Member.HasSeries)
            {
                if (BoxOfficeManager.Series.Any())
                {
                    // The header entry with Id -1 is inserted into the shared Series list; the
                    // series follow the genres in the filter in SortOrder order.
                    BoxOfficeManager.Series.Insert(0, new Serie()
                    {
                        Id = -1,
                        Name = "- Series -"
                    });

                    foreach (Serie serie in BoxOfficeManager.Series.OrderBy(x => x.SortOrder))
                    {
                        this._cmbFilter.Items.Add(serie);
                    }
                    // The serie discount combo gets its own list copy, with the header entry at
                    // index 0 selected.
                    this._cmbSerieKorting.DisplayMemberPath = "Name";
                    this._cmbSerieKorting.ItemsSource = BoxOfficeManager.Series.ToList();
                    this._cmbSerieKorting.SelectedIndex = 0;
                }
            }

            // DisplayMemberPath "Name" serves both GenreSL and Serie items; index 0 is the first
            // genre by name, or the first serie when there are no genres.
            this._cmbFilter.DisplayMemberPath = "Name";
            _cmbFilter.SelectedIndex = 0;
        }

        private void BindProductsView()
        {
            if (dgProducts.SelectedItem != null)
            {
                // A selected product is pushed through _setCurrentSelectedShow; with no selection
                // the current show is cleared and the dependent views are bound again at once.
                this._setCurrentSelectedShow.OnNext(dgProducts.SelectedItem);
            }
            else
            {
                //Reset de current selected show :
                BoxOfficeManager.CurrentSelectedShow = null;
                BindViewsDependendOnShowChange();
            }
            // The product source is assigned after the show is handled.
            dgProducts.ItemsSource = BoxOfficeManager.Products;
        }

        private void HideTicketsCategory()
        {
            this.dgTicketCats.Visibility = Visibility.Collapsed;
            // A zero-width first column removes the category grid's space, so the ticket types
            // fill the panel.
            gridTicketTypes.ColumnDefinitions[0].Width = new GridLength(0.0);
        }

        private void ShowTicketsCategory()
        {
            // The category column gets a fixed width of 100 again before the grid is shown.
            gridTicketTypes.ColumnDefinitions[0].Width = new GridLength(100.0);
            this.dgTicketCats.Visibility = Visibility.Visible;
        }

        private void SetSecurityInGUI()
        {
            // Each element below is first reset to a default and then enabled by a flag, so the
            // result depends only on the current Member, Account and box office.
            ucCollecting.DoSecurityInits();

            if (Member.HasTicketCategories)
            {
                ShowTicketsCategory();
            }
            else
            {
                HideTicketsCategory();
            }

            // All tabs are made visible here; the BarOnly case further down hides them again.
            foreach (object item in tabControlMainLeft.Items)
            {
                RadTabItem tabItem = item as RadTabItem;
                if (tabItem != null)
                {
                    tabItem.Visibility = Visibility.Visible;
                }
            }

            _cmbSerieKorting.Visibility = Visibility.Collapsed;
            if (Member.HasSeries)
            {
                if (BoxOfficeManager.Series.Any())
                {
                    _cmbSerieKorting.Visibility = Visibility.Visible;
                }
            }

            this.spRank.Visibility = Visibility.Collapsed;
            // The order grid's "adhoc" columns are looked up by UniqueName and may be absent,
            // hence each null check before use.
            var rankColumnDebtachedOrder = DgOrderDetails.Columns.Cast<GridViewColumn>().Where(x => x.UniqueName == "rankadhoc").FirstOrDefault();
            if (rankColumnDebtachedOrder != null)
            {
                rankColumnDebtachedOrder.IsVisible = false;
            }

            if (Member.HasRanks)
            {
                this.spRank.Visibility = Visibility.Visible;
                if (rankColumnDebtachedOrder != null)
                {
                    rankColumnDebtachedOrder.IsVisible = true;
                }
            }
            this.tabRoommap.Visibility = Visibility.Collapsed;

            //Only visible if Roommap is chosen
            var roomcolumnDebtachedOrder = DgOrderDetails.Columns.Cast<GridViewColumn>().Where(x => x.UniqueName == "roomadhoc").FirstOrDefault();
            var rowcolumnDebtachedOrder = DgOrderDetails.Columns.Cast<GridViewColumn>().Where(x => x.UniqueName == "rowadhoc").FirstOrDefault();
            var seatcolumnDebtachedOrder = DgOrderDetails.Columns.Cast<GridViewColumn>().Where(x => x.UniqueName == "seatadhoc").FirstOrDefault();
            if (roomcolumnDebtachedOrder != null)
            {
                roomcolumnDebtachedOrder.IsVisible = false;
            }

            if (rowcolumnDebtachedOrder != null)
            {
                rowcolumnDebtachedOrder.IsVisible = false;
            }

            if (seatcolumnDebtachedOrder != null)
            {
                seatcolumnDebtachedOrder.IsVisible = false;
            }

            // The room, row and seat columns and the room map tab are shown together, only for
            // members with a room map.
            if (Member.HasRoommap)
            {
                this.tabRoommap.Visibility = Visibility.Visible;
                if (roomcolumnDebtachedOrder != null)
                {
                    roomcolumnDebtachedOrder.IsVisible = true;
                }

                if (rowcolumnDebtachedOrder != null)
                {
                    rowcolumnDebtachedOrder.IsVisible = true;
                }

                if (seatcolumnDebtachedOrder != null)
                {
                    seatcolumnDebtachedOrder.IsVisible = true;
                }
            }

            this.tabProgMatrix.Visibility = Visibility.Collapsed;
            if (Member.HasMatrixInSaleScreen)
            {
                this.tabProgMatrix.Visibility = Visibility.Visible;
            }

            // Programmeringsweergave (4.8.2)
            this.tabProgSchedule.Visibility = Visibility.Collapsed;
            if (Member.HasScheduleView)
            {
                this.tabProgSchedule.Visibility = Visibility.Visible;
            }

            var columnDebtached = dgShows.Columns.Cast<GridViewColumn>().Where(x => x.UniqueName == "DepartmentName").FirstOrDefault();
            if (columnDebtached != null)
            {
                columnDebtached.IsVisible = false;
            }

            if (Member.IsCinema)
            {
                if (columnDebtached != null)
                {
                    columnDebtached.IsVisible = true;
                }
            }

            // This last assignment leaves the department column visible exactly when the member is
            // a cinema.
            if (columnDebtached != null)
            {
                columnDebtached.IsVisible = Member.IsCinema;
            }

            this.cbSendMail.IsEnabled = true;
            this.cbPrint.IsEnabled = true;
            this.cbPrintAddress.IsEnabled = true;

            // Without a printer, mail, print and address print are all unchecked and disabled.
            if (BoxOfficeManager.CurrentSelectedBoxOffice.PrinterType == PrinterTypes.NoPrinter)
            {
                //No printer so no checking of the e-mail or opening of the actual printing dialog
                this.cbSendMail.IsChecked = false;
                this.cbSendMail.IsEnabled = false;
                this.cbPrint.IsChecked = false;
                this.cbPrint.IsEnabled = false;
                this.cbPrintAddress.IsEnabled = false;
                this.cbPrintAddress.IsChecked = false;
            }

            this._btnBioscoopBon.Visibility = Visibility.Collapsed;
            if (Member.HasCardCinemaDutch)
            {
                this._btnBioscoopBon.Visibility = Visibility.Visible;
            }

            // Both wallet buttons stay collapsed until LoadCardTypesAllowedForWalletCallback
            // receives the card types from GetCardTypes.
            this._btnWalletAsUnitCard.Visibility = Visibility.Collapsed;

            this._btnWalletAsWalletCard.Visibility = Visibility.Collapsed;
            if (Member.HasActiveWallet)
            {
                GiftCardQueries.GetCardTypes(BoxOfficeManager,
                                             GiftCardKind.Wallet, LoadCardTypesAllowedForWalletCallback);
            }

            this._btnMuseumCard.Visibility = Visibility.Collapsed;
            // The museum card button needs InterSolve and a positive product id.
            if (Member.HasInterSolve && Member.InterSolve_MuseaCard_ProductId > 0)
            {
                this._btnMuseumCard.Visibility = Visibility.Visible;
            }

            this.ExpPackages.IsExpanded = false;
            this.ExpPackages.Visibility = Visibility.Collapsed;
            btnPackages.Visibility = Visibility.Collapsed;
            if (Member.HasPackages)
            {
                btnPackages.Visibility = Visibility.Visible;
                this.ExpPackages.Visibility = Visibility.Visible;
            }

            // The price column is read-only by default and becomes editable on cell click only for
            // accounts with the ChangePriceOfTicket role.
            var priceColumnDebtachedOrder = this.DgOrderDetails.Columns.Cast<GridViewColumn>().Where(x => x.UniqueName == "priceadhoc").FirstOrDefault();
            if (priceColumnDebtachedOrder != null)
            {
                priceColumnDebtachedOrder.IsReadOnly = true;
                priceColumnDebtachedOrder.EditTriggers = GridViewEditTriggers.None;
            }
            if (Account != null && Account.IsInRole(Rollen.ChangePriceOfTicket))
            {
                if (priceColumnDebtachedOrder != null)
                {
                    priceColumnDebtachedOrder.IsReadOnly = false;//The back end decides if changing is allowed or not
                    priceColumnDebtachedOrder.EditTriggers = GridViewEditTriggers.CellClick;
                }
            }

            this.tabBoxofficeBar.Visibility = Visibility.Collapsed;
            this.BtnLastBon.Visibility = Visibility.Collapsed;

            if (Member.HasBarRegisterModule
                )
            {
                // A BarOnly box office hides every tab, shows only history and bar, and selects
                // the product detail tab.
                if (BoxOfficeManager.CurrentSelectedBoxOffice.BoxOfficeType == BoxOfficeTypes.BarOnly)
                {
                    foreach (object item in tabControlMainLeft.Items)
                    {
                        RadTabItem tabItem = item as RadTabItem;
                        if (tabItem != null)
                        {
                            tabItem.Visibility = Visibility.Collapsed;
                        }
                    }

                    this.tabBoxofficeHistory.Visibility = Visibility.Visible;
                    this.tabBoxofficeBar.Visibility = Visibility.Visible;
                    this.tabControlMainLeft.SelectedIndex = (int) MainTabs.ProductDetail;
                }

                // BarAndBox keeps the normal tabs and adds the bar tab and the last receipt
                // button.
                if (BoxOfficeManager.CurrentSelectedBoxOffice.BoxOfficeType == BoxOfficeTypes.BarAndBox)
                {
                    this.tabBoxofficeBar.Visibility = Visibility.Visible;
                    this.BtnLastBon.Visibility = Visibility.Visible;
                }

                ucBarRightPart.DoSecurityInits();
            }
        }
    
        /// <summary>
        /// De betaalwijzen van deze kassa; die aan een persoon gebonden zijn (reserveren) alleen met een gekozen bezoeker
        /// </summary>
        private void BindPaymentTypesView()
        {
            // Payment types that depend on a person stay out of the list until a visitor is
            // chosen.
            var lPaymentTypes = BoxOfficeManager.PaymentTypes
                .Where(x => x.IsInCurrentKassa && (!x.IsPersonDependent || BoxOfficeManager.CurrentSelectedVisitor != null))
                .OrderBy(x => x.SortOrder).ToList();
            var lSelectedPaymentType = BoxOfficeManager.CurrentSelectedPaymentType;

            cmbPaymentTypes.ItemsSource = lPaymentTypes;
            // The previous choice is matched again by Id within the new list; when there is no
            // match, the first entry is selected, and an empty list leaves nothing selected.
            cmbPaymentTypes.SelectedItem = lSelectedPaymentType == null ? null : lPaymentTypes.FirstOrDefault(x => x.Id == lSelectedPaymentType.Id);
            if (cmbPaymentTypes.SelectedItem == null && lPaymentTypes.Any())
            {
                cmbPaymentTypes.SelectedIndex = 0;
            }
            SetPaymentButtonContentToPayOrReserve();
        }

        /// <summary>
        /// De gekozen bezoeker boven de transactie
        /// </summary>
        private void BindVisitorView()
        {
            var lVisitor = BoxOfficeManager.CurrentSelectedVisitor;
            SelectedVisitorPanel.Visibility = lVisitor == null ? Visibility.Collapsed : Visibility.Visible;
            // The double space left by an empty Infix is replaced by a single one: Firstname "A",
            // Infix "", Lastname "B" gives "Bezoeker: A B".
            _lblSelectedVisitor.Text = lVisitor == null ? string.Empty : string.Format("Bezoeker: {0} {1} {2}", lVisitor.Firstname, lVisitor.Infix, lVisitor.Lastname).Replace("  ", " ");
        }

        /// <summary>
        /// Welke walletkaarten deze organisatie heeft: kaarten met eenheden (strippenkaart) en kaarten met een saldo
        /// </summary>
        private void LoadCardTypesAllowedForWalletCallback(GetTypesOfCardsServerResult pResult)
        {
            // With no result or no card types, both wallet buttons keep the collapsed state set in
            // SetSecurityInGUI.
            if (pResult == null || pResult.CardTypes == null)
            {
                return;
            }
            // Card types with a positive AmountPerUnit show the unit card button and those with
            // zero show the wallet card button, so both buttons can be visible at once.
            this._btnWalletAsUnitCard.Visibility = pResult.CardTypes.Any(x => x.AmountPerUnit > 0) ? Visibility.Visible : Visibility.Collapsed;
            this._btnWalletAsWalletCard.Visibility = pResult.CardTypes.Any(x => x.AmountPerUnit == 0) ? Visibility.Visible : Visibility.Collapsed;
        }
}
}
