/*
 * Commits a box-office order from the sale screen and holds the view helpers around it.
 * CommitWithPreChecks runs a chain of checks: there must be active items, a default payment is
 * added, totals must match, pending card charges are run, the PIN terminal is used and several
 * payment types are confirmed. Each step that opens a window returns at once and restarts the
 * chain, or calls DoCommit, from that window's completion callback. DoCommit can block printing
 * too far ahead of a show and can defer to a gift-card registration window. It then sends the
 * checked, untaken order details and payments to the server and, on success, prints, notifies,
 * resets and reloads shows. Shared state lives in BoxOfficeManager (Order and the current show,
 * visitor, rank and payment type), and the selected tab of tabControlMainLeft decides which views
 * are refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Printing;
using DallaNex;
using DallaNex.BL.Enums;
using DallaNex.SharedLogic;
using DallaNex.SharedLogic.GiftCards;
using NormeVan;
using BoxOffice.SL.Logic;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.GridView.CellValidation;
using Telerik.Windows.Controls.ScheduleView;
using System.Reactive;
using System.Reactive.Subjects;
using System.Windows.Threading;
using System.Reactive.Linq;
using System.Windows.Controls.Navigation;
using System.Windows.Controls.Data;


namespace BoxOffice.SL.Views
{
    public partial class StartPage : BaseUsercontrol
    {
        /// <summary>
        /// After a actually commit, used for scanning after commit.
        /// </summary>
        /// <param name="pNeedAddressHardCopy"></param>
        /// <param name="pIsTestTicket"></param>
        /// <param name="pSendMail"></param>
        /// <param name="pPrintTicket"></param>
        private void DoCommit(bool pNeedAddressHardCopy, bool pIsTestTicket, bool pSendMail, bool pPrintTicket)
        {
            // Nothing is committed without an order that has at least one detail; this returns
            // silently, while CommitWithPreChecks shows a message for the same case.
            if (BoxOfficeManager.Order == null || BoxOfficeManager.Order.OrderDetails == null || BoxOfficeManager.Order.OrderDetails.Count == 0) { return; }

            // Local copies of the flags; printTicket is captured by the server callback further
            // down.
            bool needAddressHardCopy = pNeedAddressHardCopy;
            bool isTestTicket = pIsTestTicket;
            bool sendMail = pSendMail;
            bool printTicket = pPrintTicket;

            // SelectedOrderDetails and oi use the same filter: only rows the user has checked
            // whose ticket has not been taken yet are part of this commit.
            BoxOfficeManager.SelectedOrderDetails = (from x in BoxOfficeManager.Order.OrderDetails where x.Checked && !x.TicketTaken select x).Select(x => x).ToList();
            // Zero stands for "no visitor" in the CommitOrder call.
            int visitorId = (BoxOfficeManager.CurrentSelectedVisitor == null) ? 0 : BoxOfficeManager.CurrentSelectedVisitor.Id;
            List<BoxOffice.Model.OrderDetail> oi = (from x in BoxOfficeManager.Order.OrderDetails where x.Checked && !x.TicketTaken select x).Select(x => x).ToList();

            // The payment transactions are copied into a list so the server call receives the set
            // as it is at this moment.
            List<NormeVan.Model.OrderPayment> opt = BoxOfficeManager.Order.PaymentTypesTransactions.ToList<NormeVan.Model.OrderPayment>();

            if (printTicket)
            {
                var pInTime = DateTime.Now;
                // Only details with a positive MinutesBlockagePrinting and a start time still in
                // the future are candidates; a null start compares as false and drops out. pInTime
                // is taken once so every detail is measured against the same instant.
                var pBanditsEvents = oi.Where(x => x.MinutesBlockagePrinting > 0 ? x.ShowDateTimeStart > pInTime : false ).ToList();

                if (pBanditsEvents.Any())
                {
                    var isBandit = false;
                    var messageForUser = string.Empty;

                    foreach (var oItem in pBanditsEvents)
                    {
                        // ShowDateTimeStart is nullable, so the difference is too; a null start
                        // gives no value and never blocks.
                        var pMinutesDifference = (oItem.ShowDateTimeStart - pInTime)?.TotalMinutes;

                        if (pMinutesDifference.HasValue)
                        {
                            // Printing is blocked while the show is further away than the allowed
                            // window. Example: blockage 60 minutes, show starts in 90 minutes, so
                            // 90 > 60 and it is blocked; at 45 minutes it is allowed.
                            if (pMinutesDifference.Value > oItem.MinutesBlockagePrinting)
                            {
                                isBandit = true;
                                // One paragraph is added per blocked detail, so a single message
                                // lists every offending ticket type and grouping.
                                messageForUser += string.Format(BoxOffice.SL.Logic.Resource.BlockagePrintingInMinutes, oItem.TicketTypeName, oItem.OrderDetailGroupingTitle, oItem.MinutesBlockagePrinting) + Environment.NewLine + Environment.NewLine;
                            }
                        }
                    }

                    if (isBandit)
                    {
                        // Any blocked detail stops the whole commit, including the details that
                        // could have been printed.
                        NormeVan.SLHelper.ShowSimpleMessage(messageForUser, true, false);
                        return;
                    }
                }
            }

            // While gift-card registrations are still open, the commit is postponed. The window's
            // IsCompleted reruns DoCommitWithPreChecksHelper, so every pre-check is done again
            // with freshly read flags before DoCommit is reached again.
            if (NormeVan.GiftCardQueries.AnyCinevilleRegistrationsLeft(BoxOfficeManager))
            {
                UCCinevilleGiftCard = new NormeVan.Views.UCGiftCard(GiftCardKind.Cinema, 0);
                UCCinevilleGiftCard.IsCompleted += new Action(DoCommitWithPreChecksHelper);
                NormeVan.SLHelper.ShowWindow(UCCinevilleGiftCard, 900, windowSizeToContainerChange: true);
                return;
            }

            // GetSelectedShowId gives -1 when no show is selected.
            var showId = GetSelectedShowId();
            // The show ids of the committed details are kept so RefreshShows can force those shows
            // into the reloaded list.
            var includedShowIds = oi.Select(x => x.ShowId).ToList();
            // The order id is read before the call, so the value stored in LastCommitedOrderId at
            // the end does not depend on what the callback resets first.
            var previousOrderId = BoxOfficeManager.Order.Id;

            // The grid stays busy until the completion callback of the subscription clears it.
            DgOrderDetails.IsBusy = true;
            // The server call gets the mode, order, visitor, print/address/mail/test flags,
            // selected show, the filtered details and the payment snapshot; the result is observed
            // asynchronously.
            var commitOrderResult = NormeVan.ServerService.ExecuteServerFunction(BoxOfficeService.CommitOrder(this._boxOfficeMode, BoxOfficeManager.Order.Id, visitorId, printTicket, needAddressHardCopy, sendMail, isTestTicket, showId, oi, opt), true);
            commitOrderResult.Subscribe(pE =>
            {
                // On an error notification the callback returns before the reset, so the order
                // stays on screen for correction.
                if (pE.Notification == NotificationType.Error || pE.Notification == NotificationType.Errors)
                {
                   
                    if (pE.HasMessage) { 
                        PushStandardNotification(pE.Message, pE.Notification);
                    } 
                    else { 
                        // Fallback text used when the server reports an error without a message.
                        PushStandardNotification("Er heeft een fout plaatsgevonden. Controleer de bestelling.", NotificationType.Error);
                    }
                    return;
                }
                
                // Both a sale and a ticket taken-in count as processed and may lead to printing.
                if (pE.TransactieStatus == TransactieStatus.Verkocht || pE.TransactieStatus == TransactieStatus.Ticket_ingenomen)
                {
                    var pMessage = "De Kaarten zijn verwerkt. ";
                    if (pE.HasMessage) { pMessage = "Kaarten verwerkt. " + pE.Message; }

                    PushStandardNotification(pMessage, NotificationType.Message);

                    // Printing starts when the user asked for it or when the server returned a
                    // ClientDoc; only when neither is true is a "not printed" note pushed.
                    if (!printTicket && pE.ClientDoc == null)
                    {
                        pMessage += " Niet geprint.";
                        PushStandardNotification(pMessage, NotificationType.Message);
                    }
                    else
                    {
                        //Print the tickets or passes
                        StartPrinting(pE);
                    }
                    // Runs after the print decision, whether or not anything was printed.
                    ShowPassPrintingControlsIfApplicable(pE);
                }
                else if (pE.TransactieStatus == TransactieStatus.RESERVERING)
                {
                    // A reservation is not printed; it only gets a notification and, when
                    // configured, a popup with the number.
                    var pMessage = "Reservering gemaakt. ";
                    if (pE.HasMessage) { pMessage += pE.Message; }

                    PushStandardNotification(pMessage, NotificationType.Message);

                    if (Member.HasReservationPopup)
                    {
                        // The reservation number is shown with an R prefix, e.g. id 1234 shows as
                        // "R1234".
                        NormeVan.SLHelper.ShowSimpleMessage(string.Format("Reserveringsnummer: R{0}", pE.ReservationId), false, true);
                    }
                }

                if (BoxOfficeManager.CurrentSelectedShow != null)
                {
                    // Takes the capacity the server reports after the commit, so the selected show
                    // matches it without waiting for the reload.
                    this.BoxOfficeManager.CurrentSelectedShow.CapacitiesAvailable = pE.CapacitiesAvailable;
                }

                // Reset and show reload happen for every non-error status, including statuses
                // other than sale, taken-in or reservation.
                this.ResetBoxOffice(false, false);
                this.RefreshShows(includedShowIds);
                this.BoxOfficeManager.LastCommitedOrderId = previousOrderId;
            }, () =>  DgOrderDetails.IsBusy = false );
        }

        private void GetPackages()
        {
            // Does nothing unless the member has the packages feature.
            if (!Member.HasPackages) { return; }
            dgPackages.IsBusy = true;

            // The busy flag is cleared in the callback whatever the result holds; the result
            // itself is not used here.
            NormeVan.ShowsQueries.GetPackages(BoxOfficeManager, pResult =>
            {
                dgPackages.IsBusy = false;
            });
        }

        /// <summary>
        /// Sets the add button text and the count box from the number of selected seats. Example: 3
        /// seats gives "Aanslaan + Lock (3)" and count "3"; 0 seats gives "Aanslaan" and count "1".
        /// </summary>
        private void SetCountOrderItems(int pCountSelectedSeats)
        {
            string btnAddOrderDetailAanslaanLockText = "Aanslaan";
            if (pCountSelectedSeats != 0)
            {
                btnAddOrderDetailAanslaanLockText = "Aanslaan + Lock (" + pCountSelectedSeats + ")";
            }
            btnAddOrderDetail.Content = btnAddOrderDetailAanslaanLockText;
            if (pCountSelectedSeats == 0)
            {
                // The count box never shows 0; without selected seats it falls back to one ticket.
                pCountSelectedSeats = 1;
            }
            tbCount.Text = pCountSelectedSeats.ToString();
        }

        private void RefeshSeatMap()
        {
            //refresh seat when this user has opened the roommap
            if (Member.HasRoommap && ucRoommap != null && tabControlMainLeft.SelectedIndex == 3)
            {
                ucRoommap.LoadSeats();
            }
        }

        private void DoBookBackWithPreChecks()
        {
            // Same pattern as the commit: while registrations are left, a gift-card window in
            // book-back mode is opened and its completion calls this method again. Only when none
            // are left does the book-back go ahead.
            if (NormeVan.GiftCardQueries.AnyCinevilleRegistrationsLeft(BoxOfficeManager, pBookbackOperation: true))
            {
                UCCinevilleGiftCard = new NormeVan.Views.UCGiftCard(GiftCardKind.Cinema, 0)
                {
                    IsBookbackOperation = true
                };
                UCCinevilleGiftCard.IsCompleted += new Action(DoBookBackWithPreChecks);
                NormeVan.SLHelper.ShowWindow(UCCinevilleGiftCard, 800, windowSizeToContainerChange: true);
            }
            else
            {
                // Pushing into the _bookbackOrderItems subject starts the book-back pipeline; null
                // is the signal value.
                _bookbackOrderItems.OnNext(null);
            }
        }

        /// <summary>
        /// Checks are made before the commit operation in BL begins
        /// </summary>
        public void DoCommitWithPreChecksHelper()
        {
            // Reads the current option flags at call time, so a rerun after a gift-card window
            // uses the latest settings.
            CommitWithPreChecks(needAddressHardCopy(), isTestTicket(), sendMail(), printTicket());
        }

        /// <summary>
        /// Make cache key with current show, visitor and rank ids
        /// </summary>
        /// <returns></returns>
        private string GetTicketTypesCacheKey(int rankId)
        {
            // Without a selected show there is no key; callers get an empty string.
            if (BoxOfficeManager.CurrentSelectedShow == null) { return string.Empty; }
            // Pass ids are appended sorted, so the same passes always give the same key. Example:
            // passes 9 and 4 give "0-4-9"; no passes leaves "0".
            string pasIds = "0";
            int visitorId = 0;
            if (BoxOfficeManager.CurrentSelectedVisitor != null)
            {
                visitorId = BoxOfficeManager.CurrentSelectedVisitor.Id;
                if (BoxOfficeManager.CurrentSelectedVisitor.Passes != null && BoxOfficeManager.CurrentSelectedVisitor.Passes.Count > 0)
                {
                    // Only the first entry is tested for null before all passes are enumerated.
                    if (BoxOfficeManager.CurrentSelectedVisitor.Passes[0] != null)
                    {
                        foreach (var pass in BoxOfficeManager.CurrentSelectedVisitor.Passes.OrderBy(x => x.Id))
                        {
                            pasIds += "-" + pass.Id;
                        }
                    }
                }
            }

            //Key is made of following fields:
            //used SHOW: id, visitor ID, with or without VISITOR (id != 0) and from RANK
            string typeTicketsCacheKey =
                string.Format("tickettypes_S{0}_V{1}_R{2}_P{3}_K{4}", BoxOfficeManager.CurrentSelectedShow.Id, visitorId, rankId, pasIds, NormeVan.PromoCodesQueries.GetPromoKenmerkIds(BoxOfficeManager));

            return typeTicketsCacheKey;
        }

        private string GetTicketTypesCacheKey()
        {
            // Rank 0 is used when no rank is selected, the same id the default rank in
            // BindRanksView gets.
            int rankId = 0;
            if (BoxOfficeManager.CurrentSelectedRank != null)
            {
                rankId = BoxOfficeManager.CurrentSelectedRank.Id;
            }
            return GetTicketTypesCacheKey(rankId);
        }

        /// <summary>
        /// Refresh shows after a commit.
        /// </summary>
        private void RefreshShows(List<int> includedShowIds)
        {
            // Reloads the show list starting 12 hours back; IncludedShowIds makes sure the shows
            // just committed are part of the result.
            NormeVan.ShowFilter pStartfilter = new NormeVan.ShowFilter();
            pStartfilter.IncludedShowIds = includedShowIds;
            pStartfilter.StartDateTime = DateTime.Now.AddHours(-12);

            // Only the matrix sale screen limits the end date, using the range that
            // Helper.GetDateRange computes for now; otherwise EndDateTime is left unset.
            if (Member.HasMatrixInSaleScreen)
            {
                DateTime calculatedStartDate;
                DateTime calculatedEndDate;
                NormeVan.Helper.GetDateRange(DateTime.Now, out calculatedStartDate, out calculatedEndDate);

                pStartfilter.EndDateTime = calculatedEndDate;
            }

            // The second argument is passed as false to the reload delegate.
            _reloadShowList(pStartfilter, false);
        }

        private void RefreshAnyActiveCollectorsViews()
        {
            // Tab index 6 reloads the collecting view for the show; index 8 reloads order history
            // with -1; other tabs need no refresh.
            if (tabControlMainLeft.SelectedIndex == 6)
            {
                ucCollecting.GetOrderDetailsForShow();
                return;
            }

            if (tabControlMainLeft.SelectedIndex == 8)
            {
                ucOrderHistory.GetOrderHistory(-1);
            }
        }

        private bool DoSelectSelectedShowIfValidated(NormeVan.Show pShow)
        {
            if (pShow == null) { return false; }
            // Selection goes through the _setCurrentSelectedShow subject; a null show is refused
            // and reported as false.
            _setCurrentSelectedShow.OnNext(pShow);
            return true;
        }

        private void DeleteOrderItems()
        {
            List<BoxOffice.Model.OrderDetail> selectedOrderDetails = GetSelectedOrderDetails();
            // No selection means nothing to delete.
            if (selectedOrderDetails == null || selectedOrderDetails.Count == 0) { return; }

            //Delete ORDER if all order items are selected
            if (selectedOrderDetails.Count == this.BoxOfficeManager.Order.OrderDetails.Count)
            {
                this._discardOrder.OnNext(null);
                return;
            }

            //When there is an order and there are orderitem's => delete those
            this._discardOrderItems.OnNext(selectedOrderDetails);
        }

        private bool isBarRegisterActive()
        {
            if (Member == null) { return false; }
            // The bar register counts as active only when the member has the module and tab index
            // 4 is selected.
            if (Member.HasBarRegisterModule && tabControlMainLeft.SelectedIndex == 4)
            {
                return true;
            }
            return false;
        }

        public void HidePlaceholderAndShowWholeRightPartOfWorkArea(bool pShowPlaceHolder = false)
        {
            // Exactly one of the three right-hand panels is visible after this call: the
            // placeholder when asked for, otherwise the bar register or the ticket grid depending
            // on isBarRegisterActive.
            if (pShowPlaceHolder)
            {
                _rightPartOfScreenContentPlaceHolder.Visibility = Visibility.Visible;
                _rightPartOfScreenTicketContentGrid.Visibility = Visibility.Collapsed;
                _rightPartOfScreenBarRegisterContentGrid.Visibility = Visibility.Collapsed;
            }
            else
            {
                if (!isBarRegisterActive())
                {
                    _rightPartOfScreenContentPlaceHolder.Visibility = Visibility.Collapsed;
                    _rightPartOfScreenTicketContentGrid.Visibility = Visibility.Visible;
                    _rightPartOfScreenBarRegisterContentGrid.Visibility = Visibility.Collapsed;
                }
                else
                {
                    _rightPartOfScreenContentPlaceHolder.Visibility = Visibility.Collapsed;
                    _rightPartOfScreenTicketContentGrid.Visibility = Visibility.Collapsed;
                    _rightPartOfScreenBarRegisterContentGrid.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Returns true only when no order exists yet and the user is told to add items first;
        /// every other path returns false.
        /// </summary>
        public bool DoActionPaymentSelectionChanged()
        {
            bool handled = false;
            //external systems should show a window
            if (BoxOfficeManager.CurrentSelectedPaymentType != null &&
                (BoxOfficeManager.CurrentSelectedPaymentType.Id == -10 ||//ELREVIK
                BoxOfficeManager.CurrentSelectedPaymentType.Id == Member.CardCinemaPaymentTypeId
                || NormeVan.Helper.PaymenTypeIsOfWalletType(BoxOfficeManager.CurrentSelectedPaymentType.Id)))//ELREVIK
            {
                // Width and height of -1 are passed to ShowWindow as they are.
                int width = -1; int height = -1;

                // A payment type list with exactly one item is treated as having no usable payment
                // types.
                var hasAvailablePaymentTypes = cmbPaymentTypes.Items.Count != 1;

                if (!hasAvailablePaymentTypes)
                {
                    NormeVan.SLHelper.ShowSimpleMessage("Er zijn geen betaalwijzen actief voor deze kassa.", true, false);
                    return false;
                }

                if (BoxOfficeManager.Order == null)
                {
                    NormeVan.SLHelper.ShowSimpleMessage("Sla eerst uw kaart/product aan en kies dan uw betaalwijze.", true, false);
                    // Rebinds the payment types so the selection is put back before the method
                    // reports the change as handled.
                    BindPaymentTypesView();
                    return true;
                }

                var ucPaymentType = new UCPaymentTypesOnOrder();
                // For card and wallet types the payment window opens its card registration part
                // straight away with that type preselected.
                if (BoxOfficeManager.CurrentSelectedPaymentType.Id == Member.CardCinemaPaymentTypeId)
                {
                    //open the nedap card register screen, CLIENT decides what type of card to read
                    ucPaymentType.AutoShowCardRegistrationPaymentWindow = true;
                    ucPaymentType.StartPaymentTypeId = Member.CardCinemaPaymentTypeId;
                }
                if (NormeVan.Helper.PaymenTypeIsOfWalletType(BoxOfficeManager.CurrentSelectedPaymentType.Id))//ELREVIK
                {
                    ucPaymentType.AutoShowCardRegistrationPaymentWindow = true;
                    ucPaymentType.StartPaymentTypeId = BoxOfficeManager.CurrentSelectedPaymentType.Id;
                }

                NormeVan.SLHelper.ShowWindow(ucPaymentType, width, height, true);
            }
            else
            {
                if (BoxOfficeManager.Order != null)
                {
                    // Picking any other payment type drops the existing payment transactions and
                    // both kinds of prepared cards, so a later commit starts from the new choice.
                    BoxOfficeManager.Order.PaymentTypesTransactions.Clear();
                    BoxOfficeManager.ClearCinemaCardsDutch();
                    BoxOfficeManager.ClearElreVikCards();
                }
            }
            return handled;
        }

        private void AddAutomaticProductCostForReservationIfNecessary()
        {
            if (this.BoxOfficeManager.Order != null)
            {
                // The order decides whether an automatic reservation cost product applies; the
                // returned product is committed as an order item in the current box-office mode.
                var product = this.BoxOfficeManager.Order.AddAutomaticProductCostForReservationIfNecessary();

                this.BoxOfficeManager.CommitOrderItem(product, this._boxOfficeMode, string.Empty);
            }
        }

        private int GetSelectedShowId()
        {
            // -1 stands for "no show selected".
            int showId = -1;
            if (BoxOfficeManager.CurrentSelectedShow != null)
            {
                showId = BoxOfficeManager.CurrentSelectedShow.Id;
            }
            return showId;
        }

        /**
         *  VISITOR FUNCTIONALITY LOAD VISITOR
         *    
         * */
        private bool SetCurrentVisitor(NormeVan.GetVisitorServerResult pE)
        {
            // The ticket part of the work area is shown again before a visitor is loaded. True
            // means the result was dealt with; false means loading was refused or waits for
            // confirmation.
            HidePlaceholderAndShowWholeRightPartOfWorkArea(false);
            bool resultHandled = true;

            // A result without a visitor clears the selection, reloads ticket types and switches
            // to tab 7. The notification is only pushed when a visitor was selected before.
            if (pE.Visitor == null)
            {
                if (BoxOfficeManager.CurrentSelectedVisitor != null) { PushStandardNotification("Bezoekerselectie weggehaald.", NotificationType.Message); }
                BoxOfficeManager.CurrentSelectedVisitor = null;
                _ticketTypesRefreshLoad.OnNext(null);

                BindVisitorView();
                BindPaymentTypesView();
                ucVisitor.LoadVisitor(null);
                tabControlMainLeft.SelectedIndex = 7;
                return true;
            }

            // A visitor cannot be changed during an active transaction in status Gekozen.
            if (BoxOfficeManager.Order != null && BoxOfficeManager.Order.Status == TransactieStatus.Gekozen)
            {
                PushStandardNotification("Laden bezoeker nu niet mogelijk, transactie is actief.", NotificationType.Error);
                return false;
            }

            // For a reservation the change needs confirmation. The method returns false at once
            // and the dialog's Closed handler loads the visitor later.
            if (BoxOfficeManager.Order != null && BoxOfficeManager.Order.Status == TransactieStatus.RESERVERING)
            {
                var dialogParams = new DialogParameters()
                {
                    Header = "Bezoeker veranderen",
                    Content = "Weet u het zeker?",
                };
                dialogParams.Closed += (pO, pEventArgs) =>
                {
                    // DialogResult is nullable; only an explicit yes loads the visitor.
                    if (pEventArgs.DialogResult == true)
                    {
                        ConvertVisitorEntityToPocoAndBindViews(pE);
                        _ticketTypesRefreshLoad.OnNext(null);
                    }
                };
                RadWindow.Confirm(dialogParams);

                return false;
            }

            ConvertVisitorEntityToPocoAndBindViews(pE);

            #region we need to refresh ticket types, because the visitor have changed (unpaid bookings to change, membercards)
            // Ticket types depend on the visitor, since the cache key includes visitor and pass
            // ids, so they are reloaded after every visitor change.
            _ticketTypesRefreshLoad.OnNext(null);
            #endregion

            PushStandardNotification("Bezoeker geladen", NotificationType.Message);

            return resultHandled;
        }

        private void ConvertVisitorEntityToPocoAndBindViews(NormeVan.GetVisitorServerResult pE)
        {
            // Copies the server entity into a new client-side visitor and attaches the passes and
            // wallet codes from the same result.
            var visitor = new NormeVan.VisitorClient();
            visitor.CopyPropertiesFromEntity(pE.Visitor);
            BoxOfficeManager.CurrentSelectedVisitor = visitor;
            BoxOfficeManager.CurrentSelectedVisitor.Passes = pE.Passes;
            if (pE.ElreVikCodes != null)
            {
                // Codes are only replaced when the result has them; otherwise the new visitor
                // object keeps its own value.
                BoxOfficeManager.CurrentSelectedVisitor.ElreVik = pE.ElreVikCodes.ToList();
            }

            BindPaymentTypesView();
            //Bij een gewone reservering deze automatisch kiezen
            if (BoxOfficeManager.Order == null || BoxOfficeManager.Order.Status == TransactieStatus.Gekocht || BoxOfficeManager.Order.Status == TransactieStatus.RESERVERING)
            {
                if (BoxOfficeManager.CurrentVisitorHasPassen())
                {
                    // alspas
                    cmbPaymentTypes.SelectedItem = cmbPaymentTypes.Items.FirstOrDefault();
                }
                else
                {
                    // contant pinnen
                    cmbPaymentTypes.SelectedItem = cmbPaymentTypes.Items.Cast<BoxOffice.Model.PaymentTypes>().Where(x => x.Id == (int)Betaalwijzen.Reservering).FirstOrDefault();
                }
                // Runs the selection-changed logic by hand so the effects of the automatic choice
                // apply now.
                DoCmbPaymentTypesOnSelectionChanged();
            }
            BindVisitorView();
            ucVisitor.LoadVisitor(BoxOfficeManager.CurrentSelectedVisitor);

        }
        #region VIEWS AND HELPERS
        private void BindViewsDependendOnShowChange()
        {
            //View relevant capacity informatie op SHOW level
            BindCapacitiesView();

            //Rank informatie view
            BindRanksView();

            //view capacitygroupfilters
            BindCapacityGroupFilter();


            // Ticket types are bound after capacities, ranks and filters for the new show.
            BindTicketTypesView();
            SetShowProperties();
        }

        private void BindActiveShowView()
        {
            // The matrix is only rebound and scrolled when tab 0 is showing.
            if (tabControlMainLeft.SelectedIndex == 0)
            {
                ucMatrix.BindMatrixView();
                ucMatrix.ScrollIntoView(null);
            }
        }

        private void BindRanksView()
        {
            cmbRanks.Visibility = Visibility.Visible;
            // Without a show the rank combo is hidden.
            if (BoxOfficeManager.CurrentSelectedShow == null)
            {
                cmbRanks.Visibility = Visibility.Collapsed;
                return;
            }
            //Standaard de 1e rang
            if (BoxOfficeManager.CurrentSelectedShow.Ranks == null || BoxOfficeManager.CurrentSelectedShow.Ranks.Count == 0)
            {
                // A show without ranks gets one unnamed rank with id 0, so the combo and the
                // first-rank selection below always have an item.
                BoxOfficeManager.CurrentSelectedShow.Ranks = new List<BoxOffice.Model.Rank>() { new BoxOffice.Model.Rank() { Id = 0, Name = string.Empty } };
            }
            cmbRanks.DisplayMemberPath = "Name";
            cmbRanks.ItemsSource = BoxOfficeManager.CurrentSelectedShow.Ranks;
            cmbRanks.SelectedItem = BoxOfficeManager.CurrentSelectedShow.Ranks[0];

            //Kleuren zetten
            for (int j = 0; j < BoxOfficeManager.CurrentSelectedShow.Ranks.Count; j++)
            {
                //In ViewModel zetten
                BoxOfficeManager.CurrentSelectedShow.Ranks[j].Color = NormeVan.Helper.RankColors[j];
            }
        }
        #endregion
    
        /// <summary>
        /// De controles voor het afrekenen: is er een transactie, wordt een nog niet betaalde transactie met de gekozen betaalwijze
        /// betaald als er geen betaalwijzen zijn ingevuld, kloppen de betaalwijzen met het totaal, is een PIN-betaling
        /// op de terminal afgerond en zijn meerdere betaalwijzen bevestigd; daarna de commit (DoCommit)
        /// </summary>
        public void CommitWithPreChecks(bool pNeedAddressHardCopy, bool pIsTestTicket, bool pSendMail, bool pPrintTicket)
        {
            // At least one checked, untaken detail is required; this is the same filter DoCommit
            // uses for the details it sends.
            if (BoxOfficeManager.Order == null || BoxOfficeManager.Order.OrderDetails == null || !BoxOfficeManager.Order.OrderDetails.Any(x => x.Checked && !x.TicketTaken))
            {
                NormeVan.SLHelper.ShowSimpleMessage("Geen transactie actief.", true, false);
                return;
            }

            // If nothing is paid yet and no payment types are entered, the full order total is
            // booked on the selected payment type.
            if (!BoxOfficeManager.Order.IsPayed && !BoxOfficeManager.Order.PaymentTypesTransactions.Any() && BoxOfficeManager.CurrentSelectedPaymentType != null)
            {
                BoxOfficeManager.AddPaymentTypeToOrder(BoxOfficeManager.Order.OrderTotalSum, BoxOfficeManager.CurrentSelectedPaymentType.Id);
            }

            // Stops when the entered payment transactions do not add up to the order total.
            if (TotalVsDifferentPaymentTypesIsNotEqual())
            {
                NormeVan.SLHelper.ShowSimpleMessage("Het totaal klopt niet.", true, false);
                return;
            }

            // bonnen en wallets die voor de betaling klaarstaan worden eerst afgewaardeerd
            bool lCinemaCards = BoxOfficeManager.Order.PaymentTypesTransactions.Any() && !BoxOfficeManager.ChargeAllCinemaCardsIfAny();
            if (lCinemaCards || !BoxOfficeManager.ChargeAllElreVikCardsIfAny())
            {
                decimal lOnCards, lToPay;
                // The amounts of the failing card kind are checked before auto-charging; a
                // mismatch shows what is loaded on the cards against what must be paid.
                if (lCinemaCards ? !BoxOfficeManager.IsTotalAmountToChargeOnCinemaCardDutchValid(out lOnCards, out lToPay) : !BoxOfficeManager.IsTotalAmountToChargeOnElreVikCardValid(out lOnCards, out lToPay))
                {
                    NormeVan.SLHelper.ShowSimpleMessage(string.Format("Op de kaarten staat {0:c} klaar, met de kaart te betalen is {1:c}.", lOnCards, lToPay), true, false);
                    return;
                }
                // The progress window works on the CardManager of the gift-card control for the
                // failing card kind. When it completes it closes itself and restarts the whole
                // chain of checks.
                var lCharging = new NormeVan.Views.UCGiftCardAutoChargeProgress((lCinemaCards ? UCDutchCinemaGiftCard : UCWalletGiftCard).CardManager);
                lCharging.IsCompleted = () =>
                {
                    lCharging.PopInBaseInstance.Close();
                    CommitWithPreChecks(pNeedAddressHardCopy, pIsTestTicket, pSendMail, pPrintTicket);
                };
                NormeVan.SLHelper.ShowWindow(lCharging, 400, 300, true);
                if (lCinemaCards)
                    lCharging.AutoChargeAllOpenCinemaDutchCards();
                else
                    lCharging.AutoChargeAllOpenElreVikCards(GiftCardKind.ActiveWalletAsWallet);
                return;
            }
            // A selected wallet payment without activated cards blocks the commit until the wallet
            // is scanned again.
            if (BoxOfficeManager.CurrentSelectedPaymentType != null && BoxOfficeManager.IsElreVikPaymentSelectedButNoActivatedCards())
            {
                NormeVan.SLHelper.ShowSimpleMessage("Er is geen wallet gekozen voor deze betaling. Kies de betaalwijze opnieuw en scan de wallet.", true, false);
                return;
            }

            // The PIN window reports through IsCompleted; the restart is sent back to the UI
            // thread through the Dispatcher and only happens when every payment passed.
            if (BoxOfficeManager.MemberHasPinAnPaymenttypesHasAPinPayment())
            {
                var lPin = new NormeVan.Views.UCPin();
                lPin.IsCompleted = pAllPassed => Dispatcher.BeginInvoke(() =>
                {
                    if (pAllPassed)
                        CommitWithPreChecks(pNeedAddressHardCopy, pIsTestTicket, pSendMail, pPrintTicket);
                });
                NormeVan.SLHelper.ShowWindow(lPin, 400, -1, true);
                return;
            }

            // More than one payment type needs confirmation. Only the OK button of that window
            // leads to DoCommit, and DoCommit is called directly without rerunning the earlier
            // checks.
            if (BoxOfficeManager.Order.PaymentTypesTransactions.Count > 1)
            {
                var lConfirm = new ucConfirmMultiplePaymenttypes { Title = "Betaalwijzen bevestigen" };
                NormeVan.SLHelper.ShowWindow(lConfirm, 400, -1, true);
                lConfirm.PopInBaseInstance.OKButton.Click += (pSender, pArgs) => DoCommit(pNeedAddressHardCopy, pIsTestTicket, pSendMail, pPrintTicket);
                return;
            }

            // Reached only when no check above opened a window or stopped the commit.
            DoCommit(pNeedAddressHardCopy, pIsTestTicket, pSendMail, pPrintTicket);
        }
}
}
