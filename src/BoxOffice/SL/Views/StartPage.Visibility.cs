/*
 * Sets which controls of the ticket page are shown, enabled and checked for each box office mode,
 * and handles the order detail grid's checkbox, row and selection events. SetGuiElementsVisibility
 * is the entry point: it stores the mode, clears the status message, writes the mode label and
 * then runs the same series of helpers with mode-specific arguments. The helpers read shared state
 * from BoxOfficeManager: the current order, the selected payment type, the box office printer type
 * and the selected visitor. The grid handlers change the Checked flag on order details and then
 * rebind the grid, refresh totals and rerun EnableDisableOrderDetailActionButtons.
 */
#region

using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DallaNex.BL.Enums;
using NormeVan;
using NormeVan.Model;
using BoxOffice.Model;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

#endregion

namespace BoxOffice.SL.Views
{
  /// <summary>
  ///   In deze pagina kun je kaartjes uitkiezen om te reserveren of te kopen
  /// </summary>
  public partial class StartPage : BaseUsercontrol
  {
    /// <summary>
    /// Each call resets every mode-dependent control, so the last mode set decides the whole
    /// layout. When DoSelectAllOrderItems is false the Checked flags of the order details stay as
    /// they are. Otherwise the pay and take modes select the eligible lines, and the paid-out and
    /// booked-back modes deselect them.
    /// </summary>
    private void SetGuiElementsVisibility(BoxOfficeMode pBoxOfficeMode, bool DoSelectAllOrderItems = true)
    {
      // Only some modes copy the page label into the right bar, so it is cleared first and stays
      // empty for the other modes.
      ucBarRightPart.lblBoxOfficeModus.Content = "";

      _boxOfficeMode = pBoxOfficeMode;
      SetTransactionStatusMessage("", NotificationType.Neutral);
      switch (pBoxOfficeMode)
      {
        case BoxOfficeMode.PayNewOrder:
          lblBoxOfficeModus.Content = string.Empty;
          SetCheckboxPrint(Visibility.Visible, true);
          SetVisibilityControlDependingOnAccountRol(cbTest, Rollen.UserTest, Visibility.Visible);
          btnOrderItems.Visibility = Visibility.Visible;
          btnDoTakePartialOrder.Visibility = Visibility.Collapsed;
          btnDeleteOrderItems.Visibility = Visibility.Visible;
          btnBookBackOrderItems.Visibility = Visibility.Collapsed;
          SetCheckBoxEmail(Visibility.Visible);
          SetTicketTypeViewCapacityViewOrderButtonsVisibility(Visibility.Visible);
          SetOrderAmountPaymenttypeVisibility(Visibility.Visible);
          if (DoSelectAllOrderItems) SelectAllOrderItems(true);
          SetOrderDetailsViewColumnsToReadOnly(false);
          SetCheckboxPrintAddressVisiblity(Visibility.Collapsed);
          SetSerieSelectionVisibility(Visibility.Visible);
          break;
        case BoxOfficeMode.PayOrder:
          lblBoxOfficeModus.Content = string.Empty;
          // Reads the payment type stored by SetPaymentButtonContentToPayOrReserve. Reservation
          // hides the print box unchecked and invoice shows it unchecked. Any other type, or no
          // selection at all, shows it checked, subject to the member setting in SetCheckboxPrint.
          if (PaymentTypeIsReservation())
            SetCheckboxPrint(Visibility.Collapsed, false);
          else if (PaymentTypeIsInvoice())
            SetCheckboxPrint(Visibility.Visible, false);
          else
            SetCheckboxPrint(Visibility.Visible, true);
          SetCheckboxPrintAddressVisiblity(Visibility.Visible);
          SetVisibilityControlDependingOnAccountRol(cbTest, Rollen.UserTest, Visibility.Collapsed);
          btnOrderItems.Visibility = Visibility.Visible;
          btnDoTakePartialOrder.Visibility = Visibility.Collapsed;
          btnDeleteOrderItems.Visibility = Visibility.Visible;
          btnBookBackOrderItems.Visibility = Visibility.Collapsed;
          SetCheckBoxEmail(Visibility.Visible);
          SetTicketTypeViewCapacityViewOrderButtonsVisibility(Visibility.Visible);
          SetOrderAmountPaymenttypeVisibility(Visibility.Visible);
          if (DoSelectAllOrderItems) SelectAllOrderItems(true);
          SetOrderDetailsViewColumnsToReadOnly(false);
          SetSerieSelectionVisibility(Visibility.Visible);
          break;
        case BoxOfficeMode.TakeTickets:
        case BoxOfficeMode.TakeTicketsAndReservations:
          lblBoxOfficeModus.Content = "Af te halen kaarten. ";
          // The label is built by appending one status phrase to the base text. An unpaid
          // reservation gets the first phrase, a paid reservation the second and a pending order
          // the third. Any other status adds nothing.
          if (BoxOfficeManager.Order.Status == TransactieStatus.Reservation && !BoxOfficeManager.Order.IsPayed)
            lblBoxOfficeModus.Content += " Nog niet betaald.";
          else if (BoxOfficeManager.Order.Status == TransactieStatus.Reservation)
            lblBoxOfficeModus.Content += " Zijn al betaald.";
          else if (BoxOfficeManager.Order.Status == TransactieStatus.Pending)
            lblBoxOfficeModus.Content += " Zijn gemachtigd.";
          // The right bar only receives the label text in this branch or the next one. For a plain
          // TakeTickets order with no taken lines it stays empty.
          if (pBoxOfficeMode == BoxOfficeMode.TakeTicketsAndReservations)
          {
            lblBoxOfficeModus.Content += " Er zijn ook teruggeboekte kaarten.";
            ucBarRightPart.lblBoxOfficeModus.Content = lblBoxOfficeModus.Content;
          }
          // Any detail with TicketTaken adds this phrase after the booked-back phrase when both
          // apply, and the right bar is overwritten with the longer text.
          if (BoxOfficeManager.Order.OrderDetails.Count(x => x.TicketTaken) > 0)
          {
            lblBoxOfficeModus.Content += " Er zijn ook afgehaalde kaarten.";
            ucBarRightPart.lblBoxOfficeModus.Content = lblBoxOfficeModus.Content;
          }

          SetCheckboxPrint(Visibility.Visible, true);
          SetCheckboxPrintAddressVisiblity(Visibility.Visible);
          SetVisibilityControlDependingOnAccountRol(cbTest, Rollen.UserTest, Visibility.Collapsed);
          // Hiding the pay button here also hides the right bar order and totals groups, because
          // they copy its visibility after the switch.
          btnOrderItems.Visibility = Visibility.Collapsed;
          btnDoTakePartialOrder.Visibility = Visibility.Visible;
          btnDeleteOrderItems.Visibility = Visibility.Collapsed;
          btnBookBackOrderItems.Visibility = Visibility.Visible;
          SetCheckBoxEmail(Visibility.Visible);
          SetTicketTypeViewCapacityViewOrderButtonsVisibility(Visibility.Collapsed);
          SetOrderAmountPaymenttypeVisibility(Visibility.Visible);
          if (DoSelectAllOrderItems) SelectAllOrderItems(true);
          // The ticket type column is locked in this mode and unlocked in the pay modes.
          SetOrderDetailsViewColumnsToReadOnly(true);
          SetSerieSelectionVisibility(Visibility.Collapsed);
          break;
        case BoxOfficeMode.PayReservation:
          lblBoxOfficeModus.Content = "Af te halen reservering. Nog niet betaald.";
          SetCheckboxPrint(Visibility.Visible, true);
          SetCheckboxPrintAddressVisiblity(Visibility.Visible);
          SetVisibilityControlDependingOnAccountRol(cbTest, Rollen.UserTest, Visibility.Collapsed);
          btnOrderItems.Visibility = Visibility.Visible;
          btnDoTakePartialOrder.Visibility = Visibility.Collapsed;
          btnDeleteOrderItems.Visibility = Visibility.Collapsed;//would mean delete the reservation too
          btnBookBackOrderItems.Visibility = Visibility.Visible;
          SetCheckBoxEmail(Visibility.Visible);
          SetTicketTypeViewCapacityViewOrderButtonsVisibility(Visibility.Visible);
          SetOrderAmountPaymenttypeVisibility(Visibility.Visible);
          if (DoSelectAllOrderItems) SelectAllOrderItems(true);
          SetOrderDetailsViewColumnsToReadOnly(false);
          SetSerieSelectionVisibility(Visibility.Visible);
          break;
        case BoxOfficeMode.PaidOutTickets:
          lblBoxOfficeModus.Content = "Onderstaande kaarten zijn afgehaald.";
          ucBarRightPart.lblBoxOfficeModus.Content = lblBoxOfficeModus.Content;
          // Paid-out tickets can only be booked back: printing, mailing, paying and deleting are
          // all hidden.
          SetCheckboxPrint(Visibility.Collapsed, false);
          SetCheckboxPrintAddressVisiblity(Visibility.Collapsed);
          SetVisibilityControlDependingOnAccountRol(cbTest, Rollen.UserTest, Visibility.Collapsed);
          btnOrderItems.Visibility = Visibility.Collapsed;
          btnDoTakePartialOrder.Visibility = Visibility.Collapsed;
          btnDeleteOrderItems.Visibility = Visibility.Collapsed;
          btnBookBackOrderItems.Visibility = Visibility.Visible;
          SetCheckBoxEmail(Visibility.Collapsed);
          SetTicketTypeViewCapacityViewOrderButtonsVisibility(Visibility.Collapsed);
          SetOrderAmountPaymenttypeVisibility(Visibility.Visible);
          if (DoSelectAllOrderItems) SelectAllOrderItems(false);
          SetOrderDetailsViewColumnsToReadOnly(true);
          SetSerieSelectionVisibility(Visibility.Collapsed);
          break;
        case BoxOfficeMode.SoldBackOrder:
        case BoxOfficeMode.BookBackTicket:
        case BoxOfficeMode.OrderIsRefunded:
          // The three modes share one layout. Only the label text differs for OrderIsRefunded.
          if (pBoxOfficeMode == BoxOfficeMode.OrderIsRefunded)
            lblBoxOfficeModus.Content = "Deze transactie is teruggeboekt.";
          else
            lblBoxOfficeModus.Content = "Onderstaande kaarten zijn terugboekingen.";
          ucBarRightPart.lblBoxOfficeModus.Content = lblBoxOfficeModus.Content;
          SetCheckboxPrint(Visibility.Collapsed, false);
          SetCheckboxPrintAddressVisiblity(Visibility.Collapsed);
          SetVisibilityControlDependingOnAccountRol(cbTest, Rollen.UserTest, Visibility.Collapsed);
          btnOrderItems.Visibility = Visibility.Collapsed;
          btnDoTakePartialOrder.Visibility = Visibility.Collapsed;
          btnDeleteOrderItems.Visibility = Visibility.Collapsed;
          btnBookBackOrderItems.Visibility = Visibility.Collapsed;
          SetCheckBoxEmail(Visibility.Collapsed);
          SetTicketTypeViewCapacityViewOrderButtonsVisibility(Visibility.Collapsed);
          SetOrderAmountPaymenttypeVisibility(Visibility.Collapsed);
          // Lines are deselected so no checked line from an earlier mode can enable the action
          // buttons.
          if (DoSelectAllOrderItems) SelectAllOrderItems(false);
          SetOrderDetailsViewColumnsToReadOnly(true);
          SetSerieSelectionVisibility(Visibility.Collapsed);
          break;
      }
      //we need to disable it here again, if not done it will stay active whille processing orders
      ucBarRightPart.grAddDeleteOrders.Visibility = btnOrderItems.Visibility;
      // Follows btnOrderItems, so it is visible only in PayNewOrder, PayOrder and PayReservation.
      // A mode not handled by the switch keeps the previous visibility.
      ucBarRightPart.grTotalAndPaymenttype.Visibility = btnOrderItems.Visibility;
      // Enabled state is set apart from the mode. The book-back button can be visible but disabled
      // for an account without the bookback role.
      btnBookBackOrderItems.IsEnabled = UserIsAllowdToBookback();
    }

