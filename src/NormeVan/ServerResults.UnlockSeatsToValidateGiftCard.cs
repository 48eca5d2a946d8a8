/*
 * Carries the outcomes of several server operations back to the client as serializable objects
 * derived from the RIA Services ComplexObject base. All six sealed classes share the same five
 * members: a confirmation text, an error flag, a message flag, a message and a notification kind.
 * Each adds its own payload, such as order details, seats, a visitor id or gift-card state. Every
 * setter does nothing when the value is unchanged; otherwise it validates, stores and notifies, so
 * bindings and change tracking see each real change once.
 */
namespace NormeVan
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Objet retourné par UnlockSeatsService 
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class UnlockSeatsServerResult : ComplexObject
    {
        /// <summary>
        /// Because DataMember sits on the properties and not on these fields, the data contract
        /// serializer fills the fields through the setters below. Deserialization therefore runs
        /// the same validation and notifications as any other assignment.
        /// </summary>
        private string _confirmationMessage;
        private bool _hasError;
        private bool _hasMessage;
        private string _message;
        private NotificationType _notification;
        private System.Collections.Generic.List<BoxOffice.Model.OrderDetail> _orderDetails;
        private System.Collections.Generic.List<NormeVan.Model.Seat> _seats;
        
        /// <summary>
        /// Free text with no validation attributes of its own, so ValidateProperty here checks only
        /// what the base class and any external metadata impose; null is allowed and is the
        /// starting value.
        /// </summary>
        [DataMember()]
        public string ConfirmationMessage
        {
            get
            {
                return this._confirmationMessage;
            }
            set
            {
                // String != compares contents, so assigning "Done" over an existing "Done" raises
                // no events, and null over null does nothing either.
                if ((this._confirmationMessage != value))
                {
                    // Changing is raised before validation and assignment so the base class can
                    // note the member's prior state; the matching Changed call comes only once the
                    // field holds the new value.
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    // Validation runs before the store: if it throws, the field keeps its old
                    // value and no Changed call follows, even though Changing has already been
                    // raised.
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }
        
        /// <summary>
        /// Editable(false) and ReadOnly(true) tell data forms and grids not to offer this flag for
        /// editing; the setter still has to exist because deserialization writes through it.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasError
        {
            get
            {
                return this._hasError;
            }
            set
            {
                if ((this._hasError != value))
                {
                    // Unlike the editable members, this setter skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and raises only PropertyChanged, so bound controls
                    // refresh but the base class does not record a data-member edit.
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        /// <summary>
        /// Same read-only metadata and notification pattern as HasError; the two flags are
        /// independent, so both, one or neither can be true.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasMessage
        {
            get
            {
                return this._hasMessage;
            }
            set
            {
                if ((this._hasMessage != value))
                {
                    // Validation still runs for a bool even though the only possible values are
                    // true and false, keeping every setter on the same path.
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    this.RaisePropertyChanged("HasMessage");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as ConfirmationMessage; Message and ConfirmationMessage are separate
        /// members, so setting one never changes the other.
        /// </summary>
        [DataMember()]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                if ((this._message != value))
                {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        /// <summary>
        /// Holds the enum's zero value until a payload sets another one; assigning that same zero
        /// value again raises nothing because of the inequality check.
        /// </summary>
        [DataMember()]
        public NotificationType Notification
        {
            get
            {
                return this._notification;
            }
            set
            {
                if ((this._notification != value))
                {
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false leaves this list out of UI controls that build their fields
        /// automatically from the object's properties.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<BoxOffice.Model.OrderDetail> OrderDetails
        {
            get
            {
                return this._orderDetails;
            }
            set
            {
                // For a List, != compares references: a new list with equal items still raises
                // both events, while adding or removing items in the existing list raises none.
                if ((this._orderDetails != value))
                {
                    this.RaiseDataMemberChanging("OrderDetails");
                    this.ValidateProperty("OrderDetails", value);
                    this._orderDetails = value;
                    this.RaiseDataMemberChanged("OrderDetails");
                }
            }
        }
        
        /// <summary>
        /// Hidden from generated UI and compared by reference, like OrderDetails; null is accepted
        /// and is the starting value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<NormeVan.Model.Seat> Seats
        {
            get
            {
                return this._seats;
            }
            set
            {
                // The seat list is not copied, so the caller and this object share the same List
                // instance after assignment.
                if ((this._seats != value))
                {
                    this.RaiseDataMemberChanging("Seats");
                    this.ValidateProperty("Seats", value);
                    this._seats = value;
                    this.RaiseDataMemberChanged("Seats");
                }
            }
        }
    }
    
    /// <summary>
    /// Unreserve seats result object.   
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class UnReserveSeatsServerResult : ComplexObject
    {
        /// <summary>
        /// Same fields as UnlockSeatsServerResult. The two types stay separate data contracts, so
        /// one cannot be read in place of the other even though their members match.
        /// </summary>
        private string _confirmationMessage;
        private bool _hasError;
        private bool _hasMessage;
        private string _message;
        private NotificationType _notification;
        private System.Collections.Generic.List<BoxOffice.Model.OrderDetail> _orderDetails;
        private System.Collections.Generic.List<NormeVan.Model.Seat> _seats;
        
        /// <summary>
        /// Same as in UnlockSeatsServerResult: null allowed, equal text ignored, Changing before
        /// validation and Changed after the store.
        /// </summary>
        [DataMember()]
        public string ConfirmationMessage
        {
            get
            {
                return this._confirmationMessage;
            }
            set
            {
                if ((this._confirmationMessage != value))
                {
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }
        
        /// <summary>
        /// Read-only metadata as in UnlockSeatsServerResult; changes raise only PropertyChanged and
        /// are not tracked as data-member edits.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasError
        {
            get
            {
                return this._hasError;
            }
            set
            {
                if ((this._hasError != value))
                {
                    // A failed validation leaves the flag unchanged, and because no Changing was
                    // raised beforehand, nothing at all is raised.
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        /// <summary>
        /// Independent of HasError; the server can set either flag, both, or neither.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasMessage
        {
            get
            {
                return this._hasMessage;
            }
            set
            {
                if ((this._hasMessage != value))
                {
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    this.RaisePropertyChanged("HasMessage");
                }
            }
        }
        
        /// <summary>
        /// Equal text is ignored, so re-deserializing the same message produces no notifications.
        /// </summary>
        [DataMember()]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                if ((this._message != value))
                {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        /// <summary>
        /// Enum compared by value; only a different member triggers the Changing, validate, store
        /// and Changed sequence.
        /// </summary>
        [DataMember()]
        public NotificationType Notification
        {
            get
            {
                return this._notification;
            }
            set
            {
                if ((this._notification != value))
                {
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                }
            }
        }
        
        /// <summary>
        /// Reference comparison as in the other OrderDetails properties; changes inside the list
        /// are invisible to this setter.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<BoxOffice.Model.OrderDetail> OrderDetails
        {
            get
            {
                return this._orderDetails;
            }
            set
            {
                if ((this._orderDetails != value))
                {
                    this.RaiseDataMemberChanging("OrderDetails");
                    this.ValidateProperty("OrderDetails", value);
                    this._orderDetails = value;
                    this.RaiseDataMemberChanged("OrderDetails");
                }
            }
        }
        
        /// <summary>
        /// Also left out of automatically generated fields; replacing the list instance is the only
        /// way to raise notifications for it.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<NormeVan.Model.Seat> Seats
        {
            get
            {
                return this._seats;
            }
            set
            {
                if ((this._seats != value))
                {
                    this.RaiseDataMemberChanging("Seats");
                    this.ValidateProperty("Seats", value);
                    this._seats = value;
                    this.RaiseDataMemberChanged("Seats");
                }
            }
        }
    }
    
    /// <summary>
    /// Carries only the five common members and no payload, so all information in this result comes
    /// from the flags, the texts and the notification kind.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class UpdatePassServerResult : ComplexObject
    {
        /// <summary>
        /// Field set identical to the common part of the other results, with nothing specific to
        /// this operation.
        /// </summary>
        private string _confirmationMessage;
        private bool _hasError;
        private bool _hasMessage;
        private string _message;
        private NotificationType _notification;
        
        /// <summary>
        /// A null or unchanged value leaves the object untouched; any other text goes through
        /// Changing, validation, store and Changed in that order.
        /// </summary>
        [DataMember()]
        public string ConfirmationMessage
        {
            get
            {
                return this._confirmationMessage;
            }
            set
            {
                if ((this._confirmationMessage != value))
                {
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }
        
        /// <summary>
        /// Read-only metadata; the setter exists for deserialization and raises PropertyChanged
        /// only.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasError
        {
            get
            {
                return this._hasError;
            }
            set
            {
                // Skipping an unchanged bool avoids a redundant PropertyChanged, for example when
                // the flag is deserialized as false, its starting value.
                if ((this._hasError != value))
                {
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        /// <summary>
        /// Like HasError, this flag carries no data-member change tracking, only a property
        /// notification.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasMessage
        {
            get
            {
                return this._hasMessage;
            }
            set
            {
                if ((this._hasMessage != value))
                {
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    this.RaisePropertyChanged("HasMessage");
                }
            }
        }
        
        /// <summary>
        /// Same tracked-change sequence as ConfirmationMessage; validation failure leaves the
        /// previous text in place.
        /// </summary>
        [DataMember()]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                if ((this._message != value))
                {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        /// <summary>
        /// Compared by value; the enum's zero value is the starting state before any payload
        /// arrives.
        /// </summary>
        [DataMember()]
        public NotificationType Notification
        {
            get
            {
                return this._notification;
            }
            set
            {
                if ((this._notification != value))
                {
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                }
            }
        }
    }
    
    /// <summary>
    /// Adds only a list of order details to the common members; unlike the seat results, it has no
    /// seat list.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class UpdateSerieDiscountServerResult : ComplexObject
    {
        /// <summary>
        /// Fields match the common set, plus the order-detail list, which stays null until a
        /// payload assigns one.
        /// </summary>
        private string _confirmationMessage;
        private bool _hasError;
        private bool _hasMessage;
        private string _message;
        private NotificationType _notification;
        private System.Collections.Generic.List<BoxOffice.Model.OrderDetail> _orderDetails;
        
        /// <summary>
        /// Text assignment follows the usual order: Changing, validation, store, Changed.
        /// </summary>
        [DataMember()]
        public string ConfirmationMessage
        {
            get
            {
                return this._confirmationMessage;
            }
            set
            {
                if ((this._confirmationMessage != value))
                {
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }
        
        /// <summary>
        /// Not editable through generated UI; the setter raises PropertyChanged only, without
        /// data-member tracking.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasError
        {
            get
            {
                return this._hasError;
            }
            set
            {
                if ((this._hasError != value))
                {
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        /// <summary>
        /// Independent of HasError and raised through PropertyChanged only.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasMessage
        {
            get
            {
                return this._hasMessage;
            }
            set
            {
                if ((this._hasMessage != value))
                {
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    this.RaisePropertyChanged("HasMessage");
                }
            }
        }
        
        /// <summary>
        /// Equal strings by value produce no events, so a repeated message is ignored.
        /// </summary>
        [DataMember()]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                if ((this._message != value))
                {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        /// <summary>
        /// Value comparison on the enum decides whether the change sequence runs at all.
        /// </summary>
        [DataMember()]
        public NotificationType Notification
        {
            get
            {
                return this._notification;
            }
            set
            {
                if ((this._notification != value))
                {
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                }
            }
        }
        
        /// <summary>
        /// Excluded from generated UI fields; the list is held by reference, so it stays shared
        /// with whoever assigned it.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<BoxOffice.Model.OrderDetail> OrderDetails
        {
            get
            {
                return this._orderDetails;
            }
            set
            {
                // Only a different list instance passes this check; mutating the current list does
                // not raise notifications.
                if ((this._orderDetails != value))
                {
                    this.RaiseDataMemberChanging("OrderDetails");
                    this.ValidateProperty("OrderDetails", value);
                    this._orderDetails = value;
                    this.RaiseDataMemberChanged("OrderDetails");
                }
            }
        }
    }
    
    /// <summary>
    /// Objet retourné par UpdateVisitorService 
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class UpdateVisitorServerResult : ComplexObject
    {
        /// <summary>
        /// Besides the common fields, holds a visitor id whose starting value is 0.
        /// </summary>
        private string _confirmationMessage;
        private bool _hasError;
        private bool _hasMessage;
        private string _message;
        private NotificationType _notification;
        private int _visitorId;
        
        /// <summary>
        /// Same tracked-change sequence as the other ConfirmationMessage properties.
        /// </summary>
        [DataMember()]
        public string ConfirmationMessage
        {
            get
            {
                return this._confirmationMessage;
            }
            set
            {
                if ((this._confirmationMessage != value))
                {
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }
        
        /// <summary>
        /// Marked read-only for metadata consumers; changes raise PropertyChanged only.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasError
        {
            get
            {
                return this._hasError;
            }
            set
            {
                if ((this._hasError != value))
                {
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        /// <summary>
        /// Same notification-only pattern as HasError, with no data-member change tracking.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasMessage
        {
            get
            {
                return this._hasMessage;
            }
            set
            {
                if ((this._hasMessage != value))
                {
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    this.RaisePropertyChanged("HasMessage");
                }
            }
        }
        
        /// <summary>
        /// Null or equal text is ignored; otherwise Changing, validation, store and Changed run in
        /// that order.
        /// </summary>
        [DataMember()]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                if ((this._message != value))
                {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        /// <summary>
        /// Enum compared by value; only a different member raises events.
        /// </summary>
        [DataMember()]
        public NotificationType Notification
        {
            get
            {
                return this._notification;
            }
            set
            {
                if ((this._notification != value))
                {
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                }
            }
        }
        
        /// <summary>
        /// An int compared by value: deserializing 0 onto a new instance raises nothing, while 42
        /// raises Changing, is validated, is stored, and raises Changed.
        /// </summary>
        [DataMember()]
        public int VisitorId
        {
            get
            {
                return this._visitorId;
            }
            set
            {
                if ((this._visitorId != value))
                {
                    this.RaiseDataMemberChanging("VisitorId");
                    // If validation throws, _visitorId keeps its previous value, for instance 0 on
                    // a fresh instance.
                    this.ValidateProperty("VisitorId", value);
                    this._visitorId = value;
                    this.RaiseDataMemberChanged("VisitorId");
                }
            }
        }
    }
    
    /// <summary>
    /// Adds a result state and a status from the shared gift-card logic to the common members.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class ValidateGiftCardServerResult : ComplexObject
    {
        /// <summary>
        /// The two extra fields use their types' default values until the payload sets them.
        /// </summary>
        private string _confirmationMessage;
        private bool _hasError;
        private bool _hasMessage;
        private string _message;
        private NotificationType _notification;
        private DallaNex.SharedLogic.GiftCards.ResultState _result;
        private DallaNex.SharedLogic.GiftCards.ResultStatus _status;
        
        /// <summary>
        /// Follows the common text pattern: Changing, validation, store, Changed, skipped when
        /// unchanged.
        /// </summary>
        [DataMember()]
        public string ConfirmationMessage
        {
            get
            {
                return this._confirmationMessage;
            }
            set
            {
                if ((this._confirmationMessage != value))
                {
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }
        
        /// <summary>
        /// Read-only metadata; the setter exists for deserialization and raises PropertyChanged
        /// only.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasError
        {
            get
            {
                return this._hasError;
            }
            set
            {
                if ((this._hasError != value))
                {
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        /// <summary>
        /// Raises only PropertyChanged, so it is not tracked as a data-member edit.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasMessage
        {
            get
            {
                return this._hasMessage;
            }
            set
            {
                if ((this._hasMessage != value))
                {
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    this.RaisePropertyChanged("HasMessage");
                }
            }
        }
        
        /// <summary>
        /// Same sequence as ConfirmationMessage; an equal string causes no events.
        /// </summary>
        [DataMember()]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                if ((this._message != value))
                {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        /// <summary>
        /// Compared by value; the change sequence runs only for a different enum member.
        /// </summary>
        [DataMember()]
        public NotificationType Notification
        {
            get
            {
                return this._notification;
            }
            set
            {
                if ((this._notification != value))
                {
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                }
            }
        }
        
        /// <summary>
        /// Uses the type's != operator, which compares values for an enum and references for a
        /// class without an overload; unlike Status, it stays visible to generated UI.
        /// </summary>
        [DataMember()]
        public DallaNex.SharedLogic.GiftCards.ResultState Result
        {
            get
            {
                return this._result;
            }
            set
            {
                // An unchanged result skips validation and all notifications.
                if ((this._result != value))
                {
                    this.RaiseDataMemberChanging("Result");
                    this.ValidateProperty("Result", value);
                    this._result = value;
                    this.RaiseDataMemberChanged("Result");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false keeps Status out of automatically generated fields, while Result
        /// beside it is shown.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public DallaNex.SharedLogic.GiftCards.ResultStatus Status
        {
            get
            {
                return this._status;
            }
            set
            {
                // Same inequality-guarded sequence; a validation failure leaves the previous
                // status in place after Changing has already been raised.
                if ((this._status != value))
                {
                    this.RaiseDataMemberChanging("Status");
                    this.ValidateProperty("Status", value);
                    this._status = value;
                    this.RaiseDataMemberChanged("Status");
                }
            }
        }
    }
}
