/*
 * Client-side data shapes for the results the server returns, each a sealed ComplexObject with a
 * DataContract so it can be deserialized and bound in the UI. Seven of the eight classes share a
 * status block (ConfirmationMessage, HasError, HasMessage, Message, Notification) and add their
 * own payload such as gift card data, locked seats, account data or order bookback details; Inits
 * carries only lookup lists. Every property setter follows one pattern: compare the incoming value
 * with the stored one, do nothing if it is unchanged, otherwise validate, store and raise
 * notifications. Nothing here links one member to another, so whoever fills an object must set
 * related members themselves.
 */
namespace NormeVan {
    using System.Runtime.Serialization;

    /// <summary>
    /// All classes share this contract namespace, and no DataMember gives a Name or Order, so the
    /// wire names are the property names and DataContractSerializer writes the members in
    /// alphabetical order, whatever order they are declared in.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class GiftCardInfoServerResult : System.ServiceModel.DomainServices.Client.ComplexObject {
        /// <summary>
        /// The backing fields hold the state, and in this class the setters below are their only
        /// writers; a field stays at its default (null, false or zero) until its setter runs.
        /// </summary>
        private string _confirmationMessage;
        
        private DallaNex.SharedLogic.GiftCards.GiftCardInfo _giftCard;
        
        private bool _hasError;
        
        private bool _hasMessage;
        
        private string _message;
        
        private NotificationType _notification;
        