    private bool UserIsAllowdToBookback()
    {
      // Checks the logged-in account's role membership.
      return Account.IsInRole(Rollen.UserBookback);
    }

    private void SetOrderDetailsViewColumnsToReadOnly(bool pIsReadOnly)
    {
      // Finds the column by its unique name, compared in lower case. If the grid has no such
      // column, nothing changes.
      GridViewColumn vTicketTypeColum = ((GridViewDataControl)DgOrderDetails).Columns.Cast<GridViewColumn>().Where(x => x.UniqueName.ToLower() == "tickettypename").FirstOrDefault();
      if (vTicketTypeColum != null)
        vTicketTypeColum.IsReadOnly = pIsReadOnly;
    }

    private void SelectAllOrderItems(bool pIsSelected)
    {
      // Touches only lines not booked back (BookedBackIn zero) and not yet taken, so other lines
      // keep their Checked flag. A null order or detail list skips the loop, but the header
      // checkbox is still set.
      if (BoxOfficeManager.Order != null && BoxOfficeManager.Order.OrderDetails != null)
        foreach (var vOrderDetail in BoxOfficeManager.Order.OrderDetails.Where(x => x.BookedBackIn == 0 && !x.TicketTaken))
        {
          vOrderDetail.Checked = pIsSelected;
        }

      //set the header checkbox also to the correct state
      CheckBox vHeaderCheckBox = ((GridViewDataControl)DgOrderDetails).Columns[0].Header as CheckBox;
      if (vHeaderCheckBox != null)
        vHeaderCheckBox.IsChecked = pIsSelected;
    }

