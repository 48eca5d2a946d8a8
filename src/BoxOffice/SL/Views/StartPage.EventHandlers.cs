/*
 * Handles the start page's UI events. It covers changing the ticket type of an existing order
 * line, colouring and buttons in the shows grid, show and product selection, refresh triggers, and
 * adding and committing order items. Most handlers either copy the chosen item into
 * BoxOfficeManager or push a value onto a subject (_setCurrentSelectedShow,
 * _ticketTypesRefreshLoad, _reloadProductList, _addOrderItem, SetCurrentShowAndForceSeatmap) for
 * other handlers to act on. Server calls go through BoxOfficeService with ExecuteServerFunction,
 * and their results arrive in Subscribe callbacks that then rebind the affected views. A ticket
 * type change runs from DdTicketTypesLoaded, which fills the dropdown, through DdTicketTypesClosed
 * to ChangeTicketTypeFromOrderDetail, which swaps the local order line for the server's updated
 * one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using DallaNex.SharedLogic.Services;
using NormeVan;
using BoxOffice.Model;
using BoxOffice.Model.Pocos;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using Telerik.Windows.Controls.GridView;

using Filter = System.Linq.Enumerable;
using SelectionChangedEventArgs = Telerik.Windows.Controls.SelectionChangedEventArgs;


namespace BoxOffice.SL.Views
{
    /// <summary>
    /// + Overzicht programma
    /// + Detail Programma
    /// + Producten
    /// + Bioscoopbon
    /// + Bestelregel toegevoegd
    /// </summary>
    public partial class StartPage
    {
        /// <summary>
        /// user wants to change tickettype of order detail
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability","CA1502:AvoidExcessiveComplexity")]
        private void DdTicketTypesLoaded(object pSender, RoutedEventArgs pE)
        {
            // The dropdown edits the line currently selected in DgOrderDetails, so without a
            // selection nothing is loaded.
            var currentOrderDetail = DgOrderDetails.SelectedItem as OrderDetail;
            if (currentOrderDetail == null)
            {
                return;
            }

            // Product lines cannot switch ticket type in place; the user is told to remove them
            // and add them again.
            if (currentOrderDetail.IsProduct)
            {
                RadWindow.Alert(new DialogParameters {Header = "Item is een product", Content = "Deze moeten worden verwijderd en opnieuw worden toegevoegd."});
                return;
            }

            var dd = pSender as RadComboBox;
            if (dd == null)
            {
                return;
            }

            // The visitor id is 0 when no visitor is selected. It is sent with the line's show,
            // its rank and the promo ids so the server returns the types that fit that context.
            var visitorId = BoxOfficeManager.CurrentSelectedVisitor != null ? BoxOfficeManager.CurrentSelectedVisitor.Id : 0;

            BoxOfficeService.GetTicketTypes(currentOrderDetail.ShowId, currentOrderDetail.RankId, visitorId, PromoCodesQueries.GetPromoKenmerkIds(BoxOfficeManager))
                .ExecuteServerFunction(true)
                .Subscribe(pResult =>
                {
                    // DistinctBy keeps one entry per TicketTypeId, so two returned entries with id
                    // 7 become one. The line's current type is then preselected, or nothing is
                    // selected if it is not in the list.
                    var cachedTickettypes = pResult.TicketTypes.DistinctBy(p => new { p.TicketTypeId }).ToList();

                    dd.ItemsSource = cachedTickettypes;
                    dd.SelectedItem = cachedTickettypes.FirstOrDefault(x => x.TicketTypeId == currentOrderDetail.TicketTypeId);
                });
        }

        /// <summary>
        /// Runs when the dropdown closes. It applies the chosen type to the selected order line and
        /// stops if either one is missing. No completion callback is passed.
        /// </summary>
        private void DdTicketTypesClosed(object pSender, EventArgs pE)
        {
            var dd = pSender as RadComboBox;
            if (dd == null)
            {
                return;
            }

            var selectedTicketType = dd.SelectedItem as TicketType;
            if (selectedTicketType == null)
            {
                return;
            }

            var currentOrderDetail = DgOrderDetails.SelectedItem as OrderDetail;
            if (currentOrderDetail == null)
            {
                return;
            }

            ChangeTicketTypeFromOrderDetail(selectedTicketType, currentOrderDetail, null);
        }

        private void ChangeTicketTypeFromOrderDetail(TicketType pSelectedTicketType, OrderDetail pCurrentOrderDetail, Action<OrderDetail> pCompleted = null)
        {
            // If the type chosen is the same as the current one, no server call is made.
            if (pSelectedTicketType.TicketTypeId == pCurrentOrderDetail.TicketTypeId)
            {
                return;
            }

            // This single-count OrderItem exists only to run the promo code check. Its
            // ExternalTypeId and ExternalRef fields are what get sent to the server below.
            var orderItem = new OrderItem {TicketTypeId = pSelectedTicketType.TicketTypeId, Count = 1};
            if (!BoxOfficeManager.ValidateForPromoCode(orderItem))
            {
                return;
            }

            BoxOfficeService.UpdateTicketType(pCurrentOrderDetail.OrderId, pCurrentOrderDetail.OrderItemId, pSelectedTicketType.TicketTypeId, pSelectedTicketType.SalePrice, pSelectedTicketType.BookingPrice, (ExternalType)orderItem.ExternalTypeId, orderItem.ExternalRef1, orderItem.ExternalRef2, true)
                .ExecuteServerFunction(true)
                .Subscribe(pResult =>
                {
                    // On an error or an empty result, the view is rebound from the unchanged local
                    // order, and pCompleted is not called.
                    if (pResult.OrderDetail == null || pResult.HasError)
                    {
                        BindOrderDetailView();
                        return;
                    }

                    // The line is matched by OrderItemId. If it is no longer in the local order,
                    // nothing is updated, notified or rebound.
                    var orderDetailToReplace = BoxOfficeManager.Order.OrderDetails.FirstOrDefault(x => x.OrderItemId == pResult.OrderDetail.OrderItemId);
                    if (orderDetailToReplace == null)
                    {
                        return;
                    }

                    // Copying Checked keeps the user's tick on the new line. Because Remove is
                    // followed by Add, the updated line moves to the end of OrderDetails.
                    pResult.OrderDetail.Checked = orderDetailToReplace.Checked;
                    BoxOfficeManager.Order.OrderDetails.Remove(orderDetailToReplace);
                    BoxOfficeManager.Order.OrderDetails.Add(pResult.OrderDetail);

                    PushStandardNotification("Kaartsoort bijgewerkt", NotificationType.Information);
                    BindOrderDetailView();
                    // pCompleted only runs after a successful replacement, and it receives the
                    // server's new detail.
                    if (pCompleted != null)
                    {
                        pCompleted.Invoke(pResult.OrderDetail);
                    }
                });
        }


        /// <summary>
        /// Colours each data row and skips header rows. The today colour is the default, a show
        /// that has already started overrides it, and sold out overrides both. For example, a show
        /// that started yesterday with CapacityAvailable 0 ends up in the sold-out colour.
        /// </summary>
        private void DgShowsRowLoaded(object pSender, RowLoadedEventArgs pE)
        {
            if (pE.Row == null || pE.Row is GridViewHeaderRow)
            {
                return;
            }


            try
            {
                pE.Row.Foreground = SLHelper.ShowTodayFrontColor;

                var row = pE.DataElement as Show;
                if (row != null)
                {
                    // Compares against the local clock, so a show counts as past once its start
                    // time has gone by, not only on later days.
                    if (DateTime.Now > row.DateTimeStart)
                    {
                        pE.Row.Foreground = SLHelper.ShowInPastFrontColor;
                    }

                    // Values below 1 include zero and any negative capacity.
                    if (row.CapacityAvailable < 1)
                    {
                        pE.Row.Foreground = SLHelper.ShowSoldOutFrontColor;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

    
        private void BtnJumpToRoommapClick(object pSender, RoutedEventArgs pE)
        {
            // The flag is set before anything else, so it is raised even when the show lookup
            // below finds nothing.
            _roommapClickInGridHandled = true;

            var button = pSender as Button;
            if (button != null)
            {
                // The button's CommandParameter carries the show id. An id not found among
                // BoxOfficeManager.Shows does nothing.
                var aShowId = Helper.SafeConvertToInt(button.CommandParameter);
                var show = (from x in BoxOfficeManager.Shows where x.Id == aShowId select x).Where(x => x.Id == aShowId).FirstOrDefault();
                if (show != null)
                {
                    SetCurrentShowAndForceSeatmap.OnNext(show);
                }
            }
        }

        private void BtnNoteClick(object pSender, RoutedEventArgs pE)
        {
            var button = pSender as Button;
            if (button != null)
            {
                var aShowId = Helper.SafeConvertToInt(button.CommandParameter);
                var show = (from x in BoxOfficeManager.Shows where x.Id == aShowId select x).Where(x => x.Id == aShowId).FirstOrDefault();
                if (show != null)
                {
                    // The show's memo is shown in a simple message box.
                    SLHelper.ShowSimpleMessage(show.Memo, false, false);
                }
            }
        }

        /// <summary>
        /// wipes ticket type cache and reloads current ticket category in ticket datagrids
        /// </summary>
        public void ForceRefreshTicketTypes()
        {
            // Clears the whole manager cache, unlike the refresh button below, which drops only
            // the ticket type entry.
            BoxOfficeManager.ClearCache();
            _ticketTypesRefreshLoad.OnNext(null);
        }

        private void BtnShowRefreshTicketTypes_OnClick(object pPsender, RoutedEventArgs pPe)
        {
            // Removes only the entry under GetTicketTypesCacheKey(), so other cached data stays
            // and just the ticket types are fetched again.
            BoxOfficeManager.Cache.Remove(GetTicketTypesCacheKey());
            _ticketTypesRefreshLoad.OnNext(null);
        }

        private void DgTicketTypesSelectionChanged(object pSender, SelectionChangeEventArgs pArgs)
        {
            // The as cast stores null when nothing, or another type, is selected. The same holds
            // for the capacity group and rank handlers below.
            BoxOfficeManager.CurrentSelectedTicketType = dgTicketTypes.SelectedItem as TicketType;
        }

        private void CmbCapGroupFilterSelectionChanged(object pSender, SelectionChangedEventArgs pArgs)
        {
            BoxOfficeManager.CurrentSelectedCapacityGroup = cmbCapGroupFilter.SelectedItem as CapacityAvailable;
        }

        private void OnBindTicketTypesView(object pSender, EventArgs pArgs)
        {
            BindTicketTypesView();
        }

        private void CmbRanksSelectionChanged(object pSender, SelectionChangedEventArgs pArgs)
        {
            BoxOfficeManager.CurrentSelectedRank = cmbRanks.SelectedItem as Rank;
        }

        private void OnTicketTypesRefreshRequested(object pSender, EventArgs pArgs)
        {
            _ticketTypesRefreshLoad.OnNext(null);
        }

        private void BtnShowRefreshClick(object pSender, RoutedEventArgs pArgs)
        {
            RefreshShows();
        }

        private void BtnProductsRefreshClick(object pSender, RoutedEventArgs pArgs)
        {
            _reloadProductList.OnNext(null);
        }

        private void BtnSearchShowClearClick(object pSender, RoutedEventArgs pArgs)
        {
            // The shows grid passes true as the last argument, while the product clear and
            // LoadShows pass false.
            ClearAnyClientSideGridSearch(dgShows, tbFilterShow, true);
        }

        private void BtnSearchProductClearClick(object pSender, RoutedEventArgs pArgs)
        {
            ClearAnyClientSideGridSearch(dgProducts, tbFilterProduct, false);
        }

        private void OnCapacitiesChanged(bool pB)
        {
            BindCapacitiesView();
        }

        private void OnShowSelected(Show pShow)
        {
            _setCurrentSelectedShow.OnNext(pShow);
        }

        private void OnShowSelectedForSeatmap(Show pShow)
        {
            SetCurrentShowAndForceSeatmap.OnNext(pShow);
        }

        private void OnScheduleShowSelected(Show pShow)
        {
            _setCurrentSelectedShow.OnNext(pShow);
        }

        private void OnScheduleShowSelectedForSeatmap(Show pShow)
        {
            SetCurrentShowAndForceSeatmap.OnNext(pShow);
        }

        private void ResetOrderAndVisitor()
        {
            RemoveAnyOrderInfoFromBoxOfficeManager();
            ClearCurrentSelectedVisitor();
            BindOrderDetailView();
            BindVisitorView();
        }

        /// <summary>
        /// Warnings and errors keep the current order detail entry in place. Any other notification
        /// type starts a new one.
        /// </summary>
        private void OnOrderItemCommitted(NotificationType pNotificationType, int pOrderId, bool pHasCommitSeats, OrderItem pOrderItem)
        {
            switch (pNotificationType)
            {
                case NotificationType.Warning:
                case NotificationType.Error:
                    break;
                default:
                    SetStartOfNewOrderDetail();
                    break;
            }
            // The last order label, capacities and order view are refreshed whatever the
            // notification type was.
            SLHelper.MainPage.SetLastOrderLabel(pOrderId);
            BindCapacitiesView();
            BindOrderDetailView();
            
            // The seat map is reloaded only when seats were part of the commit.
            if (pHasCommitSeats)
            {
                RefeshSeatMap();
            }
		
            var hasActiveWallet = Member.HasActiveWallet;
            // Bar products are reloaded only when the bar module is enabled and the left tab at
            // index 4 is showing.
            if (Member.HasBarRegisterModule && tabControlMainLeft.SelectedIndex == 4)
            {
                ucBarProducts.LoadShopProducts();
            }

            // Offers the edit price dialog for the ticket type that was just committed.
            ShowEditPriceDialog(null, pOrderItem.TicketTypeId);
        }

        private void ReloadProductList(object pO)
        {
            // The busy indicator wraps a bind that runs synchronously within this method.
            dgProducts.IsBusy = true;
            ClearAnyClientSideGridSearch(dgProducts, tbFilterProduct, false);
            BindProductsView();
            dgProducts.IsBusy = false;
        }

        private void DgProductsSelectionChanged(object pSender, SelectionChangeEventArgs pArgs)
        {
            // Products go through the same subject as shows, and SetCurrentSelectedShow wraps them
            // in a Show.
            _setCurrentSelectedShow.OnNext(dgProducts.SelectedItem as Product);
        }

        private void LoadShows(ShowFilter pDateTimeFilter, bool pForceEmptyClient)
        {
            dgShows.IsBusy = true;
            ClearAnyClientSideGridSearch(dgShows, tbFilterShow, false);
            // IsBusy is cleared only inside the callback, so the grid stays busy until the shows
            // have arrived.
            ShowsQueries.GetShows(BoxOfficeManager, pDateTimeFilter, pForceEmptyClient, pResult =>
            {
                BindActiveShowView();
                if (BoxOfficeManager.CurrentSelectedShow != null)
                {
                    // The previous selection is found again by Id rather than by reference, so it
                    // survives the reload if the show is still listed. Otherwise the selection
                    // becomes null.
                    dgShows.SelectedItem = dgShows.Items.Cast<Show>().FirstOrDefault(x => x.Id == BoxOfficeManager.CurrentSelectedShow.Id);
                }
                dgShows.IsBusy = false;
            });
        }

        /// <summary>
        /// Null is ignored. A Show is stored and selected in dgShows. Anything else is handled as a
        /// Product and wrapped in a Show that has only its Id and Title, with
        /// CurrentShowIsProductType marking that case.
        /// </summary>
        private void SetCurrentSelectedShow(object pObject)
        {
            if (pObject == null)
            {
                return;
            }

            if (pObject is Show)
            {
                BoxOfficeManager.CurrentShowIsProductType = false;
                BoxOfficeManager.CurrentSelectedShow = pObject as Show;
                dgShows.SelectedItem = pObject;
                return;
            }

            BoxOfficeManager.CurrentShowIsProductType = true;

            var currentProduct = pObject as Product;
            var show = new Show
            {
                Id = currentProduct.Id,
                Title = currentProduct.Title
            };

            BoxOfficeManager.CurrentSelectedShow = show;
        }

        private void BtnAddOrderDetailClick(object pSender, RoutedEventArgs pArgs)
        {
            // The click only pushes its args onto _addOrderItem. AddOrderItem below takes the same
            // RoutedEventArgs type.
            _addOrderItem.OnNext(pArgs);
        }

        private void AddOrderItem(RoutedEventArgs pOk)
        {
            // The lines already in the order plus the typed count must not exceed the maximum. For
            // example, with a maximum of 10, 8 existing plus 3 typed gives 11 and is refused,
            // while 8 plus 2 is allowed.
            if (GetCurrentOrderCount() + GetUserTextBoxCount() > BoxOfficeManager.MaxOrder())
            {
                SLHelper.ShowSimpleMessage(string.Format("U kunt maximaal {0} kaarten/producten per transactie aanslaan.", BoxOfficeManager.MaxOrder()), true, false);
                return;
            }

            // A null result means the manager did not create an item, so nothing is committed.
            var orderItem = BoxOfficeManager.AddOrderItem(GetUserTextBoxCount(), null);
            if (orderItem == null)
            {
                return;
            }

            // The room map's hot seat ids are sent as CSV along with the current box office mode
            // when the item is committed.
            var hotSeatIdsCsv = ucRoommap.SeatmapManager.GetHotSeatIdsCsv();

            BoxOfficeManager.CommitOrderItem(orderItem, _boxOfficeMode, hotSeatIdsCsv);
        }

        private void BtnDeleteOrderItemsClick(object pSender, RoutedEventArgs pArgs)
        {
            DeleteOrderItems();
        }


    }
}
