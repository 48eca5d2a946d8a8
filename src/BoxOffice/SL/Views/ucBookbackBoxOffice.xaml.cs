/*
 * Shows a confirmation popup for booking an order back and records the chosen box office and
 * payment type on BoxOfficeManager. The constructor reads BoxOfficeManager.Order, so the order
 * must be set before the control is built; a null order throws. For orders that are neither a
 * reservation nor on the waiting list, both combo boxes are shown, filled and preselected, and
 * each selection change is written straight into the manager. DoInits hooks the popup's Validating
 * event. Validation then either demands both selections or, for reservation and waiting-list
 * orders, falls back to the current box office before raising OnOkayIsValidated.
 */
using System;
using System.Linq;
using System.Windows;
using NormeVan;
using NormeVan.Model;
using BoxOffice.Model;

namespace BoxOffice.SL.Views
{
    public partial class UCBookbackBoxOffice : BaseUsercontrol
    {
        /// <summary>
        /// Raised only at the end of a successful validation, after pResult has been set to true.
        /// </summary>
        public Action OnOkayIsValidated;

        public UCBookbackBoxOffice()
        {
            InitializeComponent();

            Title = "Terugboeken: zeker weten?";
            // Stays collapsed for reservation and waiting-list orders, so no combo boxes are bound
            // or wired in that case.
            LayoutRoot.Visibility = Visibility.Collapsed;
            if (!StatusIsReservationOrWaitingList())
            {
                LayoutRoot.Visibility = Visibility.Visible;
                // The handlers are attached before binding, so the default selections made in the
                // two Bind methods are also pushed into BoxOfficeManager.
                cmbBoxOffices.SelectionChanged += (pSender, pArgs) => { BoxOfficeManager.CurrentSelectedBookbackBoxOffice = cmbBoxOffices.SelectedItem as BoxOfficeClient; };
                cmbPaymentType.SelectionChanged += (pSender, pArgs) => { BoxOfficeManager.CurrentSelectedPaymentType = cmbPaymentType.SelectedItem as PaymentTypes; };

                BindBookBackBoxOfficesView();
                BindPaymentTypes();
                
                // The callback does not use pResult and reads BoxOfficeManager.OrderPaymentsTypes
                // instead. It preselects the payment type whose Id matches the order's first
                // payment. When nothing matches, FirstOrDefault yields null and the selection is
                // cleared, so validation asks the user to choose.
                PaymentTypesQueries.GetPaymentTypes(BoxOfficeManager, BoxOfficeManager.Order.Id,
                    pResult =>
                    {
                        if (BoxOfficeManager.OrderPaymentsTypes.Count > 0)
                        {
                            var paymenttype = BoxOfficeManager.OrderPaymentsTypes[0];
                            var val = cmbPaymentType.Items.Cast<PaymentTypes>().FirstOrDefault(x => x.Id == paymenttype.PaymentTypeId);
                            cmbPaymentType.SelectedItem = val;
                        }
                    }
                );
            }
        }

        private Boolean StatusIsReservationOrWaitingList()
        {
            if (BoxOfficeManager.Order == null)
            {
                // Every status check depends on the order, so a missing order fails here in both
                // the constructor and validation.
                throw new Exception("Booking back: order cannot be null");
            }

            return (BoxOfficeManager.Order.Status == DallaNex.BL.Enums.TransactieStatus.Waitinglist || BoxOfficeManager.Order.Status == DallaNex.BL.Enums.TransactieStatus.Reservation);
        }

        public override void DoInits()
        {
            PopInBaseInstance.Validating += PopInValidating;
        }

        private void BindPaymentTypes()
        {
            if (Member == null) return;
            if (Member.BoxOffice().PaymentTypes == null) return;

            // Leaves out the reservation and waiting-list payment methods, the entry with Id -10,
            // and types whose IsInCurrentKassa is false.
            var values = BoxOfficeManager.PaymentTypes.Where(x => x.Id != (int)Betaalwijzen.Reservering &&
                x.Id != (int)Betaalwijzen.Wachtlijst && 
                x.Id != -10 && 
                x.IsInCurrentKassa);

            cmbPaymentType.DisplayMemberPath = @"Name";
            cmbPaymentType.ItemsSource = values;
            if (values != null)
                cmbPaymentType.SelectedIndex = 0;
        }

        private void BindBookBackBoxOfficesView()
        {
            if (Member == null || Singletons.BoxOfficeManagerInstance.BoxOfficeClients == null) return;

            // Box offices are listed by name.
            var orderedBoxOfficeClients = Singletons.BoxOfficeManagerInstance.BoxOfficeClients.OrderBy(x => x.Name);

            cmbBoxOffices.DisplayMemberPath = "Name";
            cmbBoxOffices.ItemsSource = orderedBoxOfficeClients.ToList();

            if (orderedBoxOfficeClients.Any())
            {
                // Prefers the box office currently in use, which requires CurrentSelectedBoxOffice
                // to be non-null here; when it is not in the list, the first entry is selected.
                var val = cmbBoxOffices.Items.Cast<BoxOfficeClient>().FirstOrDefault(x => x.Id == BoxOfficeManager.CurrentSelectedBoxOffice.Id);
                if (val != null)
                    cmbBoxOffices.SelectedItem = val;

                if (cmbBoxOffices.SelectedIndex == -1)
                    cmbBoxOffices.SelectedIndex = 0;
            }

            // Only users with the ChoiceBookbackKassa role may pick another box office; others
            // keep the default chosen above.
            cmbBoxOffices.IsEnabled = Account.IsInRole(DallaNex.BL.Enums.Rollen.ChoiceBookbackKassa);
        }

        private void PopInValidating(out Boolean pResult)
        {
            if (!StatusIsReservationOrWaitingList())
            {
                if (cmbPaymentType.SelectedItem == null || cmbBoxOffices.SelectedItem == null)
                {
                    SLHelper.ShowSimpleMessage("U dient een betaalwijze en een terugboek kassa te selecteren", true, false);
                    pResult = false;
                    return;
                }
            }
            // For reservation and waiting-list orders no combo box was bound, so an unset bookback
            // box office defaults to the current one.
            if (StatusIsReservationOrWaitingList() && BoxOfficeManager.CurrentSelectedBookbackBoxOffice == null)
                BoxOfficeManager.CurrentSelectedBookbackBoxOffice = BoxOfficeManager.CurrentSelectedBoxOffice;

            pResult = true;
            OnOkayIsValidated?.Invoke();
        }
    }
}
