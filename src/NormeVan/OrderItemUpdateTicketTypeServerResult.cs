/*
 * Returns the outcome of changing an order item's ticket type: the usual status members and a
 * single order detail rather than a list. All setters drop a value equal to the current one and
 * otherwise validate, store and notify. HasError and HasMessage notify through
 * RaisePropertyChanged, and the other members through RaiseDataMemberChanging and
 * RaiseDataMemberChanged around the store.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace NormeVan
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class OrderItemUpdateTicketTypeServerResult : ComplexObject
    {
        // Fields
        private string _confirmationMessage;
        private bool _hasError;
        private bool _hasMessage;
        private string _message;
        private NotificationType _notification;
        private BoxOffice.Model.OrderDetail _orderDetail;

        [DataMember]
        [ReadOnly(true)]
        [Editable(false)]
        public bool HasError
        {
            get { return _hasError; }
            set
            {
                // Only a property-changed notification is raised for this flag, after the field is
                // stored. No data-member changing notification precedes it, and the same applies
                // to HasMessage below.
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
                // An equal Notification value is dropped before any notification is raised, so
                // handlers only run on a real change.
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
        public BoxOffice.Model.OrderDetail OrderDetail
        {
            get { return _orderDetail; }
            set
            {
                // Casting both sides to object forces a reference comparison, which bypasses any
                // equality operator OrderDetail may define. A different instance holding equal
                // data still raises notifications, while the same instance never does.
                if ((object)_orderDetail != (object)value)
                {
                    RaiseDataMemberChanging("OrderDetail");
                    ValidateProperty("OrderDetail", value);
                    _orderDetail = value;
                    RaiseDataMemberChanged("OrderDetail");
                }
            }
        }
    }
}