    /// <summary>
    /// Besides setting the button text, this copies the combo selection into
    /// BoxOfficeManager.CurrentSelectedPaymentType. The PayOrder branch of SetGuiElementsVisibility
    /// and both PaymentTypeIs methods read that value.
    /// </summary>
    private void SetPaymentButtonContentToPayOrReserve()
    {
      btnOrderItems.Content = "Betalen";
      BoxOfficeManager.CurrentSelectedPaymentType = cmbPaymentTypes.SelectedItem as PaymentTypes;
      if (PaymentTypeIsReservation()) btnOrderItems.Content = "Reserveren";
    }

    private bool PaymentTypeIsReservation()
    {
      // Compares the Id with the enum value cast to int. With no selected payment type the result
      // is false.
      return BoxOfficeManager.CurrentSelectedPaymentType != null &&
             BoxOfficeManager.CurrentSelectedPaymentType.Id == (int)Betaalwijzen.Reservering;
    }

    private bool PaymentTypeIsInvoice()
    {
      // Same check as for a reservation, against the invoice payment method.
      return BoxOfficeManager.CurrentSelectedPaymentType != null &&
             BoxOfficeManager.CurrentSelectedPaymentType.Id == (int)Betaalwijzen.OpRekening;
    }

    private void SetCheckBoxEmail(Visibility pVisible)
    {
      // Mail is unchecked on every mode change, and visibility is applied before the enable
      // checks.
      cbSendMail.IsChecked = false;
      cbSendMail.Visibility = pVisible;
      // With no printer the box stays disabled whatever visitor is selected.
      if (BoxOfficeManager.CurrentSelectedBoxOffice.PrinterType == PrinterTypes.NoPrinter)
      {
        cbSendMail.IsEnabled = false;
        return;
      }
      // Otherwise it is enabled only when the selected visitor has a non-blank email address.
      cbSendMail.IsEnabled = (BoxOfficeManager.CurrentSelectedVisitor != null) && !string.IsNullOrWhiteSpace(BoxOfficeManager.CurrentSelectedVisitor.Email);
    }

