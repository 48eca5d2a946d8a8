/*
 * Lets the operator split the current order's payment over several payment types, using the
 * order's own payment list as the grid's source. New rows take the first unused type and the
 * amount still unpaid, and a total label turns red or green by the remaining difference. For
 * cinema gift card and wallet types, a card window opens; when it completes, the activated cards'
 * references and the chargeable amount are written into the matching row, and another row is added
 * if that amount differs. The call order is LoadData to bind and add the first row, DoInits to
 * hook validation, then AfterShow to optionally open the card window at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DallaNex.SharedLogic;
using NormeVan;
using NormeVan.Model;
using NormeVan.Views;
using BoxOffice.Model;
using Point = System.Windows.Point;
using DallaNex.SharedLogic.GiftCards;
using DallaNex.SharedLogic.Services;
using DallaNex.BL.Enums;

namespace BoxOffice.SL.Views
{
    public partial class UCPaymentTypesOnOrder : BaseUsercontrol
    {

        /// <summary>
        /// Holds the payment type that was selected in a combo box when its drop-down opened; only
        /// non-null selections overwrite it.
        /// </summary>
        private PaymentTypes _lastPaymentTypeOpen = null;
        /// <summary>
        /// Preferred payment type for new rows; 0 means none, and AddPaymentType uses it only while
        /// no row has that type yet.
        /// </summary>
        public int StartPaymentTypeId { get; set; }

        /// <summary>
        /// AfterShow opens the card window only when this is true and StartPaymentTypeId is
        /// non-zero.
        /// </summary>
        public bool AutoShowCardRegistrationPaymentWindow { get; set; }

        public UCPaymentTypesOnOrder()
        {
            InitializeComponent();
            AutoShowCardRegistrationPaymentWindow = false;
            Title = "Vul verschillende betaalwijzen in voor deze transactie";
            _paymentSupportBorderContainer.Visibility = Visibility.Collapsed;
        }

        public override void LoadData()
        {
            // Without an order nothing is bound or added.
            if (BoxOfficeManager.Order != null)
            {
                _gvPaymentTypes.ItemsSource = BoxOfficeManager.Order.PaymentTypesTransactions;
                AddPaymentType();
            }
        }

        public override void DoInits()
        {
            if (BoxOfficeManager.Order == null) NormeVan.SLHelper.ShowSimpleMessage("De transactie bestaat niet (meer). Sluit de window af");
            else
            {
                // Users with the override role get no validation hook, so a mismatched total is
                // not reported to them on validating.
                if (!Account.IsInRole(Rollen.BOUserManagerOverrulen)) PopInBaseInstance.Validating += ValidateTotal;
            }
        }

        public override void AfterShow()
        {
            if (StartPaymentTypeId == 0) return;
            if (!AutoShowCardRegistrationPaymentWindow) return;
            DoExtraActionOnPaymentType(StartPaymentTypeId);
        }

        private void BtnRemoveOrderTransactionClick(object pSender, RoutedEventArgs pE)
        {
            // Selects the clicked button's row first so SelectedItem is that row's payment;
            // otherwise another row, or nothing, would be removed.
            NormeVan.SLHelper.SelectItemInGridOnButtonClick(pE);
            BoxOfficeManager.Order.PaymentTypesTransactions.Remove(_gvPaymentTypes.SelectedItem as OrderPayment);
        }

        private void BtnAddOrderTransactionClick(object pSender, RoutedEventArgs pE)
        {
            AddPaymentType();
        }

        private void BtnResetOrderTransactionClick(object pSender, RoutedEventArgs pE)
        {
            // Starts over with a single row for the whole outstanding amount.
            BoxOfficeManager.Order.PaymentTypesTransactions.Clear();
            AddPaymentType();
        }

        private void AddPaymentType()
        {
            // With five rows already present this refuses, so an order holds at most five rows.
            if (BoxOfficeManager.Order.PaymentTypesTransactions.Count > 4)
            {
                NormeVan.SLHelper.ShowSimpleMessage("Er zijn maximaal 5 verschillende betaalwijzen toegestaan.");
                return;
            }
            // Example: StartPaymentTypeId 7 with no row of type 7 gives 7; once a row of type 7
            // exists, the first unused type by SortOrder is taken instead.
            int payMeth = StartPaymentTypeId != 0 && !BoxOfficeManager.Order.PaymentTypesTransactions.Any(x => x.PaymentTypeId == StartPaymentTypeId) ? StartPaymentTypeId : GetNotYetUsedPaymentTypeId();
            // No type is left unused, so no row is added.
            if (payMeth == -1) return;
            // The new row takes the outstanding remainder, e.g. total 50 with 20 already entered
            // gives 30; it can be zero or negative when payments already exceed the total.
            var op = new OrderPayment() { PaymentTypeId = payMeth, Amount = BoxOfficeManager.Order.OrderTotalSum - BoxOfficeManager.Order.TotalInPaymenttypes() };
            BoxOfficeManager.Order.PaymentTypesTransactions.Add(op);
            // Moves the grid's current item to the new row.
            _gvPaymentTypes.CurrentItem = op;
        }

        private int GetNotYetUsedPaymentTypeId()
        {
            var paymentypesAlreadySelected = BoxOfficeManager.Order.PaymentTypesTransactions.Select(x => x.PaymentTypeId).Distinct();
            var paymentTypes =
                PaymentTypesList.GetPaymentTypes.OrderBy(x => x.SortOrder).Where(y => !paymentypesAlreadySelected.Contains(y.Id)).FirstOrDefault();

            // -1 signals that every listed payment type is already in use.
            return paymentTypes == null ? -1 : paymentTypes.Id;
        }

        private decimal GetOrderTotalDifference()
        {
            return BoxOfficeManager.Order.DifferenceInTotalFromOrderDetailsAndTotalInMultiplePayments();
        }

        private bool SetTotalAndValidate()
        {
            bool res;
            var diff = GetOrderTotalDifference();
            // Any non-zero difference, positive or negative, counts as invalid.
            if (diff != 0)
            {
                _lblTotal.Foreground = new SolidColorBrush(Colors.Red);
                res = false;
            }
            else
            {
                _lblTotal.Foreground = new SolidColorBrush(Colors.Green);
                res = true;
            }
            // The difference is shown as currency in the current culture's format.
            _lblTotal.Text = string.Format("Betalen/verrekenen: {0:c}", diff);
            return res;
        }

        private void TextBoxLostFocus(object sender, RoutedEventArgs e)
        {
            SetTotalAndValidate();
        }

        private void RadComboBox_OnDropDownOpened(object pSender, EventArgs pE)
        {
            var cb = pSender as Telerik.Windows.Controls.RadComboBox;
            if (cb == null) return;
            var pt = cb.SelectedItem as PaymentTypes;
            if (pt != null)
            {
                _lastPaymentTypeOpen = pt;
            }
        }

        private void Selector_OnSelectionChanged(object pSender, EventArgs pEventArgs)
        {
            var cb = pSender as Telerik.Windows.Controls.RadComboBox;
            if (cb == null) return;
            var paymentType = cb.SelectedItem as PaymentTypes;
            if (paymentType != null)
            {
                // If several rows share this type, the first one is used.
                var op = BoxOfficeManager.Order.PaymentTypesTransactions.FirstOrDefault(x => x.PaymentTypeId == paymentType.Id);
                if (op != null)
                {
                    // ContainerFromItem gives null when no row container exists for the item, so
                    // selection is skipped then.
                    var row = _gvPaymentTypes.ItemContainerGenerator.ContainerFromItem(op) as Telerik.Windows.Controls.GridView.GridViewRow;
                    if (row != null)
                    {
                        row.IsSelected = true;
                    }
                    // Repaints the currently selected row so its extra-action button matches its
                    // type.
                    PaintRow(_gvPaymentTypes.SelectedItem as OrderPayment);
                }
                // The total and the card window are updated even when no row of this type was
                // found.
                DoPaymentTypeChanged(paymentType.Id);
            }
        }

        private void DoPaymentTypeChanged(int pPaymentTypeId)
        {
            SetTotalAndValidate();
            DoExtraActionOnPaymentType(pPaymentTypeId);
        }

        private void _btnExtraAction_OnClick(object pSender, RoutedEventArgs pE)
        {
            var btn = pSender as Telerik.Windows.Controls.RadButton;
            if (btn == null) return;

            int ptid = NormeVan.Helper.SafeConvertToInt(Convert.ToInt32(btn.CommandParameter));
            DoExtraActionOnPaymentType(ptid);
        }

        private void DoExtraActionOnPaymentType(int pPaymentTypeId)
        {
            // Only the cinema card type and wallet types have an extra action; every other type
            // returns here.
            GiftCardKind gck = GiftCardKind.GeenPaymentType;
            if (pPaymentTypeId == Member.CardCinemaPaymentTypeId) gck = GiftCardKind.NederlandseBios;
            else if (pPaymentTypeId.PaymenTypeIsOfWalletType()) gck = GiftCardKind.WalletGiftcard;
            if (gck == GiftCardKind.GeenPaymentType) return;
            switch (gck)
            {
                case GiftCardKind.NederlandseBios:
                    // A fresh control is created each time and stored on the start page; the
                    // completion lambda reads that property when it runs, so it uses whichever
                    // control is stored there at that moment.
                    SLHelper.StartPage.UCDutchCinemaGiftCard = new UCGiftCard(gck, pPaymentTypeId);
                    SLHelper.StartPage.UCDutchCinemaGiftCard.IsCompleted += () => ExtraWorkGiftCardCompleted(pPaymentTypeId, SLHelper.StartPage.UCDutchCinemaGiftCard.CardManager, ExternalType.Erxs);
                    SLHelper.ShowWindow(SLHelper.StartPage.UCDutchCinemaGiftCard, 900);
                    SLHelper.StartPage.UCDutchCinemaGiftCard.PopInBaseInstance.ParentWindow.IsTopmost = true;
                    break;
                case GiftCardKind.WalletGiftcard:
                    SLHelper.StartPage.UCWalletGiftCard = new UCGiftCard(gck, pPaymentTypeId);
                    SLHelper.StartPage.UCWalletGiftCard.IsCompleted += () => ExtraWorkGiftCardCompleted(pPaymentTypeId, SLHelper.StartPage.UCWalletGiftCard.CardManager, ExternalType.WalletCard);
                    SLHelper.ShowWindow(SLHelper.StartPage.UCWalletGiftCard, 900);
                    SLHelper.StartPage.UCWalletGiftCard.PopInBaseInstance.ParentWindow.IsTopmost = true;
                    break;
                default:
                    // Cannot be reached, since gck only holds the two handled values past the
                    // early return.
                    throw new ArgumentOutOfRangeException();
            }
        }
        private void ExtraWorkGiftCardCompleted(int pPaymentTypeId, CardManager cardManager, ExternalType externalType)
        {
            // The total of cards ready for charging is later compared with the amount to charge
            // for this payment type.
            decimal ccra = cardManager.CardItems.TotalAmountCardsReadyForCharging();
            decimal ttca = pPaymentTypeId.TotalAmountToCharge();
            OrderPayment op = NormeVan.Singletons.BoxOfficeManagerInstance.Order.PaymentTypesTransactions.FirstOrDefault(x => x.PaymentTypeId == pPaymentTypeId);
            if (op == null) throw new Exception("No card payment found.");
            // Clearing both fields first makes a repeated card session rebuild the reference from
            // scratch.
            op.ExternalRef1 = null;
            op.ExternalTypeId = 0;
            foreach (CardItem cardItem in cardManager.CardItems.Where(x => x.IsActivated))
            {
                // Builds "cardId|amount," per activated card, e.g. cards A for 10 and B for 5 give
                // "A|10,B|5,"; the type id is set only when at least one card is activated.
                op.ExternalRef1 += cardItem.CardId + "|" + cardItem.AmountToCharge + ",";
                op.ExternalTypeId = (int)externalType;
            }
            // The trailing comma is trimmed only when something was appended, e.g. "A|10,B|5,"
            // becomes "A|10,B|5".
            if (!string.IsNullOrWhiteSpace(op.ExternalRef1))
            {
                op.ExternalRef1 = op.ExternalRef1.Remove(op.ExternalRef1.Length - 1);
            }
            // The row's amount is replaced by the card total, whatever was entered before.
            op.Amount = ccra;
            if (ccra != ttca)
            {
                // Clearing the preferred type makes AddPaymentType pick the next unused type by
                // SortOrder, with the remaining amount.
                StartPaymentTypeId = 0;
                AddPaymentType();
            }
        }

        private void _gvPaymentTypes_OnRowLoaded(object pSender, Telerik.Windows.Controls.GridView.RowLoadedEventArgs e)
        {
            // Only data rows are painted.
            if (e.Row is Telerik.Windows.Controls.GridView.GridViewRow)
            {
                OrderPayment payment = e.DataElement as OrderPayment;
                if (payment != null)
                {
                    PaintRow(payment);
                }
            }
        }

        private void PaintRow(OrderPayment op)
        {
            var row = (Telerik.Windows.Controls.GridView.GridViewRow)_gvPaymentTypes.ItemContainerGenerator.ContainerFromItem(op);
            if (row != null)
            {
                {
                    // The button tagged 1 is the extra-action button; it stays hidden unless the
                    // row is a cinema card or wallet type, where it reads "Bonnen wijzigen".
                    var rad = row.ChildrenOfType<Telerik.Windows.Controls.RadButton>().FirstOrDefault(x => x.Tag.SafeConvertToInt() == 1);
                    if (rad != null)
                    {
                        rad.Visibility = Visibility.Collapsed;
                        if (op.PaymentTypeId == Member.CardCinemaPaymentTypeId)
                        {
                            rad.Content = "Bonnen wijzigen";
                            rad.Visibility = Visibility.Visible;
                        }
                        if (op.PaymentTypeId.PaymenTypeIsOfWalletType())
                        {
                            rad.Content = "Bonnen wijzigen";
                            rad.Visibility = Visibility.Visible;
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Validating handler: an unbalanced total shows a message and reports false.
        /// </summary>
        private void ValidateTotal(out bool pResult)
        {
            if (!SetTotalAndValidate())
            {
                NormeVan.SLHelper.ShowSimpleMessage("Het totaal klopt niet.");
                pResult = false;
                return;
            }
            pResult = true;
        }
    }

    public class PaymentTypesList
    {
        public static List<PaymentTypes> GetPaymentTypes
        {
            get
            {
                // Keeps payment types of the current cash register except ids 0 and -10 and four
                // excluded Betaalwijzen types; a new list is built on each read.
                return NormeVan.Singletons.BoxOfficeManagerInstance.PaymentTypes.Where(x => x.IsInCurrentKassa && x.Id != 0 && x.Id != -10 && x.Id != (int)Betaalwijzen.Reservering && x.Id != (int)Betaalwijzen.OpRekening && x.Id != (int)Betaalwijzen.Wachtlijst && x.Id != (int)Betaalwijzen.Machtigen).ToList();
            }
        }
    }
}
