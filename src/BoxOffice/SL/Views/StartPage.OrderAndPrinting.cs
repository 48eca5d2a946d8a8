/*
 * Drives the order side of the box-office start page: discarding order lines or a whole order,
 * committing, booking back, choosing the current visitor, loading post-login data and reprinting
 * the last horeca receipt. Each action calls a BoxOfficeService method, runs it with
 * ExecuteServerFunction and does its work in the Subscribe callback. The callbacks update shared
 * state on BoxOfficeManager (Order, CurrentSelectedShow and its capacities, PassPreCodes,
 * LastCommitedOrderId) and only then rebind the affected views. Several callbacks first check that
 * the order they acted on is still the current one, because the user can move on while a call is
 * pending. Reloads and visitor changes are pushed into the LoadOrderItems and SelectVisitor
 * streams rather than done directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DallaNex.BL.Enums;
using DallaNex.SharedLogic.Services;
using BoxOffice.Model;
using BoxOffice.Model.Pocos;
using BoxOffice.SL.Logic;
using System.Windows.Controls.Primitives;
using NormeVan;
using Telerik.Windows.Controls;
using Image = System.Windows.Controls.Image;
using Telerik.Windows.Controls.GridView;
using System.ServiceModel.DomainServices.Client;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Concurrency;
using System.Reactive.PlatformServices;
using System.Reactive.Threading.Tasks;
using System.Windows.Threading;
using BoxOffice.SL.Views;

using DallaNex.SharedLogic.GiftCards;
using Newtonsoft.Json;
using DallaNex.SharedLogic;
using NormeVan.Model;
using Microsoft.CSharp;
using System.Windows.Documents;
using Telerik.Windows.Controls.GridView.FormatStringEditors;
using System.Reactive.Windows.Threading;
using NormeVan.SLPrinting;
using ConnectionNotificationStatus = NormeVan.ConnectionNotificationStatus;

namespace BoxOffice.SL.Views
{
    public partial class StartPage : BaseUsercontrol
    {
        #region UI Element Methods

        /// <summary>
        /// Asks the server to discard the given lines for the selected show, then takes the
        /// server's remaining lines as the new local order lines.
        /// </summary>
        private void RemoveTicketType(List<OrderDetail> pEnt)
        {
            BoxOfficeService.DiscardOrderItem(pEnt, BoxOfficeManager.CurrentSelectedShow.Id)
                .ExecuteServerFunction().Subscribe(pE =>
                {
                    // The order can be cleared while the call is pending; without this guard the
                    // next line would throw on a null order.
                    if (BoxOfficeManager.Order == null) return;
                    BoxOfficeManager.Order.OrderDetails = pE.OrderDetails;

                    BindOrderDetailView();

                    // Capacities are replaced only when the server sends them, so a null result
                    // keeps the counts already shown.
                    if (pE.CapacitiesAvailable != null)
                    {
                        BoxOfficeManager.CurrentSelectedShow.CapacitiesAvailable = pE.CapacitiesAvailable;
                        BindCapacitiesView();
                    }

                    // When no lines remain, the order itself is dropped, which also clears the
                    // last-order label and rebinds payment types for the empty state.
                    if (pE.OrderDetails == null || pE.OrderDetails.Count == 0)
                    {
                        SLHelper.MainPage.SetLastOrderLabel(null);
                        BoxOfficeManager.Order = null;
                        BindPaymentTypesView();
                    }

                    RefeshSeatMap();

                    SetCountOrderItems(0); 

                    // Runs last, after every view has been rebound.
                    BoxOfficeManager.DiscardCompleted();
                });
        }

        private void DiscardOrder(object p)
        {
            // -1 is sent when there is no open order, so the server still gets a call for the
            // selected show.
            var orderId = -1;
            if (BoxOfficeManager.Order != null) orderId = BoxOfficeManager.Order.Id;

            BoxOfficeService.DiscardOrder(orderId, GetSelectedShowId())
                .ExecuteServerFunction().Subscribe(pE =>
                {
                    // A current order that is null still passes this check, so the cleanup below
                    // runs.
                    if (BoxOfficeManager.Order != null && BoxOfficeManager.Order.Id != orderId) return; // intussen is een andere transactie geopend
                    SLHelper.MainPage.SetLastOrderLabel(null);
                    RemoveAnyOrderInfoFromBoxOfficeManager();
                    BindOrderDetailView();
                    BindPaymentTypesView();

                    if (pE.CapacitiesAvailable != null)
                    {
                        // Unlike RemoveTicketType, the show can be null here, so capacities are
                        // stored only if one is selected, but the capacity view is rebound either
                        // way.
                        if (BoxOfficeManager.CurrentSelectedShow != null)
                        {
                            BoxOfficeManager.CurrentSelectedShow.CapacitiesAvailable = pE.CapacitiesAvailable;
                        }
                        BindCapacitiesView();
                    }


                    RefeshSeatMap();

                    SetCountOrderItems(0); // telt nu ondertussen op 0
                    BoxOfficeManager.DiscardCompleted();
                });

        }


        void DoCommit(object pSender, RoutedEventArgs pArgs)
        {
            var selectedOrderDetails = GetSelectedOrderDetails();

            // Example: 3 of 5 lines checked gives 3 != 5, so outside ZitplaatsDefinitief mode the
            // user must confirm that the 2 unchecked lines will be removed.
            if (selectedOrderDetails.Count != BoxOfficeManager.Order.OrderDetails.Count)
            {
                if (_boxOfficeMode != BoxOfficeMode.ZitplaatsDefinitief)
                {
                    var dlg = new DialogParameters
                    {
                        Header = "Zeker weten?",
                        Content =
                            "Niet alles is aangevinkt, deze zullen worden verwijderd."
                    };

                    dlg.Closed += (pO, pEventArgs) =>
                    {
                        // DialogResult is a nullable bool; only an explicit true commits, so
                        // cancelling or closing the dialog leaves the order unchanged.
                        if (pEventArgs.DialogResult == true)
                            DoCommitWithPreChecksHelper();
                    };
                    RadWindow.Confirm(dlg);

                    // The confirm dialog does not block, so without this return the commit would
                    // also run immediately below.
                    return;
                }
            }
            DoCommitWithPreChecksHelper();
        }

        private void DoCommitAndExit(object pSender, RoutedEventArgs pArgs)
        {
            DoCommitWithHelper();
        }

        private void DoBookBack(object pSender, RoutedEventArgs pArgs)
        {
            var qW = new UCBookbackBoxOffice();
            // The bookback window calls DoBookBackWithPreChecks only once its OK input is
            // validated.
            qW.OnOkayIsValidated += DoBookBackWithPreChecks;
            SLHelper.ShowWindow(qW);
        }
        
        /// <summary>
        /// Books back the checked lines to the chosen bookback box office with the chosen payment
        /// type; the grid stays busy until the server answers.
        /// </summary>
        private void DoBookBackWithGivenOrderDetails(RoutedEventArgs pArgs)
        {
            DgOrderDetails.IsBusy = true;

            // All three values are needed as call arguments; if any is missing, an error is shown
            // and the busy flag is cleared before returning.
            if (BoxOfficeManager.CurrentSelectedBookbackBoxOffice == null
                || BoxOfficeManager.Order == null
                || BoxOfficeManager.CurrentSelectedPaymentType == null
                )
            {
                SLHelper.ShowSimpleMessage("Een fout heeft plaatsgevonden in het terugboeken.", true);
                DgOrderDetails.IsBusy = false;
                return;
            }

            var selectedOrderDetails = GetSelectedOrderDetails();

            // Collected before the call as a fallback show list for when the server returns no
            // BookbackShows.
            var includedShowIds = selectedOrderDetails.Select(x => x.ShowId).ToList();

            BoxOfficeService.BookbackOrder(
                _boxOfficeMode,
                BoxOfficeManager.Order.Id,
                BoxOfficeManager.CurrentSelectedPaymentType.Id,
                selectedOrderDetails,
                BoxOfficeManager.CurrentSelectedBookbackBoxOffice.Id
                ).ExecuteServerFunction().Subscribe(pE =>
                {
                    // A null RightToLeftPrinting is treated as false.
                    SLHelper.ShowWindow(new UCBookBackSummary(pE, pE.IsOrderFullyDeleted, pE.RightToLeftPrinting ?? false, true));
                    // daarna de transactie zoals de server ze nu heeft
                    LoadOrderItems.OnNext(BoxOfficeManager.Order.Id);

                    if (pE.AllTicketsDeletedOnCurrentShow)
                    {
                        // Each show emptied by the bookback gets handled: another show opens a
                        // UCBackbookShow window, while the current show is reloaded through the
                        // selection handler.
                        var shows = pE.BookbackShows != null ? pE.BookbackShows : includedShowIds;

                        foreach (var showIdBackbooked in shows)
                        {
                            if (showIdBackbooked != BoxOfficeManager.CurrentSelectedShow?.Id)
                            {
                                var presentation =
                                    SLHelper.MainPage.Shows.FirstOrDefault(
                                        x => x.Id == showIdBackbooked);

                                // The window is keyed by "WindowBackbookShow" plus the show id, so
                                // a show that already has an open window does not get a second
                                // one.
                                var childWindow = SLHelper.GetWindow("WindowBackbookShow" + showIdBackbooked);

                                // Shows not found in MainPage.Shows are skipped.
                                if (presentation != null
                                    && childWindow == null)
                                {
                                    SLHelper.ShowWindow(new UCBackbookShow(presentation), wParam: "WindowBackbookShow" + showIdBackbooked);
                                }
                            }
                            else
                            {
                                ShowsView_OnPresentationSelectionChanged(null, null);
                            }
                        }
                    }

                    DgOrderDetails.IsBusy = false;
                }, () =>
                {
                    // The completion callback also clears the busy flag.
                    DgOrderDetails.IsBusy = false;
                });
        }

        private void GetOrderDetails(int pOrderId)
        {
            BoxOfficeManager.Order = new global::NormeVan.Order(pOrderId);

            BoxOfficeService.GetOrderDetails(pOrderId)
                .ExecuteServerFunction().Subscribe(pEntities =>
                {
                });

        }

        private void ReleaseVisitor(object pSender, RoutedEventArgs pArgs)
        {
            var dlg = new DialogParameters
            {
                Header = "Bezoeker vrijgeven",
                Content = "Weet u het zeker?"
            };

            dlg.Closed += (pO, pEventArgs) =>
            {
                if (pEventArgs.DialogResult == true)
                {
                    // -1 means no visitor; SetCurrentVisitor turns any id below 1 into an empty
                    // result without calling the server.
                    SelectVisitor.OnNext(-1);
                }
            };
            RadWindow.Confirm(dlg);
        }

        private void SetCurrentVisitor(int pVisitorId)
        {
            // Ids such as 0 or -1 clear the visitor locally.
            if (pVisitorId < 1) SetCurrentVisitor(new GetVisitorServerResult());
            else
            {
                BoxOfficeService.GetVisitor(pVisitorId).ExecuteServerFunction().Subscribe(pE =>
                {
                    SetCurrentVisitor(pE);
                });
            }
        }

        private void SetCurrentVisitorViaPasCode(string pPassCode)
        {
            BoxOfficeService.GetVisitorViaPasscode(pPassCode).ExecuteServerFunction().Subscribe(pE =>
            {
                // Lookup errors end here with no notification.
                if (pE.HasError)
                {
                    return;
                }
                // Returns false when the visitor was not set, and then no pass status warning is
                // shown.
                var visitorWasSet = SetCurrentVisitor(pE);

                if (!visitorWasSet)
                    return;

                if (pE.Visitor != null)
                {
                    // The scanned pass status is shown as a warning only when it has text.
                    if (!string.IsNullOrEmpty(pE.Visitor.ScannedPasStatus))
                    {
                        PushStandardNotification(pE.Visitor.ScannedPasStatus, NotificationType.Warning);
                    }
                }
            });
        }

        private void SelectedVisitorSaved(int pVisitorId)
        {
            // Reloads the saved visitor from the server so the page shows what was stored, then
            // confirms the save.
            BoxOfficeService.GetVisitor(pVisitorId).ExecuteServerFunction().Subscribe(pE =>
            {
                SetCurrentVisitor(pE);
                PushStandardNotification("Bezoeker opgeslagen", NotificationType.Info);
            });
        }

        private void GetData(object pO)
        {
            // Member.HasPassen is passed to the server; the init data is applied only when the
            // result's notification is Info.
            BoxOfficeService.AfterLogin(Member.HasPassen).ExecuteServerFunction()
                .Subscribe(pResult =>
                {
                    if (pResult != null)
                    {
                        if (pResult.Notification == NotificationType.Info)
                        {
                            // Replaced with a fresh list, so earlier codes are dropped, and a null
                            // list from the server leaves it empty rather than null.
                            BoxOfficeManager.PassPreCodes = new List<PassPreCodes>();

                            if (pResult.AfterInits.PassPreCodes != null)
                                BoxOfficeManager.PassPreCodes.AddRange(pResult.AfterInits.PassPreCodes);

                            Member.VisitorInterests = pResult.AfterInits.VisitorInterests;
                            Member.VisitorCharacteristics = pResult.AfterInits.VisitorCharacteristics;

                            BoxOfficeManager.VisitorFormContexts = pResult.AfterInits.VisitorFormContexts;

                            // Gender mappings arrive as a JSON string and are deserialized with
                            // Newtonsoft.Json.
                            var GenderMappings = JsonConvert.DeserializeObject<List<GenderMapping>>(pResult.AfterInits.GenderMappings);
                            BoxOfficeManager.GenderMappings = GenderMappings;
                        }
                        else
                        {
                            // Any other notification is shown with the server's message.
                            MessageBox.Show("After login initialization mislukt: ->> " + pResult.Message);
                        }
                    }
                });
        }

        #endregion

        #region Printing

        private void Reprint_Click(object sender, RoutedEventArgs e)
        {
            PrintLastHorecaBon();
        }

        void PrintHorecaHardCopy(PrintHorecaTicketServerResult pHorecaHardcopyResult)
        {
            // Warning and AccessDenied stop printing; the server's message is shown when there is
            // one, otherwise a generic warning.
            if (pHorecaHardcopyResult.Notification == NotificationType.Warning
                || pHorecaHardcopyResult.Notification == NotificationType.AccessDenied)
            {
                if (pHorecaHardcopyResult.HasMessage)
                {
                    PushStandardNotification(pHorecaHardcopyResult.Message, pHorecaHardcopyResult.Notification);
                    return;
                }
                PushStandardNotification("Er heeft een fout plaatsgevonden. Controleer de bestelling.", NotificationType.Warning);
                return;
            }

            var printLine = pHorecaHardcopyResult.ClientPrintLine;

            // A blank print line means there is nothing to print, which is reported as info, not
            // as an error.
            if (string.IsNullOrWhiteSpace(printLine))
            {
                PushStandardNotification("Niets geprint.", NotificationType.Info);
                return;
            }

            try
            {
                // Sends the whole line to the configured horeca printer together with the last
                // committed order id; any exception is shown as a warning instead of being thrown
                // on.
                NormeVan.SLPrinting.PrinterService.SendStringToPrinterInOne(SLHelper.MainPage.ConfigurationManager.SelectedPrinterHorecaName, printLine, BoxOfficeManager.LastCommitedOrderId);
                PushStandardNotification("Vorige transactie geprint.", NotificationType.Info);
            }
            catch (Exception e)
            {
                PushStandardNotification(e.Message, NotificationType.Warning);
            }

        }

        #endregion
    
        /// <summary>
        /// Print de bon van de laatst afgerekende transactie nog eens
        /// </summary>
        public void PrintLastHorecaBon()
        {
            // Ids below 1 mean no order has been committed yet in this session.
            if (BoxOfficeManager.LastCommitedOrderId < 1)
            {
                PushStandardNotification("Er is nog geen transactie afgerekend.", NotificationType.Info);
                return;
            }
            // The server result goes straight into PrintHorecaHardCopy, which decides whether
            // anything is printed.
            BoxOfficeService.GetHorecaHardcopy(BoxOfficeManager.LastCommitedOrderId, null).ExecuteServerFunction().Subscribe(PrintHorecaHardCopy);
        }

        /// <summary>
        /// De gekozen voorstelling is veranderd (teruggeboekt): haal haar gegevens opnieuw op en toon ze
        /// </summary>
        private void ShowsView_OnPresentationSelectionChanged(object pSender, EventArgs pArgs)
        {
            // Shows are refreshed first so the dependent views bind to the reloaded data.
            RefreshShows();
            BindViewsDependendOnShowChange();
        }
}
}