        private DallaNex.SharedLogic.GiftCards.ResultState _result;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfirmationMessage {
            get {
                return this._confirmationMessage;
            }
            set {
                if ((this._confirmationMessage != value)) {
                    // The changing notice goes out first, while the field still holds the old
                    // value, so the base class can see the state before the write.
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    // Validation runs on the incoming value before the assignment; if it throws,
                    // the field keeps its old value and the changed notice is never raised, even
                    // though the changing notice already was.
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    // Raised only after the field is written, so anything reacting to it reads the
                    // new value.
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public DallaNex.SharedLogic.GiftCards.GiftCardInfo GiftCard {
            get {
                return this._giftCard;
            }
            set {
                // Identity, not content, decides a change: a different GiftCardInfo instance with
                // identical values still triggers validation and both notices, while editing the
                // stored instance in place raises nothing from this class.
                if ((object.ReferenceEquals(this._giftCard, value) != true)) {
                    this.RaiseDataMemberChanging("GiftCard");
                    this.ValidateProperty("GiftCard", value);
                    this._giftCard = value;
                    this.RaiseDataMemberChanged("GiftCard");
                }
            }
        }
        
        /// <summary>
        /// Editable(false) and ReadOnly(true) mark the flag as non-editable for UI and metadata,
        /// yet the setter stays public and works, which deserialization depends on.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public bool HasError {
            get {
                return this._hasError;
            }
            set {
                // Unlike the data-member setters, this one raises neither the changing nor the
                // changed data-member notice; it validates, stores and raises only
                // PropertyChanged.
                if ((this._hasError != value)) {
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as HasError; nothing in this class sets HasMessage when Message changes, so
        /// the two can disagree unless the sender sets both.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public bool HasMessage {
            get {
                return this._hasMessage;
            }
            set {
                if ((this._hasMessage != value)) {
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    this.RaisePropertyChanged("HasMessage");
                }
            }
        }
        
        /// <summary>
        /// Free text kept apart from ConfirmationMessage; the two strings are stored and compared
        /// independently.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this._message;
            }
            set {
                if ((this._message != value)) {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        /// <summary>
        /// The guard uses NotificationType's != operator, so reassigning an equal value raises
        /// nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NotificationType Notification {
            get {
                return this._notification;
            }
            set {
                if ((this._notification != value)) {
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                }
            }
        }
        
        /// <summary>
        /// Compared with ResultState's != operator; reassigning an equal value raises no notices.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DallaNex.SharedLogic.GiftCards.ResultState Result {
            get {
                return this._result;
            }
            set {
                if ((this._result != value)) {
                    this.RaiseDataMemberChanging("Result");
                    this.ValidateProperty("Result", value);
                    this._result = value;
                    this.RaiseDataMemberChanged("Result");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class GiftCardVisitServerResult : System.ServiceModel.DomainServices.Client.ComplexObject {
        private string _confirmationMessage;
        
        private bool _hasError;
        
        private bool _hasMessage;
        
        private string _message;
        
        private NotificationType _notification;
        
        private DallaNex.SharedLogic.GiftCards.ResultState _result;
        
        private string _visitId;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfirmationMessage {
            get {
                return this._confirmationMessage;
            }
            set {
                if ((this._confirmationMessage != value)) {
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public bool HasError {
            get {
                return this._hasError;
            }
            set {
                // As in the other classes, this flag skips the data-member changing/changed pair
                // and raises only PropertyChanged after validation.
                if ((this._hasError != value)) {
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public bool HasMessage {
            get {
                return this._hasMessage;
            }
            set {
                // No code here derives HasMessage from Message; each is set on its own.
                if ((this._hasMessage != value)) {
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    this.RaisePropertyChanged("HasMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this._message;
            }
            set {
                if ((this._message != value)) {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NotificationType Notification {
            get {
                return this._notification;
            }
            set {
                if ((this._notification != value)) {
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DallaNex.SharedLogic.GiftCards.ResultState Result {
            get {
                return this._result;
            }
            set {
                // An unchanged Result leaves listeners untouched; only a value that differs by the
                // != operator runs validation and the notice pair.
                if ((this._result != value)) {
                    this.RaiseDataMemberChanging("Result");
                    this.ValidateProperty("Result", value);
                    this._result = value;
                    this.RaiseDataMemberChanged("Result");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisitId {
            get {
                return this._visitId;
            }
            set {
                // Value comparison treats null and the empty string as different: a fresh object
                // holds null, so assigning "" raises changing and changed, while assigning null
                // again raises nothing.
                if ((this._visitId != value)) {
                    this.RaiseDataMemberChanging("VisitId");
                    this.ValidateProperty("VisitId", value);
                    this._visitId = value;
                    this.RaiseDataMemberChanged("VisitId");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class Inits : System.ServiceModel.DomainServices.Client.ComplexObject {
        /// <summary>
        /// No list is created here; each stays null until its setter runs, so readers must handle
        /// null as well as an empty list.
        /// </summary>
        private System.Collections.Generic.List<BoxOffice.Model.CapacityGroup> _capacityGroups;
        
        private System.Collections.Generic.List<BoxOffice.Model.GenreSL> _genres;
        
        private System.Collections.Generic.List<NormeVan.LocationOnCapacityScheme> _locationsOnCapacity;
        
        private System.Collections.Generic.List<BoxOffice.Model.PaymentTypes> _paymentTypes;
        
        private System.Collections.Generic.List<NormeVan.Product> _products;
        
        private System.Collections.Generic.List<BoxOffice.Model.Serie> _series;
        
        private System.Collections.Generic.List<NormeVan.Show> _shows;
        
        private System.Collections.Generic.List<NormeVan.TimeSlot> _timeSlots;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<BoxOffice.Model.CapacityGroup> CapacityGroups {
            get {
                return this._capacityGroups;
            }
            set {
                // Lists are compared by reference: Add or Remove on the stored list raises nothing
                // from this object, so to notify listeners assign a new list; assigning the same
                // list again is a no-op.
                if ((object.ReferenceEquals(this._capacityGroups, value) != true)) {
                    this.RaiseDataMemberChanging("CapacityGroups");
                    this.ValidateProperty("CapacityGroups", value);
                    this._capacityGroups = value;
                    this.RaiseDataMemberChanged("CapacityGroups");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<BoxOffice.Model.GenreSL> Genres {
            get {
                return this._genres;
            }
            set {
                // Example: with Genres holding list A, assigning A again stops at this check,
                // while assigning a copy B with the same items runs validation and both notices.
                if ((object.ReferenceEquals(this._genres, value) != true)) {
                    this.RaiseDataMemberChanging("Genres");
                    this.ValidateProperty("Genres", value);
                    this._genres = value;
                    this.RaiseDataMemberChanged("Genres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<NormeVan.LocationOnCapacityScheme> LocationsOnCapacity {
            get {
                return this._locationsOnCapacity;
            }
            set {
                // Follows the same reference rule as the other lists; the element type comes from
                // the NormeVan namespace rather than BoxOffice.Model.
                if ((object.ReferenceEquals(this._locationsOnCapacity, value) != true)) {
                    this.RaiseDataMemberChanging("LocationsOnCapacity");
                    this.ValidateProperty("LocationsOnCapacity", value);
                    this._locationsOnCapacity = value;
                    this.RaiseDataMemberChanged("LocationsOnCapacity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<BoxOffice.Model.PaymentTypes> PaymentTypes {
            get {
                return this._paymentTypes;
            }
            set {
                // Nothing links this list to Products or any other list in the class; each is
                // stored and notified on its own.
                if ((object.ReferenceEquals(this._paymentTypes, value) != true)) {
                    this.RaiseDataMemberChanging("PaymentTypes");
                    this.ValidateProperty("PaymentTypes", value);
                    this._paymentTypes = value;
                    this.RaiseDataMemberChanged("PaymentTypes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<NormeVan.Product> Products {
            get {
                return this._products;
            }
            set {
                // Replacing the list swaps the whole collection at once; listeners see one
                // changing/changed pair, not one per item.
                if ((object.ReferenceEquals(this._products, value) != true)) {
                    this.RaiseDataMemberChanging("Products");
                    this.ValidateProperty("Products", value);
                    this._products = value;
                    this.RaiseDataMemberChanged("Products");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<BoxOffice.Model.Serie> Series {
            get {
                return this._series;
            }
            set {
                // Setting the list to null counts as a change when a list was stored, and raises
                // the full notice pair.
                if ((object.ReferenceEquals(this._series, value) != true)) {
                    this.RaiseDataMemberChanging("Series");
                    this.ValidateProperty("Series", value);
                    this._series = value;
                    this.RaiseDataMemberChanged("Series");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<NormeVan.Show> Shows {
            get {
                return this._shows;
            }
            set {
                // Reference check as for the other lists; the class never fills or sorts this list
                // itself.
                if ((object.ReferenceEquals(this._shows, value) != true)) {
                    this.RaiseDataMemberChanging("Shows");
                    this.ValidateProperty("Shows", value);
                    this._shows = value;
                    this.RaiseDataMemberChanged("Shows");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<NormeVan.TimeSlot> TimeSlots {
            get {
                return this._timeSlots;
            }
            set {
                // Last of the eight lists; like the rest, its contents are whatever the caller or
                // deserializer assigned.
                if ((object.ReferenceEquals(this._timeSlots, value) != true)) {
                    this.RaiseDataMemberChanging("TimeSlots");
                    this.ValidateProperty("TimeSlots", value);
                    this._timeSlots = value;
                    this.RaiseDataMemberChanged("TimeSlots");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class KeepAliveServerResult : System.ServiceModel.DomainServices.Client.ComplexObject {
        private bool _alive;
        
        private string _confirmationMessage;
        
        private bool _hasError;
        
        private bool _hasMessage;
        
        private string _message;
        
        private NotificationType _notification;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Alive {
            get {
                return this._alive;
            }
            set {
                // Example: on a fresh object, setting Alive to false stops here and raises
                // nothing; setting it to true raises changing, validates, stores and raises
                // changed.
                if ((this._alive != value)) {
                    this.RaiseDataMemberChanging("Alive");
                    this.ValidateProperty("Alive", value);
                    this._alive = value;
                    this.RaiseDataMemberChanged("Alive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfirmationMessage {
            get {
                return this._confirmationMessage;
            }
            set {
                // Compared by value, so only a text difference triggers the setter's work.
                if ((this._confirmationMessage != value)) {
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public bool HasError {
            get {
                return this._hasError;
            }
            set {
                // Stored independently of Alive; both flags can be true at once, since no code
                // here relates them.
                if ((this._hasError != value)) {
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public bool HasMessage {
            get {
                return this._hasMessage;
            }
            set {
                if ((this._hasMessage != value)) {
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    this.RaisePropertyChanged("HasMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this._message;
            }
            set {
                // Value comparison: replacing a message with the same text raises nothing, so
                // listeners that count events see none for a repeated message.
                if ((this._message != value)) {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NotificationType Notification {
            get {
                return this._notification;
            }
            set {
                if ((this._notification != value)) {
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class LockSeatsServerResult : System.ServiceModel.DomainServices.Client.ComplexObject {
        private string _confirmationMessage;
        
        private bool _hasError;
        
        private bool _hasMessage;
        
        private string _message;
        
        private NotificationType _notification;
        
        /// <summary>
        /// Both list fields start null, so a result with an error may carry no lists at all unless
        /// the sender set them.
        /// </summary>
        private System.Collections.Generic.List<BoxOffice.Model.OrderDetail> _orderDetails;
        
        private System.Collections.Generic.List<NormeVan.Model.Seat> _seats;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfirmationMessage {
            get {
                return this._confirmationMessage;
            }
            set {
                if ((this._confirmationMessage != value)) {
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public bool HasError {
            get {
                return this._hasError;
            }
            set {
                // PropertyChanged is the only notice this flag raises; it does not go through the
                // data-member changing/changed pair.
                if ((this._hasError != value)) {
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public bool HasMessage {
            get {
                return this._hasMessage;
            }
            set {
                if ((this._hasMessage != value)) {
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    this.RaisePropertyChanged("HasMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this._message;
            }
            set {
                if ((this._message != value)) {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NotificationType Notification {
            get {
                return this._notification;
            }
            set {
                // Only a value differing by != runs validation and notification.
                if ((this._notification != value)) {
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                }
            }
        }
        
        /// <summary>
        /// OrderDetails uses the same BoxOffice.Model type as
        /// OrderBookbackServerResult.OrderDetails.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<BoxOffice.Model.OrderDetail> OrderDetails {
            get {
                return this._orderDetails;
            }
            set {
                // Reference comparison: altering items in the held list raises nothing; assigning
                // a different list instance, even one with the same items, raises both notices.
                if ((object.ReferenceEquals(this._orderDetails, value) != true)) {
                    this.RaiseDataMemberChanging("OrderDetails");
                    this.ValidateProperty("OrderDetails", value);
                    this._orderDetails = value;
                    this.RaiseDataMemberChanged("OrderDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<NormeVan.Model.Seat> Seats {
            get {
                return this._seats;
            }
            set {
                // Seats comes from NormeVan.Model while OrderDetails comes from BoxOffice.Model;
                // the two lists are set and notified separately.
                if ((object.ReferenceEquals(this._seats, value) != true)) {
                    this.RaiseDataMemberChanging("Seats");
                    this.ValidateProperty("Seats", value);
                    this._seats = value;
                    this.RaiseDataMemberChanged("Seats");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class LoginAccountServerResult : System.ServiceModel.DomainServices.Client.ComplexObject {
        private NormeVan.Model.AccountEnt _account;
        
        private string _confirmationMessage;
        
        private bool _hasError;
        
        private bool _hasMessage;
        
        private string _message;
        
        private NotificationType _notification;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public NormeVan.Model.AccountEnt Account {
            get {
                return this._account;
            }
            set {
                // Identity decides a change, so replacing the account with a fresh instance
                // holding equal data still raises both notices.
                if ((object.ReferenceEquals(this._account, value) != true)) {
                    this.RaiseDataMemberChanging("Account");
                    this.ValidateProperty("Account", value);
                    this._account = value;
                    this.RaiseDataMemberChanged("Account");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfirmationMessage {
            get {
                return this._confirmationMessage;
            }
            set {
                // Same value comparison as the other strings; null and "" count as different
                // values.
                if ((this._confirmationMessage != value)) {
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public bool HasError {
            get {
                return this._hasError;
            }
            set {
                if ((this._hasError != value)) {
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public bool HasMessage {
            get {
                return this._hasMessage;
            }
            set {
                // Raises only PropertyChanged after validation, like every HasMessage setter in
                // this file.
                if ((this._hasMessage != value)) {
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    this.RaisePropertyChanged("HasMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this._message;
            }
            set {
                if ((this._message != value)) {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NotificationType Notification {
            get {
                return this._notification;
            }
            set {
                if ((this._notification != value)) {
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class LoginClientMemberServerResult : System.ServiceModel.DomainServices.Client.ComplexObject {
        /// <summary>
        /// BoxOffices and BoxOfficesJSON are separate fields; setting one never updates or checks
        /// the other, so they can disagree.
        /// </summary>
        private System.Collections.Generic.List<NormeVan.BoxOfficeClient> _boxOffices;
        
        private string _boxOfficesJSON;
        
        private NormeVan.Model.ClientMember _clientMemberEnt;
        
        private string _confirmationMessage;
        
        private bool _hasError;
        
        private bool _hasMessage;
        
        private string _message;
        
        private NotificationType _notification;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<NormeVan.BoxOfficeClient> BoxOffices {
            get {
                return this._boxOffices;
            }
            set {
                // List compared by reference; only a new list instance, or null when one was
                // stored, counts as a change.
                if ((object.ReferenceEquals(this._boxOffices, value) != true)) {
                    this.RaiseDataMemberChanging("BoxOffices");
                    this.ValidateProperty("BoxOffices", value);
                    this._boxOffices = value;
                    this.RaiseDataMemberChanged("BoxOffices");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BoxOfficesJSON {
            get {
                return this._boxOfficesJSON;
            }
            set {
                // Compared by characters, not by parsed content: two JSON texts that differ only
                // in spacing still count as a change and raise both notices.
                if ((this._boxOfficesJSON != value)) {
                    this.RaiseDataMemberChanging("BoxOfficesJSON");
                    this.ValidateProperty("BoxOfficesJSON", value);
                    this._boxOfficesJSON = value;
                    this.RaiseDataMemberChanged("BoxOfficesJSON");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public NormeVan.Model.ClientMember ClientMemberEnt {
            get {
                return this._clientMemberEnt;
            }
            set {
                // Reference comparison; a new ClientMember with equal data still counts as a
                // change.
                if ((object.ReferenceEquals(this._clientMemberEnt, value) != true)) {
                    this.RaiseDataMemberChanging("ClientMemberEnt");
                    this.ValidateProperty("ClientMemberEnt", value);
                    this._clientMemberEnt = value;
                    this.RaiseDataMemberChanged("ClientMemberEnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfirmationMessage {
            get {
                return this._confirmationMessage;
            }
            set {
                if ((this._confirmationMessage != value)) {
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public bool HasError {
            get {
                return this._hasError;
            }
            set {
                if ((this._hasError != value)) {
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public bool HasMessage {
            get {
                return this._hasMessage;
            }
            set {
                if ((this._hasMessage != value)) {
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    this.RaisePropertyChanged("HasMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this._message;
            }
            set {
                // Value comparison; assigning the text already held raises nothing.
                if ((this._message != value)) {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NotificationType Notification {
            get {
                return this._notification;
            }
            set {
                if ((this._notification != value)) {
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class OrderBookbackServerResult : System.ServiceModel.DomainServices.Client.ComplexObject {
        /// <summary>
        /// The two deletion flags are separate fields; nothing here sets one from the other, so the
        /// sender decides how they combine.
        /// </summary>
        private bool _allTicketsDeletedOnCurrentShow;
        
        /// <summary>
        /// Defaults to 0 until set, so 0 cannot be told apart from an id that was never assigned.
        /// </summary>
        private int _bookbackedOrderId;
        
        /// <summary>
        /// List of int values; in this class nothing says which ids they hold beyond the member
        /// name.
        /// </summary>
        private System.Collections.Generic.List<int> _bookbackShows;
        
        /// <summary>
        /// Raw bytes with no format checked here; the array is stored as given, not copied by this
        /// setter.
        /// </summary>
        private byte[] _clientDoc;
        
        private string _confirmationMessage;
        
        private bool _hasError;
        
        private bool _hasMessage;
        
        private bool _isOrderFullyDeleted;
        
        private string _message;
        
        private NotificationType _notification;
        
        private System.Collections.Generic.List<BoxOffice.Model.OrderDetail> _orderDetails;
        
        /// <summary>
        /// Nullable, so it has three states, null, false and true, and starts as null.
        /// </summary>
        private System.Nullable<bool> _rightToLeftPrinting;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllTicketsDeletedOnCurrentShow {
            get {
                return this._allTicketsDeletedOnCurrentShow;
            }
            set {
                // Example: on a fresh object, setting false stops here; setting true runs the full
                // sequence and raises changed.
                if ((this._allTicketsDeletedOnCurrentShow != value)) {
                    this.RaiseDataMemberChanging("AllTicketsDeletedOnCurrentShow");
                    this.ValidateProperty("AllTicketsDeletedOnCurrentShow", value);
                    this._allTicketsDeletedOnCurrentShow = value;
                    this.RaiseDataMemberChanged("AllTicketsDeletedOnCurrentShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BookbackedOrderId {
            get {
                return this._bookbackedOrderId;
            }
            set {
                // Example: on a fresh object, assigning 0 raises nothing, while assigning 15
                // validates, stores 15 and raises changed.
                if ((this._bookbackedOrderId != value)) {
                    this.RaiseDataMemberChanging("BookbackedOrderId");
                    this.ValidateProperty("BookbackedOrderId", value);
                    this._bookbackedOrderId = value;
                    this.RaiseDataMemberChanged("BookbackedOrderId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<int> BookbackShows {
            get {
                return this._bookbackShows;
            }
            set {
                // Reference comparison, as with every list in this file: adding an id to the
                // stored list raises nothing.
                if ((object.ReferenceEquals(this._bookbackShows, value) != true)) {
                    this.RaiseDataMemberChanging("BookbackShows");
                    this.ValidateProperty("BookbackShows", value);
                    this._bookbackShows = value;
                    this.RaiseDataMemberChanged("BookbackShows");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ClientDoc {
            get {
                return this._clientDoc;
            }
            set {
                // != on arrays compares references, not bytes: a new array with identical bytes
                // still raises both notices and runs validation, and changing bytes inside the
                // stored array raises nothing.
                if ((this._clientDoc != value)) {
                    this.RaiseDataMemberChanging("ClientDoc");
                    this.ValidateProperty("ClientDoc", value);
                    this._clientDoc = value;
                    this.RaiseDataMemberChanged("ClientDoc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfirmationMessage {
            get {
                return this._confirmationMessage;
            }
            set {
                // String comparison by value; only different text triggers the notices.
                if ((this._confirmationMessage != value)) {
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public bool HasError {
            get {
                return this._hasError;
            }
            set {
                // Like the other status flags, this raises only PropertyChanged after validation.
                if ((this._hasError != value)) {
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public bool HasMessage {
            get {
                return this._hasMessage;
            }
            set {
                if ((this._hasMessage != value)) {
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    this.RaisePropertyChanged("HasMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOrderFullyDeleted {
            get {
                return this._isOrderFullyDeleted;
            }
            set {
                // Independent of AllTicketsDeletedOnCurrentShow; no code here keeps the two flags
                // consistent.
                if ((this._isOrderFullyDeleted != value)) {
                    this.RaiseDataMemberChanging("IsOrderFullyDeleted");
                    this.ValidateProperty("IsOrderFullyDeleted", value);
                    this._isOrderFullyDeleted = value;
                    this.RaiseDataMemberChanged("IsOrderFullyDeleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this._message;
            }
            set {
                // Value comparison; a repeated message raises no notices.
                if ((this._message != value)) {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NotificationType Notification {
            get {
                return this._notification;
            }
            set {
                // Compared with NotificationType's != operator; an equal value leaves listeners
                // untouched.
                if ((this._notification != value)) {
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<BoxOffice.Model.OrderDetail> OrderDetails {
            get {
                return this._orderDetails;
            }
            set {
                // Same element type as LockSeatsServerResult.OrderDetails; compared by reference,
                // so only a new list or null counts as a change.
                if ((object.ReferenceEquals(this._orderDetails, value) != true)) {
                    this.RaiseDataMemberChanging("OrderDetails");
                    this.ValidateProperty("OrderDetails", value);
                    this._orderDetails = value;
                    this.RaiseDataMemberChanged("OrderDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RightToLeftPrinting {
            get {
                return this._rightToLeftPrinting;
            }
            set {
                // Lifted != treats null as its own value: null to false is a change and raises
                // both notices, null to null is not, and false to true is.
                if ((this._rightToLeftPrinting != value)) {
                    this.RaiseDataMemberChanging("RightToLeftPrinting");
                    this.ValidateProperty("RightToLeftPrinting", value);
                    this._rightToLeftPrinting = value;
                    this.RaiseDataMemberChanged("RightToLeftPrinting");
                }
            }
        }
    }
}