    private void SetTicketTypeViewCapacityViewOrderButtonsVisibility(Visibility pVisible)
    {
      // The summary, ticket types, order buttons and payment type combo always share one
      // visibility.
      spSummaryAndCapacity.Visibility = pVisible;
      grTicketTypes.Visibility = pVisible;
      grOrderButtons.Visibility = pVisible;
      cmbPaymentTypes.Visibility = pVisible;
    }

    private void SetSerieSelectionVisibility(Visibility pVisible)
    {
      // Without series the discount combo is collapsed whatever visibility is requested.
      if (!Member.HasSeries)
      {
        _cmbSerieKorting.Visibility = Visibility.Collapsed;
        return;
      }
      _cmbSerieKorting.Visibility = pVisible;
    }

    private void SetOrderAmountPaymenttypeVisibility(Visibility pVisible)
    {
      grTotalAndPaymenttype.Visibility = pVisible;
    }

    private void SetCheckboxPrint(Visibility pVisibility, bool pIsChecked)
    {
      // With no printer the box is unchecked and disabled, whatever pIsChecked says.
      if (BoxOfficeManager.CurrentSelectedBoxOffice.PrinterType == PrinterTypes.NoPrinter)
      {
        cbPrint.IsChecked = false;
        cbPrint.IsEnabled = false;
      }
      else
      {
        if (pIsChecked)
          cbPrint.IsChecked = !Member.UnCheckPrintCheckbox;
        else
          cbPrint.IsChecked = false;
        cbPrint.IsEnabled = true;
      }
      // Visibility is applied last in both branches, so a no-printer box can still be shown
      // disabled.
      cbPrint.Visibility = pVisibility;
    }

