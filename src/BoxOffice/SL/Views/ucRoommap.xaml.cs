/*
 * Shows the seat map for the selected show and lets the user drag-select seats, then lock, unlock
 * or unreserve them against the active order, or move them into a capacity group. The lock, unlock
 * and unreserve buttons push into three Rx subjects. Their subscriptions, set up in the
 * constructor, check for an order and a show, call the server, replace the seat list and the order
 * details with the result, and re-run the loaded handling. StartSeatmap must run after a show is
 * chosen: it detaches the filter combo handlers, fills the rank and section combos, optionally
 * loads seats, and reattaches the handlers. GetRankId and GetSectionId turn the combo selections
 * into filters for LoadSeats, with -1 meaning no filter, and the seat-view combo switches seat
 * colouring and saves the choice to configuration.
 */
using DallaNex.BL.Enums;
using DallaNex.SL.GUI;
using NormeVan;
using NormeVan.Model;
using NormeVan.Views;
using BoxOffice.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Label = System.Windows.Controls.Label;
using SelectionChangedEventArgs = Telerik.Windows.Controls.SelectionChangedEventArgs;

namespace BoxOffice.SL.Views
{
    public partial class UcRoommap : BaseUsercontrol
    {
        private Stream stream;
        /// <summary>
        /// Built in the constructor with the colour type read from configuration; its Seatmap
        /// raises the load, hover and selection-count events this control handles.
        /// </summary>
        public SeatmapManager SeatmapManager;

        /// <summary>
        /// Kept so RbLegendClick opens at most one legend window while one is open;
        /// CloseOpenGuiElements closes it and sets it back to null.
        /// </summary>
        public RadWindow LegendWindow;

        /// <summary>
        /// Seat count from the last drag selection; reset to 0 on each drag event before MapSelect
        /// fills it again.
        /// </summary>
        private int _countSelectedSeats;

        /// <summary>
        /// Invoked directly after a lock or unlock result is applied, so the owner must assign
        /// these before either button is used.
        /// </summary>
        public Action AfterLockSeats;
        public Action AfterUnlockSeats;

        /// <summary>
        /// The lock subject carries the comma-separated ids of the hot seats from BtnSeatLockClick;
        /// the unlock and unreserve subjects carry a dummy 0 that their subscribers ignore.
        /// </summary>
        private readonly System.Reactive.Subjects.Subject<string> _lockSeats = new System.Reactive.Subjects.Subject<string>();
        private readonly System.Reactive.Subjects.Subject<int> _unlockSeats = new System.Reactive.Subjects.Subject<int>();
        private readonly System.Reactive.Subjects.Subject<int> _unReserveSeats = new System.Reactive.Subjects.Subject<int>();

        /// <summary>
        /// Emits true after an unreserve result has been applied; CapacitiesAreUpdated emits true
        /// after a capacity group change has updated the show's available capacities.
        /// </summary>
        public System.Reactive.Subjects.Subject<bool> FreeReservedSeatsInOrderInShow = new System.Reactive.Subjects.Subject<bool>();
        public System.Reactive.Subjects.Subject<bool> CapacitiesAreUpdated = new System.Reactive.Subjects.Subject<bool>();

