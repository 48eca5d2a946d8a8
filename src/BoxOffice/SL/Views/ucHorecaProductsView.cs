/*
 * Shows the products for sale either as a matrix of buttons placed by row and column within a
 * chosen category, or as a searchable grid, and turns a chosen product into an order item handed
 * to the OnProductClick callback. LoadData restores the last view from the configuration through
 * ChangeView, which swaps the visible panels and calls LoadShopProducts. That method fetches
 * categories, products and discounts from the server into BoxOfficeManager, then
 * RenderShopProducts draws whichever view is current. Clicks in both views go through
 * DoProductClick, which records the product so the grid can restore its highlight and scroll
 * position after a reload. CategoryConverter maps a category id to its name for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BoxOffice.Model;
using BoxOffice.Model.Pocos;
using BoxOffice.SL.Logic;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using System.Collections.ObjectModel;
using System.Windows.Input;
using NormeVan;
using DallaNex.BL.Enums;
using Microsoft.CSharp.RuntimeBinder;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.ScheduleView;

namespace BoxOffice.SL.Views
{
    public partial class ucHorecaProductsView : BaseUsercontrol
    {
        #region Properties
        /// <summary>
        /// Called by DoProductClick with the built order item and the product's Capacity; it is
        /// invoked directly, so it must be assigned before any product can be clicked.
        /// </summary>
        public Action<OrderItem, int> OnProductClick;
        private const int marginBetweenColumns = 5;
        /// <summary>
        /// Decides what RenderShopProducts draws; only ChangeView sets it, and its default is
        /// hctvMatrix.
        /// </summary>
        private HorecaTabView _hotView { get; set; }
        private const double PRODUCT_ROW_HEIGHT = 112;
        private const double PRODUCT_COLUMN_WIDTH = 118;
        private const double CATEGORY_COLUMN_HEIGHT = 60;
        private const double CATEGORY_COLUMN_WIDTH = 118;
        /// <summary>
        /// -1 means no category chosen yet, so MatrixRenderCategories adopts the first category;
        /// once set, the id is kept across reloads.
        /// </summary>
        private int _hotCategoryId = -1;

        /// <summary>
        /// The product last passed to DoProductClick, kept so the grid can highlight its row and
        /// restore the scroll offset after new data arrives.
        /// </summary>
        private TicketType _lastSelectedGridItem;
        /// <summary>
        /// Captured in SelectProductGrid before a grid click and reapplied in
        /// DgProducts_DataLoaded, so a reload does not jump back to the top.
        /// </summary>
        private double _verticalOffset;

        /// <summary>
        /// LastSelectedHorecaTab holds "0" for the matrix and "1" for the grid; it is saved on each
        /// view switch and read by LoadData.
        /// </summary>
        private Configuration _boxOfficeConfiguration = new Configuration();
        #endregion

        #region Main
        public ucHorecaProductsView()
        {
            this.InitializeComponent();

            this.btnShowRefresh.Click += (pSender, pArgs) => { LoadShopProducts(); };
            // After a discard completes, products are reloaded only when the bar register module
            // is on and the left tab control shows this tab, so capacities shown match the
            // discard.
            BoxOfficeManager.OnAfterDiscardOperationIsCompleted += () =>
            {
                if (Member.HasBarRegisterModule && NormeVan.SLHelper.StartPage.tabControlMainLeft.SelectedIndex == 4 /*Hreca*/)
                    LoadShopProducts();
            };

            this.rbMatrixView.Click += delegate(object sender, RoutedEventArgs pArgs)
            {
                // Saved before ChangeView so the next LoadData reopens the same view.
                _boxOfficeConfiguration.LastSelectedHorecaTab = "0";
                _boxOfficeConfiguration.Save();
                this.ChangeView(HorecaTabView.hctvMatrix);
            };
            this.rbGridView.Click += delegate(object sender, RoutedEventArgs pArgs)
            {
                _boxOfficeConfiguration.LastSelectedHorecaTab = "1";
                _boxOfficeConfiguration.Save();
                this.ChangeView(HorecaTabView.hctvGrid);
            };

            this.btnSearchProductsClear.Click += (pSender, pE) => { this.ClearAnyClientSideGridSearch(this.dgProducts, tbFilterHorecaProducts); };
            // The filter is rebuilt on every key release and matches Name and Barcode with
            // Contains.
            this.tbFilterHorecaProducts.KeyUp += (pSender, pArgs) =>
                {
                    DoFilterGridKeyUp(pSender, pArgs, dgProducts, "Name, Barcode");
                };

            this.dgProducts.SelectionChanged += new EventHandler<SelectionChangeEventArgs>((object sender, SelectionChangeEventArgs args)
                =>
                {
                    // SelectionChanged also fires when the selection is cleared, as
                    // DgProducts_DataLoaded does; a null selection adds nothing.
                    if (this.dgProducts.SelectedItem == null)
                        return;
                    

                    // While the flag is set, a selection change does not add a product; otherwise
                    // SelectProductGrid adds the selected product.
                    if (!_supressAddingProduct)
                        SelectProductGrid();
                    
                });
            this.dgProducts.RowLoaded += (sender, pE) =>
                {
                    // Header rows are left with their own styling.
                    if (pE.Row != null && !(pE.Row is GridViewHeaderRow))
                    {
                        // Any exception here is swallowed, leaving the row with the background
                        // already set above.
                        try
                        {
                            if (pE.Row.IsAlternating)
                                pE.Row.Background = NormeVan.SLHelper.backgroundGridNotSelectedAlternating;
                            else
                                pE.Row.Background = NormeVan.SLHelper.backgroundGridNotSelectedNotAlternating;

                            pE.Row.Foreground = NormeVan.SLHelper.NeutralForeColor;


                            TicketType lSelectedTicketType = pE.DataElement as TicketType;
                            // Rows are matched by TicketTypeId rather than by reference, so a
                            // product recorded from an earlier load still matches its row in a
                            // newly loaded list.
                            bool lSelected = lSelectedTicketType != null && lSelectedTicketType.TicketTypeId == _lastSelectedGridItem.TicketTypeId;
                            if (lSelected)
                                pE.Row.Background = NormeVan.SLHelper.backgroundGridSelected;
                        }
                        catch (Exception)
                        {
                        }
                    }
                };
            // DataLoaded fires after a new ItemsSource is loaded, which is when the saved scroll
            // position can be restored.
            this.dgProducts.DataLoaded += DgProducts_DataLoaded;
        }

        /// <summary>
        /// When the last chosen product is among the loaded items, scrolls back to the saved
        /// offset; when it is absent, clears the selection. The loop stops, leaving the selection
        /// as it is, at the first item that is not a TicketType.
        /// </summary>
        private void DgProducts_DataLoaded(object sender, EventArgs e)
        {
            if (_lastSelectedGridItem == null)
                return;

            foreach (var item in dgProducts.Items)
            {
                TicketType current = item as TicketType;
                if (current == null)
                    return;
                if (current.TicketTypeId == _lastSelectedGridItem.TicketTypeId)
                {
                    _supressAddingProduct = true;
                    _supressAddingProduct = false;

                    if (_scrollViewer != null)
                        _scrollViewer.ScrollToVerticalOffset(_verticalOffset);

                    return;
                }
            }
            // Reached only when no item matched; clearing raises SelectionChanged, which returns
            // early on null.
            dgProducts.SelectedItem = null;
        }
        #endregion

        private GridViewScrollViewer _scrollViewer;
        bool _supressAddingProduct = false;
        /// <summary>
        /// Caches the grid's scroll viewer on first use, records the current offset and then adds
        /// the selected product through DoProductClick.
        /// </summary>
        private void SelectProductGrid()
        {
            TicketType lTicketType = this.dgProducts.SelectedItem as TicketType;
            if (lTicketType == null)
                return;

            // ChildrenOfType searches the visual tree; if the grid has not yet built its template
            // this yields null and the lookup is tried again on the next selection.
            if (_scrollViewer == null)
                _scrollViewer = this.dgProducts.ChildrenOfType<GridViewScrollViewer>().FirstOrDefault();
                    if (_scrollViewer != null)
                        _verticalOffset = _scrollViewer.VerticalOffset;

            this.DoProductClick(lTicketType);
        }

        #region Events
        /// <summary>
        /// Hides all four panels first, then shows the pair belonging to the requested view and
        /// checks its radio button; every switch reloads the products from the server.
        /// </summary>
        private void ChangeView(HorecaTabView pHorecaTabView)
        {
            _hotView = pHorecaTabView;
            dgProducts.Visibility = Visibility.Collapsed;
            svMatrix.Visibility = Visibility.Collapsed;
            svCategory.Visibility = Visibility.Collapsed;
            svSearchGrid.Visibility = Visibility.Collapsed;
            switch (pHorecaTabView)
            {
                case HorecaTabView.hctvMatrix:
                    {
                        svMatrix.Visibility = Visibility.Visible;
                        svCategory.Visibility = Visibility.Visible;
                        this.rbMatrixView.IsChecked = true;
                        break;
                    }
                case HorecaTabView.hctvGrid:
                    {
                        dgProducts.Visibility = Visibility.Visible;
                        this.svSearchGrid.Visibility = Visibility.Visible;
                        this.rbGridView.IsChecked = true;

                        break;
                    }
            }
            this.LoadShopProducts();
        }
        #endregion

        #region LoadData
        public override void LoadData()
        {
            base.LoadData();
            var SetBoxOfficeModeDefaultValue = _boxOfficeConfiguration.LastSelectedHorecaTab;
            // An empty value or "0" opens the matrix; any other value, such as "1", opens the
            // grid.
            if (string.IsNullOrWhiteSpace(SetBoxOfficeModeDefaultValue) || SetBoxOfficeModeDefaultValue == "0")
                this.ChangeView(HorecaTabView.hctvMatrix);
            else
                this.ChangeView(HorecaTabView.hctvGrid);

            LoadShows();
        }

        private void LoadShows()
        {
            // Fills the list only once; after the first call SelectedIndex is 0, so later calls
            // keep the user's choice.
            if (this._cmbShow.SelectedIndex != -1)
                return;
            
            this._cmbShow.DisplayMemberPath = "StartTimeAndTitle";

            // Shows are sorted by start time and a default entry with BarRegisterDefaultShowId is
            // placed first and selected, so a product can be sold without picking a real show.
            List<Show> ShowsWithDefaultShow = BoxOfficeManager.Shows.OrderBy(x => x.DateTimeStart).ToList();
            var lDefaultShow = new Show
                {
                    Title = "Standaard",
                    Id = Member.BarRegisterDefaultShowId,
                };
            ShowsWithDefaultShow.Insert(0, lDefaultShow);
            this._cmbShow.ItemsSource = ShowsWithDefaultShow;
            this._cmbShow.SelectedIndex = 0;
        }

        public void LoadShopProducts()
        {
            // The server call completes asynchronously; on failure a message is shown and the
            // three collections keep their previous contents.
            NormeVan.ServerService.ExecuteServerFunction<ShopProductsServerResult>(BoxOfficeService.GetShopProducts(), true).Subscribe((pServerResult) =>
                {
                    if (pServerResult.Notification != NotificationType.Success)
                    {
                        NormeVan.SLHelper.ShowSimpleMessage("Er is een fout opgetreden: " + pServerResult.Message, true);
                        return;
                    }

                    // Categories and discounts are sorted by SortOrder, while products keep the
                    // order the server returned.
                    BoxOfficeManager.HorecaCategories = new ObservableCollection<HorecaCategory>(pServerResult.ShopCategories.OrderBy(x => x.SortOrder));
                    BoxOfficeManager.HorecaProducts = new ObservableCollection<TicketType>(pServerResult.ShopProduct);
                    BoxOfficeManager.HorecaDiscounts = new ObservableCollection<TicketType>(pServerResult.ShopDiscounts.OrderBy(x => x.SortOrder));
                    this.RenderShopProducts();
                });
        }
        #endregion

        #region Logic
        public void RenderShopProducts()
        {
            if (this._hotView == HorecaTabView.hctvMatrix)
            {
                this.MatrixRenderCategories();
                this.MatrixRenderProducts();
            }
            else
            {
                this.GridRenderProducts();
            }
        }

        private void GridRenderProducts()
        {
            // Discount entries are kept out of the grid.
            this.dgProducts.ItemsSource = BoxOfficeManager.HorecaProducts.Where(x => !x.IsDiscount).ToList();
        }

        /// <summary>
        /// Rebuilds the category radio buttons into three stacks of five: positions 0 to 4 go to A,
        /// 5 to 9 to B, 10 to 14 to C, and later categories are created but added to no stack. With
        /// 12 categories the stacks hold 5, 5 and 2.
        /// </summary>
        private void MatrixRenderCategories()
        {
            this.spCatagoriesA.Children.Clear();
            this.spCatagoriesB.Children.Clear();
            this.spCatagoriesC.Children.Clear();
            
            int lCounter = 0; //Max 15
            foreach (HorecaCategory traStation in BoxOfficeManager.HorecaCategories)
            {
                var lRadioButtonForProductGrouping = new RadRadioButton();
                lRadioButtonForProductGrouping.GroupName = "ShopCat";
                lRadioButtonForProductGrouping.MinWidth = PRODUCT_COLUMN_WIDTH;
                lRadioButtonForProductGrouping.MinHeight = CATEGORY_COLUMN_HEIGHT;
                lRadioButtonForProductGrouping.Height = CATEGORY_COLUMN_HEIGHT;
                lRadioButtonForProductGrouping.Content = traStation.Name;
                lRadioButtonForProductGrouping.CommandParameter = traStation.Id;
                lRadioButtonForProductGrouping.Click += (OnCategoryClick);
                if (lCounter < 5) //spCatagoriesA
                {
                    // Only the first stack gets a top margin, so the three stacks line up with a
                    // single gap above the first.
                    lRadioButtonForProductGrouping.Margin = new Thickness(5, 5, 0, 5);
                    this.spCatagoriesA.Children.Add(lRadioButtonForProductGrouping);
                }
                else if (lCounter < 10)
                {
                    lRadioButtonForProductGrouping.Margin = new Thickness(5, 0, 0, 5);
                    this.spCatagoriesB.Children.Add(lRadioButtonForProductGrouping);
                }
                else if (lCounter < 15)
                {
                    lRadioButtonForProductGrouping.Margin = new Thickness(5, 0, 0, 5);
                    this.spCatagoriesC.Children.Add(lRadioButtonForProductGrouping);
                }
                // With no category chosen, the first one becomes the current category; otherwise
                // the button whose id matches is checked. If the stored id matches no category, no
                // button is checked.
                if (this._hotCategoryId == -1 || traStation.Id == this._hotCategoryId)
                {
                    this._hotCategoryId = traStation.Id;
                    lRadioButtonForProductGrouping.IsChecked = true;
                }
                lCounter++;
            }
        }

        /// <summary>
        /// Reads the category id back from CommandParameter and redraws only the products, leaving
        /// the category buttons as they are.
        /// </summary>
        private void OnCategoryClick(object sender, RoutedEventArgs e)
        {
            var lProductGrouping = sender as RadRadioButton;
            if (lProductGrouping == null)
                return;
            this._hotCategoryId = lProductGrouping.CommandParameter.SafeConvertToInt();
            this.MatrixRenderProducts();
        }

        /// <summary>
        /// Escape empties the text box before the filter is rebuilt, which removes all filtering.
        /// Notifications are suspended so clearing and re-adding the filter cause one refresh
        /// instead of two.
        /// </summary>
        private void DoFilterGridKeyUp(object pSender, KeyEventArgs pE, RadGridView pGrid, string pFieldsToSearch, bool pIsShowGrid = false)
        {
            pGrid.FilterDescriptors.SuspendNotifications();
            TextBox lTextBox = pSender as TextBox;
            if (lTextBox == null)
                return;
            if (pE != null && pE.Key == Key.Escape)
            {
                pE.Handled = true;
                lTextBox.Text = string.Empty;
            }
            pGrid.FilterDescriptors.Clear();
            AddGenericGridFilter(pGrid, pFieldsToSearch, lTextBox, FilterOperator.Contains);
            pGrid.FilterDescriptors.ResumeNotifications();
        }

        /// <summary>
        /// Sizes the grid from the largest ProductRow and ProductColumn of the current category,
        /// both counted from 1, and places each product at row minus one and column minus one.
        /// Products at (2,3) and (1,1) give 2 rows and 3 columns, with buttons in cells (1,2) and
        /// (0,0).
        /// </summary>
        private void MatrixRenderProducts()
        {
            this.grdProducts.Children.Clear();
            this.grdProducts.RowDefinitions.Clear();
            this.grdProducts.ColumnDefinitions.Clear();
            var lTraProductsOfCategory = BoxOfficeManager.HorecaProducts.Where(x => x.CategoryId == this._hotCategoryId).ToList();
            // A category without products leaves the matrix empty, since children and definitions
            // were cleared above.
            if (lTraProductsOfCategory == null || lTraProductsOfCategory.Count == 0)
                return;
            int lWidth = lTraProductsOfCategory.Max(x => x.ProductColumn);
            int lHeight = lTraProductsOfCategory.Max(x => x.ProductRow);
            for (int i = 0; i < lHeight; i++)
            {
                var lRowDefinition = new RowDefinition();
                lRowDefinition.Height = new GridLength(PRODUCT_ROW_HEIGHT);
                this.grdProducts.RowDefinitions.Add(lRowDefinition);
            }
            for (int i = 0; i < lWidth; i++)
            {
                var lColumnDefinition = new ColumnDefinition();
                // Each column is widened by the margin so a button with its 5-pixel left margin
                // still fits the product width.
                lColumnDefinition.Width = new GridLength(PRODUCT_COLUMN_WIDTH + marginBetweenColumns);
                this.grdProducts.ColumnDefinitions.Add(lColumnDefinition);
            }

            foreach (var lTraProducts in lTraProductsOfCategory)
            {
                // Products with a row or column below 1 have no cell and are not shown.
                if (lTraProducts.ProductRow >= 1 && lTraProducts.ProductColumn >= 1)
                {
                    var lButton = new Button();
                    lButton.Margin = new Thickness(5, 5, 0, 0);
                    var lProductNameTextBlock = new TextBlock();
                    lProductNameTextBlock.FontSize = 16;
                    lProductNameTextBlock.HorizontalAlignment = HorizontalAlignment.Left;
                    lProductNameTextBlock.TextTrimming = TextTrimming.WordEllipsis;
                    lProductNameTextBlock.TextWrapping = TextWrapping.Wrap;
                    lProductNameTextBlock.Text = lTraProducts.Name;
                    lProductNameTextBlock.FontWeight = FontWeights.Bold;
                    lProductNameTextBlock.MaxWidth = 118;
                    lProductNameTextBlock.Foreground = NormeVan.SLHelper.foregroundColorProductNotSoldOut;
                    lProductNameTextBlock.Margin = new Thickness(5, 5, 0, 0);
                    lProductNameTextBlock.Height = 45;

                    var lCapacityTextBlock = new TextBlock();
                    lCapacityTextBlock.FontSize = 14;
                    lCapacityTextBlock.HorizontalAlignment = HorizontalAlignment.Left;
                    lCapacityTextBlock.Text = lTraProducts.FormattedCapacity;
                    lCapacityTextBlock.Foreground = NormeVan.SLHelper.foregroundColorProductNotSoldOut;
                    lCapacityTextBlock.Margin = new Thickness(5, 5, 0, 0);

                    var lPriceTextBlock = new TextBlock();
                    lPriceTextBlock.FontSize = 14;
                    lPriceTextBlock.HorizontalAlignment = HorizontalAlignment.Left;
                    lPriceTextBlock.Text = String.Format("{0:c}", lTraProducts.SalePrice);
                    lPriceTextBlock.Foreground = NormeVan.SLHelper.foregroundColorProductNotSoldOut;
                    lPriceTextBlock.Margin = new Thickness(5, 5, 0, 0);

                    var lProductStackpanel = new StackPanel();
                    lProductStackpanel.HorizontalAlignment = HorizontalAlignment.Stretch;
                    lProductStackpanel.VerticalAlignment = VerticalAlignment.Stretch;
                    lProductStackpanel.Height = PRODUCT_ROW_HEIGHT;
                    lProductStackpanel.Width = PRODUCT_COLUMN_WIDTH;
                    // A product counts as sold out when Capacity is 0 or less and it is not
                    // unlimited; only the colour changes and the button still responds to clicks.
                    if (lTraProducts.Capacity > 0 || lTraProducts.CapacityIsUnlimited)
                        lButton.Background = NormeVan.SLHelper.backgroundColorProductNotSoldOut;
                    else
                        lButton.Background = NormeVan.SLHelper.backgroundColorProductSoldOut;
                    lButton.Click += ((sender, e)=>
                    {
                        // The lambda captures the foreach variable, which C# creates anew per
                        // iteration, so each button adds its own product.
                        this.DoProductClick(lTraProducts);
                    });
                    lProductStackpanel.Orientation = Orientation.Vertical;
                    lProductStackpanel.Children.Add(lProductNameTextBlock);
                    lProductStackpanel.Children.Add(lCapacityTextBlock);
                    lProductStackpanel.Children.Add(lPriceTextBlock);
                    lButton.Content = lProductStackpanel;
                    Grid.SetRow(lButton, lTraProducts.ProductRow - 1);
                    Grid.SetColumn(lButton, lTraProducts.ProductColumn - 1);
                    this.grdProducts.Children.Add(lButton);
                }
            }
        }

        /// <summary>
        /// Records the product before any checks, so the grid highlight follows even a rejected
        /// click. A product is added only while the start page is in New or OpenOrderForFullPayment
        /// mode and a show is selected in the combo box.
        /// </summary>
        private void DoProductClick(TicketType product)
        {
            _lastSelectedGridItem = product;

            if (NormeVan.SLHelper.StartPage.CurrentBoxOfficeMode != BoxOfficeMode.New && NormeVan.SLHelper.StartPage.CurrentBoxOfficeMode != BoxOfficeMode.OpenOrderForFullPayment)
            {
                this.PushStandardNotification("Niet mogelijk, oudere transactie actief", NotificationType.ErrorMessage);
                return;
            }

            var lSelectedShow = this._cmbShow.SelectedItem as Show;
            // The product-type flag and current show are set on the manager before the null check,
            // so they change even when the click is rejected.
            BoxOfficeManager.CurrentShowIsProductType = true;
            BoxOfficeManager.CurrentSelectedShow = lSelectedShow;

            if (BoxOfficeManager.CurrentSelectedShow == null)
            {
                PushStandardNotification("Geen opvoering geselecteerd", NotificationType.WarningMessage);
                return;
            }

            OrderItem lOrderItem = NormeVan.SLHelper.GetOrderItem(product, lSelectedShow);
            // Capacity is passed along with the order item so the receiver can weigh the quantity
            // against stock.
            OnProductClick.Invoke(lOrderItem, product.Capacity);
        }
        #endregion

        /// <summary>
        /// The numeric values match the strings "0" and "1" stored in LastSelectedHorecaTab by the
        /// radio button handlers.
        /// </summary>
        private enum HorecaTabView
        {
            hctvMatrix = 0,
            hctvGrid = 1,
        }
    }

    /// <summary>
    /// Looks up the category name by id in the start page's BoxOfficeManager. When the category
    /// list is not loaded yet or no category has that id, returns the fixed label " Geen categorie"
    /// with a leading space.
    /// </summary>
    public class CategoryConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var categoryId = value.SafeConvertToInt();
            if (NormeVan.SLHelper.StartPage.BoxOfficeManager.HorecaCategories == null)
                return " Geen categorie";
            var lCategory = NormeVan.SLHelper.StartPage.BoxOfficeManager.HorecaCategories.FirstOrDefault(x => x.Id == categoryId);
            if (lCategory == null)
                return " Geen categorie";
            return lCategory.Name;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only; a binding that writes back through this converter throws.
            throw new NotSupportedException();
        }
    }

}