    private void SetCheckboxPrintAddressVisiblity(Visibility pVisibility)
    {
      // Requires a selected visitor with both a last name and an email. Otherwise the box is
      // collapsed even when Visible is requested.
      if ((BoxOfficeManager.CurrentSelectedVisitor == null) ||
          string.IsNullOrWhiteSpace(BoxOfficeManager.CurrentSelectedVisitor.Lastname) ||
          string.IsNullOrWhiteSpace(BoxOfficeManager.CurrentSelectedVisitor.Email))
      {
        cbPrintAddress.Visibility = Visibility.Collapsed;
        return;
      }
      cbPrintAddress.Visibility = pVisibility;
    }

    private void SetTransactionStatusMessage(string pMessage, NotificationType pNotificationType)
    {
      SolidColorBrush vStdForeColor, vStdBackColor;
      // Fore and back colours come from the notification type. Calling with an empty message and
      // Neutral resets the status label.
      NormeVan.SLHelper.GetColorsForNotificationNeutralBackground(pNotificationType, out vStdForeColor, out vStdBackColor);
      lblOrderStatus.Content = pMessage;
      lblOrderStatus.Foreground = vStdForeColor;
      lblOrderStatus.Background = vStdBackColor;
    }

    private void SetVisibilityControlDependingOnAccountRol(Control pControl, Rollen pRoll, Visibility pVisible)
    {
      // Starts from collapsed and, for a checkbox, unchecked, so a Collapsed request always hides
      // and clears the control.
      pControl.Visibility = Visibility.Collapsed;
      if (pControl is CheckBox)
        (pControl as CheckBox).IsChecked = false;
      // Shown only when an account exists, has the role and Visible was requested. For example,
      // cbTest in PayNewOrder appears only for UserTest accounts.
      if (Account != null && Account.IsInRole(pRoll) && pVisible == Visibility.Visible)
        pControl.Visibility = Visibility.Visible;
    }

