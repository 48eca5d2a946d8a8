/*
 * Drives the right-hand bar-register panel: it shows the current order's product lines grouped in
 * a grid, the totals, a quantity box for the selected ("hot") product and the payment types, and
 * it turns user actions into order items or deletions. New or updated items are handed to the
 * OnProductClick callback, and deletions are pushed to the start page's discard stream. The
 * BoxOfficeManager events then call back into this control to rebind totals, the grid and payment
 * types. Discounts are either per product, chosen in two steps (discount, then grid row), or on
 * the whole transaction, in which case one correction line is kept and recalculated whenever other
 * products are committed.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using NormeVan;

using DallaNex.BL;
using DallaNex.BL.Enums;
using BoxOffice.Model;
using BoxOffice.Model.Pocos;

using Telerik.Windows.Controls;

namespace BoxOffice.SL.Views {
    public partial class ucHorecaRightView : BaseUsercontrol {
        /// <summary>
        /// Receives every item this panel creates (products, discount lines, transaction-discount
        /// updates) together with its count; the control never adds to the order directly.
        /// </summary>
        public Action<OrderItem, int> OnProductClick;


        public OrderItem HotOrderItem { get; set; }
        public TicketType HotShopProduct { get; set; }

        #region properties
        /// <summary>
        /// Button states are kept in fields rather than IsEnabled, so the buttons stay clickable
        /// and show a "not available" warning instead.
        /// </summary>
        private bool _btnCountPlusIsEnabled = false;
        private bool _btnCountMinusIsEnabled = false;
        private bool _btnAddOrderDetailIsEnabled = false;
        /// <summary>
        /// Grid index of the last selected row, used by BindOrderDetailView to restore a selection
        /// when the hot product is no longer in the grid.
        /// </summary>
        private int _lastIndex;

        /// <summary>
        /// Discount chosen in the discount window and waiting to be applied; cleared once a
        /// discount line has been created or rejected.
        /// </summary>
        private TicketType _hotDiscount;
        /// <summary>
        /// Product a per-product discount applies to, set when a grid row is selected while
        /// _hotDiscount is pending.
        /// </summary>
        private TicketType _hotDiscountedProduct;

        /// <summary>
        /// Set by the update button so that the commit it causes does not open the price edit
        /// dialog; reset after each commit.
        /// </summary>
        private bool _btnUpdateOrderItemsWasClicked;
        #endregion

        public ucHorecaRightView() {
            InitializeComponent();
            HideProductDiscountNotification();

            // Empty handler; nothing is done before an item is committed.
            BoxOfficeManager.BeforeCommitOrderItem += pOrderItem => {
            };

            BoxOfficeManager.AfterCommitOrderItem += (pNotificationType, pOrderId, pHasCommitSeats, pOrderItem) => {
                // Only shop products on a member with the bar register module affect this panel;
                // other commits are ignored.
                if (!Member.HasBarRegisterModule || !pOrderItem.IsShopProduct) return;
                SetHotOrderItem(pOrderItem);
                BindTotalsView();
                // Recalculate the transaction discount only when the committed item is not itself
                // a transaction discount, so committing the correction line does not start another
                // recalculation.
                if (!BoxOfficeManager.HorecaDiscounts.Any(x => x.DiscountIsOnTransaction && x.TicketTypeId == pOrderItem.TicketTypeId))
                    RefreshAnyTransactionDiscountInOrderIfAny();
                // With the left tab at index 4 and the commit not coming from the update button,
                // the price of the just-committed line is offered for editing.
                if ((SLHelper.StartPage.tabControlMainLeft.SelectedIndex == 4) && !_btnUpdateOrderItemsWasClicked)
                    ShowEditPriceDialog(pOrderItem.TicketTypeId, pOrderItem.SalePrice);

                _btnUpdateOrderItemsWasClicked = false;
            };

            cmbPaymentTypes.SelectionChanged += (pSender, pArgs) => {
                BoxOfficeManager.CurrentSelectedPaymentType = cmbPaymentTypes.SelectedItem as PaymentTypes;
                SLHelper.StartPage.DoActionPaymentSelectionChanged();
            };

            // A completed discard (from DeleteOrderItems) changes the order, so all views are
            // rebound.
            BoxOfficeManager.OnAfterDiscardOperationIsCompleted += () => {
                if (!Member.HasBarRegisterModule) return;
                TotalRebind();
            };

            // Once horeca products are loaded, the hot product's capacity is known and the plus
            // button state can be recomputed.
            BoxOfficeManager.HorecaProductsLoaded += SetPlusButtonEnabled;

            btnDeleteOrderItems.Click += (pSender, pArgs) => DeleteSelectedItems();
            btnAddOrderDetail.Click += (pSender, pArgs) => {
                if (_btnAddOrderDetailIsEnabled == false) PushStandardNotification("Niet beschikbaar", NotificationType.Warning);
                else {
                    // Marks that the following commit comes from this button, so the
                    // AfterCommitOrderItem handler skips the price dialog.
                    _btnUpdateOrderItemsWasClicked = true;
                    UpdateItemsInOrder();
                }
            };

            btnCountPlus.Click += (pSender, pArgs) => {
                if (_btnCountPlusIsEnabled == false) PushStandardNotification("Niet beschikbaar", NotificationType.Warning);
                else AddToOrderItemCount(1);
            };

            btnCountMinus.Click += (pSender, pArgs) => {
                if (_btnCountMinusIsEnabled == false) PushStandardNotification("Niet beschikbaar", NotificationType.Warning);
                else AddToOrderItemCount(-1);
            };

            btnOrderItems.Click += (pSender, pArgs) => {
                // Tickets are printed only when the print box is both checked and visible.
                var doPrintTicket = Convert.ToBoolean(cbPrint.IsChecked) && cbPrint.Visibility == Visibility.Visible;
                
                SLHelper.StartPage.CommitWithPreChecks(false, false, false, doPrintTicket);
            };

            btnLastBon.Click += (pSender, pArgs) => SLHelper.StartPage.PrintLastHorecaBon();
            
            // A single discount window instance is reused for every click; the button is disabled
            // while it is open and re-enabled on closing or when a discount is picked.
            var discountFrm = new UcHorecaDiscounts();
            btnShowDiscount.Click += (pSender, pArgs) => {
                btnShowDiscount.IsEnabled = false;

                SLHelper.ShowWindow(discountFrm);
                discountFrm.PopInBaseInstance.Closing += (sender, args) => btnShowDiscount.IsEnabled = true;
            };
            discountFrm.OnDiscountClick += pTicketTypeId => {
                btnShowDiscount.IsEnabled = true;
                // A discount needs an existing order to apply to.
                if (BoxOfficeManager.Order == null || BoxOfficeManager.Order.OrderDetails == null) {
                    SLHelper.ShowSimpleMessage("U dient eerst een product te kiezen.", true);
                    return;
                }

                _hotDiscount = BoxOfficeManager.HorecaDiscounts.FirstOrDefault(x => x.TicketTypeId == pTicketTypeId);
                AddDiscount();
            };

            // Double-clicking or activating a row opens the price dialog for that row's product
            // and price.
            DgOrderDetails.RowActivated += (sender, args) => ShowEditPriceDialog();
        }

        /// <summary>
        /// The -1 defaults mean "use the selected grid row"; otherwise the given type and price are
        /// used. The first order detail with that type and exact sale price is edited, and
        /// TotalRebind is passed so the views refresh after the dialog.
        /// </summary>
        private void ShowEditPriceDialog(int ticketTypeId = -1, decimal salePrice = -1) {
            if (ticketTypeId == -1) {
                if (!(DgOrderDetails.SelectedItem is ProductOrderDetail po))
                    return;
                ticketTypeId = po.TicketTypeId;
                salePrice = po.SalePrice;
            }
            SLHelper.ShowEditProductPriceDialog(BoxOfficeManager.Order.OrderDetails.FirstOrDefault(x => x.TicketTypeId == ticketTypeId && x.SalePrice == salePrice), TotalRebind, true);
        }

        /// <summary>
        /// Full refresh: the transaction discount is recalculated first so the totals and grid
        /// include its updated amount.
        /// </summary>
        internal void TotalRebind() {
            RefreshAnyTransactionDiscountInOrderIfAny();
            BindTotalsView();
            BindOrderDetailView();
            BindPaymentTypesView();
        }

        /// <summary>
        /// The discount button is shown only to the bar-register role; a box office without a
        /// printer cannot print or mail, so both checkboxes are unchecked and disabled.
        /// </summary>
        public void DoSecurityInits() {
            btnShowDiscount.Visibility = Visibility.Collapsed;
            if (Account.IsInRole(Rollen.BarKassa)) {
                btnShowDiscount.Visibility = Visibility.Visible;
            }
            cbPrint.IsEnabled = true;
            if (BoxOfficeManager.CurrentSelectedBoxOffice.PrinterType == PrinterTypes.Geen) {
                cbSendMail.IsChecked = false;
                cbSendMail.IsEnabled = false;
                cbPrint.IsChecked = false;
                cbPrint.IsEnabled = false;
            }
        }

        /// <summary>
        /// Returns the OrderItemId (not a ticket type id) of the order line for the first
        /// transaction-discount type present among the order's product lines, or 0 when there are
        /// no discounts or no order. When no discount type is present, the lookup searches for type
        /// id 0 and usually yields 0; a positive result means a transaction discount is already in
        /// the order.
        /// </summary>
        private int TransactionDiscountProductTicketId() {
            if (BoxOfficeManager.HorecaDiscounts == null) return 0;
            var transactionDiscounts = BoxOfficeManager.HorecaDiscounts.Where(x => x.DiscountIsOnTransaction).Select(x => x.TicketTypeId);
            if (BoxOfficeManager.Order == null || BoxOfficeManager.Order.OrderDetails == null) return 0;
            var discountedProducts = BoxOfficeManager.Order.OrderDetails.Where(x => x.IsProduct).Select(x => x.TicketTypeId);
            var isDiscounted = transactionDiscounts.Intersect(discountedProducts);
            var ticketTypeId = isDiscounted.FirstOrDefault();
            var orderItemId = BoxOfficeManager.Order.OrderDetails.Where(x => x.TicketTypeId == ticketTypeId).Select(x => x.OrderItemId).FirstOrDefault();
            return Convert.ToInt32(orderItemId);
        }
        
        /// <summary>
        /// Returns a negative amount: the sum of SalePrice of each order detail whose type is a
        /// horeca product, times the discount's percentage. Each detail's SalePrice is added once;
        /// Count is not used. Example: details of 3.50 and 2.50 with DiscountPercentage 0.10 give
        /// -(6.00 × 0.10) = -0.60. Returns 0 when no type is given, there is no order or the type
        /// has no transaction discount.
        /// </summary>
        private decimal CalculateDiscountOnTransaction(int pTicketTypeId = 0) {
            var retVal = new decimal(0);
            if (pTicketTypeId != 0) {
                decimal totaal = 0;
                if (BoxOfficeManager.Order == null) return decimal.Zero;
                //is er een transactiekorting gedefineerd voor het product?
                var hotDiscount = BoxOfficeManager.HorecaDiscounts.FirstOrDefault(x => x.TicketTypeId == pTicketTypeId
                                                                                    && x.DiscountIsOnTransaction);
                //zo niet? doe niets
                if (hotDiscount == null) return retVal;

                foreach (var detail in BoxOfficeManager.Order.OrderDetails) {
                    //zit het orderproduct in de horeca producten?
                    var s = BoxOfficeManager.HorecaProducts.FirstOrDefault(x => x.TicketTypeId == detail.TicketTypeId);
                    if (s == null) continue;
                    totaal += detail.SalePrice;
                }
                retVal = -1 * (totaal * hotDiscount.DiscountPercentage);
            }
            return retVal;
        }

        /// <summary>
        /// Turns the pending _hotDiscount into an order line. HotOrderItem must be set, because the
        /// new line copies its show id and title.
        /// </summary>
        private void AddDiscount() {
            if (_hotDiscount == null) return;
            var order = 0;
            var salePrice = new decimal(0);
            var discountInOrderProductTicketId = TransactionDiscountProductTicketId();

            #region discount is on a specific product
            if (!_hotDiscount.DiscountIsOnTransaction) {
                // Without a target product, a prompt is shown and the grid selection is cleared,
                // so the next row click raises SelectionChanged, which sets _hotDiscountedProduct
                // and calls this method again.
                if (_hotDiscountedProduct == null) {
                    SLHelper.GetColorsForNotification(NotificationType.Info, out var fg, out var bg);
                    Notification n = new Notification {
                        Message = "Kies een product voor de korting",
                        Foreground = fg,
                        Background = bg,
                        Visible = Visibility.Visible,
                    };
                    DgOrderDetails.SelectedItem = null;
                    NotificationControlRight.Content = n;
                    return;
                }
                HideProductDiscountNotification();
                // Example: a product at 4.00 with DiscountPercentage 0.25 gives a line of -1.00,
                // named after both the product and the discount.
                salePrice = -1 * (_hotDiscountedProduct.SalePrice * _hotDiscount.DiscountPercentage);
                var item = new OrderItem {
                    RankId = 0,
                    TicketTypeId = _hotDiscount.TicketTypeId,
                    Prio = 5,
                    Count = 1,
                    TicketName = _hotDiscountedProduct.Name + " - " + _hotDiscount.Name,
                    SortOrder = 0,
                    BTW = 0,
                    ExtraInfo = "",
                    SalePrice = salePrice,
                    BookPrice = salePrice,
                    ShowId = HotOrderItem.ShowId,
                    ShowTitle = HotOrderItem.ShowTitle,
                    CapacityIsUnlimited = true
                };
                // Both fields are cleared before the callback so a later row selection is treated
                // as a normal selection again.
                _hotDiscount = null;
                _hotDiscountedProduct = null;
                #endregion
                OnProductClick(item, 1);
                return;
            }
            //is het orderitem id een positief getal? dan is er blijkbaar al een transactiekorting
            if (discountInOrderProductTicketId > 0) {
                // Only one transaction discount line is allowed; the pending discount is dropped.
                PushStandardNotification("Transactie korting al aanwezig.", NotificationType.Error);
                _hotDiscount = null;
                return;
            }

            #region discount is on a transaction
            salePrice = CalculateDiscountOnTransaction(_hotDiscount.TicketTypeId);
            // A high SortOrder is given to the transaction correction line, while the other lines
            // created here use 0.
            order = 9999;
            var addCorrectionOrderItem = new OrderItem {
                RankId = 0,
                TicketTypeId = _hotDiscount.TicketTypeId,
                Prio = 5,
                Count = 1,
                TicketName = _hotDiscount.Name,
                SortOrder = order,
                BTW = 0,
                ExtraInfo = "",
                SalePrice = salePrice,
                BookPrice = salePrice,
                ShowId = HotOrderItem.ShowId,
                ShowTitle = HotOrderItem.ShowTitle,
                CapacityIsUnlimited = true
            };

            _hotDiscount = null;
            #endregion
            OnProductClick(addCorrectionOrderItem, 1);
        }

        /// <summary>
        /// Sends an update for the existing transaction-discount line with its amount recalculated
        /// against the current order; DoUpdateExisting and OrgOrderDetailId point the update at
        /// that line instead of adding a new one. Does nothing when no such line exists.
        /// </summary>
        private void RefreshAnyTransactionDiscountInOrderIfAny() {
            var discountInOrderProductTicketId = TransactionDiscountProductTicketId();
            if (discountInOrderProductTicketId == 0) return;
            var detail = BoxOfficeManager.Order.OrderDetails.FirstOrDefault(x => x.OrderItemId == discountInOrderProductTicketId);
            if (detail == null) return;
            var salePrice = CalculateDiscountOnTransaction(detail.TicketTypeId);
            var order = new OrderItem {
                RankId = 0,
                TicketTypeId = detail.TicketTypeId,
                Prio = 5,
                Count = 1,
                TicketName = detail.TicketTypeName,
                SortOrder = 0,
                BTW = 0,
                ExtraInfo = "",
                SalePrice = salePrice,
                BookPrice = salePrice,
                ShowId = HotOrderItem.ShowId,
                ShowTitle = HotOrderItem.ShowTitle,
                CapacityIsUnlimited = true,
                DoUpdateExisting = true,
                OrgOrderDetailId = discountInOrderProductTicketId
            };
            OnProductClick(order, 1);
        }

        private void UpdateItemsInOrder() {
            // Brings the cart in line with the quantity box: the difference between the typed
            // count and the count of the hot type in the cart decides whether to add or remove.
            var totalProducts = GetTotalProductsOfHotTypeInCart();
            var userWants     = GetUserTextBoxCount();
            //op basis van de usercontrol moet een nieuw order (orderitem) worden aangemaakt? en dan met welk aantal?
            var nieuwAantal   = userWants - totalProducts ;
            if (nieuwAantal == 0) return;
            // Example: 3 in the cart and 5 typed gives 2, so one item with Count 2 is added as a
            // copy of the hot item.
            if(nieuwAantal > 0) {
                var oi = new OrderItem {
                    RankId = 0,
                    TicketTypeId = HotOrderItem.TicketTypeId,
                    Prio = 5,
                    Count = nieuwAantal,
                    TicketName = HotOrderItem.TicketName,
                    SortOrder =  0,
                    BTW = HotOrderItem.BTW,
                    ExtraInfo = "",
                    SalePrice =  HotOrderItem.SalePrice,
                    BookPrice = HotOrderItem.BookPrice,
                    ShowId =  HotOrderItem.ShowId,
                    ShowTitle =  HotOrderItem.ShowTitle,
                    CapacityIsUnlimited = HotOrderItem.CapacityIsUnlimited
                };
                OnProductClick(oi, nieuwAantal);
                return;
            }
            // Example: 3 in the cart and 1 typed gives -2, so the first two order detail rows of
            // that type are discarded, whatever their Count.
            var toPop = BoxOfficeManager.Order.OrderDetails.Where(x => x.TicketTypeId == HotOrderItem.TicketTypeId).Take(nieuwAantal*-1).ToList();
            DeleteOrderItems(toPop);
        }
        
        /// <summary>
        /// Plus is allowed only with a hot item whose shop product has capacity left or unlimited
        /// capacity.
        /// </summary>
        private void SetPlusButtonEnabled() {
            _btnCountPlusIsEnabled = false;
            if (HotOrderItem == null) return;
            if (CapacityOfHotProduct() > 0 || CapacityIsUnlimited()) _btnCountPlusIsEnabled = true;
        }

        private int CapacityOfHotProduct() {
            if (HotShopProduct == null) return 0;
            return HotShopProduct.Capacity;
        }

        /// <summary>
        /// Steps the quantity box up or down, clamping at MaxOrder and setting anything below 1 to
        /// 0. The shop product's Capacity is lowered by the step (raised when pCount is -1), so the
        /// plus button tracks stock that is not yet committed; e.g. box 2, capacity 5, +1 gives box
        /// 3, capacity 4.
        /// </summary>
        private void AddToOrderItemCount(int pCount) {
            var n = GetUserTextBoxCount() + pCount;
            if (n > BoxOfficeManager.MaxOrder())
                n = BoxOfficeManager.MaxOrder();
            else if (n < 1)
                n = 0;
            if (HotShopProduct != null)
                HotShopProduct.Capacity -= pCount;
            tbCount.Text = n.ToString(CultureInfo.InvariantCulture);
            SetColorInInput(n);
        }

        /// <summary>
        /// The box turns red and the update button becomes available only when the typed count
        /// differs from what is in the cart; minus is allowed from 1 upward.
        /// </summary>
        private void SetColorInInput(int n) {
            var aantalInOrder = GetTotalProductsOfHotTypeInCart();
            _btnAddOrderDetailIsEnabled = false;
            tbCount.Foreground = new SolidColorBrush(Colors.Black);
            if (aantalInOrder != n) {
                tbCount.Foreground = new SolidColorBrush(Colors.Red);
                _btnAddOrderDetailIsEnabled = true;
            }
            _btnCountMinusIsEnabled = true;
            if (n < 1) _btnCountMinusIsEnabled = false;
            SetPlusButtonEnabled();
        }

        private bool CapacityIsUnlimited() {
            if (HotShopProduct == null) return false;
            return HotShopProduct.CapacityIsUnlimited;
        }

        /// <summary>
        /// Makes the item the hot one: its name is shown and its shop product is looked up for
        /// capacity checks. The lookup assumes HorecaProducts is loaded.
        /// </summary>
        private void SetHotOrderItem(OrderItem pOrderItem) {
            HotOrderItem = pOrderItem;
            lbShowLabel.Content = pOrderItem.TicketName;
            HotShopProduct = BoxOfficeManager.HorecaProducts.FirstOrDefault(x => x.TicketTypeId == HotOrderItem.TicketTypeId);
        }

        /// <summary>
        /// With no order the panel is reset. Otherwise product lines are marked Checked, the box
        /// shows the cart count of the hot type, and totals are recalculated by the order before
        /// display.
        /// </summary>
        private void BindTotalsView() {
            if (BoxOfficeManager.Order == null || BoxOfficeManager.Order.OrderDetails == null) {
                Reset();
                return;
            }
            tbCount.Foreground = new SolidColorBrush(Colors.Black);
            _btnAddOrderDetailIsEnabled = false;

            foreach (var detail in BoxOfficeManager.Order.OrderDetails.Where(p => p.IsProduct))
                detail.Checked = true;
            var aantal = GetTotalProductsOfHotTypeInCart();
            tbCount.Text = aantal.ToString();

            var totaal = new decimal(0);
            var totalCount = 0;
            if (BoxOfficeManager.Order != null) {
                BoxOfficeManager.Order.CalcTotals();
                totaal = BoxOfficeManager.Order.OrderTotalSum;
                totalCount = BoxOfficeManager.Order.OrderTotalCount;
            }
            lbCountTickets.Content = totalCount;
            // The {0:c} format uses the current culture's currency format.
            lblTotaal.Content = string.Format("{0:c}", totaal);

            if (aantal > 0) _btnCountMinusIsEnabled = true;
        }
        
        /// <summary>
        /// Sums Count over all details of the hot type, since one type can be spread over several
        /// detail rows; 0 when there is no order or hot item.
        /// </summary>
        private int GetTotalProductsOfHotTypeInCart() {
            if (BoxOfficeManager.Order == null || BoxOfficeManager.Order.OrderDetails == null || HotOrderItem == null) return 0;
            return BoxOfficeManager.Order.OrderDetails.Where(x => x.TicketTypeId == HotOrderItem.TicketTypeId).Sum(x => x.Count);
        }

        private void BindOrderDetailView() {
            if (BoxOfficeManager.Order == null || BoxOfficeManager.Order.OrderDetails == null) {
                Reset();
                return;
            }
            foreach (var detail in BoxOfficeManager.Order.OrderDetails.Where(p => p.IsProduct)) 
                detail.Checked = true;

            // Groups lines by type, name and sale price, so the same product at two prices gives
            // two grid rows. TotalAmount sums SalePrice without Count, and rows are sorted by the
            // group's first OrderItemId, highest first.
            var orderDetailList = (
                from detail in BoxOfficeManager.Order.OrderDetails
                group detail by new {
                    detail.TicketTypeId,
                    detail.TicketTypeName,
                    detail.SalePrice
                } into detailGroup
                select new {
                    DetailGroup = detailGroup,
                    SortOrder = detailGroup.Select(x => x.OrderItemId).First(),
                    // This is needed for sorting.
                    SalePrice = detailGroup.Select(x => x.SalePrice).First(),
                    // This is needed for the sum of the totalpriceofthetickettype
                    TicketTypeName =
                        detailGroup.Select(x => x.TicketTypeName).First() // This is needed for the name of the controll
                }).Select(
                detailGroupAndSortOrder => new ProductOrderDetail {
                    TicketTypeId = detailGroupAndSortOrder.DetailGroup.Key.TicketTypeId,
                    TotalCount = detailGroupAndSortOrder.DetailGroup.Sum(x => x.Count),
                    TotalAmount = detailGroupAndSortOrder.DetailGroup.Sum(x => x.SalePrice),
                    TicketTypeName = detailGroupAndSortOrder.TicketTypeName,
                    SortOrder = detailGroupAndSortOrder.SortOrder,
                    SalePrice = detailGroupAndSortOrder.SalePrice
                }).OrderByDescending(x => x.SortOrder).ToList();

            DgOrderDetails.ItemsSource = orderDetailList;
            DgOrderDetails.CurrentItem = null;
            DgOrderDetails.SelectedItem = null;
            // The row of the hot product is selected; if several rows share its type, the last one
            // wins.
            for (var i = 0; i < DgOrderDetails.Items.Count; i++) {
                var po = DgOrderDetails.Items[i] as ProductOrderDetail;
                if (po != null && HotOrderItem != null)
                    if (po.TicketTypeId == HotOrderItem.TicketTypeId) {
                        DgOrderDetails.CurrentItem = po;
                        DgOrderDetails.SelectedItem = po;
                    }
            }
            if (DgOrderDetails.SelectedItem != null)
                return;
            if (DgOrderDetails.Items.Count == 0) 
                return;
            // No hot row: the previously selected index is restored, clamped to the grid; e.g.
            // index 5 with 3 rows becomes 2.
            if (_lastIndex >= DgOrderDetails.Items.Count) _lastIndex = DgOrderDetails.Items.Count - 1;
            if (_lastIndex < 0) _lastIndex = 0;
            var po2 = DgOrderDetails.Items[_lastIndex];
            DgOrderDetails.CurrentItem = po2;
            DgOrderDetails.SelectedItem = po2;
        }

        internal void RefreshOrderDetailList() {
            BindOrderDetailView();
        }

        internal void Reset() {
            DgOrderDetails.ItemsSource = null;
            lbCountTickets.Content = 0;
            lblTotaal.Content = string.Format("{0:c}", 0);
            tbCount.Text = "";
            BindPaymentTypesView();
        }

        private void BindPaymentTypesView() {
            // Only payment types that do not depend on a person and belong to the current register
            // are offered, with the first one selected.
            cmbPaymentTypes.ItemsSource = BoxOfficeManager.PaymentTypes.Where(x => !x.IsPersonDependent && x.IsInCurrentKassa).OrderBy(x => x.SortOrder);
            cmbPaymentTypes.SelectedIndex = 0;
        }

        private void TbGotFocus(Object pSender, RoutedEventArgs pE) => SLHelper.SetFocusOnEditControl(pSender);

        /// <summary>
        /// Digits from both the main row and the numeric pad pass; every other key except Backspace
        /// and Shift is swallowed.
        /// </summary>
        private void TbCountKeyDown(object pSender, KeyEventArgs pE) {
            if (pE.Key >= Key.D0 && pE.Key <= Key.D9) return;
            if (pE.Key >= Key.NumPad0 && pE.Key <= Key.NumPad9) return;
            if (pE.Key != Key.Back && pE.Key != Key.Shift) pE.Handled = true;
            if (pE.Key == Key.Enter) pE.Handled = true;
        }

        /// <summary>
        /// Any edit is normalised to a number between 0 and MaxOrder and written back, then the box
        /// colour and button states are updated.
        /// </summary>
        private void TbCountTextChanged(object pSender, TextChangedEventArgs pE) {
            var n = GetUserTextBoxCount();
            if (n < 0) n = 0;
            if (n > BoxOfficeManager.MaxOrder()) n = BoxOfficeManager.MaxOrder();
            tbCount.Text = n.ToString(CultureInfo.InvariantCulture);
            SetColorInInput(n);
        }

        private int GetUserTextBoxCount() {
            // Empty or non-numeric text gives 0, because TryParse leaves n at 0 on failure.
            int.TryParse(tbCount.Text, out int n);
            return n;
        }

        /// <summary>
        /// Selecting a row either supplies the target of a pending per-product discount or makes
        /// that row's product the hot item for the quantity controls.
        /// </summary>
        private void DgOrderDetails_SelectionChanged(object sender, SelectionChangeEventArgs e) {
            _lastIndex = DgOrderDetails.Items.IndexOf(DgOrderDetails.SelectedItem);
            var productDetail = DgOrderDetails.SelectedItem as ProductOrderDetail;
            if (productDetail == null) return;
            if (_hotDiscount != null) {
                _hotDiscountedProduct = BoxOfficeManager.HorecaProducts.FirstOrDefault(x => x.TicketTypeId == productDetail.TicketTypeId);
                AddDiscount();
                return;
            }

            if (BoxOfficeManager.HorecaProducts == null) return;

            var ticketType = BoxOfficeManager.HorecaProducts.FirstOrDefault(x => x.TicketTypeId == productDetail.TicketTypeId);
            if (ticketType == null) return;
            if (BoxOfficeManager.CurrentSelectedShow != null) {
                var show = BoxOfficeManager.CurrentSelectedShow;
                // A new order item for the selected product and current show becomes the hot item;
                // without a selected show the hot item is left as it was.
                var oi= SLHelper.GetOrderItem(ticketType, show);
                SetHotOrderItem(oi);
            }

            BindTotalsView();
        }

        #region Discounts
        // ReSharper disable once UnusedMember.Local
        private void btnCancelProductDiscount_Click(object sender, RoutedEventArgs e) {
            // Cancels the choice of a discount target and hides the prompt.
            _hotDiscountedProduct = null;
            HideProductDiscountNotification();
        }

        /// <summary>
        /// An empty, collapsed notification replaces any prompt shown by AddDiscount.
        /// </summary>
        private void HideProductDiscountNotification() {
            NotificationControlRight.Content = new Notification {
                Message = string.Empty,
                Visible = Visibility.Collapsed
            };
        }
        #endregion
    
        /// <summary>
        /// Verwijdert de regels van het gekozen product uit de transactie
        /// </summary>
        private void DeleteSelectedItems() {
            // Deletes every line that shares the selected row's type and sale price, matching how
            // BindOrderDetailView groups rows.
            var productDetail = DgOrderDetails.SelectedItem as ProductOrderDetail;
            if (productDetail == null || BoxOfficeManager.Order == null || BoxOfficeManager.Order.OrderDetails == null) {
                PushStandardNotification("U dient eerst een product te kiezen.", NotificationType.Warning);
                return;
            }
            DeleteOrderItems(BoxOfficeManager.Order.OrderDetails.Where(x => x.TicketTypeId == productDetail.TicketTypeId && x.SalePrice == productDetail.SalePrice).ToList());
        }

        private void DeleteOrderItems(System.Collections.Generic.List<OrderDetail> pOrderDetails) {
            if (pOrderDetails == null || !pOrderDetails.Any()) return;
            // Deletion happens through the start page's discard stream; its completion raises
            // OnAfterDiscardOperationIsCompleted, which rebinds this panel.
            SLHelper.StartPage._discardOrderItems.OnNext(pOrderDetails);
        }
}
}
