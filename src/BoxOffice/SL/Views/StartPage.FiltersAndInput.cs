/*
 * Filters Telerik grids on the client from search text boxes and a genre or series dropdown, and
 * reacts to changes of the left tab by loading the view that matches each BoxOfficeMode. It also
 * keeps the ticket count text box within bounds, sends a server order result to the horeca, ticket
 * and PDF printing paths, and works out the box office mode from the current order. Grid filter
 * rebuilds are wrapped in SuspendNotifications and ResumeNotifications so the grid filters once
 * per rebuild, not once per descriptor. Most methods read the order, show, visitor and box office
 * held by BoxOfficeManager, and the count methods share the tbCount text box.
 */
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Input;
using DallaNex.BL;
using DallaNex.BL.Enums;
using NormeVan;
using BoxOffice.Model;
using BoxOffice.SL.Logic;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using NormeVan.SLPrinting;
using NormeVan.Views.UserControls.Printing;
using OrderDetail = BoxOffice.Model.OrderDetail;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace BoxOffice.SL.Views
{
    public partial class StartPage : BaseUsercontrol
    {
        #region Private generic methods
        /// <summary>
        /// Rebuilds the grid's filters from the text box on every key-up. Clearing everything and
        /// adding again means the descriptors replace the earlier ones and never pile up.
        /// pFieldsToSearch is a comma- or semicolon-separated list of the row properties to search.
        /// </summary>
        private void DoFilterGridKeyUp(object pSender, KeyEventArgs pE, RadGridView pGrid,  string pFieldsToSearch, bool pIsShowGrid = false)
        {
            pGrid.FilterDescriptors.SuspendNotifications();
            var tb = pSender as TextBox;
            if (tb == null)
            {
                return;
            }


            // Escape empties the text, so the rebuild below adds no text filter and only the genre
            // filter, if any, stays.
            if (pE.Key == Key.Escape)
            {
                pE.Handled = true;
                tb.Text = string.Empty; 
            }
           
            pGrid.FilterDescriptors.Clear();
              
            AddGenericGridFilter(pGrid, pFieldsToSearch, tb);
            // On the show grid the genre chosen in _cmbFilter is added again, so typing in the
            // search box does not drop the genre selection.
            if (pIsShowGrid)
            {
                AddGenreFilter(pGrid);
            }
            pGrid.FilterDescriptors.ResumeNotifications();
             
        }


        /// <summary>
        /// Adds one composite that ORs a Contains filter for each listed field, so a row matches
        /// when any of those fields holds the text. For example, "Title,SubTitle" with text "jazz"
        /// gives Title contains "jazz" OR SubTitle contains "jazz". Adds nothing when the field
        /// list or the text is empty or whitespace.
        /// </summary>
        private void AddGenericGridFilter(RadGridView pGrid, string pFieldsToSearch, TextBox pTb)
        {
            if (string.IsNullOrWhiteSpace(pFieldsToSearch) || string.IsNullOrWhiteSpace(pTb.Text))
            {
                return;
            }

            // RemoveEmptyEntries turns "Title,,SubTitle;" into just the two names, so stray
            // separators make no empty property filters.
            var arr = pFieldsToSearch.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            var compFilter = new CompositeFilterDescriptor(); compFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
            foreach (var a in arr)
            {
                var fd = new FilterDescriptor(a, FilterOperator.Contains, pTb.Text);
                compFilter.FilterDescriptors.Add(fd);
            }
            pGrid.FilterDescriptors.Add(compFilter);
        }


       

        /// <summary>
        /// Index 0 of the dropdown counts as no genre filter. Any other selection adds a GenreId
        /// equality filter only when the selected item is a GenreSL, so other item types, such as a
        /// Serie, add nothing here. The genre filter is added as its own descriptor, next to the
        /// text composite.
        /// </summary>
        private void AddGenreFilter(RadGridView pGrid)
        {
            if (_cmbFilter.SelectedIndex != 0)
            {
                var selectedGenre = _cmbFilter.SelectedItem as GenreSL;
                if (selectedGenre != null)
                {
                    var compFilter = new CompositeFilterDescriptor();
                    compFilter.LogicalOperator = FilterCompositionLogicalOperator.And;
                    var fd = new FilterDescriptor("GenreId", FilterOperator.IsEqualTo, selectedGenre.Id);
                    compFilter.FilterDescriptors.Add(fd);
                    pGrid.FilterDescriptors.Add(compFilter);
                }
            }
        }


        /// <summary>
        /// Keeps rows whose Id equals any of the ids in the comma- or semicolon-separated list. For
        /// example, "12;15" gives Id equal to "12" OR Id equal to "15". Each id is passed as the
        /// split string, not as a parsed number.
        /// </summary>
        private void AddShowFilter(RadGridView pGrid, string pShowIdsCsv)
        {
            var arr = pShowIdsCsv.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            var compFilter = new CompositeFilterDescriptor(); compFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
            foreach (var a in arr)
            {
                var fd = new FilterDescriptor("Id", FilterOperator.IsEqualTo, a);
                compFilter.FilterDescriptors.Add(fd);
            }
            pGrid.FilterDescriptors.Add(compFilter);
           
        }


        /// <summary>
        /// Runs when the dropdown selection changes. For members with series the dropdown holds
        /// Serie items, so the show list is first reloaded for that series through _reloadShowList.
        /// After that the show grid's Title and SubTitle text filter and the genre filter are
        /// rebuilt from the current search text.
        /// </summary>
        private void DoFilterDropdown()
        {
            // If series: then reload shows for series first
            if (Member.HasSeries)
            {
                var serie = _cmbFilter.SelectedItem as Serie;
                if (serie != null)
                {
                    var sf = new ShowFilter();
                    sf.SerieId = serie.Id;
                    _reloadShowList(sf, true);
                }
            }

            // Suspending around the clear and the adds means the grid applies the new filter set
            // once, not after each change.
            dgShows.FilterDescriptors.SuspendNotifications();
            dgShows.FilterDescriptors.Clear();

            AddGenericGridFilter(dgShows, "Title,SubTitle", tbFilterShow);
            AddGenreFilter(dgShows);

            dgShows.FilterDescriptors.ResumeNotifications();
        }


        /// <summary>
        /// clear filter descriptors and the text in the specified textbox
        /// when a filter is applied (server- or client side) the products grid
        /// should be refreshed
        /// </summary>
        /// <param name="pTbFilterProduct"></param>
        private void ClearAnyClientSideGridSearch(RadGridView pGridView, RadWatermarkTextBox pTbFilterProduct, bool pIsShowGrid = false)
        {
            // Empties the search text and removes every filter from the given grid. When
            // pIsShowGrid is set, the genre filter is added again to dgShows, so a dropdown genre
            // choice survives the reset.
            pGridView.FilterDescriptors.SuspendNotifications();
            pTbFilterProduct.Text = string.Empty;
            pGridView.FilterDescriptors.Clear();

            if (pIsShowGrid)
            {
                AddGenreFilter(dgShows);
            }

            pGridView.FilterDescriptors.ResumeNotifications();
        } 
        #endregion
         
         
         
         
        

        #region User input
        /// <summary>
        /// Does nothing when no show is selected; otherwise it opens a detail window for the
        /// selected show's Id.
        /// </summary>
        void BtnShowMoreInfoClick(object pSender, RoutedEventArgs pE)
        {
            if(BoxOfficeManager.CurrentSelectedShow == null) return;
            SLHelper.ShowWindow(new UCShowDetail(BoxOfficeManager.CurrentSelectedShow.Id));
            
        }


        /// <summary>
        /// Adds pCount to the current count and clamps the result to the range 1 to MaxOrder. With
        /// MaxOrder 10 and a count of 3, +9 gives 12, which becomes 10, and -5 gives -2, which
        /// becomes 1. Text that cannot be parsed counts as 0, so +1 then gives 1. Writing
        /// tbCount.Text also runs TbCountTextChanged, which clamps again.
        /// </summary>
        private void AddToOrderItemCount(int pCount)
        {
            var currentCount = GetUserTextBoxCount();
            currentCount = currentCount + pCount;
            if (currentCount > BoxOfficeManager.MaxOrder())
            {
                currentCount = BoxOfficeManager.MaxOrder();
            }
            else if (currentCount < 1)
            {
                currentCount = 1;
            }
            tbCount.Text = currentCount.ToString(CultureInfo.InvariantCulture);

        }


        /// <summary>
        /// clear these values so they don't mess up the visitor screen
        /// </summary>
        private void TabsMainLeftChanged(object pSender, RadSelectionChangedEventArgs pRadSelectionChangedEventArgs)
        {
            // Closes the visitor camera and the open room map elements before the new tab loads.
            ucVisitor.CloseDownAndHideCamera();
            ucRoommap.CloseOpenGuiElements();
            HidePlaceholderAndShowWholeRightPartOfWorkArea(false);
            // The tab's SelectedIndex is compared with BoxOfficeMode values cast to int, so the
            // tab order has to match the enum numbers. Reordering either one sends tabs to the
            // wrong loader.
            switch (tabControlMainLeft.SelectedIndex)
            {
                case ((int)BoxOfficeMode.None):
                    BindActiveShowView(); ucMatrix.SetFocus();
                    break;
                case ((int)BoxOfficeMode.Overview):
                    if (BoxOfficeManager.ShowsDataIsFiltered)
                    {
                        // this means that the filter was set by tickview
                        RefreshShows();
                    }

                    BindActiveShowView();
                    // The flag is reset after the shows are rebound, so coming back to this tab
                    // later does not refresh the shows again.
                    BoxOfficeManager.ShowsDataIsFiltered = false;
                    break;
                case ((int)BoxOfficeMode.SeatMapSelection):
                    ForceSeatMapView();
                    break;
                case ((int)BoxOfficeMode.ProductOnly):
                    BindProductsView();
                    break;
                case ((int)BoxOfficeMode.Collecting):
                    ucCollecting.GetOrderDetailsForShow();
                    break;
                case ((int)BoxOfficeMode.SearchVisitor):
                    ForceAndStartShowVisitor();
                    break;
                case ((int)BoxOfficeMode.ResumeTransaction):
                    // we need a box office to search
                    if (BoxOfficeManager.CurrentSelectedBoxOffice != null) ucOrderHistory.GetOrderHistory();
                    break;
                case ((int)BoxOfficeMode.Schedule):
                    ucScheduleView.LoadScheduledView();
                    break;
                case ((int)BoxOfficeMode.Horeca):
                    ucBarProducts.LoadData();
                    ucBarRightPart.RefreshOrderDetailList();
                    HidePlaceholderAndShowWholeRightPartOfWorkArea(false);
                    break;
            }
        }


        /// <summary>
        /// When another tab is active, this only switches the tab and returns; the seat map then
        /// starts when the tab change reaches the SeatMapSelection case and calls this again while
        /// on that tab.
        /// </summary>
        private void ForceSeatMapView()
        {
            if (tabControlMainLeft.SelectedIndex != (int)BoxOfficeMode.SeatMapSelection)
            {
                tabControlMainLeft.SelectedIndex = (int)BoxOfficeMode.SeatMapSelection;
                return;
            }
            ucRoommap.StartSeatmap();

        }

        /// <summary>
        /// Uses the same two-step pattern as ForceSeatMapView: switch the tab first, then do the
        /// loading when the tab change calls back in while on SearchVisitor.
        /// </summary>
        private void ForceAndStartShowVisitor()
        {
            if (tabControlMainLeft.SelectedIndex != (int)BoxOfficeMode.SearchVisitor)
            {
                tabControlMainLeft.SelectedIndex = (int)BoxOfficeMode.SearchVisitor;
                return;
            }

            if (BoxOfficeManager.CurrentSelectedVisitor != null)
            {
                // Quick visitors are pushed by Id into the SelectVisitor subject, while other
                // visitors are passed to the visitor control whole; with no visitor selected,
                // LoadVisitor gets null.
                if (BoxOfficeManager.CurrentSelectedVisitor.QuickVisitor)
                {
                    SelectVisitor.OnNext(BoxOfficeManager.CurrentSelectedVisitor.Id);
                }
                else
                {
                    ucVisitor.LoadVisitor(BoxOfficeManager.CurrentSelectedVisitor);
                }
            }
            else
            {
                ucVisitor.LoadVisitor(null);
            }
        }

        private void TbGotFocus(object pSender, RoutedEventArgs pE)
        {
            SLHelper.SetFocusOnEditControl(pSender);
        }


        private void ShowPassPrintingControlsIfApplicable(OrderServerResult pOrderResult)
        {
            // The pass printing window opens only for a positive PassId; zero or negative means
            // the order has no pass.
            if (pOrderResult.PassId > 0)
            {
                SLHelper.ShowWindow(new UcPassPrinting(pOrderResult));
            }
        }
        

        /// <summary>
        /// Sends every printable part of an order result out in a fixed order: the horeca bon
        /// first, then either the tickets from ClientPrintLineA or the e-ticket PDF (never both,
        /// since they are else-if), and the invoice PDF last on its own. Each printer call has its
        /// own try block, so a failed bon print still lets the tickets print; the exception message
        /// is shown as a warning. It returns early with an error notification when all four parts
        /// are empty.
        /// </summary>
        private void StartPrinting(OrderServerResult pOrderResult)
        {

            if (string.IsNullOrWhiteSpace(pOrderResult.ClientPrintLineA) && string.IsNullOrWhiteSpace(pOrderResult.ClientPrintLineB) && pOrderResult.ClientProcessByteArray == null && pOrderResult.ClientDoc == null)
            {
                PushStandardNotification("Geen kaarten/factuur voor printen", NotificationType.Error);
                return;
            }

            // first print any horeca bons
            if(!string.IsNullOrWhiteSpace(pOrderResult.ClientPrintLineB)) // a Client Bon
            {
                try
                {
                    PrinterService.SendStringToPrinterInOne(SLHelper.MainPage.ConfigurationManager.SelectedPrinterHorecaName,
                        pOrderResult.ClientPrintLineB, pOrderResult.OrderId);
                    PushStandardNotification("Klaar met printen van bon.", NotificationType.FirstUse);
                }
                catch (Exception ex)
                {
                    PushStandardNotification(ex.Message, NotificationType.Warning );
                }
                
            }

            #region non-horeca stuff
            if (!string.IsNullOrWhiteSpace(pOrderResult.ClientPrintLineA)) // a pdf for tickets e.g.
            {
                PushStandardNotification("Start printen ticket(s)", NotificationType.FirstUse);

                // For Boca printers, a configured network address means the batch is sent over TCP
                // to that address and port. Without one, the text is sent to the named Boca
                // printer, and only on Windows; other platforms get just a message. The
                // notification reports the number of cards from the counter out parameter.
                if (BoxOfficeManager.CurrentSelectedBoxOffice.PrinterType ==
                    PrinterTypes.Boca)
                {
                    var counter = 0;
                    try
                    {
                        var ipaddress = SLHelper.MainPage.ConfigurationManager.SelectedPrinterNetworkAddress;
                        var printerPort = SLHelper.MainPage.ConfigurationManager.SelectedPrinterNetworkPort;
                        if (string.IsNullOrWhiteSpace(ipaddress))
                        {
                            if (!Helper.IsWindowsOS())
                            {
                                SLHelper.ShowSimpleMessage("Printen boca kaarten op dit platform is alleen ondersteunt via een direct IP adres.");
                            }
                            else
                            {
                                PrinterService.SendStringToPrinterInBatches(SLHelper.MainPage.ConfigurationManager.SelectedPrinterBocaName,
                                    pOrderResult.ClientPrintLineA, pOrderResult.OrderId, out counter);
                            }
                        }
                        else
                        {
                            //send for IP address printer
                            PrinterService.SendBatchToIpAddressPrinter(pOrderResult.ClientPrintLineA, out counter, ipaddress, printerPort);
                        }
                        PushStandardNotification(string.Format("Klaar met printen van {0} kaart(en)", counter),NotificationType.FirstUse);
                    }
                    catch (Exception ex)
                    {
                        PushStandardNotification(ex.Message, NotificationType.Warning );
                    }
                }

                // bons for entranceticket
                if (BoxOfficeManager.CurrentSelectedBoxOffice.PrinterType == PrinterTypes.Network)
                {
                    try
                    {
                        PrinterService.SendStringToPrinterInOne(SLHelper.MainPage.ConfigurationManager.SelectedPrinterBonName,
                            pOrderResult.ClientPrintLineA, pOrderResult.OrderId);
                        PushStandardNotification(string.Format("Klaar met printen van kaart(en)"), NotificationType.FirstUse);
                    }
                    catch (Exception ex)
                    {
                        PushStandardNotification(ex.Message, NotificationType.Warning );
                    }
                }
            }
            else if (pOrderResult.ClientProcessByteArray != null)
            {
                PushStandardNotification("Start printen E-Ticket(s)", NotificationType.FirstUse);

                var ctrl = new UcPdfPrinting();
                ctrl.LoadDocument(pOrderResult.ClientProcessByteArray, @"E-Ticket " + pOrderResult.OrderId);
                SLHelper.ShowWindow(ctrl, 900, 600);
            }
            #endregion


            // pdf's for invoice
            if (pOrderResult.ClientDoc != null)
            {
                ShowPDFInvoice(pOrderResult.ClientDoc, pOrderResult.OrderId);
            }
        }


        /// <summary>
        /// Opens the invoice bytes in a PDF printing window titled with the order id, the same 900
        /// by 600 size as the e-ticket window.
        /// </summary>
        private static void ShowPDFInvoice(byte[] pByteArray, int pOrderId)
        {
            var ctrl = new UcPdfPrinting();
            ctrl.LoadDocument(pByteArray, @"Factuur transactienummer " + pOrderId);
            int width = 900;
            int height = 600;
            SLHelper.ShowWindow(ctrl, width, height);
        }


        /// <summary>
        /// Returns a new list of the checked order details, or an empty list when there is no order
        /// or no detail list, so callers can loop without null checks.
        /// </summary>
        private List<OrderDetail> GetSelectedOrderDetails()
        {
            if ((BoxOfficeManager.Order == null) || (BoxOfficeManager.Order.OrderDetails == null))
            {
                return new List<OrderDetail>();
            }
            return BoxOfficeManager.Order.OrderDetails.Where(x => x.Checked).Select(x => x).ToList();
        }
        
        
        #region Counting

        /// <summary>
        /// TryParse leaves the counter at 0 when parsing fails, so empty or non-numeric text reads
        /// as 0. A leading sign still parses, so "-3" gives -3, and callers clamp the result.
        /// </summary>
        private int GetUserTextBoxCount()
        {
            int counter;
            int.TryParse(tbCount.Text, out counter);
            return counter;
        }


        /// <summary>
        /// the current order count is the entire count
        /// which means all newly added order details
        /// plus all originla order details, which
        /// can be un selected
        /// </summary>
        /// <returns></returns>
        private int GetCurrentOrderCount()
        {
            var count = 0;
            if (BoxOfficeManager.Order != null)
            {
                count = BoxOfficeManager.Order.OrderTotalCount;
            }
            return count;
        }


        /// <summary>
        /// only digits and editing keys are let through;
        /// Enter adds the order item
        /// </summary>
        private void TbCountKeyDown(object pSender, KeyEventArgs pE)
        {
            // Digit keys on the main row and on the number pad pass through untouched.
            if (((pE.Key >= Key.D0) && (pE.Key <= Key.D9)) || ((pE.Key >= Key.NumPad0) && (pE.Key <= Key.NumPad9)))
            {
                return;
            }

            // Every other key except Backspace and Shift is marked handled, so letters and
            // punctuation never reach the text box.
            if ((pE.Key != Key.Back) && (pE.Key != Key.Shift))
            {
                pE.Handled = true;
            }

            // Enter pushes a null into the _addOrderItem subject to add the item.
            if (pE.Key == Key.Enter)
            {
                _addOrderItem.OnNext(null);
                pE.Handled = true;
            }            
        }


        // check the content in the editbox each time it changes
        // make sure only valid entries are done
        private void TbCountTextChanged(object pSender, TextChangedEventArgs pE)
        {
            var counter = GetUserTextBoxCount();
            if (counter < 0)
            {
                counter = 0;
            }

            if (counter > BoxOfficeManager.MaxOrder())
            {
                counter = BoxOfficeManager.MaxOrder();
            }

            tbCount.Text = counter.ToString(CultureInfo.InvariantCulture);
        }


        private void SetStartOfNewOrderDetail()
        {
            SetCountOrderItems(0);
        }
        #endregion
        #endregion



        #region Private helpers
        /// <summary>
        /// Sets the header label to "ddd dd-MM HH:mm | Title" for the selected show, using the
        /// current culture's day name, or empties it when no show is selected. Non-product shows
        /// get colours by start time. At 14:00, a show today at 13:00 has started and gets warning
        /// colours, a show tomorrow gets error colours, and a show today at 20:00 keeps white on
        /// transparent. Product-type shows always keep the default colours.
        /// </summary>
        private void SetShowProperties()
        {
            if (BoxOfficeManager.CurrentSelectedShow == null)
            {
                lbShowLabel.Content = string.Empty;
                return;
            }

            var foreG = new SolidColorBrush(Colors.White);
            var backG = new SolidColorBrush(Colors.Transparent);

            if (!BoxOfficeManager.CurrentShowIsProductType)
            {
                var sDate = Convert.ToDateTime(BoxOfficeManager.CurrentSelectedShow.DateTimeStart);
                if (sDate < DateTime.Now)
                {
                    SLHelper.GetColorsForNotificationNeutralBackground(NotificationType.Warning, out foreG, out backG);
                }
                else if (sDate.Date > DateTime.Now.Date)
                {
                    SLHelper.GetColorsForNotificationNeutralBackground(NotificationType.Error, out foreG, out backG);
                }
            }

            lbShowLabel.Foreground = foreG;
            lbShowLabel.Background = backG;

            var invoer = string.Empty;
            invoer = string.Format("{0:ddd dd-MM HH:mm}", BoxOfficeManager.CurrentSelectedShow.DateTimeStart) + " | ";
            lbShowLabel.Content = invoer + BoxOfficeManager.CurrentSelectedShow.Title;
        }


        /// <summary>
        /// Works out the mode from the current order, stores it in CurrentBoxOfficeMode and returns
        /// it. A missing order, a missing detail list or an empty detail list gives None.
        /// </summary>
        private BoxOfficeMode AutomaticallyDetermineBoxOfficeMode()
        {
            if ((BoxOfficeManager.Order == null) || (BoxOfficeManager.Order.OrderDetails == null))
            {
                CurrentBoxOfficeMode = BoxOfficeMode.None;
                return CurrentBoxOfficeMode;
            }

            if ((BoxOfficeManager.Order.OrderDetails != null) && (!BoxOfficeManager.Order.OrderDetails.Any()))
            {
                CurrentBoxOfficeMode = BoxOfficeMode.None;
                return CurrentBoxOfficeMode;
            }

            var result = BoxOfficeMode.None;
            // Any status without a case here keeps the None set just above.
            switch (BoxOfficeManager.Order.Status)
            {
                case TransactieStatus.New:
                case TransactieStatus.Booked:
                case TransactieStatus.Reservation:
                case TransactieStatus.Verkocht:
                case TransactieStatus.Ticket_ingenomen:
                case TransactieStatus.Returned:
                    // These counts drive the checks below, taken in order. When all details are
                    // negative, SoldBackOrder wins even if they are also all booked back.
                    var detailCount = BoxOfficeManager.Order.OrderDetails.Count;
                    var bookBackCount = BoxOfficeManager.Order.OrderDetails.Count(x => x.BookedBackIn != 0);
                    var negativeCount = BoxOfficeManager.Order.OrderDetails.Count(x => x.Count < 0);
                    var ticketsNotTaken = BoxOfficeManager.Order.OrderDetails.Count(x => x.TicketTaken == false);


                    if (detailCount == negativeCount)
                    {
                        result = BoxOfficeMode.SoldBackOrder;
                    }
                    else if (detailCount == bookBackCount)
                    {
                        result = BoxOfficeMode.OrderIsRefunded; // terugboeken
                    }
                    else if ((bookBackCount > 0) && ticketsNotTaken > 0) // some items have been booked back out
                    {
                        result = BoxOfficeMode.TakeTicketsAndReservations;
                    }
                    else if ((detailCount > 0) && (ticketsNotTaken > 0))
                    {
                        result = BoxOfficeMode.TakeTickets;
                    }
                    else
                    {
                        result = BoxOfficeMode.PaidOutTickets;
                    }
                    break;
                case TransactieStatus.Sold:
                case TransactieStatus.PartialPickUp:
                    // Only the first detail's TicketTaken decides the mode here; the earlier
                    // return for an empty list ensures index 0 exists.
                    result = BoxOfficeManager.Order.OrderDetails[0].TicketTaken ? BoxOfficeMode.PaidOutTickets : BoxOfficeMode.TakeTickets;
                    break;
                case TransactieStatus.Error:
                    // An order in error goes back to selling when a visitor is still selected, and
                    // to None otherwise.
                    result = BoxOfficeManager.CurrentSelectedVisitor != null ? BoxOfficeMode.SellTickets : BoxOfficeMode.None;
                    break;
                case TransactieStatus.Gekozen:
                    result = BoxOfficeMode.PayNewOrder;
                    break;
            }
            CurrentBoxOfficeMode = result;
            return result;
        } 
        #endregion
    }
}