        public UcRoommap()
        {
            InitializeComponent();

            // Restores the seat view last saved by CmbSelectSeatViewSelectionChanged, so the
            // colouring persists between instances.
            var config = new Configuration();
            var colorType = config.SeatViewConfig;
            SeatmapManager = new SeatmapManager(colorType);
            SeatmapManager.OnSeatsBeforeLoad += SeatsBeforeLoad;
            SeatmapManager.Seatmap.OnSeatsLoaded += SeatsLoaded;
            SeatmapManager.Seatmap.OnSeatHovered += SeatmapOnOnSeatHovered;
            SeatmapManager.Seatmap.SelectedSeatCountChanged += ShowSelectedSeatsCount;
            DragSelectComponent.SelectionInProgress += DragSelectComponentSelectionInProgress;

            btnRefreshMap.Click += BtnRefreshSeatmapClick;
            btnSeatsLock.Click += BtnSeatLockClick;
            // Unlock and unreserve take no seat ids from the map; they send only the order, the
            // show and, for unlock, the rank filter.
            btnSeatsUnlock.Click += (pSender, pArgs) =>
                {
                    _unlockSeats.OnNext(0);
                };
            btnSeatsRemoveReservation.Click += (pSender, pArgs) =>
                {
                    _unReserveSeats.OnNext(0);
                };

            // Re-evaluates whether the lock button should be visible each time the order's items
            // change.
            BoxOfficeManager.AfterOrderItemsUpdated += DoAfterShowFocusIsChanged;

            // Lock flow: without an active order or a selected show it returns silently, with no
            // server call and no message.
            _lockSeats.Subscribe(pSeatsIdCsv =>
            {
                if (BoxOfficeManager.Order == null)
                    return;
                var orderId = BoxOfficeManager.Order.Id;

                if (BoxOfficeManager.CurrentSelectedShow == null)
                    return;
                var showId = BoxOfficeManager.CurrentSelectedShow.Id;

                // The rank id is the current rank filter, or -1 when all ranks are shown.
                ServerService.ExecuteServerFunction<LockSeatsServerResult>(BoxOfficeService.LockSeats(orderId, pSeatsIdCsv, showId, this.GetRankId()), true)
                                                             .Subscribe(
                                                             (LockSeatsServerResult pE) =>
                                                             {
                                                                 // The seats are replaced before SeatsLoaded runs so
                                                                 // the repaint uses server state; the order details
                                                                 // are replaced so the order reflects the newly
                                                                 // locked seats.
                                                                 SeatmapManager.Seatmap.Seats = pE.Seats;
                                                                 SeatmapManager.Seatmap.SeatsLoaded();
                                                                 BoxOfficeManager.Order.OrderDetails = pE.OrderDetails;
                                                                 AfterLockSeats();

                                                                 // stoelen zijn geblokkeerd
                                                                 this.SeatmapManager.Seatmap.SelectedSeatCountChanged(0);
                                                             });
            });

            // Unlike lock and unreserve, unlock with no active order still clears the hot
            // (selected) status locally, but makes no server call.
            _unlockSeats.Subscribe(pIgnored =>
            {
                if (BoxOfficeManager.Order == null)
                {
                    this.SeatmapManager.Seatmap.ClearHotStatus();
                    return;
                }
                var orderId = BoxOfficeManager.Order.Id;

                if (BoxOfficeManager.CurrentSelectedShow == null)
                    return;
                var showId = BoxOfficeManager.CurrentSelectedShow.Id;

                ServerService.ExecuteServerFunction<UnlockSeatsServerResult>(BoxOfficeService.UnlockSeats(orderId, showId, this.GetRankId()), true)
                                                             .Subscribe((UnlockSeatsServerResult pE) =>
                                                                           {
                                                                               SeatmapManager.Seatmap.Seats = pE.Seats;
                                                                               SeatmapManager.Seatmap.SeatsLoaded();
                                                                               BoxOfficeManager.Order.OrderDetails = pE.OrderDetails;
                                                                               AfterUnlockSeats();

                                                                               // stoelen zijn gedeblokkeerd
                                                                               this.SeatmapManager.Seatmap.SelectedSeatCountChanged(0);
                                                                           }
                                                             );
            });

            // Unreserve passes no rank id and, unlike lock and unlock, signals
            // FreeReservedSeatsInOrderInShow instead of resetting the selected count.
            _unReserveSeats.Subscribe(pIgnored =>
            {
                if (BoxOfficeManager.Order == null)
                    return;
                var orderId = BoxOfficeManager.Order.Id;

                if (BoxOfficeManager.CurrentSelectedShow == null)
                    return;
                var showId = BoxOfficeManager.CurrentSelectedShow.Id;

                ServerService.ExecuteServerFunction<UnReserveSeatsServerResult>(BoxOfficeService.UnReserveSeats(orderId, showId), true)
                                                            .Subscribe((UnReserveSeatsServerResult pE) =>
                                                            {
                                                                SeatmapManager.Seatmap.Seats = pE.Seats;
                                                                SeatmapManager.Seatmap.SeatsLoaded();
                                                                BoxOfficeManager.Order.OrderDetails = pE.OrderDetails;
                                                                FreeReservedSeatsInOrderInShow.OnNext(true);
                                                            }
                                                            );
            });

            // Capacity group change: checks run in order (any seats selected, a single rank, not
            // mixed free and blocked, a target group chosen), and the first failure shows an alert
            // and stops.
            btnDoChangeCapacityGroupForSelectedSeats.Click += (pSender, pArgs) =>
                {
                    // get selected seats:
                    var selectedSeats = SeatmapManager.Seats.Where(x => x.HotStatus).ToList();

                    // HotStatus marks the seats currently selected on the map.
                    if (selectedSeats.Count < 1)
                    {
                        RadWindow.Alert(new DialogParameters { Header = "Geen plaatsten", Content = "U dient plaatsen in de zaalplattegrond te selecteren" });
                        return;
                    }

                    // Counts distinct RankIds; for example three seats in rank 2 and one in rank 5
                    // give 2 groups, which is rejected.
                    var numberOfRanks = selectedSeats.GroupBy(p => p.RankId).Select(g => new { g.Key, NumberOfSeats = g.Count() }).Count();
                    if (numberOfRanks > 1)
                    {
                        RadWindow.Alert(new DialogParameters { Header = "Rangen", Content = "U kunt maximaal 1 rang per keer (de)blokkeren." });
                        return;
                    }

                    // Only statuses "b" (any case) and exactly "0" are counted, so seats with
                    // other statuses pass this check; two free seats and one "B" seat give 2
                    // distinct keys and are rejected.
                    var statusses = selectedSeats.Where(p => p.Status.ToLower() == "b" || p.Status == "0").Select(p => p.Status).GroupBy(p => p)
                                               .Select(g => new { g.Key, NumberOfSeats = g.Count() }).Count();
                    if (statusses > 1)
                    {
                        RadWindow.Alert(new DialogParameters
                        {
                            Header = "Status",
                            Content = "Selecteer alleen vrije stoelen of alleen geblokkeerde stoelen."
                        });
                        return;
                    }

                    // Taking the first seat's rank is valid because the check above allows only
                    // one rank.
                    var rankId = selectedSeats[0].RankId;

                    var confirmationText = "stoelen geblokkeerd";
                    var reservationMode = SeatingblockingMode.Reservation;
                    // The mode follows the first seat: "b" means the selection is unblocked,
                    // anything else means it is blocked; the mixed-status check makes the first
                    // seat representative.
                    if (selectedSeats[0].Status.ToLower() == "b")
                    {
                        reservationMode = SeatingblockingMode.RemoveReservation;
                        confirmationText = "stoelen gedeblokkeerd";
                    }

                    int targetCapacityGroupId = 0;
                    var targetCapacityGroup = cmbTargetCapacityGroup.SelectedItem as CapacityGroup;

                    if (targetCapacityGroup == null)
                    {
                        RadWindow.Alert(new DialogParameters { Header = "Geen capaciteitsgroep", Content = "Er dient een capaciteitsgroep te worden geselecteerd." });
                        return;
                    }
                    else
                        targetCapacityGroupId = targetCapacityGroup.Id;

                    // On success the show's available capacities are replaced and subscribers
                    // notified; the count notification is shown only when the result has a
                    // message; the seats are then reloaded to show the new state.
                    ServerService.ExecuteServerFunction<BlockadeSeatmapSeatsServerResult>(
                        BoxOfficeService.BlockadeSeatmapSeats(selectedSeats, BoxOfficeManager.CurrentSelectedShow.Id, rankId, targetCapacityGroupId, reservationMode), true)
                        .Subscribe((BlockadeSeatmapSeatsServerResult pE) =>
                        {
                            BoxOfficeManager.CurrentSelectedShow.CapacitiesAvailable = pE.CapacitiesAvailable;
                            CapacitiesAreUpdated.OnNext(true);

                            if (pE.HasMessage)
                                PushStandardNotification(string.Format("{0} {1}", selectedSeats.Count, confirmationText), NotificationType.System);
                            LoadSeats();
                        }
                    );
                };
        }

