/*
 * Shows the orders for the show selected in BoxOfficeManager in three grids: already collected,
 * still to be collected, and waiting list. It also lets user managers delete in bulk the
 * reservations, the waiting-list orders or the uncollected Cineville orders of that show. Each
 * delete asks for confirmation with RadWindow.Confirm and calls a server function. When the server
 * replies, GetOrderDetailsForShow reloads the grids and re-enables the buttons from the data
 * cached on BoxOfficeManager. DoSecurityInits decides which grids and buttons are visible, and
 * GetOrderDetailsForShow then decides whether the visible buttons are enabled.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using DallaNex.BL.Enums;
using NormeVan;

using BoxOffice.Model;
using System.Reactive.Linq;
using System.Reactive.Subjects;


namespace BoxOffice.SL.Views
{
    public partial class UCCollecting : BaseUsercontrol
    {
        /// <summary>
        /// Raised after a reservation or waiting-list bulk delete has been answered by the server,
        /// before the grids reload. It is not raised for the Cineville delete, and nothing is
        /// notified while it is null.
        /// </summary>
        public Action ReservationOrWaitinListDropped { get; set; }

        /// <summary>
        /// Both drop buttons feed this one subject: true asks to delete reservations, false asks to
        /// delete the waiting list. The constructor subscribes to it once, so each OnNext opens
        /// exactly one confirmation dialog.
        /// </summary>
        readonly Subject<bool> _dropReservationsOrWaitingListForShow = new Subject<bool>();

        public UCCollecting()
        {
            InitializeComponent();


            // Refresh reloads all three grids straight away, without any confirmation.
            btnRefresh.Click += delegate(object pSender, RoutedEventArgs pArgs)
                                    {
                                        GetOrderDetailsForShow();
                                    
                                    };

            btnDropReservations.Click += delegate
                                             {
                                                _dropReservationsOrWaitingListForShow.OnNext(true);
                                             };

            btnDropWaitingList.Click += delegate
                                        {
                                            _dropReservationsOrWaitingListForShow.OnNext(false);
                                        };

            // The Cineville delete has its own confirm-and-delete path and does not go through the
            // shared subject, so ReservationOrWaitinListDropped is not raised for it.
            btnDropCinevilleorders.Click += delegate(object sender, RoutedEventArgs args)
                                     {
                                         if (BoxOfficeManager.CurrentSelectedShow == null)
                                             return;

                                         RadWindow.Confirm(string.Format("Weet u zeker dat u ALLE Cineville bestellingen wil verwijderen van {0}", BoxOfficeManager.CurrentSelectedShow.Title)
                                             , (pSender, pArgs) =>
                                             {
                                                 // Only an explicit confirmation, a DialogResult of
                                                 // true, continues; cancel or a null result leaves
                                                 // everything unchanged.
                                                 if (pArgs.DialogResult != true)
                                                     return;

                                                 // The show is checked again here because the confirm
                                                 // callback runs later than the click, once the
                                                 // dialog has been answered.
                                                 if (BoxOfficeManager.CurrentSelectedShow == null)
                                                     return;

                                                 // The grids and button states are reloaded only
                                                 // after the server function has replied.
                                                 ServerService.ExecuteServerFunction(BoxOfficeService.DeleteAllNotTakenCinevilleTicketsFromShow(BoxOfficeManager.CurrentSelectedShow.Id), true)
                                                     .Subscribe(pE =>
                                                                    {
                                                                        GetOrderDetailsForShow();
                                                                    });
                                             });
                                     };

            // pIsReservation chooses both the word shown in the dialog and the kind of order the
            // server deletes.
            _dropReservationsOrWaitingListForShow.Subscribe(pIsReservation =>
                                                                {
                                                                    if (BoxOfficeManager.CurrentSelectedShow == null)
                                                                        return;

                                                                    var type = "reserveringen";

                                                                    if (!pIsReservation)
                                                                        type = "wachtrij kaarten";

                                                                    RadWindow.Confirm(
                                                                        string.Format(
                                                                            "Weet u zeker dat u ALLE {0} wil verwijderen van {1}"
                                                                            , type, BoxOfficeManager.CurrentSelectedShow.Title)
                                                                        , (pSender, pArgs) =>
                                                                        {
                                                                            // Anything other than an explicit confirmation
                                                                            // aborts, so closing the dialog deletes nothing.
                                                                            if (pArgs.DialogResult != true)
                                                                                return;

                                                                            // The same flag that picked the dialog text is
                                                                            // passed to the server, so the message and the
                                                                            // deletion always match.
                                                                            ServerService.ExecuteServerFunction(BoxOfficeService
                                                                                    .DeleteAllReservationsOrWaitingListFromShow(
                                                                                        BoxOfficeManager.CurrentSelectedShow
                                                                                            .Id, pIsReservation), true)
                                                                                .Subscribe(pE =>
                                                                                {
                                                                                    // The listener is notified first and the grids are
                                                                                    // reloaded afterwards.
                                                                                    if (ReservationOrWaitinListDropped != null)
                                                                                        ReservationOrWaitinListDropped();

                                                                                    GetOrderDetailsForShow();
                                                                                });
                                                                        });
                                                                });
        }

        /// <summary>
        /// Every visibility is first reset to a default and then set again, so repeated calls
        /// follow the current Member settings and role. Each drop button needs both the matching
        /// member feature and the UserManager role. For example, a member with reservations and a
        /// user without UserManager leaves btnDropReservations collapsed.
        /// </summary>
        public void DoSecurityInits()
        {
            dgWaitingList.Visibility = Visibility.Visible;
            lblWaitingList.Visibility = Visibility.Visible;
            if (!Member.HasWaitingList)
            {
                dgWaitingList.Visibility = Visibility.Collapsed;
                lblWaitingList.Visibility = Visibility.Collapsed;
            }


            btnDropReservations.Visibility = Visibility.Collapsed;
            if (Member.HasReservations && Account.IsInRole(Rollen.UserManager))
                btnDropReservations.Visibility = Visibility.Visible;

            btnDropWaitingList.Visibility = Visibility.Collapsed;
            if (Member.HasWaitingList && Account.IsInRole(Rollen.UserManager))
                btnDropWaitingList.Visibility = Visibility.Visible;

            btnDropCinevilleorders.Visibility = Visibility.Collapsed;
            if (Member.HasCinevilleCard && Account.IsInRole(Rollen.UserManager))
                btnDropCinevilleorders.Visibility = Visibility.Visible;


        }

        /// <summary>
        /// Handles a click on an order button inside a grid row. The extension call hands back the
        /// grid in dg, and its SelectedItem is then read; anything that is not an OrderDetail is
        /// ignored.
        /// </summary>
        void BtnOrderIdClick(object pSender, RoutedEventArgs pE)
        {
            RadGridView dg;
            pE.SelectItemInGridOnButtonClick(out dg);

            var detail = dg.SelectedItem as OrderDetail;

            if (detail != null)
            {
                // Pushes the order id into the start page's LoadOrderItems stream, which does the
                // actual loading.
                SLHelper.StartPage.LoadOrderItems.OnNext(detail.OrderId);
            }
        }

        /// <summary>
        /// The three grids show a busy state from here until the query callback runs, and the
        /// callback clears all three together.
        /// </summary>
        public void GetOrderDetailsForShow()
        {
            dgIsAlreadyCollected.IsBusy = true;
            dgToBeCollected.IsBusy = true;
            dgWaitingList.IsBusy = true;

            OrderQueries.GetOrderDetailsForShow(BoxOfficeManager, pResult =>
                                                         {
                                                             dgIsAlreadyCollected.IsBusy = false;
                                                             dgToBeCollected.IsBusy = false;
                                                             dgWaitingList.IsBusy = false;

                                                             // Each button is disabled first and enabled only
                                                             // when there is matching data. Reservations need at
                                                             // least one not-yet-collected order with status
                                                             // Gereserveerd.
                                                             btnDropReservations.IsEnabled = false;
                                                             if (BoxOfficeManager.AvailableOrdersForCurrentShowNotYetCollected != null)
                                                                 btnDropReservations.IsEnabled = BoxOfficeManager.AvailableOrdersForCurrentShowNotYetCollected
                                                                     .Any(x => x.OrderStatus == TransactieStatus.Gereserveerd);

                                                             // Enabled when the waiting-list collection has any
                                                             // entry; the guard tests the not-yet-collected
                                                             // collection.
                                                             btnDropWaitingList.IsEnabled = false;
                                                             if (BoxOfficeManager.AvailableOrdersForCurrentShowNotYetCollected != null)
                                                                 btnDropWaitingList.IsEnabled = BoxOfficeManager.AvailableOrdersForCurrentShowOnWaitingList
                                                                     .Any();

                                                             // Enabled when any order uses the member's Cineville
                                                             // card ticket type id.
                                                             btnDropCinevilleorders.IsEnabled = false;
                                                             if (BoxOfficeManager.AvailableOrdersForCurrentShowNotYetCollected != null)
                                                                 btnDropCinevilleorders.IsEnabled =
                                                                     BoxOfficeManager.AvailableOrdersForCurrentShowForSpecificTicketType(Singletons.MemberInstance.CinevilleCardTicketTypeId).Any();
                                                         });
        }

        /// <summary>
        /// Colours the Status cell text of each loaded data row according to its order status.
        /// Header rows and rows whose item is not an OrderDetail are skipped.
        /// </summary>
        void DgToBeCollectedRowLoaded(object pSender, RowLoadedEventArgs pE)
        {

            if (pE.Row != null && !(pE.Row is GridViewHeaderRow))
            {
                var item = pE.DataElement as OrderDetail;

                if (item != null)
                {
                    var brush = item.OrderStatus.GetStatusSolidColorBrush();

                    // The cell is found by the column UniqueName "Status". If no column has that
                    // name, or the cell content is not a TextBlock, the row is left uncoloured.
                    var cell = pE.Row.Cells.Cast<GridViewCell>().FirstOrDefault(c => c.Column.UniqueName == "Status");

                    if (cell != null && brush != null)
                    {
                        var block = cell.Content as TextBlock;

                        if (block != null)
                        {
                            block.Foreground = brush;
                        }
                    }

                }
            }
        }

    }
}
