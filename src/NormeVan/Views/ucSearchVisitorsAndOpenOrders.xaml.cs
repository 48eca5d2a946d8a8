/*
 * Popup that searches visitors and orders waiting to be collected, then passes the user's choice
 * to the start page. The constructor puts the trimmed text it receives into the search box. The
 * search button, the Enter key and DoInits all run DoSearch. DoSearch hides both grids and their
 * empty-result labels and calls VisitorQueries behind a busy indicator. On reply, SetEndSearch
 * shows either the grid or its label for each list, based on the result collections on
 * BoxOfficeManager. Choosing a visitor, a new visitor or an order pushes an id to the start page
 * and closes the popup.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using BoxOffice.Model;
using BoxOffice.SL.Logic;
using BoxOffice.SL.Views;

namespace NormeVan.Views
{
    public partial class UCSearchVisitorsAndOpenOrders : BaseUsercontrol
    {
        public UCSearchVisitorsAndOpenOrders(string pSearchText)
        {
            InitializeComponent();
            Title = "Zoeken transacties en bezoekers.";
            SetInitBeginSearch();
            // pSearchText must not be null, or Trim throws.
            _tbSearch.Text = pSearchText.Trim();

            _tbSearch.GotFocus += (pSender, pArgs) =>
                                      {
                                          _tbSearch.SelectAll();
                                      };

            _btnSearch.Click += (pSender, pArgs) =>
                               {
                               
                                   DoSearch(_tbSearch.Text);
                               };

            _tbSearch.KeyDown += (pSender, pArgs) =>
            {
                if (pArgs.Key == Key.Enter)
                {
                    DoSearch(_tbSearch.Text);

                }
            };

            _btnNewVisitor.Click += (pSender, pArgs) =>
                               {
                PopInBaseInstance.Close();
                SLHelper.StartPage.SelectVisitor.OnNext(-1);
            };
        }

        private void SetInitBeginSearch()
        {
            _lbNothingFoundVisitors.Visibility = Visibility.Collapsed;
            _lblNothingFoundAvailOrdersToBeCollected.Visibility = Visibility.Collapsed;
            _dgAvailOrdersToBeCollected.Visibility = Visibility.Collapsed;
            _dgFoundVisitors.Visibility = Visibility.Collapsed;
        }

        private void DoSearch(string pSearchString)
        {
            // Results are hidden first, so a blank or whitespace query leaves everything hidden
            // and makes no call.
            SetInitBeginSearch();
            if (!string.IsNullOrWhiteSpace(pSearchString))
            {
                PopInBaseInstance.BusyIndicator.IsBusy = true;
                // The callback ignores pResult; SetEndSearch decides visibility from
                // BoxOfficeManager's collections.
                VisitorQueries.GetVisitorsAndOpenOrders(BoxOfficeManager, pSearchString, true, pResult =>
                                                                                                   {
                       
                    PopInBaseInstance.BusyIndicator.IsBusy = false;
                    SetEndSearch();
                    _tbSearch.Focus();
                });
            }
        }

        public override void UnLoadData(object pSender, EventArgs pE)
        {
            if (BoxOfficeManager.AvailableVisitors != null)
            {
                // The result lists live on the shared BoxOfficeManager, so they are emptied here
                // rather than kept with this search's results.
                BoxOfficeManager.AvailableVisitors.Clear();
            }

            if (BoxOfficeManager.AvailableOrdersForCollecting != null)
            {
                BoxOfficeManager.AvailableOrdersForCollecting.Clear();
            }
            
        }

        public override void DoInits()
        {
            HelpUrlString = "https://support.vendor.example/category/27-boxoffice";
            PopInBaseInstance.OKButton.Visibility = Visibility.Collapsed;
            PopInBaseInstance.BusyIndicator.BusyContent = "Zoeken...";
            // Runs the first search on the text given to the constructor; an empty text shows
            // nothing.
            DoSearch(_tbSearch.Text);
        }

        private void SetEndSearch()
        {
            // A null list and an empty list both count as no results and show the label instead of
            // the grid.
            if (BoxOfficeManager.AvailableVisitors != null && BoxOfficeManager.AvailableVisitors.Count > 0)
            {
                _dgFoundVisitors.Visibility = Visibility.Visible;
            }
            else
            {
                _lbNothingFoundVisitors.Visibility = Visibility.Visible;
            }

            if (BoxOfficeManager.AvailableOrdersForCollecting != null && BoxOfficeManager.AvailableOrdersForCollecting.Count > 0)
            {
                _dgAvailOrdersToBeCollected.Visibility = Visibility.Visible;
            }
            else
            {
                _lblNothingFoundAvailOrdersToBeCollected.Visibility = Visibility.Visible;

            }

        }

        private void BtnSelectVisitorClick(object pSender, RoutedEventArgs pE)
        {
            // SelectedItem is read right after this call; if it is not a VisitorClient nothing is
            // sent, but the popup still closes.
            SLHelper.SelectItemInGridOnButtonClick(pE);
            var visitorClient = _dgFoundVisitors.SelectedItem as VisitorClient;
            if (visitorClient != null)
            {
                SLHelper.StartPage.SelectVisitor.OnNext(visitorClient.Id);
            }
            PopInBaseInstance.Close();
        }

        private void BtnOrderIdClick(object pSender, RoutedEventArgs pE)
        {
            SLHelper.SelectItemInGridOnButtonClick(pE);

            var sel = _dgAvailOrdersToBeCollected.SelectedItem as OrderDetail;
            if (sel != null)
            {
                // The order is opened by OrderId on the start page; as with visitors, the popup
                // closes even with no selection.
                SLHelper.StartPage.LoadOrderItems.OnNext(sel.OrderId);
            }


            PopInBaseInstance.Close();
        }

        private void DgAvailOrdersRowLoaded(object pSender, Telerik.Windows.Controls.GridView.RowLoadedEventArgs pE)
        {
            // Header rows are skipped; only data rows bound to an OrderDetail are coloured.
            if (pE.Row != null && !(pE.Row is Telerik.Windows.Controls.GridView.GridViewHeaderRow))
            {
                var orderDetail = pE.DataElement as BoxOffice.Model.OrderDetail;
                if (orderDetail != null)
                {
                    var backgroundColor = SLHelper.GetStatusSolidColorBrush(orderDetail.OrderStatus);
                    // Only the cell in the column with UniqueName "Status" is coloured. The brush
                    // goes to its TextBlock's foreground, not the background, despite the variable
                    // name.
                    var cell = pE.Row.Cells.Cast<Telerik.Windows.Controls.GridView.GridViewCell>().FirstOrDefault(pGridViewCell => pGridViewCell.Column.UniqueName == "Status");
                    if (cell != null && backgroundColor != null)
                    {
                        var tb = cell.Content as TextBlock;
                        if (tb != null)
                        {
                            tb.Foreground = backgroundColor;
                        }
                    }
                }
            }
        }
    }
}