    private void CalculateTotalWithDifferentPaymentTypes()
    {
      // Hidden by default and when there is no order. The early return leaves the previous content
      // in place.
      lblTotalWithPaymentmethods.Visibility = Visibility.Collapsed;
      if (BoxOfficeManager.Order == null) return;

      // Only a non-zero difference with registered payment type transactions shows the red label
      // and opens the payment types window.
      if (TotalVsDifferentPaymentTypesIsNotEqual())
      {
        lblTotalWithPaymentmethods.Foreground = new SolidColorBrush(Colors.Red);
        lblTotalWithPaymentmethods.Visibility = Visibility.Visible;
        NormeVan.SLHelper.ShowWindow(new UCPaymentTypesOnOrder(), -1, -1, true);
      }
      // Content is written even when the label stays hidden. The newline goes between the text and
      // the currency-formatted difference.
      lblTotalWithPaymentmethods.Content = string.Format("Betalen/verrekenen:{1}{0:c}",
                                                         BoxOfficeManager.Order.DifferenceInTotalFromOrderDetailsAndTotalInMultiplePayments(),
                                                         Environment.NewLine);
    }

    #region Event handlers

    private void ToggleCheckBoxItemsClick(object pSender, RoutedEventArgs pE)
    {
      var vSender = pSender as CheckBox;
      // A non-checkbox sender or a null IsChecked counts as unchecked.
      bool vIsChecked = vSender != null && Convert.ToBoolean(vSender.IsChecked);
      if (BoxOfficeManager.Order != null && BoxOfficeManager.Order.OrderDetails != null)
        //only do this when hide cancelled items to perform element already sold back
        foreach (var vOrderDetail in BoxOfficeManager.Order.OrderDetails.Where(x => x.BookedBackIn == 0))
        {
          // Applies to every line not booked back, including taken lines. Taken lines still do not
          // enable the action buttons, because that check ignores them.
          vOrderDetail.Checked = vIsChecked;
        }
      // Rebinding the grid refreshes the row checkboxes, then totals and buttons are recalculated
      // from the new flags.
      DgOrderDetails.Rebind();
      BindTotalsView();
      EnableDisableOrderDetailActionButtons();
    }

    private void ChkDetailItemClick(object pSender, RoutedEventArgs pRoutedEventArgs)
    {
      RadGridView vGridView;
      // The helper selects the grid row of the clicked checkbox and returns its grid, so
      // SelectedItem is the clicked line.
      SLHelper.SelectItemInGridOnButtonClick(pRoutedEventArgs, out vGridView);
      var vRadGridView = vGridView.SelectedItem as OrderDetail;

      if (vRadGridView != null)
      {
        // A booked-back line cannot be checked. Both the checkbox and the Checked flag are reset,
        // and the totals are not refreshed.
        if (vRadGridView.BookedBackIn != 0)
        {
          var vChk = pSender as CheckBox;
          if (vChk != null) vChk.IsChecked = false;
          vRadGridView.Checked = false;
          return;
        }

        BindTotalsView();
        EnableDisableOrderDetailActionButtons();
      }
    }

    private void SelectFirstCountInDetail_OnValueChanged(object pSender,
      RadRangeBaseValueChangedEventArgs pE)
    {
      // Stores the value for the button handler. A count of zero makes that handler do nothing.
      _selectFirstCountInDetailCount = Convert.ToInt32(pE.NewValue);
    }

    private void btnSelectFirstCountInDetailOrderClick(object pSender, RoutedEventArgs pE)
    {
      // Nothing happens when the count is zero or the grid is empty.
      if (_selectFirstCountInDetailCount == 0) return;
      if (DgOrderDetails.Items.Count == 0) return;

      int vRowsToSet = _selectFirstCountInDetailCount;
      // The count is capped at the number of grid items. For example, a count of 5 on 3 rows
      // visits rows 0 to 2.
      if (vRowsToSet > DgOrderDetails.Items.Count)
        vRowsToSet = DgOrderDetails.Items.Count;

      for (int i = 0; i < vRowsToSet; i++)
      {
        var vRadGridView = DgOrderDetails.Items[i] as OrderDetail;
        // Rows are only ever checked, never unchecked. Booked-back lines and lines with a Count of
        // zero are skipped.
        if (vRadGridView != null && vRadGridView.BookedBackIn == 0 && vRadGridView.Count > 0)
          vRadGridView.Checked = true;
      }
      DgOrderDetails.Rebind();
      BindTotalsView();
      EnableDisableOrderDetailActionButtons();
    }

