/*
 * Carries the result of an order operation back to the client. It holds status flags and texts,
 * order, pass and reservation ids, available capacities, a TransactieStatus value, two print-line
 * strings, two byte arrays, and the CanPrintTemplatePass and HasCinevillePas flags. Every setter
 * stops when the incoming value equals the stored one; otherwise it validates, stores and
 * notifies. HasError and HasMessage notify with RaisePropertyChanged alone, while all other
 * members surround the store with the data-member changing/changed pair. No setter reads or
 * adjusts another member, so callers keep the ids and flags coherent themselves.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using DallaNex.BL.Enums;

namespace NormeVan
{
    /// <summary>
    /// Serialized element names depend on this namespace and on the property names, so renaming
    /// either breaks reading payloads written under the current names.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class OrderServerResult : ComplexObject
    {
        // Fields
        private bool _canPrintTemplatePass;
        private List<CapacityAvailable> _capacitiesAvailable;
        /// <summary>
        /// The byte array setters store the reference as given. Later writes into the same array
        /// show through ClientDoc or ClientProcessByteArray without any notification.
        /// </summary>
        private byte[] _clientDoc;
        private string _clientPrintLineA;
        private string _clientPrintLineB;
        private byte[] _clientProcessByteArray;
        private string _confirmationMessage;
        private bool _hasCinevillePas;
        private bool _hasError;
        private bool _hasMessage;
        private string _message;
        private NotificationType _notification;
        private int _orderId;
        private int _passId;
        private int _reservationId;
        private TransactieStatus _transactieStatus;

        [DataMember]
        [ReadOnly(true)]
        [Editable(false)]
        public bool HasError
        {
            get { return _hasError; }
            set
            {
                // HasError is announced with a property-changed notification only. It bypasses the
                // data-member changing/changed pair that the members from CanPrintTemplatePass
                // onward use.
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
        public bool CanPrintTemplatePass
        {
            get { return _canPrintTemplatePass; }
            set
            {
                // Bool guard: setting CanPrintTemplatePass to its current value, false on a fresh
                // object, raises nothing.
                if (_canPrintTemplatePass != value)
                {
                    RaiseDataMemberChanging("CanPrintTemplatePass");
                    ValidateProperty("CanPrintTemplatePass", value);
                    _canPrintTemplatePass = value;
                    RaiseDataMemberChanged("CanPrintTemplatePass");
                }
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public List<CapacityAvailable> CapacitiesAvailable
        {
            get { return _capacitiesAvailable; }
            set
            {
                // The capacity list is compared by reference. A replacement list with identical
                // content still notifies, and in-place edits never do.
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
        public byte[] ClientDoc
        {
            get { return _clientDoc; }
            set
            {
                // Arrays compare by reference. A new array with identical bytes still notifies,
                // and changing bytes inside the stored array raises nothing.
                if (_clientDoc != value)
                {
                    RaiseDataMemberChanging("ClientDoc");
                    ValidateProperty("ClientDoc", value);
                    _clientDoc = value;
                    RaiseDataMemberChanged("ClientDoc");
                }
            }
        }

        [DataMember]
        public string ClientPrintLineA
        {
            get { return _clientPrintLineA; }
            set
            {
                // The print-line strings compare by content, so assigning the same text again does
                // not notify.
                if (_clientPrintLineA != value)
                {
                    RaiseDataMemberChanging("ClientPrintLineA");
                    ValidateProperty("ClientPrintLineA", value);
                    _clientPrintLineA = value;
                    RaiseDataMemberChanged("ClientPrintLineA");
                }
            }
        }

        [DataMember]
        public string ClientPrintLineB
        {
            get { return _clientPrintLineB; }
            set
            {
                if (_clientPrintLineB != value)
                {
                    RaiseDataMemberChanging("ClientPrintLineB");
                    ValidateProperty("ClientPrintLineB", value);
                    _clientPrintLineB = value;
                    RaiseDataMemberChanged("ClientPrintLineB");
                }
            }
        }

        [DataMember]
        public byte[] ClientProcessByteArray
        {
            get { return _clientProcessByteArray; }
            set
            {
                if (_clientProcessByteArray != value)
                {
                    RaiseDataMemberChanging("ClientProcessByteArray");
                    ValidateProperty("ClientProcessByteArray", value);
                    _clientProcessByteArray = value;
                    RaiseDataMemberChanged("ClientProcessByteArray");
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
        public bool HasCinevillePas
        {
            get { return _hasCinevillePas; }
            set
            {
                // HasCinevillePas follows the same bool guard and is independent of PassId.
                // Setting one does not touch the other.
                if (_hasCinevillePas != value)
                {
                    RaiseDataMemberChanging("HasCinevillePas");
                    ValidateProperty("HasCinevillePas", value);
                    _hasCinevillePas = value;
                    RaiseDataMemberChanged("HasCinevillePas");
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
        public int OrderId
        {
            get { return _orderId; }
            set
            {
                // Example: OrderId at 0 set to 0 raises nothing. Set to 7, it raises changing,
                // validates 7, stores it and raises changed.
                if (_orderId != value)
                {
                    RaiseDataMemberChanging("OrderId");
                    ValidateProperty("OrderId", value);
                    _orderId = value;
                    RaiseDataMemberChanged("OrderId");
                }
            }
        }

        [DataMember]
        public int PassId
        {
            get { return _passId; }
            set
            {
                // PassId and ReservationId start at 0 like OrderId and follow the same integer
                // rule.
                if (_passId != value)
                {
                    RaiseDataMemberChanging("PassId");
                    ValidateProperty("PassId", value);
                    _passId = value;
                    RaiseDataMemberChanged("PassId");
                }
            }
        }

        [DataMember]
        public int ReservationId
        {
            get { return _reservationId; }
            set
            {
                if (_reservationId != value)
                {
                    RaiseDataMemberChanging("ReservationId");
                    ValidateProperty("ReservationId", value);
                    _reservationId = value;
                    RaiseDataMemberChanged("ReservationId");
                }
            }
        }

        [DataMember]
        public TransactieStatus TransactieStatus
        {
            get { return _transactieStatus; }
            set
            {
                // TransactieStatus is compared with !=, so re-assigning the current status is
                // ignored. A fresh object holds the type's default value until one is set.
                if (_transactieStatus != value)
                {
                    RaiseDataMemberChanging("TransactieStatus");
                    ValidateProperty("TransactieStatus", value);
                    _transactieStatus = value;
                    RaiseDataMemberChanged("TransactieStatus");
                }
            }
        }
    }
}
