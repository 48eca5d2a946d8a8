/*
 * Loads a grid of order summaries filtered by free text, a date range and optionally one visitor,
 * and lets the user open an order's items by selecting a row. The Enter key in the filter box, the
 * refresh and clear buttons, closing either date picker, changing the range period and calling
 * GetOrderHistory all end in DoFetchOrderHistory. That method reads the current pickers, the
 * filter text and the stored _visitorId, and runs the query with the grid marked busy.
 * GetOrderHistory sets the visitor, the starting dates and the period handler, so it should run
 * before the user interacts with the control. Loaded rows get their Status text coloured by
 * status, and unloading clears the manager's order history.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BoxOffice.Model;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using UserControl = System.Windows.Controls.UserControl;
using BoxOffice.SL.Views;

namespace NormeVan
{
    public partial class UCHistoryTransactions : BaseUsercontrol
    {
        /// <summary>
        /// A value of -1 means no visitor is selected; GetOrderHistory sets this field and every
        /// fetch sends it.
        /// </summary>
        private int _visitorId = -1;

        public UCHistoryTransactions()
        {
            InitializeComponent();
            // Index 1 is the "today" entry handled in GetOrderHistory; the SelectionChanged
            // handler is not attached yet, so this assignment does not trigger a fetch.
            _cmbRangePeriod.SelectedIndex = 1;
            _tbFilterString.KeyDown += TbfilterLoadHistoryParamsKeyDown;
            _btnRefresh.Click += (pSender, pArgs) => DoFetchOrderHistory();
            _btnSearchClear.Click += (pSender, pArgs) => DoFetchOrderHistory();
            // Index 0 means the user chose their own dates, so closing the picker fetches at once.
            // Otherwise, switching to 0 fires the period handler (when GetOrderHistory has
            // attached it); that handler has no case for 0, keeps the picked dates and fetches.
            _toDateTimePicker.DropDownClosed += (pSender, pArgs) =>
                                                {
                                                    if (_cmbRangePeriod.SelectedIndex == 0) //primar date is choosen
                                                        DoFetchOrderHistory();
                                                    else
                                                        _cmbRangePeriod.SelectedIndex = 0;
                                                };
            _fromDateTimePicker.DropDownClosed += (pSender, pArgs) =>
                                                  {
                                                      if (_cmbRangePeriod.SelectedIndex == 0) //primar date is choosen
                                                          DoFetchOrderHistory();
                                                      else
                                                          _cmbRangePeriod.SelectedIndex = 0;
                                                  };
        }

        private void DoFetchOrderHistory()
        {

            // Convert.ToDateTime returns DateTime.MinValue when the picker has no value, so an
            // empty picker becomes an unbounded date.
            var fromSelectedDate = Convert.ToDateTime(_fromDateTimePicker.SelectedValue);
            var toSelectedDate = Convert.ToDateTime(_toDateTimePicker.SelectedValue);

            // The busy indicator is cleared only inside the query callback, and it is cleared
            // whatever the result is.
            _dgOrderHistory.IsBusy = true;
            OrderQueries.GetOrderHisitory(BoxOfficeManager,
                                          _tbFilterString.Text,
                                          _visitorId,
                                          fromSelectedDate,
                                          toSelectedDate,
                                          pResult => { _dgOrderHistory.IsBusy = false; });
        }

        private void BtnSearchClearClick(object pPsender, RoutedEventArgs pPe)
        {
            _tbFilterString.Text = string.Empty;
            DoFetchOrderHistory();
        }

        private void TbfilterLoadHistoryParamsKeyDown(object pSender, KeyEventArgs pE)
        {
            // Only Enter starts a search; marking it handled keeps the key from being processed
            // further along the route.
            if (pE.Key != Key.Enter) return;
            pE.Handled = true;
            DoFetchOrderHistory();
        }

        public void GetOrderHistory(int pVisitorId = -1)
        {
            _visitorId = pVisitorId;
            // The period selector is collapsed by default and shown again only when no visitor is
            // given.
            _cmbRangePeriod.Visibility = Visibility.Collapsed;

            if (pVisitorId == -1) // no visitor is selected
            {
                _cmbRangePeriod.Visibility = Visibility.Visible;
                // The "today" window runs from now to the same time tomorrow, which is a 24-hour
                // span starting at the current moment.
                _fromDateTimePicker.SelectedDate = DateTime.Now;
                _toDateTimePicker.SelectedDate = DateTime.Now.AddDays(1);

                _cmbRangePeriod.SelectionChanged += (pSender, pArgs) =>
                                                    {
                                                        // Only indexes 1 and 2 reset the dates; index 0
                                                        // keeps whatever the pickers hold, and the fetch
                                                        // below runs for every index.
                                                        switch (_cmbRangePeriod.SelectedIndex)
                                                        {
                                                            case 1: //today
                                                                _fromDateTimePicker.SelectedDate = DateTime.Now;
                                                                _toDateTimePicker.SelectedDate = DateTime.Now.AddDays(1);
                                                                break;

                                                            // The "yesterday" window runs from this time one day
                                                            // ago up to now.
                                                            case 2: //yesterday
                                                                _fromDateTimePicker.SelectedDate = DateTime.Now.AddDays(-1);
                                                                _toDateTimePicker.SelectedDate = DateTime.Now;
                                                                break;
                                                        }
                                                        DoFetchOrderHistory();
                                                    };
            }
            else //load last year of selected visitor
            {
                // For a visitor, the range covers one year back up to the same time tomorrow.
                _fromDateTimePicker.SelectedDate = DateTime.Now.AddYears(-1);
                _toDateTimePicker.SelectedDate = DateTime.Now.AddDays(1);
            }

            // Both branches fetch once immediately with the dates just set.
            DoFetchOrderHistory();
        }

        public override void UnLoadData(object pSender, EventArgs pE)
        {
            if (BoxOfficeManager.OrderHistory != null)
                BoxOfficeManager.OrderHistory.Clear(); //reset orderhistory for optimization
        }

        private void DgOrderHistorySelectionChanged(object pSender, SelectionChangeEventArgs pE)
        {
            // A cleared selection or a non-OrderSummary item gives null, so no order id is pushed.
            var os = _dgOrderHistory.SelectedItem as OrderSummary;
            if (os != null)
                SLHelper.StartPage.LoadOrderItems.OnNext(os.OrderId);
        }

        private void DgToHistoryRowLoaded(object pSender, RowLoadedEventArgs pE)
        {
            // Header rows and rows without an OrderSummary keep their default styling.
            if (pE.Row == null || pE.Row is GridViewHeaderRow) return;

            var dataElement = pE.DataElement as OrderSummary;
            if (dataElement == null) return;


            var brush = SLHelper.GetStatusSolidColorBrush(dataElement.Status);

            // The cell is found by the column's UniqueName "Status"; if there is no such column or
            // no brush for the status, the row is left unchanged.
            var cell = pE.Row.Cells.Cast<GridViewCell>().FirstOrDefault(pC => pC.Column.UniqueName == "Status");

            if (cell == null || brush == null) return;

            // Only TextBlock content is recoloured; any other cell template is left as it is.
            var textBlock = cell.Content as TextBlock;
            if (textBlock != null)
                textBlock.Foreground = brush;
        }

        private void _fromDateTimePicker_OnKeyDown(object pSender, KeyEventArgs pE)
        {
            // Every key press on the from-date picker is marked handled, so later handlers on the
            // route ignore typed input.
            pE.Handled = true;
        }
    }
}
