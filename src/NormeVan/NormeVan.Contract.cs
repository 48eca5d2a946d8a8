#pragma warning disable 1591

namespace NormeVan {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Address Lookup
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class AddressLookUpServerResult : ComplexObject {
        /// <summary>
        /// Backing fields for the data members below. They are assigned only in the property
        /// setters of this class, so every change passes through ValidateProperty and a
        /// notification.
        /// </summary>
        private string _confirmationMessage;
        private bool _hasError;
        private bool _hasMessage;
        private string _message;
        private NotificationType _notification;
        /// <summary>
        /// Holds the looked-up address as a type from BoxOffice.Model; the global:: prefix resolves
        /// that name from the root namespace instead of relative to NormeVan.
        /// </summary>
        private global::BoxOffice.Model.PostalCodeLookupAddress _postalCodeLookupAddress;
        
        public AddressLookUpServerResult() {
        }
        
        /// <summary>
        /// String comparison is by value, so assigning equal text raises no events. The field is
        /// assigned after ValidateProperty returns, so the changed notification sees the new value.
        /// </summary>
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
        
        /// <summary>
        /// Editable(false) and ReadOnly(true) mark the flag as not meant for user editing. Its
        /// setter still runs ValidateProperty but skips the data-member changing/changed pair and
        /// raises only RaisePropertyChanged.
        /// </summary>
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
        
        /// <summary>
        /// Set independently of Message; nothing in this class keeps the two consistent, so a
        /// result can carry text while HasMessage is false.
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
        /// The property name passed to RaiseDataMemberChanging, ValidateProperty and
        /// RaiseDataMemberChanged is a string literal. Renaming the property without changing all
        /// three literals makes validation and notifications name a member that no longer exists.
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
        /// Enum comparison is by numeric value. A newly constructed result holds NotificationType's
        /// zero value until this is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NormeVan.NotificationType Notification {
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
        /// Display(AutoGenerateField=false) keeps this member out of automatically generated UI
        /// fields. The inequality check uses PostalCodeLookupAddress's != operator, which compares
        /// references unless that type defines its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public global::BoxOffice.Model.PostalCodeLookupAddress PostalCodeLookupAddress {
            get {
                return this._postalCodeLookupAddress;
            }
            set {
                if ((this._postalCodeLookupAddress != value)) {
                    this.RaiseDataMemberChanging("PostalCodeLookupAddress");
                    this.ValidateProperty("PostalCodeLookupAddress", value);
                    this._postalCodeLookupAddress = value;
                    this.RaiseDataMemberChanged("PostalCodeLookupAddress");
                }
            }
        }
    }
    
    /// <summary>
    /// All the data Users application requires to run after successful logOn.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class AfterInits : ComplexObject {
        /// <summary>
        /// GenderMappings travels as a single string; this class stores it without parsing it.
        /// </summary>
        private string _genderMappings;
        private System.Collections.Generic.List<global::NormeVan.PassPreCodes> _passPreCodes;
        private System.Collections.Generic.List<global::NormeVan.VisitorCharacteristic> _visitorCharacteristics;
        private global::NormeVan.VisitorFormContexts _visitorFormContexts;
        private System.Collections.Generic.List<global::NormeVan.VisitorInterest> _visitorInterests;
        
        /// <summary>
        /// The empty constructor leaves every list and the form-context object null, so readers
        /// must handle null until a value is assigned.
        /// </summary>
        public AfterInits() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GenderMappings {
            get {
                return this._genderMappings;
            }
            set {
                if ((this._genderMappings != value)) {
                    this.RaiseDataMemberChanging("GenderMappings");
                    this.ValidateProperty("GenderMappings", value);
                    this._genderMappings = value;
                    this.RaiseDataMemberChanged("GenderMappings");
                }
            }
        }
        
        /// <summary>
        /// List comparison is by reference. Assigning a different list with the same items still
        /// raises both notifications, while adding to or removing from the held list raises none,
        /// because List&lt;T&gt; sends no change notifications.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<global::NormeVan.PassPreCodes> PassPreCodes {
            get {
                return this._passPreCodes;
            }
            set {
                if ((this._passPreCodes != value)) {
                    this.RaiseDataMemberChanging("PassPreCodes");
                    this.ValidateProperty("PassPreCodes", value);
                    this._passPreCodes = value;
                    this.RaiseDataMemberChanged("PassPreCodes");
                }
            }
        }
        
        /// <summary>
        /// Follows the same reference-comparison rule as PassPreCodes, so replacing the whole list
        /// is the only change that notifies.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<global::NormeVan.VisitorCharacteristic> VisitorCharacteristics {
            get {
                return this._visitorCharacteristics;
            }
            set {
                if ((this._visitorCharacteristics != value)) {
                    this.RaiseDataMemberChanging("VisitorCharacteristics");
                    this.ValidateProperty("VisitorCharacteristics", value);
                    this._visitorCharacteristics = value;
                    this.RaiseDataMemberChanged("VisitorCharacteristics");
                }
            }
        }
        
        /// <summary>
        /// A single object rather than a list. Its inequality check uses VisitorFormContexts's own
        /// != operator, which compares references unless that type defines one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public global::NormeVan.VisitorFormContexts VisitorFormContexts {
            get {
                return this._visitorFormContexts;
            }
            set {
                if ((this._visitorFormContexts != value)) {
                    this.RaiseDataMemberChanging("VisitorFormContexts");
                    this.ValidateProperty("VisitorFormContexts", value);
                    this._visitorFormContexts = value;
                    this.RaiseDataMemberChanged("VisitorFormContexts");
                }
            }
        }
        
        /// <summary>
        /// Hidden from automatically generated UI fields like the other collections here; order and
        /// contents are kept exactly as assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<global::NormeVan.VisitorInterest> VisitorInterests {
            get {
                return this._visitorInterests;
            }
            set {
                if ((this._visitorInterests != value)) {
                    this.RaiseDataMemberChanging("VisitorInterests");
                    this.ValidateProperty("VisitorInterests", value);
                    this._visitorInterests = value;
                    this.RaiseDataMemberChanged("VisitorInterests");
                }
            }
        }
    }
    
    /// <summary>
    /// Model passed back to the Users application
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class AfterLoginLoadServerResult : ComplexObject {
        /// <summary>
        /// Wraps an AfterInits next to the status members. AfterInits is itself a ComplexObject, so
        /// it nests inside this result rather than being flattened into it.
        /// </summary>
        private AfterInits _afterInits;
        private string _confirmationMessage;
        private bool _hasError;
        private bool _hasMessage;
        private string _message;
        private NotificationType _notification;
        
        public AfterLoginLoadServerResult() {
        }
        
        /// <summary>
        /// A newly constructed result holds null here. Nothing in this class ties AfterInits to
        /// HasError, so a caller has to check both.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public AfterInits AfterInits {
            get {
                return this._afterInits;
            }
            set {
                if ((this._afterInits != value)) {
                    this.RaiseDataMemberChanging("AfterInits");
                    this.ValidateProperty("AfterInits", value);
                    this._afterInits = value;
                    this.RaiseDataMemberChanged("AfterInits");
                }
            }
        }
        
        /// <summary>
        /// Kept separate from Message; the two strings are stored and notified independently.
        /// </summary>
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
        
        /// <summary>
        /// Assigning the value already held is a no-op, so setting false on a new result raises
        /// nothing.
        /// </summary>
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
        
        /// <summary>
        /// Like HasError, it is marked not editable and read-only and notifies only through
        /// RaisePropertyChanged.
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
        /// A null-to-empty change counts as a change here, because string != treats null and "" as
        /// different.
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
        /// Changes raise the data-member pair, unlike the two flags above, because this member
        /// carries no Editable(false) attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NormeVan.NotificationType Notification {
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
    
    /// <summary>
    /// Carries a list of CapacityAvailable items plus the status members shared with the other
    /// result types. The DataContract namespace is part of the serialized names, so changing it
    /// changes what the serializer reads and writes.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class BlockadeSeatmapSeatsServerResult : ComplexObject {
        private System.Collections.Generic.List<global::NormeVan.CapacityAvailable> _capacitiesAvailable;
        private string _confirmationMessage;
        private bool _hasError;
        private bool _hasMessage;
        private string _message;
        private NotificationType _notification;
        
        public BlockadeSeatmapSeatsServerResult() {
        }
        
        /// <summary>
        /// A newly constructed result holds null here. Replacing the list notifies, but changing
        /// its items does not, because List&lt;T&gt; has no change events.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public System.Collections.Generic.List<global::NormeVan.CapacityAvailable> CapacitiesAvailable {
            get {
                return this._capacitiesAvailable;
            }
            set {
                if ((this._capacitiesAvailable != value)) {
                    this.RaiseDataMemberChanging("CapacitiesAvailable");
                    this.ValidateProperty("CapacitiesAvailable", value);
                    this._capacitiesAvailable = value;
                    this.RaiseDataMemberChanged("CapacitiesAvailable");
                }
            }
        }
        
        /// <summary>
        /// Set and notified independently of Message and Notification.
        /// </summary>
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
        
        /// <summary>
        /// Uses the same not-editable pattern as the other results' HasError: validation, then only
        /// RaisePropertyChanged.
        /// </summary>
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
        
        /// <summary>
        /// Follows HasError's pattern; it has no link to whether Message holds text.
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
        /// Compared by value like the other strings, so only different text triggers validation and
        /// notifications.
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
        /// Holds NotificationType's zero value until assigned, as in the other result types.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NormeVan.NotificationType Notification {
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

    /// <summary>
    /// A fake object for Domain services code generator to generate method.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class _Dummy : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// The entity's only state. It is both the key member and the identity returned by
        /// GetIdentity.
        /// </summary>
        private int _idGenerated;
        
        public _Dummy() {
        }
        
        /// <summary>
        /// KeyAttribute makes this the entity key. Editable(false, AllowInitialValue=true) allows a
        /// value to be set initially but not edited afterwards, and RoundtripOriginal sends the
        /// original value back along with changes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int IdGenerated {
            get {
                return this._idGenerated;
            }
            // Validation runs before the field is assigned, and only RaisePropertyChanged follows;
            // there is no data-member changing/changed pair as in the ComplexObject members.
            set {
                if ((this._idGenerated != value)) {
                    this.ValidateProperty("IdGenerated", value);
                    this._idGenerated = value;
                    this.RaisePropertyChanged("IdGenerated");
                }
            }
        }
        
        /// <summary>
        /// Returns the key boxed as an object, so two instances with equal IdGenerated give
        /// identities that compare equal; for example, both are 0 when never set.
        /// </summary>
        public override object GetIdentity() {
            return this._idGenerated;
        }
        
    }
}
#pragma warning restore 1591