    private void CmbTicketActionsChanged(object pSender, Telerik.Windows.Controls.SelectionChangedEventArgs pE)
    {
      var vSender = pSender as RadComboBox;
      if (vSender != null)
        _clickTicketActionsIndex = vSender.SelectedIndex;
    }

    private void DgOrderDetailsRowLoaded(object pSender, RowLoadedEventArgs pE)
    {
      // Header rows are skipped. Only rows bound to an OrderDetail are coloured.
      if (pE.Row != null && !(pE.Row is GridViewHeaderRow))
      {
        var vOrderDetail = pE.DataElement as OrderDetail;
        if (vOrderDetail != null)
        {
          pE.Row.Foreground = SLHelper.ShowNormalFrontColor;

          // Colours are applied in order: normal, then taken, then booked back. A line both taken
          // and booked back ends up in the booked-back colour.
          if (vOrderDetail.TicketTaken)
          {
            pE.Row.Foreground = SLHelper.TicketTakenFrontColor;
          }

          if (vOrderDetail.BookedBackIn != 0)
          {
            pE.Row.Foreground = SLHelper.BookedBackFrontColor;
            // The Price cell's label gets the booked-back colour as well, found by the column's
            // unique name. If the cell or label is missing, it is skipped.
            GridViewCell vCell = pE.Row.Cells.Cast<GridViewCell>().FirstOrDefault(c => c.Column.UniqueName == "Price");
            if (vCell != null)
            {
              Telerik.Windows.Controls.Label vLabel = vCell.Content as Telerik.Windows.Controls.Label;
              if (vLabel != null)
                vLabel.Foreground = SLHelper.BookedBackFrontColor;
            }
          }
        }
      }
    }

    private void DisableCheckboxInOrderDetail(RowLoadedEventArgs pE)
    {
      // Disables the checkbox in the row's cell for the column named checkColumn, if that cell
      // holds a checkbox.
      GridViewCell vCell = pE.Row.Cells.Cast<GridViewCell>().FirstOrDefault(c => c.Column.UniqueName == "checkColumn");
      if (vCell != null)
      {
        CheckBox vLabel = vCell.Content as CheckBox;
        if (vLabel != null)
          vLabel.IsEnabled = false;
      }
    }

    #endregion

  
    /// <summary>
    /// Betalen, verwijderen en (deels) afhalen kan alleen met aangevinkte regels
    /// </summary>
    private void EnableDisableOrderDetailActionButtons()
    {
      // Only checked lines not yet taken count. A null order or detail list disables all three
      // buttons.
      bool vAnyChecked = BoxOfficeManager.Order != null && BoxOfficeManager.Order.OrderDetails != null
                         && BoxOfficeManager.Order.OrderDetails.Any(x => x.Checked && !x.TicketTaken);
      btnOrderItems.IsEnabled = vAnyChecked;
      btnDeleteOrderItems.IsEnabled = vAnyChecked;
      btnDoTakePartialOrder.IsEnabled = vAnyChecked;
    }

    /// <summary>
    /// Er zijn betaalwijzen ingevuld, maar samen zijn ze niet het totaal van de transactie
    /// </summary>
    private bool TotalVsDifferentPaymentTypesIsNotEqual()
    {
      // An empty list of payment type transactions gives false, even when the order total differs
      // from zero.
      return BoxOfficeManager.Order != null && BoxOfficeManager.Order.PaymentTypesTransactions.Any()
             && BoxOfficeManager.Order.DifferenceInTotalFromOrderDetailsAndTotalInMultiplePayments() != 0;
    }
}
}
