/*
 * Returns the outcome of adding an item to an order. Alongside the shared status members it
 * carries a list of available capacities, a list of order details and the order id. Setters share
 * one flow: skip when the value is unchanged, otherwise validate the incoming value, store it and
 * raise notifications. HasError and HasMessage use RaisePropertyChanged only, and every other
 * member brackets the store with RaiseDataMemberChanging and RaiseDataMemberChanged. Nothing here
 * keeps CapacitiesAvailable, OrderDetails and OrderId consistent with one another, because each is
 * set on its own.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace NormeVan
{
    /// <summary>
    /// Member names and the contract namespace define the serialized form, so renaming a property
    /// or changing the namespace requires the sending side to change with it.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class OrderItemAddServerResult : ComplexObject
    {
        // Fields
        private List<CapacityAvailable> _capacitiesAvailable;
        private string _confirmationMessage;
        private bool _hasError;
        private bool _hasMessage;
        private string _message;
        private NotificationType _notification;
        private List<BoxOffice.Model.OrderDetail> _orderDetails;
        private int _orderId;

        [DataMember]
        [ReadOnly(true)]
        [Editable(false)]
        public bool HasError
        {
            get { return _hasError; }
            set
            {
                // Assigning the current value is a no-op, so setting HasError to true twice raises
                // a single notification.
                if (_hasError != value)
                {
                    ValidateProperty("HasError", value);
                    _hasError = value;
                    RaisePropertyChanged("HasError");
                }
            }
        }

        [DataMember]
        [ReadOnly(true)]
        [Editable(false)]
        public bool HasMessage
        {
            get { return _hasMessage; }
            set
            {
                if (_hasMessage != value)
                {
                    ValidateProperty("HasMessage", value);
                    _hasMessage = value;
                    RaisePropertyChanged("HasMessage");
                }
            }
        }

        /// <summary>
        /// Auto-generating UI skips this list, as it does OrderDetails below.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public List<CapacityAvailable> CapacitiesAvailable
        {
            get { return _capacitiesAvailable; }
            set
            {
                // List inequality is by reference, so editing the stored list in place goes
                // unannounced. Assign a different list instance to get notifications.
                if (_capacitiesAvailable != value)
                {
                    RaiseDataMemberChanging("CapacitiesAvailable");
                    ValidateProperty("CapacitiesAvailable", value);
                    _capacitiesAvailable = value;
                    RaiseDataMemberChanged("CapacitiesAvailable");
                }
            }
        }

        [DataMember]
        public string ConfirmationMessage
        {
            get { return _confirmationMessage; }
            set
            {
                if (_confirmationMessage != value)
                {
                    RaiseDataMemberChanging("ConfirmationMessage");
                    ValidateProperty("ConfirmationMessage", value);
                    _confirmationMessage = value;
                    RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }

        [DataMember]
        public string Message
        {
            get { return _message; }
            set
            {
                if (_message != value)
                {
                    RaiseDataMemberChanging("Message");
                    ValidateProperty("Message", value);
                    _message = value;
                    RaiseDataMemberChanged("Message");
                }
            }
        }

        [DataMember]
        public NotificationType Notification
        {
            get { return _notification; }
            set
            {
                if (_notification != value)
                {
                    RaiseDataMemberChanging("Notification");
                    ValidateProperty("Notification", value);
                    _notification = value;
                    RaiseDataMemberChanged("Notification");
                }
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public List<BoxOffice.Model.OrderDetail> OrderDetails
        {
            get { return _orderDetails; }
            set
            {
                if (_orderDetails != value)
                {
                    RaiseDataMemberChanging("OrderDetails");
                    ValidateProperty("OrderDetails", value);
                    _orderDetails = value;
                    RaiseDataMemberChanged("OrderDetails");
                }
            }
        }

        [DataMember]
        public int OrderId
        {
            get { return _orderId; }
            set
            {
                // Integers compare by value. With OrderId at its default 0, setting 0 raises
                // nothing. Setting 42 raises changing, validates 42, stores it and then raises
                // changed.
                if (_orderId != value)
                {
                    RaiseDataMemberChanging("OrderId");
                    ValidateProperty("OrderId", value);
                    _orderId = value;
                    RaiseDataMemberChanged("OrderId");
                }
            }
        }
    }
}