        /// <summary>
        /// Hides the lock button by default and shows it only when the order has a detail for the
        /// current show whose RoommapRow is blank, that is a line not yet tied to a seat; LoadSeats
        /// also calls this.
        /// </summary>
        private void DoAfterShowFocusIsChanged()
        {
            btnSeatsLock.Visibility = Visibility.Collapsed;

            if (
                BoxOfficeManager.Order == null ||
                BoxOfficeManager.Order.OrderDetails == null ||
                BoxOfficeManager.CurrentSelectedShow == null ||
                !BoxOfficeManager.CurrentSelectedShow.HasRoommap)
                return;

            var showId = BoxOfficeManager.CurrentSelectedShow.Id;
            if (BoxOfficeManager.Order.OrderDetails.Where(x => string.IsNullOrWhiteSpace(x.RoommapRow) && x.ShowId == showId).Any())
            {
                btnSeatsLock.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Must be called after the current show changes; the filter combo handlers are detached
        /// for the whole setup so filling the combos does not trigger loads or save the seat view.
        /// </summary>
        internal void StartSeatmap()
        {
            // disconnect Selection events to avoid proccing while switching
            cmbSelectRank.SelectionChanged -= CmbSelectRankSelectionChanged;
            cmbSelectSection.SelectionChanged -= CmbSelectSectionSelectionChanged;
            cmbSelectSeatView.SelectionChanged -= CmbSelectSeatViewSelectionChanged;

            // Runs while its handler is detached, so setting SelectedIndex here neither repaints
            // nor writes configuration.
            SetCmbSelectSeatView();

            // The capacity group controls stay hidden unless the account may edit capacities; when
            // shown, the combo lists the groups sorted by name.
            btnDoChangeCapacityGroupForSelectedSeats.Visibility = Visibility.Collapsed;
            cmbTargetCapacityGroup.Visibility = Visibility.Collapsed;
            if (Helper.AccountCanEditCapacities())
            {
                btnDoChangeCapacityGroupForSelectedSeats.Visibility = Visibility.Visible;
                cmbTargetCapacityGroup.Visibility = Visibility.Visible;
                cmbTargetCapacityGroup.ItemsSource = BoxOfficeManager.CapacityGroups.OrderBy(x => x.Name);
                cmbTargetCapacityGroup.DisplayMemberPath = "Name";
            }

            // The surface is cleared before the no-show return so a previous show's map is not
            // left on screen.
            if (SeatmapManager != null && SeatmapManager.Seatmap != null)
                SeatmapManager.Seatmap.ClearSurface();

            if (BoxOfficeManager.CurrentSelectedShow == null)
                return;

            ShowSelectedSeatsCount(0);
            SetupRanks();
            SetupSections();

            // Either loads the seats at once or shows the prompt to pick a section or rank;
            // SeatsLoaded hides that prompt again.
            if (Singletons.MemberInstance.HasBoxOfficeLoadRoommapImmediately)
            {
                LoadSeats();
            }
            else
            {
                tbSelectSectionOrRank.Visibility = Visibility.Visible;
            }

            // re-connect to avoid procc-ing on ShowManagement load at ComboBox load
            cmbSelectRank.SelectionChanged += CmbSelectRankSelectionChanged;
            cmbSelectSection.SelectionChanged += CmbSelectSectionSelectionChanged;
            cmbSelectSeatView.SelectionChanged += CmbSelectSeatViewSelectionChanged;
        }

        /// <summary>
        /// Maps the colour type to a combo index (RanksRgbaSvg to 1, any other type to 0), the
        /// inverse of CmbSelectSeatViewSelectionChanged.
        /// </summary>
        private void SetCmbSelectSeatView()
        {
            var seatViewConfig = SeatmapManager.Seatmap.SeatColorType;
            if (seatViewConfig == SeatColorType.RanksRgbaSvg)
                cmbSelectSeatView.SelectedIndex = 1;
            else
                cmbSelectSeatView.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the two tooltip rows for the hovered seat: row 1 holds order and customer data,
        /// row 2 the location. Both rows are cleared first, so a seat with status "g" leaves the
        /// tooltip empty.
        /// </summary>
        private void SeatmapOnOnSeatHovered(Seat pSeat)
        {
            spToolTipRow1.Children.Clear();
            spToolTipRow2.Children.Clear();

            if (pSeat.Status.ToLower() == "g")
                return;

            var labelMargin = new Thickness(0, 0, 2, 0);
            var labelStyle = Application.Current.Resources["defaultLabel"] as Style;

            // An OrderId above 0 means the seat belongs to an order; the order label and the
            // bracketed info below both depend on this.
            if (pSeat.OrderId > 0)
            {
                var orderIdLabel = new Label() { Content = "Transactie:", FontWeight = FontWeights.Bold, Margin = labelMargin };
                orderIdLabel.Style = labelStyle;
                var orderIdValueLabel = new Label() { Content = pSeat.OrderId.ToString(), Margin = labelMargin };
                spToolTipRow1.Children.Add(orderIdLabel);
                spToolTipRow1.Children.Add(orderIdValueLabel);
            }

            if (!string.IsNullOrWhiteSpace(pSeat.Organisation))
            {
                var organisationLabel = new Label() { Content = "Org:", FontWeight = FontWeights.Bold, Margin = labelMargin };
                organisationLabel.Style = labelStyle;
                var organisationValueLabel = new Label() { Content = pSeat.Organisation, Margin = labelMargin };
                spToolTipRow1.Children.Add(organisationLabel);
                spToolTipRow1.Children.Add(organisationValueLabel);
            }

            if (!string.IsNullOrWhiteSpace(pSeat.LastName))
            {
                var lastNameLabel = new Label() { Content = "Achternaam:", FontWeight = FontWeights.Bold, Margin = labelMargin };
                lastNameLabel.Style = labelStyle;
                var lastNameValueLabel = new Label() { Content = pSeat.LastName, Margin = labelMargin };
                spToolTipRow1.Children.Add(lastNameLabel);
                spToolTipRow1.Children.Add(lastNameValueLabel);
            }

            if (pSeat.OrderId > 0)
			{
                // Builds the info text as account name or "Web", then a BAS marker where BasResult
                // -10 means none, then the lock time in the current culture's short "g" format;
                // for example no account and -10 give "[Web, geen BAS, <time>]".
                var info = "";
                if (!string.IsNullOrWhiteSpace(pSeat.AccountName))
				{
                    info += pSeat.AccountName;
				}
				else
				{
                    info += "Web";
				}

                if (pSeat.BasResult != -10)
				{
                    info += ", via Bas";
				}
                else
				{
                    info += ", geen BAS";
				}

                info += ", " + pSeat.DateTimeLocked.ToString("g");

                if (!string.IsNullOrWhiteSpace(info))
                {
                    info = "[" + info + "]";
                    var infoValueLabel = new Label() { Content = info, Margin = labelMargin };
                    spToolTipRow1.Children.Add(infoValueLabel);
                }
            }

            if (!string.IsNullOrWhiteSpace(pSeat.SectionName))
            {
                var sectionLabel = new Label() { Content = "Vak:", FontWeight = FontWeights.Bold, Margin = labelMargin };
                sectionLabel.Style = labelStyle;
                var sectionValueLabel = new Label() { Content = pSeat.SectionName, Margin = labelMargin };
                spToolTipRow2.Children.Add(sectionLabel);
                spToolTipRow2.Children.Add(sectionValueLabel);
            }

            // Looks up the rank name by the seat's RankId; when no rank matches, no rank label is
            // added.
            if (this.ShowHasRanks())
            {
                var rankName = BoxOfficeManager.CurrentSelectedShow.Ranks.Where(x => x.Id == pSeat.RankId).Select(x => x.Name).FirstOrDefault();

                if (!string.IsNullOrWhiteSpace(rankName))
                {
                    var rankLabel = new Label() { Content = "Rang:", FontWeight = FontWeights.Bold, Margin = labelMargin };
                    rankLabel.Style = labelStyle;
                    var rankValueLabel = new Label() { Content = rankName, Margin = labelMargin };
                    spToolTipRow2.Children.Add(rankLabel);
                    spToolTipRow2.Children.Add(rankValueLabel);
                }
            }

            if (!string.IsNullOrWhiteSpace(pSeat.RowLabel))
            {
                var rowLabel = new Label() { Content = "Rij:", FontWeight = FontWeights.Bold, Margin = labelMargin };
                rowLabel.Style = labelStyle;
                var rowValueLabel = new Label() { Content = pSeat.RowLabel, Margin = labelMargin };
                spToolTipRow2.Children.Add(rowLabel);
                spToolTipRow2.Children.Add(rowValueLabel);
            }

            if (!string.IsNullOrWhiteSpace(pSeat.SeatLabel))
            {
                var seatLabel = new Label() { Content = "Stoel:", FontWeight = FontWeights.Bold, Margin = labelMargin };
                seatLabel.Style = labelStyle;
                var seatValueLabel = new Label() { Content = pSeat.SeatLabel, Margin = labelMargin };
                spToolTipRow2.Children.Add(seatLabel);
                spToolTipRow2.Children.Add(seatValueLabel);
            }
        }

        /// <summary>
        /// Hidden when the show has no ranks. Otherwise it puts a placeholder with Id -1 at index
        /// 0, which GetRankId treats as no rank filter; the list is a new copy so the insert leaves
        /// the show's Ranks untouched.
        /// </summary>
        private void SetupRanks()
        {
            cmbSelectRank.Visibility = Visibility.Collapsed;

            if (!ShowHasRanks())
            {
                return;
            }

            cmbSelectRank.DisplayMemberPath = "Name";
            // Copying the ranks keeps the placeholder inserted below out of the show's own Ranks
            // list.
            var ranking = new List<Rank>(BoxOfficeManager.CurrentSelectedShow.Ranks.GetRange(0, BoxOfficeManager.CurrentSelectedShow.Ranks.Count));
            ranking.Insert(0, new Rank { Id = -1, Name = "Alle rangen" });
            cmbSelectRank.ItemsSource = ranking;
            cmbSelectRank.SelectedIndex = 0;
            cmbSelectRank.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Same pattern as SetupRanks for sections; when the show has no sections the rank combo's
        /// margin is set to zero.
        /// </summary>
        private void SetupSections()
        {
            cmbSelectSection.Visibility = Visibility.Collapsed;

            if (!ShowHasSections())
            {
                cmbSelectRank.Margin = new Thickness(0);
                return;
            }

            cmbSelectSection.DisplayMemberPath = "Name";
            var sections = new List<Section>(BoxOfficeManager.CurrentSelectedShow.Sections.GetRange(0, BoxOfficeManager.CurrentSelectedShow.Sections.Count));
            sections.Insert(0, new Section { Id = -1, Name = "Alle vakken" });
            cmbSelectSection.ItemsSource = sections;
            cmbSelectSection.SelectedIndex = 0;
            cmbSelectSection.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// True only when a show is selected and its Ranks list exists and is not empty.
        /// </summary>
        private bool ShowHasRanks()
        {
            // roommap en rangen geladen??
            if (BoxOfficeManager.CurrentSelectedShow == null || BoxOfficeManager.CurrentSelectedShow.Ranks == null || BoxOfficeManager.CurrentSelectedShow.Ranks.Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True only when a show is selected and its Sections list exists and is not empty.
        /// </summary>
        private bool ShowHasSections()
        {
            // roommap en vakken geladen??
            if (BoxOfficeManager.CurrentSelectedShow == null || BoxOfficeManager.CurrentSelectedShow.Sections == null || BoxOfficeManager.CurrentSelectedShow.Sections.Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows the loading text and hides any earlier no-roommap message before a load starts.
        /// </summary>
        private void SeatsBeforeLoad()
        {
            tbLoading.Visibility = Visibility.Visible;
            tbNoRoommapFound.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// After each load the selected count is reset and the loading text and prompt are hidden.
        /// A null seat list stops here with the no-roommap message hidden; an empty list shows it.
        /// </summary>
        private void SeatsLoaded()
        {
            ShowSelectedSeatsCount(0);
            tbLoading.Visibility = Visibility.Collapsed;
            tbSelectSectionOrRank.Visibility = Visibility.Collapsed;


            // geen roommap geacht bij deze selectie
            if (SeatmapManager.Seats == null)
                return;
            if (SeatmapManager.Seats.Count < 1)
            {
                tbNoRoommapFound.Visibility = Visibility.Visible;
            }

            // Verwijder alle gereserveerde en niet-betaalde voor iedereen laten verdwijnen:
            btnSeatsRemoveReservation.IsEnabled = false;
            // The remove-reservation button is enabled only when the active order is a reservation
            // and at least one seat on the map carries its order id.
            if (BoxOfficeManager.Order != null &&
                BoxOfficeManager.Order.Status == TransactieStatus.Reservation &&
                SeatmapManager != null)
            {
                var orderId = BoxOfficeManager.Order.Id;
                var seatsWithThisOrderId = this.SeatmapManager.Seats.Where(x => x.OrderId == orderId);
                btnSeatsRemoveReservation.IsEnabled = (
                    seatsWithThisOrderId.Any()
                    );
            }
        }

        /// <summary>
        /// Normalises the drag rectangle with Min and Max so any drag direction works; start
        /// (300,50) and end (100,200) give x 100 to 300 and y 50 to 200, with the casts cutting off
        /// fractions.
        /// </summary>
        private void DragSelectComponentSelectionInProgress(DragSelectEventArgs pE)
        {
            _countSelectedSeats = 0;
            int countSelectedSeats;
            if (SeatmapManager != null)
            {
                SeatmapManager.MapSelect((int)Math.Min(pE.StartPoint.X, pE.EndPoint.X), (int)Math.Max(pE.StartPoint.X, pE.EndPoint.X),
                                                       (int)Math.Min(pE.StartPoint.Y, pE.EndPoint.Y), (int)Math.Max(pE.StartPoint.Y, pE.EndPoint.Y), out countSelectedSeats);

                _countSelectedSeats = countSelectedSeats;
            }
            ShowSelectedSeatsCount(_countSelectedSeats);
        }

        /// <summary>
        /// Laad de seats, eventueel gefilterd op een bepaalde rang en vak.
        /// </summary>
        public void LoadSeats()
        {
            // With no selected show nothing is loaded and the lock button visibility is left
            // unchanged.
            if (BoxOfficeManager.CurrentSelectedShow == null)
                return;

            // Passes the drag selection holder and the rank and section filters, where -1 means no
            // filter.
            SeatmapManager.LoadSeats(DragSelectComponent.SelectionHolder, this.GetRankId(), this.GetSectionId());

            // Lock button visibility depends on the current order and show, so it is refreshed
            // after each load.
            this.DoAfterShowFocusIsChanged();
        }

        /// <summary>
        /// Updates through the dispatcher so it works when called from seat map events. A count of
        /// 0 disables the lock, unlock and capacity controls.
        /// </summary>
        private void ShowSelectedSeatsCount(int pCountSelectedSeats)
        {
            Deployment.Current.Dispatcher.BeginInvoke
                     (
                         () =>
                         {
                             this.lblTotal.Content = pCountSelectedSeats + " geselecteerd";
                             this.btnSeatsLock.IsEnabled = pCountSelectedSeats > 0;
                             this.btnSeatsUnlock.IsEnabled = pCountSelectedSeats > 0;
                             this.btnDoChangeCapacityGroupForSelectedSeats.IsEnabled = pCountSelectedSeats > 0;
                             this.cmbTargetCapacityGroup.IsEnabled = pCountSelectedSeats > 0;
                         });
        }

        /// <summary>
        /// When both checks fail, the no-seats message takes precedence over the no-transaction
        /// message; otherwise the id list goes to the lock subscription.
        /// </summary>
        private void BtnSeatLockClick(object pSender, RoutedEventArgs pE)
        {
            var ids = SeatmapManager.GetHotSeatIdsCsv();
            if (string.IsNullOrEmpty(ids) || BoxOfficeManager.Order == null)
            {
                string messageKey = (string.IsNullOrEmpty(ids)) ? "Geen stoelen geselecteerd." : "Geen transactie actief.";
                PushStandardNotification(messageKey, NotificationType.System);
                return;
            }
            _lockSeats.OnNext(ids);
        }

        /// <summary>
        /// Returns -1 (no filter) when there is no show, the member has no ranks, or the
        /// placeholder at index 0 is selected, and also when the item is not a Rank.
        /// </summary>
        private int GetRankId()
        {
            if (BoxOfficeManager.CurrentSelectedShow == null || !Member.HasRanks || this.cmbSelectRank.SelectedIndex == 0)
                return -1;

            if ((this.cmbSelectRank.SelectedItem as Rank) != null)
                return (this.cmbSelectRank.SelectedItem as Rank).Id;
            else
                return -1;
        }

        /// <summary>
        /// Returns -1 when the show has no sections, the placeholder at index 0 is selected, or the
        /// item is not a Section.
        /// </summary>
        private int GetSectionId()
        {
            if (!ShowHasSections() || this.cmbSelectSection.SelectedIndex == 0)
                return -1;

            if ((this.cmbSelectSection.SelectedItem as Section) != null)
                return (this.cmbSelectSection.SelectedItem as Section).Id;
            else
                return -1;
        }

        /// <summary>
        /// A filter change reloads the seats and re-syncs the seat-view combo with the map's
        /// current colour type.
        /// </summary>
        private void CmbSelectRankSelectionChanged(object pSender, SelectionChangedEventArgs pChangedEventArgs)
        {
            LoadSeats();
            SetCmbSelectSeatView();
        }

        private void CmbSelectSectionSelectionChanged(object pSender, SelectionChangedEventArgs pChangedEventArgs)
        {
            LoadSeats();
            SetCmbSelectSeatView();
        }

        /// <summary>
        /// A manual refresh reloads with the current rank and section filters.
        /// </summary>
        private void BtnRefreshSeatmapClick(object pSender, RoutedEventArgs pE)
        {
            LoadSeats();
            SetCmbSelectSeatView();
        }

        /// <summary>
        /// Returns when the legend is already open, so only one instance shows; otherwise it
        /// creates a new window each time.
        /// </summary>
        private void RbLegendClick(object pSender, RoutedEventArgs pE)
        {
            if (LegendWindow != null && LegendWindow.IsOpen)
                return;

            LegendWindow = new RadWindow { ResizeMode = Telerik.Windows.Controls.ResizeMode.CanResize, Header = "Legenda betaalwijzen", Top = 20, Left = 400, CanClose = true, CanMove = true };
            LegendWindow.Content = new UCLegendPaymentTypes();
            LegendWindow.SizeToContent = true;
            LegendWindow.Show();
        }

        /// <summary>
        /// Closes the legend window when it is open and drops the reference so the next click
        /// creates a new one.
        /// </summary>
        public void CloseOpenGuiElements()
        {
            if (LegendWindow != null &&
                LegendWindow.IsOpen)
            {
                LegendWindow.Close();
                LegendWindow = null;
            }
        }

        /// <summary>
        /// Passes cleanup on to the seat map manager when one exists.
        /// </summary>
        public void CleanUp()
        {
            if (SeatmapManager != null)
                SeatmapManager.CleanUp();
        }

        /// <summary>
        /// Index 1 selects rank colouring and any other index colours all seats; the choice is
        /// saved to configuration for the next instance and only the seat status is repainted, with
        /// no reload from the server.
        /// </summary>
        private void CmbSelectSeatViewSelectionChanged(object pSender, SelectionChangedEventArgs pChangedEventArgs)
        {
            var comboBoxItemIndex = cmbSelectSeatView.SelectedIndex;

            if (comboBoxItemIndex == 1)
                this.SeatmapManager.Seatmap.SeatColorType = SeatColorType.RanksRgbaSvg;
            else
                this.SeatmapManager.Seatmap.SeatColorType = SeatColorType.AllRgbaSvg;

            var config = new Configuration();
            config.SeatViewConfig = this.SeatmapManager.Seatmap.SeatColorType;
            config.Save();

            SeatmapManager.Seatmap.DoPaintSeatStatus();
        }
    }
}
