/*
 * Carries one member's configuration on the client as a complex object: a flat set of serializable
 * values (flags, texts, addresses, numeric settings and integer identifiers) with no logic of its
 * own beyond guarded assignment. Every property follows one pattern: the getter returns its
 * private field unchanged, and the setter does nothing when the new value equals the stored one,
 * otherwise it signals the base class that the member is changing, asks it to validate the
 * incoming value, stores it, and signals that it changed. No property reads or writes another, so
 * values can be assigned in any order and share no state here beyond what the base class keeps.
 * The class is a data contract and each property a data member, so serialization exchanges these
 * values under the property names.
 */
namespace DallaNex.EntityFramework.Models {
    using System;
    
    
    /// <summary>
    /// There are no comments for Member in the schema.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class Member : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Member"/> class.
        /// </summary>
        public Member() {
            
            // Runs last in the constructor, when every field still holds its type default (null
            // for strings and nullable values, false for plain bools, 0 for plain ints); if no
            // other part of the partial class supplies a body, the call does nothing, and if a
            // body assigns through the properties, each such assignment runs the full notify,
            // validate and store sequence.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Activated' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Activated {
            get {
                return this._activated;
            }
            set {
                // Uses the lifted != for bool?: null to false or null to true counts as a change
                // and notifies, null to null and true to true do not, so assigning null to a fresh
                // instance stays silent.
                if ((this._activated != value)) {
                    // The changing signal goes out before validation and before the field is
                    // written, so anything the base class does in response still sees the old
                    // value in _activated.
                    this.RaiseDataMemberChanging("Activated");
                    this.ValidateProperty("Activated", value);
                    this._activated = value;
                    // Reached only after the store; if ValidateProperty throws, neither the
                    // assignment nor this signal runs and the previous value stays in place.
                    this.RaiseDataMemberChanged("Activated");
                }
            }
        }
        /// <summary>
        /// Starts as null because the constructor assigns no fields; callers must handle three
        /// states, for example testing Activated == true rather than using the value as a plain
        /// bool.
        /// </summary>
        private System.Nullable<bool> _activated;
        
        /// <summary>
        /// Gets or sets the 'ActiveMailerPassword' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActiveMailerPassword {
            get {
                return this._activeMailerPassword;
            }
            set {
                // String != compares contents ordinally and case-sensitively: assigning another
                // instance holding the same characters raises nothing, while a change of letter
                // case, or null replaced by an empty string, counts as a change and runs the full
                // sequence.
                if ((this._activeMailerPassword != value)) {
                    this.RaiseDataMemberChanging("ActiveMailerPassword");
                    this.ValidateProperty("ActiveMailerPassword", value);
                    // Stored exactly as given, with no trimming or other transformation; the
                    // getter hands back this same reference.
                    this._activeMailerPassword = value;
                    this.RaiseDataMemberChanged("ActiveMailerPassword");
                }
            }
        }
        /// <summary>
        /// Null until assigned; an empty string and null are different stored values.
        /// </summary>
        private string _activeMailerPassword;
        
        /// <summary>
        /// Gets or sets the 'ActiveMailerUserName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActiveMailerUserName {
            // Returns the backing field directly with no defaulting, so a never-assigned instance
            // yields null rather than an empty string.
            get {
                return this._activeMailerUserName;
            }
            set {
                if ((this._activeMailerUserName != value)) {
                    this.RaiseDataMemberChanging("ActiveMailerUserName");
                    // Validation sees the new value while _activeMailerUserName still holds the
                    // old one; the name literal is how the base class learns which member is being
                    // validated.
                    this.ValidateProperty("ActiveMailerUserName", value);
                    this._activeMailerUserName = value;
                    this.RaiseDataMemberChanged("ActiveMailerUserName");
                }
            }
        }
        /// <summary>
        /// Holds the last value that passed validation, or null when none has been assigned.
        /// </summary>
        private string _activeMailerUserName;
        
        /// <summary>
        /// Gets or sets the 'DallaNexUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DallaNexUrl {
            get {
                return this._dallaNexUrl;
            }
            set {
                // No parsing or normalization of the address happens here; two strings that differ
                // only by a trailing slash are different values, and switching between them
                // notifies.
                if ((this._dallaNexUrl != value)) {
                    this.RaiseDataMemberChanging("DallaNexUrl");
                    this.ValidateProperty("DallaNexUrl", value);
                    this._dallaNexUrl = value;
                    // The literal must match the property name exactly; a rename has to update all
                    // three literals in this setter, since nothing ties them to the property at
                    // compile time.
                    this.RaiseDataMemberChanged("DallaNexUrl");
                }
            }
        }
        /// <summary>
        /// The data member name on the wire comes from the property, not from this field, so
        /// renaming the field alone leaves serialization unchanged.
        /// </summary>
        private string _dallaNexUrl;
        
        /// <summary>
        /// Gets or sets the 'AdministrationCostsPerTicketProductId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AdministrationCostsPerTicketProductId {
            get {
                return this._administrationCostsPerTicketProductId;
            }
            set {
                // Lifted comparison on int?: with 5 stored, assigning 5 returns at once, while
                // assigning 6 or null runs the full sequence; with null stored, assigning null
                // does nothing.
                if ((this._administrationCostsPerTicketProductId != value)) {
                    this.RaiseDataMemberChanging("AdministrationCostsPerTicketProductId");
                    this.ValidateProperty("AdministrationCostsPerTicketProductId", value);
                    this._administrationCostsPerTicketProductId = value;
                    // Signalled after the field is written, so a handler that reads
                    // AdministrationCostsPerTicketProductId gets the new value.
                    this.RaiseDataMemberChanged("AdministrationCostsPerTicketProductId");
                }
            }
        }
        /// <summary>
        /// Null until assigned; 0 is a distinct stored value, so null and 0 are not interchangeable
        /// for callers.
        /// </summary>
        private System.Nullable<int> _administrationCostsPerTicketProductId;
        
        /// <summary>
        /// Gets or sets the 'AdministrationCostsPerTransactionProductId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AdministrationCostsPerTransactionProductId {
            get {
                return this._administrationCostsPerTransactionProductId;
            }
            set {
                // The guard makes assigning the current value free of side effects: no signals are
                // raised and no validation runs.
                if ((this._administrationCostsPerTransactionProductId != value)) {
                    this.RaiseDataMemberChanging("AdministrationCostsPerTransactionProductId");
                    this.ValidateProperty("AdministrationCostsPerTransactionProductId", value);
                    this._administrationCostsPerTransactionProductId = value;
                    // Fired once per effective change; assigning 3, then 4, then 4 again produces
                    // two changing and changed pairs, not three.
                    this.RaiseDataMemberChanged("AdministrationCostsPerTransactionProductId");
                }
            }
        }
        /// <summary>
        /// Holds the value exactly as last assigned; no range check is made in this type, so
        /// negative numbers are stored unless validation rejects them.
        /// </summary>
        private System.Nullable<int> _administrationCostsPerTransactionProductId;
        
        /// <summary>
        /// Gets or sets the 'AdministrationCostsPerTransactionShowId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AdministrationCostsPerTransactionShowId {
            get {
                return this._administrationCostsPerTransactionShowId;
            }
            set {
                // Equal values short-circuit here, including two nulls, so nothing below runs for
                // a repeated assignment.
                if ((this._administrationCostsPerTransactionShowId != value)) {
                    this.RaiseDataMemberChanging("AdministrationCostsPerTransactionShowId");
                    // If this throws, the changing signal has already been raised but neither the
                    // field write nor the changed signal follows, so listeners can see a changing
                    // without a matching changed.
                    this.ValidateProperty("AdministrationCostsPerTransactionShowId", value);
                    this._administrationCostsPerTransactionShowId = value;
                    this.RaiseDataMemberChanged("AdministrationCostsPerTransactionShowId");
                }
            }
        }
        /// <summary>
        /// Null on a fresh instance; reading .Value while it is null throws
        /// InvalidOperationException, so check HasValue or use GetValueOrDefault first.
        /// </summary>
        private System.Nullable<int> _administrationCostsPerTransactionShowId;
        
        /// <summary>
        /// Gets or sets the 'AlmostSoldOutThreshold' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AlmostSoldOutThreshold {
            get {
                return this._almostSoldOutThreshold;
            }
            set {
                // Only the stored number is compared: 10 replaced by 10 raises nothing, 10
                // replaced by 11 raises the changing and changed pair once.
                if ((this._almostSoldOutThreshold != value)) {
                    this.RaiseDataMemberChanging("AlmostSoldOutThreshold");
                    this.ValidateProperty("AlmostSoldOutThreshold", value);
                    // Assigned after validation, so a rejected value never reaches the field
                    // through this setter.
                    this._almostSoldOutThreshold = value;
                    this.RaiseDataMemberChanged("AlmostSoldOutThreshold");
                }
            }
        }
        /// <summary>
        /// No bounds are enforced in this type; any int or null may be held, including 0 and
        /// negatives.
        /// </summary>
        private System.Nullable<int> _almostSoldOutThreshold;
        
        /// <summary>
        /// Gets or sets the 'AuthorizationCostsProductId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AuthorizationCostsProductId {
            get {
                // Returned as is, with no substitute for null; a caller needing a number must
                // decide what null means before using it.
                return this._authorizationCostsProductId;
            }
            set {
                if ((this._authorizationCostsProductId != value)) {
                    this.RaiseDataMemberChanging("AuthorizationCostsProductId");
                    // The old value is still in the field at this point, so the validation call
                    // compares nothing against it; it only receives the incoming value.
                    this.ValidateProperty("AuthorizationCostsProductId", value);
                    this._authorizationCostsProductId = value;
                    this.RaiseDataMemberChanged("AuthorizationCostsProductId");
                }
            }
        }
        /// <summary>
        /// Null until assigned and not derived from any other member.
        /// </summary>
        private System.Nullable<int> _authorizationCostsProductId;
        
        /// <summary>
        /// Gets or sets the 'AuthorizationMinimumHours' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AuthorizationMinimumHours {
            get {
                return this._authorizationMinimumHours;
            }
            set {
                // Equal integers return early; 24 replaced by 24 neither validates nor notifies.
                if ((this._authorizationMinimumHours != value)) {
                    this.RaiseDataMemberChanging("AuthorizationMinimumHours");
                    this.ValidateProperty("AuthorizationMinimumHours", value);
                    // No unit conversion happens; whatever count is assigned is stored and
                    // serialized unchanged.
                    this._authorizationMinimumHours = value;
                    this.RaiseDataMemberChanged("AuthorizationMinimumHours");
                }
            }
        }
        /// <summary>
        /// Starts as null; 0 and null are separate states here.
        /// </summary>
        private System.Nullable<int> _authorizationMinimumHours;
        
        /// <summary>
        /// Gets or sets the 'AutomaticReservationProductId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AutomaticReservationProductId {
            get {
                return this._automaticReservationProductId;
            }
            set {
                // Lifted int? comparison: null versus any number counts as a change, so clearing a
                // stored identifier by assigning null notifies.
                if ((this._automaticReservationProductId != value)) {
                    this.RaiseDataMemberChanging("AutomaticReservationProductId");
                    this.ValidateProperty("AutomaticReservationProductId", value);
                    this._automaticReservationProductId = value;
                    // Raised after the store, so listeners observe the value that now sits in
                    // _automaticReservationProductId.
                    this.RaiseDataMemberChanged("AutomaticReservationProductId");
                }
            }
        }
        /// <summary>
        /// Independent of every other identifier in this class; no cross-check is made when it is
        /// set.
        /// </summary>
        private System.Nullable<int> _automaticReservationProductId;
        
        /// <summary>
        /// Gets or sets the 'AutoSaleOn' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AutoSaleOn {
            get {
                return this._autoSaleOn;
            }
            set {
                // A move from null to false is a change under the lifted comparison and runs
                // validation and both signals, even though both read as "not true".
                if ((this._autoSaleOn != value)) {
                    this.RaiseDataMemberChanging("AutoSaleOn");
                    this.ValidateProperty("AutoSaleOn", value);
                    this._autoSaleOn = value;
                    // The changed signal follows the write, pairing with the changing signal
                    // raised before validation.
                    this.RaiseDataMemberChanged("AutoSaleOn");
                }
            }
        }
        /// <summary>
        /// Three-state flag, null on a fresh instance; it is set only through assignment, never
        /// computed from other members.
        /// </summary>
        private System.Nullable<bool> _autoSaleOn;
        
        /// <summary>
        /// Gets or sets the 'BoxOfficeCultureCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BoxOfficeCultureCode {
            get {
                return this._boxOfficeCultureCode;
            }
            set {
                // No format check is made here; any string, including null or empty, is stored if
                // validation allows it.
                if ((this._boxOfficeCultureCode != value)) {
                    this.RaiseDataMemberChanging("BoxOfficeCultureCode");
                    this.ValidateProperty("BoxOfficeCultureCode", value);
                    // Written only after the changing signal and validation, in that order, so the
                    // base class is told before the value moves.
                    this._boxOfficeCultureCode = value;
                    this.RaiseDataMemberChanged("BoxOfficeCultureCode");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _boxOfficeCultureCode;
        
        /// <summary>
        /// Gets or sets the 'BoxOfficeUICultureCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BoxOfficeUICultureCode {
            get {
                return this._boxOfficeUICultureCode;
            }
            set {
                // Case-sensitive comparison: a value differing only in letter case from the stored
                // one is treated as a change.
                if ((this._boxOfficeUICultureCode != value)) {
                    this.RaiseDataMemberChanging("BoxOfficeUICultureCode");
                    this.ValidateProperty("BoxOfficeUICultureCode", value);
                    this._boxOfficeUICultureCode = value;
                    // The name literal passed here must equal the property name, as in the two
                    // calls above it.
                    this.RaiseDataMemberChanged("BoxOfficeUICultureCode");
                }
            }
        }
        /// <summary>
        /// Kept separately from BoxOfficeCultureCode; setting one never changes the other.
        /// </summary>
        private string _boxOfficeUICultureCode;
        
        /// <summary>
        /// Gets or sets the 'CancelShoppingUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CancelShoppingUrl {
            get {
                return this._cancelShoppingUrl;
            }
            set {
                // Compares string contents, not references; an equal string from another source
                // raises nothing.
                if ((this._cancelShoppingUrl != value)) {
                    this.RaiseDataMemberChanging("CancelShoppingUrl");
                    this.ValidateProperty("CancelShoppingUrl", value);
                    // Stored verbatim; nothing here checks that the text is a well-formed address.
                    this._cancelShoppingUrl = value;
                    this.RaiseDataMemberChanged("CancelShoppingUrl");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _cancelShoppingUrl;
        
        /// <summary>
        /// Gets or sets the 'CF_Removed' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CF_Removed {
            get {
                return this._cf_Removed;
            }
            set {
                // null to true, null to false, true to false and false to true all pass this
                // guard; only an identical state, including null to null, stops here.
                if ((this._cf_Removed != value)) {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    // Signalled after the write so handlers read the new flag.
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        /// <summary>
        /// Three-state field that starts as null.
        /// </summary>
        private System.Nullable<bool> _cf_Removed;
        
        /// <summary>
        /// Gets or sets the 'ConfirmationPaidOrderSubjectTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ConfirmationPaidOrderSubjectTagId {
            // Plain read of the field; the getter has no side effects, so reading it twice returns
            // the same value.
            get {
                return this._confirmationPaidOrderSubjectTagId;
            }
            set {
                // With 7 stored, assigning 7 returns without validating; assigning 8 validates 8
                // and then stores it.
                if ((this._confirmationPaidOrderSubjectTagId != value)) {
                    this.RaiseDataMemberChanging("ConfirmationPaidOrderSubjectTagId");
                    this.ValidateProperty("ConfirmationPaidOrderSubjectTagId", value);
                    this._confirmationPaidOrderSubjectTagId = value;
                    this.RaiseDataMemberChanged("ConfirmationPaidOrderSubjectTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned; the number is stored without any lookup of what it refers to.
        /// </summary>
        private System.Nullable<int> _confirmationPaidOrderSubjectTagId;
        
        /// <summary>
        /// Gets or sets the 'ConfirmationReservationOrderSubjectTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ConfirmationReservationOrderSubjectTagId {
            get {
                return this._confirmationReservationOrderSubjectTagId;
            }
            set {
                // Same lifted comparison as the other identifiers: null versus null is equal, null
                // versus a number is not.
                if ((this._confirmationReservationOrderSubjectTagId != value)) {
                    this.RaiseDataMemberChanging("ConfirmationReservationOrderSubjectTagId");
                    // If validation throws, the changing signal has already gone out while the
                    // field keeps its old value.
                    this.ValidateProperty("ConfirmationReservationOrderSubjectTagId", value);
                    this._confirmationReservationOrderSubjectTagId = value;
                    this.RaiseDataMemberChanged("ConfirmationReservationOrderSubjectTagId");
                }
            }
        }
        /// <summary>
        /// Independent of ConfirmationPaidOrderSubjectTagId; the two are never compared or
        /// synchronized here.
        /// </summary>
        private System.Nullable<int> _confirmationReservationOrderSubjectTagId;
        
        /// <summary>
        /// Gets or sets the 'ConfirmationScreenOrderFailedDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ConfirmationScreenOrderFailedDocId {
            get {
                return this._confirmationScreenOrderFailedDocId;
            }
            set {
                // Equal values end the setter at once, so repeated assignment of the same number
                // is cheap and silent.
                if ((this._confirmationScreenOrderFailedDocId != value)) {
                    this.RaiseDataMemberChanging("ConfirmationScreenOrderFailedDocId");
                    this.ValidateProperty("ConfirmationScreenOrderFailedDocId", value);
                    this._confirmationScreenOrderFailedDocId = value;
                    // Raised only when the stored value really changed, which the guard above
                    // ensures.
                    this.RaiseDataMemberChanged("ConfirmationScreenOrderFailedDocId");
                }
            }
        }
        /// <summary>
        /// Starts as null because the constructor sets no fields.
        /// </summary>
        private System.Nullable<int> _confirmationScreenOrderFailedDocId;
        
        /// <summary>
        /// Gets or sets the 'ConfirmationScreenOrderSuccessDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ConfirmationScreenOrderSuccessDocId {
            get {
                return this._confirmationScreenOrderSuccessDocId;
            }
            set {
                // A number replacing null, or null replacing a number, passes this guard and runs
                // the full sequence.
                if ((this._confirmationScreenOrderSuccessDocId != value)) {
                    this.RaiseDataMemberChanging("ConfirmationScreenOrderSuccessDocId");
                    this.ValidateProperty("ConfirmationScreenOrderSuccessDocId", value);
                    // The assignment comes after validation, so the field never holds a value that
                    // made ValidateProperty throw.
                    this._confirmationScreenOrderSuccessDocId = value;
                    this.RaiseDataMemberChanged("ConfirmationScreenOrderSuccessDocId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _confirmationScreenOrderSuccessDocId;
        
        /// <summary>
        /// Gets or sets the 'ConfirmationScreenOrderUncertainDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ConfirmationScreenOrderUncertainDocId {
            get {
                return this._confirmationScreenOrderUncertainDocId;
            }
            set {
                // Comparison is by value: 12 and 12 are equal even when they come from different
                // sources.
                if ((this._confirmationScreenOrderUncertainDocId != value)) {
                    this.RaiseDataMemberChanging("ConfirmationScreenOrderUncertainDocId");
                    this.ValidateProperty("ConfirmationScreenOrderUncertainDocId", value);
                    this._confirmationScreenOrderUncertainDocId = value;
                    // Pairs with the changing signal above; both carry the same member name.
                    this.RaiseDataMemberChanged("ConfirmationScreenOrderUncertainDocId");
                }
            }
        }
        /// <summary>
        /// Holds the identifier as assigned, with no range check in this type.
        /// </summary>
        private System.Nullable<int> _confirmationScreenOrderUncertainDocId;
        
        /// <summary>
        /// Gets or sets the 'ConfirmationScreenReservationFailedDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ConfirmationScreenReservationFailedDocId {
            get {
                return this._confirmationScreenReservationFailedDocId;
            }
            set {
                // Assigning null when null is already stored does nothing here.
                if ((this._confirmationScreenReservationFailedDocId != value)) {
                    this.RaiseDataMemberChanging("ConfirmationScreenReservationFailedDocId");
                    this.ValidateProperty("ConfirmationScreenReservationFailedDocId", value);
                    // Written after the changing signal and validation, never before.
                    this._confirmationScreenReservationFailedDocId = value;
                    this.RaiseDataMemberChanged("ConfirmationScreenReservationFailedDocId");
                }
            }
        }
        /// <summary>
        /// Null until assigned; separate from the order-related identifiers above.
        /// </summary>
        private System.Nullable<int> _confirmationScreenReservationFailedDocId;
        
        /// <summary>
        /// Gets or sets the 'ConfirmationScreenReservationSuccessDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ConfirmationScreenReservationSuccessDocId {
            get {
                return this._confirmationScreenReservationSuccessDocId;
            }
            set {
                // With 20 stored, assigning 21 runs changing, validation, the write and changed
                // once; assigning 21 again then does nothing.
                if ((this._confirmationScreenReservationSuccessDocId != value)) {
                    this.RaiseDataMemberChanging("ConfirmationScreenReservationSuccessDocId");
                    this.ValidateProperty("ConfirmationScreenReservationSuccessDocId", value);
                    this._confirmationScreenReservationSuccessDocId = value;
                    // Handlers see the new value because the field was written on the previous
                    // line.
                    this.RaiseDataMemberChanged("ConfirmationScreenReservationSuccessDocId");
                }
            }
        }
        /// <summary>
        /// Starts as null; reading .Value before an assignment throws InvalidOperationException.
        /// </summary>
        private System.Nullable<int> _confirmationScreenReservationSuccessDocId;
        
        /// <summary>
        /// Gets or sets the 'ContactEmail' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactEmail {
            get {
                return this._contactEmail;
            }
            set {
                // Ordinal, case-sensitive comparison; an address differing only in letter case is
                // treated as a new value.
                if ((this._contactEmail != value)) {
                    this.RaiseDataMemberChanging("ContactEmail");
                    this.ValidateProperty("ContactEmail", value);
                    // No format check on the address is made in this type; anything validation
                    // accepts is stored.
                    this._contactEmail = value;
                    this.RaiseDataMemberChanged("ContactEmail");
                }
            }
        }
        /// <summary>
        /// Null until assigned; empty and null are distinct.
        /// </summary>
        private string _contactEmail;
        
        /// <summary>
        /// Gets or sets the 'ContinueShoppingUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ContinueShoppingUrl {
            // Returns the stored reference with no fallback value.
            get {
                return this._continueShoppingUrl;
            }
            set {
                // Two strings with the same characters compare equal here, so reassigning them
                // raises nothing.
                if ((this._continueShoppingUrl != value)) {
                    this.RaiseDataMemberChanging("ContinueShoppingUrl");
                    this.ValidateProperty("ContinueShoppingUrl", value);
                    this._continueShoppingUrl = value;
                    this.RaiseDataMemberChanged("ContinueShoppingUrl");
                }
            }
        }
        /// <summary>
        /// Independent of CancelShoppingUrl; neither setter touches the other field.
        /// </summary>
        private string _continueShoppingUrl;
        
        /// <summary>
        /// Gets or sets the 'DateFormat1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DateFormat1 {
            get {
                return this._dateFormat1;
            }
            set {
                // Compares the pattern text as a string; the pattern itself is never parsed or
                // tried here.
                if ((this._dateFormat1 != value)) {
                    this.RaiseDataMemberChanging("DateFormat1");
                    this.ValidateProperty("DateFormat1", value);
                    // Stored as given, so an invalid pattern is kept unless validation rejects it.
                    this._dateFormat1 = value;
                    this.RaiseDataMemberChanged("DateFormat1");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _dateFormat1;
        
        /// <summary>
        /// Gets or sets the 'DateFormat2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DateFormat2 {
            get {
                return this._dateFormat2;
            }
            set {
                // Equal text returns early; a one-character difference runs the full sequence.
                if ((this._dateFormat2 != value)) {
                    this.RaiseDataMemberChanging("DateFormat2");
                    this.ValidateProperty("DateFormat2", value);
                    this._dateFormat2 = value;
                    // Raised after the write, matching the changing signal for the same member.
                    this.RaiseDataMemberChanged("DateFormat2");
                }
            }
        }
        /// <summary>
        /// Kept separately from the other four formats; setting one leaves the rest untouched.
        /// </summary>
        private string _dateFormat2;
        
        /// <summary>
        /// Gets or sets the 'DateFormat3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DateFormat3 {
            get {
                return this._dateFormat3;
            }
            set {
                // Case-sensitive comparison, so two patterns differing only in letter case count
                // as different values.
                if ((this._dateFormat3 != value)) {
                    this.RaiseDataMemberChanging("DateFormat3");
                    this.ValidateProperty("DateFormat3", value);
                    // Written only after validation passes through without throwing.
                    this._dateFormat3 = value;
                    this.RaiseDataMemberChanged("DateFormat3");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _dateFormat3;
        
        /// <summary>
        /// Gets or sets the 'DateFormat4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DateFormat4 {
            get {
                return this._dateFormat4;
            }
            set {
                // Equal strings stop here with no validation and no signals.
                if ((this._dateFormat4 != value)) {
                    this.RaiseDataMemberChanging("DateFormat4");
                    this.ValidateProperty("DateFormat4", value);
                    // The text is kept verbatim, including any leading or trailing spaces.
                    this._dateFormat4 = value;
                    this.RaiseDataMemberChanged("DateFormat4");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _dateFormat4;
        
        /// <summary>
        /// Gets or sets the 'DateFormat5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DateFormat5 {
            get {
                return this._dateFormat5;
            }
            set {
                // Null to empty string is a change under string !=, and so is empty to null.
                if ((this._dateFormat5 != value)) {
                    this.RaiseDataMemberChanging("DateFormat5");
                    this.ValidateProperty("DateFormat5", value);
                    this._dateFormat5 = value;
                    // The member name literal must stay identical to the property name, as in the
                    // other two calls.
                    this.RaiseDataMemberChanged("DateFormat5");
                }
            }
        }
        /// <summary>
        /// Starts as null; the five format fields are never read by one another.
        /// </summary>
        private string _dateFormat5;
        
        /// <summary>
        /// Gets or sets the 'DefaultBoxofficeMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultBoxofficeMemberGroupId {
            get {
                return this._defaultBoxofficeMemberGroupId;
            }
            set {
                // Lifted int? comparison: with 3 stored, assigning 3 returns; assigning null or 4
                // runs the full sequence.
                if ((this._defaultBoxofficeMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultBoxofficeMemberGroupId");
                    this.ValidateProperty("DefaultBoxofficeMemberGroupId", value);
                    this._defaultBoxofficeMemberGroupId = value;
                    // Raised after the new identifier is stored.
                    this.RaiseDataMemberChanged("DefaultBoxofficeMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _defaultBoxofficeMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultCapacityMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultCapacityMemberGroupId {
            get {
                return this._defaultCapacityMemberGroupId;
            }
            set {
                // Repeated assignment of the current identifier causes no validation and no
                // notification.
                if ((this._defaultCapacityMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultCapacityMemberGroupId");
                    this.ValidateProperty("DefaultCapacityMemberGroupId", value);
                    // Stored only after the changing signal and validation have completed.
                    this._defaultCapacityMemberGroupId = value;
                    this.RaiseDataMemberChanged("DefaultCapacityMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned; the value is not checked against any other group identifier here.
        /// </summary>
        private System.Nullable<int> _defaultCapacityMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultCardMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultCardMemberGroupId {
            get {
                return this._defaultCardMemberGroupId;
            }
            set {
                // null versus a number passes the guard; null versus null does not.
                if ((this._defaultCardMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultCardMemberGroupId");
                    // Validation receives the incoming value before the field changes; if it
                    // throws, the field keeps the old identifier.
                    this.ValidateProperty("DefaultCardMemberGroupId", value);
                    this._defaultCardMemberGroupId = value;
                    this.RaiseDataMemberChanged("DefaultCardMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Starts as null.
        /// </summary>
        private System.Nullable<int> _defaultCardMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultDocumentMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultDocumentMemberGroupId {
            get {
                return this._defaultDocumentMemberGroupId;
            }
            set {
                // Comparison is by numeric value only.
                if ((this._defaultDocumentMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultDocumentMemberGroupId");
                    this.ValidateProperty("DefaultDocumentMemberGroupId", value);
                    this._defaultDocumentMemberGroupId = value;
                    // Fired once per effective change.
                    this.RaiseDataMemberChanged("DefaultDocumentMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _defaultDocumentMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultEventMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultEventMemberGroupId {
            get {
                return this._defaultEventMemberGroupId;
            }
            set {
                // An unchanged identifier ends the setter at once.
                if ((this._defaultEventMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultEventMemberGroupId");
                    this.ValidateProperty("DefaultEventMemberGroupId", value);
                    // The store comes after validation, so a value that causes ValidateProperty to
                    // throw is never written.
                    this._defaultEventMemberGroupId = value;
                    this.RaiseDataMemberChanged("DefaultEventMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _defaultEventMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultGenreMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultGenreMemberGroupId {
            get {
                return this._defaultGenreMemberGroupId;
            }
            set {
                // With 9 stored, assigning 9 does nothing; assigning 10 runs changing, validation,
                // the write and changed.
                if ((this._defaultGenreMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultGenreMemberGroupId");
                    this.ValidateProperty("DefaultGenreMemberGroupId", value);
                    this._defaultGenreMemberGroupId = value;
                    // Handlers reading the property after this signal get the new identifier.
                    this.RaiseDataMemberChanged("DefaultGenreMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Independent of DefaultSubGenreMemberGroupId; no relation between the two is enforced
        /// here.
        /// </summary>
        private System.Nullable<int> _defaultGenreMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultLocationMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultLocationMemberGroupId {
            get {
                return this._defaultLocationMemberGroupId;
            }
            set {
                // Equal values, including null and null, stop here.
                if ((this._defaultLocationMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultLocationMemberGroupId");
                    this.ValidateProperty("DefaultLocationMemberGroupId", value);
                    // Written only when the guard saw a different value.
                    this._defaultLocationMemberGroupId = value;
                    this.RaiseDataMemberChanged("DefaultLocationMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _defaultLocationMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultMailingMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultMailingMemberGroupId {
            get {
                return this._defaultMailingMemberGroupId;
            }
            set {
                // Lifted comparison, so clearing a stored number by assigning null counts as a
                // change.
                if ((this._defaultMailingMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultMailingMemberGroupId");
                    this.ValidateProperty("DefaultMailingMemberGroupId", value);
                    // Stored after validation.
                    this._defaultMailingMemberGroupId = value;
                    this.RaiseDataMemberChanged("DefaultMailingMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _defaultMailingMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultMiscMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultMiscMemberGroupId {
            get {
                return this._defaultMiscMemberGroupId;
            }
            set {
                // Reassigning the same number raises nothing.
                if ((this._defaultMiscMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultMiscMemberGroupId");
                    this.ValidateProperty("DefaultMiscMemberGroupId", value);
                    this._defaultMiscMemberGroupId = value;
                    // Signalled after the write.
                    this.RaiseDataMemberChanged("DefaultMiscMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned; no range check here.
        /// </summary>
        private System.Nullable<int> _defaultMiscMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultPaymentMethodMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultPaymentMethodMemberGroupId {
            get {
                return this._defaultPaymentMethodMemberGroupId;
            }
            set {
                // null to 5 is a change, 5 to 5 is not.
                if ((this._defaultPaymentMethodMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultPaymentMethodMemberGroupId");
                    this.ValidateProperty("DefaultPaymentMethodMemberGroupId", value);
                    // The field changes only after both the changing signal and validation.
                    this._defaultPaymentMethodMemberGroupId = value;
                    this.RaiseDataMemberChanged("DefaultPaymentMethodMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _defaultPaymentMethodMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultPerformerMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultPerformerMemberGroupId {
            get {
                return this._defaultPerformerMemberGroupId;
            }
            set {
                // Equal numbers return early with no side effects.
                if ((this._defaultPerformerMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultPerformerMemberGroupId");
                    this.ValidateProperty("DefaultPerformerMemberGroupId", value);
                    this._defaultPerformerMemberGroupId = value;
                    // Pairs with the changing signal raised before validation.
                    this.RaiseDataMemberChanged("DefaultPerformerMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _defaultPerformerMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultPriceMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultPriceMemberGroupId {
            get {
                return this._defaultPriceMemberGroupId;
            }
            set {
                // Comparison by numeric value; an unchanged identifier skips validation.
                if ((this._defaultPriceMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultPriceMemberGroupId");
                    this.ValidateProperty("DefaultPriceMemberGroupId", value);
                    // Written once validation has returned normally.
                    this._defaultPriceMemberGroupId = value;
                    this.RaiseDataMemberChanged("DefaultPriceMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _defaultPriceMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultPrintConfigurationId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultPrintConfigurationId {
            get {
                return this._defaultPrintConfigurationId;
            }
            set {
                // null versus null is equal under the lifted operator, so assigning null on a
                // fresh instance is silent.
                if ((this._defaultPrintConfigurationId != value)) {
                    this.RaiseDataMemberChanging("DefaultPrintConfigurationId");
                    this.ValidateProperty("DefaultPrintConfigurationId", value);
                    // Stored only after validation returns without throwing.
                    this._defaultPrintConfigurationId = value;
                    this.RaiseDataMemberChanged("DefaultPrintConfigurationId");
                }
            }
        }
        /// <summary>
        /// Null until assigned; the identifier is held without any lookup.
        /// </summary>
        private System.Nullable<int> _defaultPrintConfigurationId;
        
        /// <summary>
        /// Gets or sets the 'DefaultProductMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultProductMemberGroupId {
            get {
                return this._defaultProductMemberGroupId;
            }
            set {
                // With 2 stored, assigning 2 is a no-op.
                if ((this._defaultProductMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultProductMemberGroupId");
                    this.ValidateProperty("DefaultProductMemberGroupId", value);
                    this._defaultProductMemberGroupId = value;
                    // Raised after the field holds the new identifier.
                    this.RaiseDataMemberChanged("DefaultProductMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _defaultProductMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultRankMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultRankMemberGroupId {
            get {
                return this._defaultRankMemberGroupId;
            }
            set {
                // Unchanged values end here.
                if ((this._defaultRankMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultRankMemberGroupId");
                    this.ValidateProperty("DefaultRankMemberGroupId", value);
                    // The write follows validation, never precedes it.
                    this._defaultRankMemberGroupId = value;
                    this.RaiseDataMemberChanged("DefaultRankMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _defaultRankMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultShowMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultShowMemberGroupId {
            get {
                return this._defaultShowMemberGroupId;
            }
            set {
                // A different number or a switch to or from null passes this guard.
                if ((this._defaultShowMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultShowMemberGroupId");
                    this.ValidateProperty("DefaultShowMemberGroupId", value);
                    this._defaultShowMemberGroupId = value;
                    // Fired only for real changes.
                    this.RaiseDataMemberChanged("DefaultShowMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _defaultShowMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultSubGenreMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultSubGenreMemberGroupId {
            get {
                return this._defaultSubGenreMemberGroupId;
            }
            set {
                // Equal identifiers stop the setter before any side effect.
                if ((this._defaultSubGenreMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultSubGenreMemberGroupId");
                    this.ValidateProperty("DefaultSubGenreMemberGroupId", value);
                    this._defaultSubGenreMemberGroupId = value;
                    // Handlers see the new value after this call.
                    this.RaiseDataMemberChanged("DefaultSubGenreMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned; independent of DefaultGenreMemberGroupId.
        /// </summary>
        private System.Nullable<int> _defaultSubGenreMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultTicketLayoutMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultTicketLayoutMemberGroupId {
            get {
                return this._defaultTicketLayoutMemberGroupId;
            }
            set {
                // Lifted comparison on int?, so null and 0 are different values here.
                if ((this._defaultTicketLayoutMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultTicketLayoutMemberGroupId");
                    this.ValidateProperty("DefaultTicketLayoutMemberGroupId", value);
                    // Stored after validation.
                    this._defaultTicketLayoutMemberGroupId = value;
                    this.RaiseDataMemberChanged("DefaultTicketLayoutMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _defaultTicketLayoutMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultTicketTypeMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultTicketTypeMemberGroupId {
            get {
                return this._defaultTicketTypeMemberGroupId;
            }
            set {
                // Reassigning the current identifier neither validates nor notifies.
                if ((this._defaultTicketTypeMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultTicketTypeMemberGroupId");
                    this.ValidateProperty("DefaultTicketTypeMemberGroupId", value);
                    // Written only after the changing signal and validation.
                    this._defaultTicketTypeMemberGroupId = value;
                    this.RaiseDataMemberChanged("DefaultTicketTypeMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _defaultTicketTypeMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'DefaultVisitorMemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultVisitorMemberGroupId {
            get {
                return this._defaultVisitorMemberGroupId;
            }
            set {
                // With 11 stored, assigning 12 runs the full sequence once; assigning 12 again
                // afterwards does nothing.
                if ((this._defaultVisitorMemberGroupId != value)) {
                    this.RaiseDataMemberChanging("DefaultVisitorMemberGroupId");
                    this.ValidateProperty("DefaultVisitorMemberGroupId", value);
                    this._defaultVisitorMemberGroupId = value;
                    // Raised after the store.
                    this.RaiseDataMemberChanged("DefaultVisitorMemberGroupId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _defaultVisitorMemberGroupId;
        
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                // Compares contents, so the same text from a different source raises nothing.
                if ((this._description != value)) {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    // Stored verbatim, with no length limit in this type.
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _description;
        
        /// <summary>
        /// Gets or sets the 'DinerGenres' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DinerGenres {
            get {
                return this._dinerGenres;
            }
            set {
                // The string is compared as a whole; nothing here splits it into parts.
                if ((this._dinerGenres != value)) {
                    this.RaiseDataMemberChanging("DinerGenres");
                    this.ValidateProperty("DinerGenres", value);
                    // Stored exactly as given, with any separators left as they are.
                    this._dinerGenres = value;
                    this.RaiseDataMemberChanged("DinerGenres");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _dinerGenres;
        
        /// <summary>
        /// Gets or sets the 'DinerMaxEndCombiningShow' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DinerMaxEndCombiningShow {
            get {
                return this._dinerMaxEndCombiningShow;
            }
            set {
                // Lifted int? comparison; 30 replaced by 30 raises nothing.
                if ((this._dinerMaxEndCombiningShow != value)) {
                    this.RaiseDataMemberChanging("DinerMaxEndCombiningShow");
                    this.ValidateProperty("DinerMaxEndCombiningShow", value);
                    // No check ties this to DinerMinEndCombiningShow; a maximum smaller than the
                    // minimum is stored as given.
                    this._dinerMaxEndCombiningShow = value;
                    this.RaiseDataMemberChanged("DinerMaxEndCombiningShow");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _dinerMaxEndCombiningShow;
        
        /// <summary>
        /// Gets or sets the 'DinerMaxStartCombiningShow' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DinerMaxStartCombiningShow {
            get {
                return this._dinerMaxStartCombiningShow;
            }
            set {
                // null to a number is a change and notifies.
                if ((this._dinerMaxStartCombiningShow != value)) {
                    this.RaiseDataMemberChanging("DinerMaxStartCombiningShow");
                    this.ValidateProperty("DinerMaxStartCombiningShow", value);
                    // Independent of DinerMinStartCombiningShow; their order is not enforced here.
                    this._dinerMaxStartCombiningShow = value;
                    this.RaiseDataMemberChanged("DinerMaxStartCombiningShow");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _dinerMaxStartCombiningShow;
        
        /// <summary>
        /// Gets or sets the 'DinerMinEndCombiningShow' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DinerMinEndCombiningShow {
            get {
                return this._dinerMinEndCombiningShow;
            }
            set {
                // Equal numbers return early.
                if ((this._dinerMinEndCombiningShow != value)) {
                    this.RaiseDataMemberChanging("DinerMinEndCombiningShow");
                    this.ValidateProperty("DinerMinEndCombiningShow", value);
                    // Stored without comparison to DinerMaxEndCombiningShow.
                    this._dinerMinEndCombiningShow = value;
                    this.RaiseDataMemberChanged("DinerMinEndCombiningShow");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _dinerMinEndCombiningShow;
        
        /// <summary>
        /// Gets or sets the 'DinerMinStartCombiningShow' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DinerMinStartCombiningShow {
            get {
                return this._dinerMinStartCombiningShow;
            }
            set {
                // Unchanged values skip validation and signals.
                if ((this._dinerMinStartCombiningShow != value)) {
                    this.RaiseDataMemberChanging("DinerMinStartCombiningShow");
                    this.ValidateProperty("DinerMinStartCombiningShow", value);
                    // Written after validation; no cross-check with the maximum start value is
                    // made.
                    this._dinerMinStartCombiningShow = value;
                    this.RaiseDataMemberChanged("DinerMinStartCombiningShow");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _dinerMinStartCombiningShow;
        
        /// <summary>
        /// Gets or sets the 'DinerTicketTypes' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DinerTicketTypes {
            get {
                return this._dinerTicketTypes;
            }
            set {
                // Compares the whole text; the string is not parsed here.
                if ((this._dinerTicketTypes != value)) {
                    this.RaiseDataMemberChanging("DinerTicketTypes");
                    this.ValidateProperty("DinerTicketTypes", value);
                    // Stored verbatim.
                    this._dinerTicketTypes = value;
                    this.RaiseDataMemberChanged("DinerTicketTypes");
                }
            }
        }
        /// <summary>
        /// Null until assigned; kept separately from DinerGenres.
        /// </summary>
        private string _dinerTicketTypes;
        
        /// <summary>
        /// Gets or sets the 'DonationShowId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DonationShowId {
            get {
                return this._donationShowId;
            }
            set {
                // With 40 stored, assigning 40 is a no-op; assigning null clears it and notifies.
                if ((this._donationShowId != value)) {
                    this.RaiseDataMemberChanging("DonationShowId");
                    this.ValidateProperty("DonationShowId", value);
                    // Stored after validation.
                    this._donationShowId = value;
                    this.RaiseDataMemberChanged("DonationShowId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _donationShowId;
        
        /// <summary>
        /// Gets or sets the 'DoorCloseMinutesAfterStart' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DoorCloseMinutesAfterStart {
            get {
                return this._doorCloseMinutesAfterStart;
            }
            set {
                // Equal counts return early.
                if ((this._doorCloseMinutesAfterStart != value)) {
                    this.RaiseDataMemberChanging("DoorCloseMinutesAfterStart");
                    this.ValidateProperty("DoorCloseMinutesAfterStart", value);
                    // No range check here, and nothing relates this to DoorOpenMinutesBeforeStart;
                    // a negative count is stored unless validation rejects it.
                    this._doorCloseMinutesAfterStart = value;
                    this.RaiseDataMemberChanged("DoorCloseMinutesAfterStart");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _doorCloseMinutesAfterStart;
        
        /// <summary>
        /// Gets or sets the 'DoorOpenMinutesBeforeStart' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DoorOpenMinutesBeforeStart {
            get {
                return this._doorOpenMinutesBeforeStart;
            }
            set {
                // Lifted comparison: null and 0 differ, so assigning 0 to a fresh instance
                // notifies.
                if ((this._doorOpenMinutesBeforeStart != value)) {
                    this.RaiseDataMemberChanging("DoorOpenMinutesBeforeStart");
                    this.ValidateProperty("DoorOpenMinutesBeforeStart", value);
                    // Stored as a plain count with no conversion.
                    this._doorOpenMinutesBeforeStart = value;
                    this.RaiseDataMemberChanged("DoorOpenMinutesBeforeStart");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _doorOpenMinutesBeforeStart;
        
        /// <summary>
        /// Gets or sets the 'DutchLanguage' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DutchLanguage {
            get {
                return this._dutchLanguage;
            }
            set {
                // null to false passes the guard; false to false does not.
                if ((this._dutchLanguage != value)) {
                    this.RaiseDataMemberChanging("DutchLanguage");
                    this.ValidateProperty("DutchLanguage", value);
                    // Set independently of the other language flags; nothing here requires any of
                    // them to be true.
                    this._dutchLanguage = value;
                    this.RaiseDataMemberChanged("DutchLanguage");
                }
            }
        }
        /// <summary>
        /// Three-state flag, null until assigned.
        /// </summary>
        private System.Nullable<bool> _dutchLanguage;
        
        /// <summary>
        /// Gets or sets the 'DynamicMediaUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DynamicMediaUrl {
            get {
                return this._dynamicMediaUrl;
            }
            set {
                // No URL validation is done here; the string is compared and stored as text.
                if ((this._dynamicMediaUrl != value)) {
                    this.RaiseDataMemberChanging("DynamicMediaUrl");
                    this.ValidateProperty("DynamicMediaUrl", value);
                    // Stored verbatim.
                    this._dynamicMediaUrl = value;
                    this.RaiseDataMemberChanged("DynamicMediaUrl");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _dynamicMediaUrl;
        
        /// <summary>
        /// Gets or sets the 'EditorCSSExpanded' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EditorCSSExpanded {
            get {
                return this._editorCSSExpanded;
            }
            set {
                // Compares contents ordinally, so a whitespace-only change to the stylesheet text
                // counts as a change.
                if ((this._editorCSSExpanded != value)) {
                    this.RaiseDataMemberChanging("EditorCSSExpanded");
                    this.ValidateProperty("EditorCSSExpanded", value);
                    // The text is stored unaltered; nothing here parses it.
                    this._editorCSSExpanded = value;
                    this.RaiseDataMemberChanged("EditorCSSExpanded");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _editorCSSExpanded;
        
        /// <summary>
        /// Gets or sets the 'EditorCSSFolded' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EditorCSSFolded {
            get {
                return this._editorCSSFolded;
            }
            set {
                // Equal text returns early.
                if ((this._editorCSSFolded != value)) {
                    this.RaiseDataMemberChanging("EditorCSSFolded");
                    this.ValidateProperty("EditorCSSFolded", value);
                    // Kept separately from EditorCSSExpanded.
                    this._editorCSSFolded = value;
                    this.RaiseDataMemberChanged("EditorCSSFolded");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _editorCSSFolded;
        
        /// <summary>
        /// Gets or sets the 'EmailFooterDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EmailFooterDocId {
            get {
                return this._emailFooterDocId;
            }
            set {
                // With 15 stored, assigning 15 does nothing.
                if ((this._emailFooterDocId != value)) {
                    this.RaiseDataMemberChanging("EmailFooterDocId");
                    this.ValidateProperty("EmailFooterDocId", value);
                    // Stored after validation.
                    this._emailFooterDocId = value;
                    this.RaiseDataMemberChanged("EmailFooterDocId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _emailFooterDocId;
        
        /// <summary>
        /// Gets or sets the 'EmailFooterReservationDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EmailFooterReservationDocId {
            get {
                return this._emailFooterReservationDocId;
            }
            set {
                // Lifted comparison, so null versus a number is a change.
                if ((this._emailFooterReservationDocId != value)) {
                    this.RaiseDataMemberChanging("EmailFooterReservationDocId");
                    this.ValidateProperty("EmailFooterReservationDocId", value);
                    // Independent of EmailFooterDocId; they are never compared.
                    this._emailFooterReservationDocId = value;
                    this.RaiseDataMemberChanged("EmailFooterReservationDocId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _emailFooterReservationDocId;
        
        /// <summary>
        /// Gets or sets the 'EmailHeaderDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EmailHeaderDocId {
            get {
                return this._emailHeaderDocId;
            }
            set {
                // Equal identifiers skip the rest of the setter.
                if ((this._emailHeaderDocId != value)) {
                    this.RaiseDataMemberChanging("EmailHeaderDocId");
                    this.ValidateProperty("EmailHeaderDocId", value);
                    // Written after the changing signal and validation.
                    this._emailHeaderDocId = value;
                    this.RaiseDataMemberChanged("EmailHeaderDocId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _emailHeaderDocId;
        
        /// <summary>
        /// Gets or sets the 'EmailHeaderReservationDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EmailHeaderReservationDocId {
            get {
                return this._emailHeaderReservationDocId;
            }
            set {
                // null to null is equal, so assigning null on a fresh instance is silent.
                if ((this._emailHeaderReservationDocId != value)) {
                    this.RaiseDataMemberChanging("EmailHeaderReservationDocId");
                    this.ValidateProperty("EmailHeaderReservationDocId", value);
                    // Stored after validation.
                    this._emailHeaderReservationDocId = value;
                    this.RaiseDataMemberChanged("EmailHeaderReservationDocId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _emailHeaderReservationDocId;
        
        /// <summary>
        /// Gets or sets the 'EnglishLanguage' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EnglishLanguage {
            get {
                return this._englishLanguage;
            }
            set {
                // null, true and false are three distinct values for this guard.
                if ((this._englishLanguage != value)) {
                    this.RaiseDataMemberChanging("EnglishLanguage");
                    this.ValidateProperty("EnglishLanguage", value);
                    // Independent of the other language flags.
                    this._englishLanguage = value;
                    this.RaiseDataMemberChanged("EnglishLanguage");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _englishLanguage;
        
        /// <summary>
        /// Gets or sets the 'ETicketBccEmail' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ETicketBccEmail {
            get {
                return this._eTicketBccEmail;
            }
            set {
                // Case-sensitive comparison of the address text.
                if ((this._eTicketBccEmail != value)) {
                    this.RaiseDataMemberChanging("ETicketBccEmail");
                    this.ValidateProperty("ETicketBccEmail", value);
                    // No format check here; the text is stored as given.
                    this._eTicketBccEmail = value;
                    this.RaiseDataMemberChanged("ETicketBccEmail");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _eTicketBccEmail;
        
        /// <summary>
        /// Gets or sets the 'ETicketDeliveryType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ETicketDeliveryType {
            // Held as a raw int?, not an enumeration, so any integer is accepted by this type.
            get {
                return this._eTicketDeliveryType;
            }
            set {
                // With 1 stored, assigning 2 runs the full sequence; assigning 1 again does
                // nothing.
                if ((this._eTicketDeliveryType != value)) {
                    this.RaiseDataMemberChanging("ETicketDeliveryType");
                    this.ValidateProperty("ETicketDeliveryType", value);
                    this._eTicketDeliveryType = value;
                    this.RaiseDataMemberChanged("ETicketDeliveryType");
                }
            }
        }
        /// <summary>
        /// Null until assigned; nothing here defines what each number means.
        /// </summary>
        private System.Nullable<int> _eTicketDeliveryType;
        
        /// <summary>
        /// Gets or sets the 'ETicketDetailsAreVertical' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ETicketDetailsAreVertical {
            get {
                return this._eTicketDetailsAreVertical;
            }
            set {
                // null to true notifies; true to true does not.
                if ((this._eTicketDetailsAreVertical != value)) {
                    this.RaiseDataMemberChanging("ETicketDetailsAreVertical");
                    this.ValidateProperty("ETicketDetailsAreVertical", value);
                    // Stored after validation.
                    this._eTicketDetailsAreVertical = value;
                    this.RaiseDataMemberChanged("ETicketDetailsAreVertical");
                }
            }
        }
        /// <summary>
        /// Three-state flag, null until assigned.
        /// </summary>
        private System.Nullable<bool> _eTicketDetailsAreVertical;
        
        /// <summary>
        /// Gets or sets the 'ETicketEmailSubject' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ETicketEmailSubject {
            get {
                return this._eTicketEmailSubject;
            }
            set {
                // Compares the subject text as a string; a trailing space makes it a different
                // value.
                if ((this._eTicketEmailSubject != value)) {
                    this.RaiseDataMemberChanging("ETicketEmailSubject");
                    this.ValidateProperty("ETicketEmailSubject", value);
                    // Stored verbatim.
                    this._eTicketEmailSubject = value;
                    this.RaiseDataMemberChanged("ETicketEmailSubject");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _eTicketEmailSubject;
        
        /// <summary>
        /// Gets or sets the 'ETicketImageUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ETicketImageUrl {
            get {
                return this._eTicketImageUrl;
            }
            set {
                // String comparison only; the address is not checked here.
                if ((this._eTicketImageUrl != value)) {
                    this.RaiseDataMemberChanging("ETicketImageUrl");
                    this.ValidateProperty("ETicketImageUrl", value);
                    // Stored verbatim.
                    this._eTicketImageUrl = value;
                    this.RaiseDataMemberChanged("ETicketImageUrl");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _eTicketImageUrl;
        
        /// <summary>
        /// Gets or sets the 'ETicketSenderEmail' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ETicketSenderEmail {
            get {
                return this._eTicketSenderEmail;
            }
            set {
                // Case-sensitive comparison.
                if ((this._eTicketSenderEmail != value)) {
                    this.RaiseDataMemberChanging("ETicketSenderEmail");
                    this.ValidateProperty("ETicketSenderEmail", value);
                    // No address format check in this type.
                    this._eTicketSenderEmail = value;
                    this.RaiseDataMemberChanged("ETicketSenderEmail");
                }
            }
        }
        /// <summary>
        /// Null until assigned; separate from SenderEmail.
        /// </summary>
        private string _eTicketSenderEmail;
        
        /// <summary>
        /// Gets or sets the 'EticketShowTemplateTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EticketShowTemplateTagId {
            get {
                return this._eticketShowTemplateTagId;
            }
            set {
                // Lifted int? comparison; unchanged values stop here.
                if ((this._eticketShowTemplateTagId != value)) {
                    this.RaiseDataMemberChanging("EticketShowTemplateTagId");
                    this.ValidateProperty("EticketShowTemplateTagId", value);
                    // Stored after validation.
                    this._eticketShowTemplateTagId = value;
                    this.RaiseDataMemberChanged("EticketShowTemplateTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _eticketShowTemplateTagId;
        
        /// <summary>
        /// Gets or sets the 'EticketTicketBodyTemplateTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EticketTicketBodyTemplateTagId {
            get {
                return this._eticketTicketBodyTemplateTagId;
            }
            set {
                // null versus a number passes the guard.
                if ((this._eticketTicketBodyTemplateTagId != value)) {
                    this.RaiseDataMemberChanging("EticketTicketBodyTemplateTagId");
                    this.ValidateProperty("EticketTicketBodyTemplateTagId", value);
                    // Written after validation.
                    this._eticketTicketBodyTemplateTagId = value;
                    this.RaiseDataMemberChanged("EticketTicketBodyTemplateTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _eticketTicketBodyTemplateTagId;
        
        /// <summary>
        /// Gets or sets the 'EticketTicketRepeaterTemplateTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EticketTicketRepeaterTemplateTagId {
            get {
                return this._eticketTicketRepeaterTemplateTagId;
            }
            set {
                // Equal identifiers return early.
                if ((this._eticketTicketRepeaterTemplateTagId != value)) {
                    this.RaiseDataMemberChanging("EticketTicketRepeaterTemplateTagId");
                    this.ValidateProperty("EticketTicketRepeaterTemplateTagId", value);
                    // Stored after validation; independent of the other template identifiers.
                    this._eticketTicketRepeaterTemplateTagId = value;
                    this.RaiseDataMemberChanged("EticketTicketRepeaterTemplateTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _eticketTicketRepeaterTemplateTagId;
        
        /// <summary>
        /// Gets or sets the 'EticketTransactionTemplateTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EticketTransactionTemplateTagId {
            get {
                return this._eticketTransactionTemplateTagId;
            }
            set {
                // With 4 stored, assigning null notifies and clears the value.
                if ((this._eticketTransactionTemplateTagId != value)) {
                    this.RaiseDataMemberChanging("EticketTransactionTemplateTagId");
                    this.ValidateProperty("EticketTransactionTemplateTagId", value);
                    // Written after validation.
                    this._eticketTransactionTemplateTagId = value;
                    this.RaiseDataMemberChanged("EticketTransactionTemplateTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _eticketTransactionTemplateTagId;
        
        /// <summary>
        /// Gets or sets the 'ExactBTWcodeKaarten' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactBTWcodeKaarten {
            get {
                return this._exactBTWcodeKaarten;
            }
            set {
                // Compares the code text ordinally and case-sensitively.
                if ((this._exactBTWcodeKaarten != value)) {
                    this.RaiseDataMemberChanging("ExactBTWcodeKaarten");
                    this.ValidateProperty("ExactBTWcodeKaarten", value);
                    // Stored as given; no format check here.
                    this._exactBTWcodeKaarten = value;
                    this.RaiseDataMemberChanged("ExactBTWcodeKaarten");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _exactBTWcodeKaarten;
        
        /// <summary>
        /// Gets or sets the 'ExactBTWcodeProducten' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactBTWcodeProducten {
            get {
                return this._exactBTWcodeProducten;
            }
            set {
                // Equal text returns early.
                if ((this._exactBTWcodeProducten != value)) {
                    this.RaiseDataMemberChanging("ExactBTWcodeProducten");
                    this.ValidateProperty("ExactBTWcodeProducten", value);
                    // Kept separately from ExactBTWcodeKaarten.
                    this._exactBTWcodeProducten = value;
                    this.RaiseDataMemberChanged("ExactBTWcodeProducten");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _exactBTWcodeProducten;
        
        /// <summary>
        /// Gets or sets the 'ExactDagboeknummer' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactDagboeknummer {
            get {
                return this._exactDagboeknummer;
            }
            set {
                // Held as a string, so leading zeros in the text are kept exactly as assigned.
                if ((this._exactDagboeknummer != value)) {
                    this.RaiseDataMemberChanging("ExactDagboeknummer");
                    this.ValidateProperty("ExactDagboeknummer", value);
                    // Stored verbatim.
                    this._exactDagboeknummer = value;
                    this.RaiseDataMemberChanged("ExactDagboeknummer");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _exactDagboeknummer;
        
        /// <summary>
        /// Gets or sets the 'ExactDagboektype' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactDagboektype {
            get {
                return this._exactDagboektype;
            }
            set {
                // Case-sensitive comparison.
                if ((this._exactDagboektype != value)) {
                    this.RaiseDataMemberChanging("ExactDagboektype");
                    this.ValidateProperty("ExactDagboektype", value);
                    // Stored as given.
                    this._exactDagboektype = value;
                    this.RaiseDataMemberChanged("ExactDagboektype");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _exactDagboektype;
        
        /// <summary>
        /// Gets or sets the 'ExactFilesParentFolderId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExactFilesParentFolderId {
            get {
                return this._exactFilesParentFolderId;
            }
            set {
                // Lifted int? comparison.
                if ((this._exactFilesParentFolderId != value)) {
                    this.RaiseDataMemberChanging("ExactFilesParentFolderId");
                    this.ValidateProperty("ExactFilesParentFolderId", value);
                    // Stored after validation.
                    this._exactFilesParentFolderId = value;
                    this.RaiseDataMemberChanged("ExactFilesParentFolderId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _exactFilesParentFolderId;
        
        /// <summary>
        /// Gets or sets the 'ExactGrootboekrekeningBoekingsverschil' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExactGrootboekrekeningBoekingsverschil {
            get {
                return this._exactGrootboekrekeningBoekingsverschil;
            }
            set {
                // String comparison; leading zeros or spaces make a different value.
                if ((this._exactGrootboekrekeningBoekingsverschil != value)) {
                    this.RaiseDataMemberChanging("ExactGrootboekrekeningBoekingsverschil");
                    this.ValidateProperty("ExactGrootboekrekeningBoekingsverschil", value);
                    // Stored verbatim.
                    this._exactGrootboekrekeningBoekingsverschil = value;
                    this.RaiseDataMemberChanged("ExactGrootboekrekeningBoekingsverschil");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _exactGrootboekrekeningBoekingsverschil;
        
        /// <summary>
        /// Gets or sets the 'ExternalLoginHeaderTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExternalLoginHeaderTagId {
            get {
                return this._externalLoginHeaderTagId;
            }
            set {
                // Equal identifiers skip validation and signals.
                if ((this._externalLoginHeaderTagId != value)) {
                    this.RaiseDataMemberChanging("ExternalLoginHeaderTagId");
                    this.ValidateProperty("ExternalLoginHeaderTagId", value);
                    // Stored after validation.
                    this._externalLoginHeaderTagId = value;
                    this.RaiseDataMemberChanged("ExternalLoginHeaderTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _externalLoginHeaderTagId;
        
        /// <summary>
        /// Gets or sets the 'ExternalLoginLegendTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExternalLoginLegendTagId {
            get {
                return this._externalLoginLegendTagId;
            }
            set {
                // null to a number is a change.
                if ((this._externalLoginLegendTagId != value)) {
                    this.RaiseDataMemberChanging("ExternalLoginLegendTagId");
                    this.ValidateProperty("ExternalLoginLegendTagId", value);
                    // Written after validation; independent of ExternalLoginHeaderTagId.
                    this._externalLoginLegendTagId = value;
                    this.RaiseDataMemberChanged("ExternalLoginLegendTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _externalLoginLegendTagId;
        
        /// <summary>
        /// Gets or sets the 'FrenchLanguage' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FrenchLanguage {
            get {
                return this._frenchLanguage;
            }
            set {
                // null to false notifies under the lifted comparison.
                if ((this._frenchLanguage != value)) {
                    this.RaiseDataMemberChanging("FrenchLanguage");
                    this.ValidateProperty("FrenchLanguage", value);
                    // Independent of the other language flags.
                    this._frenchLanguage = value;
                    this.RaiseDataMemberChanged("FrenchLanguage");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _frenchLanguage;
        
        /// <summary>
        /// Gets or sets the 'FriendlyUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FriendlyUrl {
            get {
                return this._friendlyUrl;
            }
            set {
                // Case-sensitive comparison of the text.
                if ((this._friendlyUrl != value)) {
                    this.RaiseDataMemberChanging("FriendlyUrl");
                    this.ValidateProperty("FriendlyUrl", value);
                    // Stored verbatim; no URL normalization here.
                    this._friendlyUrl = value;
                    this.RaiseDataMemberChanged("FriendlyUrl");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _friendlyUrl;
        
        /// <summary>
        /// Gets or sets the 'GermanLanguage' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> GermanLanguage {
            get {
                return this._germanLanguage;
            }
            set {
                // Three states compared exactly.
                if ((this._germanLanguage != value)) {
                    this.RaiseDataMemberChanging("GermanLanguage");
                    this.ValidateProperty("GermanLanguage", value);
                    // Stored after validation.
                    this._germanLanguage = value;
                    this.RaiseDataMemberChanged("GermanLanguage");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _germanLanguage;
        
        /// <summary>
        /// Gets or sets the 'HasActionCodeModule' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasActionCodeModule {
            get {
                return this._hasActionCodeModule;
            }
            set {
                // null to true is a change; true to true is not.
                if ((this._hasActionCodeModule != value)) {
                    this.RaiseDataMemberChanging("HasActionCodeModule");
                    this.ValidateProperty("HasActionCodeModule", value);
                    // Stored after validation.
                    this._hasActionCodeModule = value;
                    this.RaiseDataMemberChanged("HasActionCodeModule");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasActionCodeModule;
        
        /// <summary>
        /// Gets or sets the 'HasActiveMailer' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasActiveMailer {
            get {
                return this._hasActiveMailer;
            }
            set {
                // Unchanged state stops here.
                if ((this._hasActiveMailer != value)) {
                    this.RaiseDataMemberChanging("HasActiveMailer");
                    this.ValidateProperty("HasActiveMailer", value);
                    // Nothing here requires ActiveMailerUserName or ActiveMailerPassword to be set
                    // when this becomes true.
                    this._hasActiveMailer = value;
                    this.RaiseDataMemberChanged("HasActiveMailer");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasActiveMailer;
        
        /// <summary>
        /// Gets or sets the 'HasActiveScanDeur' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasActiveScanDeur {
            get {
                return this._hasActiveScanDeur;
            }
            set {
                // Equal states return early.
                if ((this._hasActiveScanDeur != value)) {
                    this.RaiseDataMemberChanging("HasActiveScanDeur");
                    this.ValidateProperty("HasActiveScanDeur", value);
                    // Independent of HasActiveScanKassa.
                    this._hasActiveScanDeur = value;
                    this.RaiseDataMemberChanged("HasActiveScanDeur");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasActiveScanDeur;
        
        /// <summary>
        /// Gets or sets the 'HasActiveScanKassa' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasActiveScanKassa {
            get {
                return this._hasActiveScanKassa;
            }
            set {
                // null versus false counts as a change.
                if ((this._hasActiveScanKassa != value)) {
                    this.RaiseDataMemberChanging("HasActiveScanKassa");
                    this.ValidateProperty("HasActiveScanKassa", value);
                    // Stored after validation.
                    this._hasActiveScanKassa = value;
                    this.RaiseDataMemberChanged("HasActiveScanKassa");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasActiveScanKassa;
        
        /// <summary>
        /// Gets or sets the 'HasAddressOnETicket' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasAddressOnETicket {
            get {
                return this._hasAddressOnETicket;
            }
            set {
                // Three-state comparison.
                if ((this._hasAddressOnETicket != value)) {
                    this.RaiseDataMemberChanging("HasAddressOnETicket");
                    this.ValidateProperty("HasAddressOnETicket", value);
                    // Independent of HasLocationOnETicket and HasPerformerOnETicket.
                    this._hasAddressOnETicket = value;
                    this.RaiseDataMemberChanged("HasAddressOnETicket");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasAddressOnETicket;
        
        /// <summary>
        /// Gets or sets the 'HasAdministrationCosts' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasAdministrationCosts {
            get {
                return this._hasAdministrationCosts;
            }
            set {
                // null to false notifies.
                if ((this._hasAdministrationCosts != value)) {
                    this.RaiseDataMemberChanging("HasAdministrationCosts");
                    this.ValidateProperty("HasAdministrationCosts", value);
                    // Nothing here links this to the two per-ticket or per-payment-method flags
                    // that follow.
                    this._hasAdministrationCosts = value;
                    this.RaiseDataMemberChanged("HasAdministrationCosts");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasAdministrationCosts;
        
        /// <summary>
        /// Gets or sets the 'HasAdministrationCostsPerPaymentMethod' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasAdministrationCostsPerPaymentMethod {
            get {
                return this._hasAdministrationCostsPerPaymentMethod;
            }
            set {
                // Equal states stop here.
                if ((this._hasAdministrationCostsPerPaymentMethod != value)) {
                    this.RaiseDataMemberChanging("HasAdministrationCostsPerPaymentMethod");
                    this.ValidateProperty("HasAdministrationCostsPerPaymentMethod", value);
                    // Stored after validation.
                    this._hasAdministrationCostsPerPaymentMethod = value;
                    this.RaiseDataMemberChanged("HasAdministrationCostsPerPaymentMethod");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasAdministrationCostsPerPaymentMethod;
        
        /// <summary>
        /// Gets or sets the 'HasAdministrationCostsPerTicket' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasAdministrationCostsPerTicket {
            get {
                return this._hasAdministrationCostsPerTicket;
            }
            set {
                // Unchanged state returns early.
                if ((this._hasAdministrationCostsPerTicket != value)) {
                    this.RaiseDataMemberChanging("HasAdministrationCostsPerTicket");
                    this.ValidateProperty("HasAdministrationCostsPerTicket", value);
                    // Set independently of HasAdministrationCosts; both may hold any combination.
                    this._hasAdministrationCostsPerTicket = value;
                    this.RaiseDataMemberChanged("HasAdministrationCostsPerTicket");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasAdministrationCostsPerTicket;
        
        /// <summary>
        /// Gets or sets the 'HasBlackList' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasBlackList {
            get {
                return this._hasBlackList;
            }
            set {
                // null, true and false compared exactly.
                if ((this._hasBlackList != value)) {
                    this.RaiseDataMemberChanging("HasBlackList");
                    this.ValidateProperty("HasBlackList", value);
                    // Stored after validation.
                    this._hasBlackList = value;
                    this.RaiseDataMemberChanged("HasBlackList");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasBlackList;
        
        /// <summary>
        /// Gets or sets the 'HasCancelButtonInDetailPage' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasCancelButtonInDetailPage {
            get {
                return this._hasCancelButtonInDetailPage;
            }
            set {
                // null to true notifies.
                if ((this._hasCancelButtonInDetailPage != value)) {
                    this.RaiseDataMemberChanging("HasCancelButtonInDetailPage");
                    this.ValidateProperty("HasCancelButtonInDetailPage", value);
                    // Stored after validation.
                    this._hasCancelButtonInDetailPage = value;
                    this.RaiseDataMemberChanged("HasCancelButtonInDetailPage");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasCancelButtonInDetailPage;
        
        /// <summary>
        /// Gets or sets the 'HasContingenten' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasContingenten {
            // Plain bool: never null, so a caller can use it directly as a condition.
            get {
                return this._hasContingenten;
            }
            set {
                // Only two states; assigning false to a fresh instance, where the field is already
                // false, does nothing.
                if ((this._hasContingenten != value)) {
                    this.RaiseDataMemberChanging("HasContingenten");
                    this.ValidateProperty("HasContingenten", value);
                    this._hasContingenten = value;
                    this.RaiseDataMemberChanged("HasContingenten");
                }
            }
        }
        /// <summary>
        /// Defaults to false because the constructor sets no fields, and serialization always
        /// carries a true or false value for it.
        /// </summary>
        private bool _hasContingenten;
        
        /// <summary>
        /// Gets or sets the 'HasCountries' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasCountries {
            get {
                return this._hasCountries;
            }
            set {
                // Three-state comparison.
                if ((this._hasCountries != value)) {
                    this.RaiseDataMemberChanging("HasCountries");
                    this.ValidateProperty("HasCountries", value);
                    // Stored after validation.
                    this._hasCountries = value;
                    this.RaiseDataMemberChanged("HasCountries");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasCountries;
        
        /// <summary>
        /// Gets or sets the 'HasCreditcard' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasCreditcard {
            get {
                return this._hasCreditcard;
            }
            set {
                // null versus false is a change.
                if ((this._hasCreditcard != value)) {
                    this.RaiseDataMemberChanging("HasCreditcard");
                    this.ValidateProperty("HasCreditcard", value);
                    // Stored after validation.
                    this._hasCreditcard = value;
                    this.RaiseDataMemberChanged("HasCreditcard");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasCreditcard;
        
        /// <summary>
        /// Gets or sets the 'HasCrewcardModule' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasCrewcardModule {
            get {
                return this._hasCrewcardModule;
            }
            set {
                // Plain bool, so only a switch between true and false passes this guard.
                if ((this._hasCrewcardModule != value)) {
                    this.RaiseDataMemberChanging("HasCrewcardModule");
                    this.ValidateProperty("HasCrewcardModule", value);
                    // Stored after validation.
                    this._hasCrewcardModule = value;
                    this.RaiseDataMemberChanged("HasCrewcardModule");
                }
            }
        }
        /// <summary>
        /// False until assigned.
        /// </summary>
        private bool _hasCrewcardModule;
        
        /// <summary>
        /// Gets or sets the 'HasDinerModule' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasDinerModule {
            get {
                return this._hasDinerModule;
            }
            set {
                // null to true notifies.
                if ((this._hasDinerModule != value)) {
                    this.RaiseDataMemberChanging("HasDinerModule");
                    this.ValidateProperty("HasDinerModule", value);
                    // Nothing here requires the Diner settings above to be set when this is true.
                    this._hasDinerModule = value;
                    this.RaiseDataMemberChanged("HasDinerModule");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasDinerModule;
        
        /// <summary>
        /// Gets or sets the 'HasDisplay' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasDisplay {
            get {
                return this._hasDisplay;
            }
            set {
                // Three-state comparison.
                if ((this._hasDisplay != value)) {
                    this.RaiseDataMemberChanging("HasDisplay");
                    this.ValidateProperty("HasDisplay", value);
                    // Stored after validation.
                    this._hasDisplay = value;
                    this.RaiseDataMemberChanged("HasDisplay");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasDisplay;
        
        /// <summary>
        /// Gets or sets the 'HasDonations' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasDonations {
            // Plain bool, never null.
            get {
                return this._hasDonations;
            }
            set {
                // false to false is a no-op, including on a fresh instance.
                if ((this._hasDonations != value)) {
                    this.RaiseDataMemberChanging("HasDonations");
                    this.ValidateProperty("HasDonations", value);
                    this._hasDonations = value;
                    this.RaiseDataMemberChanged("HasDonations");
                }
            }
        }
        /// <summary>
        /// False until assigned; nothing here links it to DonationShowId.
        /// </summary>
        private bool _hasDonations;
        
        /// <summary>
        /// Gets or sets the 'HasDoublePrices' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasDoublePrices {
            get {
                return this._hasDoublePrices;
            }
            set {
                // null to false notifies.
                if ((this._hasDoublePrices != value)) {
                    this.RaiseDataMemberChanging("HasDoublePrices");
                    this.ValidateProperty("HasDoublePrices", value);
                    // Stored after validation.
                    this._hasDoublePrices = value;
                    this.RaiseDataMemberChanged("HasDoublePrices");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasDoublePrices;
        
        /// <summary>
        /// Gets or sets the 'HasEuropaCinemas' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasEuropaCinemas {
            get {
                return this._hasEuropaCinemas;
            }
            set {
                // Three-state comparison.
                if ((this._hasEuropaCinemas != value)) {
                    this.RaiseDataMemberChanging("HasEuropaCinemas");
                    this.ValidateProperty("HasEuropaCinemas", value);
                    // Stored after validation.
                    this._hasEuropaCinemas = value;
                    this.RaiseDataMemberChanged("HasEuropaCinemas");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasEuropaCinemas;
        
        /// <summary>
        /// Gets or sets the 'HasExact' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasExact {
            get {
                return this._hasExact;
            }
            set {
                // Equal states return early.
                if ((this._hasExact != value)) {
                    this.RaiseDataMemberChanging("HasExact");
                    this.ValidateProperty("HasExact", value);
                    // Independent of the Exact settings strings; none is required when this is
                    // true.
                    this._hasExact = value;
                    this.RaiseDataMemberChanged("HasExact");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasExact;
        
        /// <summary>
        /// Gets or sets the 'HasExtendedLocationDescription' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasExtendedLocationDescription {
            get {
                return this._hasExtendedLocationDescription;
            }
            set {
                // null to true notifies.
                if ((this._hasExtendedLocationDescription != value)) {
                    this.RaiseDataMemberChanging("HasExtendedLocationDescription");
                    this.ValidateProperty("HasExtendedLocationDescription", value);
                    // Stored after validation.
                    this._hasExtendedLocationDescription = value;
                    this.RaiseDataMemberChanged("HasExtendedLocationDescription");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasExtendedLocationDescription;
        
        /// <summary>
        /// Gets or sets the 'HasGraphicSeatMap' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasGraphicSeatMap {
            // Plain bool, never null.
            get {
                return this._hasGraphicSeatMap;
            }
            set {
                // Only a switch between true and false passes.
                if ((this._hasGraphicSeatMap != value)) {
                    this.RaiseDataMemberChanging("HasGraphicSeatMap");
                    this.ValidateProperty("HasGraphicSeatMap", value);
                    this._hasGraphicSeatMap = value;
                    this.RaiseDataMemberChanged("HasGraphicSeatMap");
                }
            }
        }
        /// <summary>
        /// False until assigned.
        /// </summary>
        private bool _hasGraphicSeatMap;
        
        /// <summary>
        /// Gets or sets the 'HasIdeal' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasIdeal {
            get {
                return this._hasIdeal;
            }
            set {
                // Three-state comparison.
                if ((this._hasIdeal != value)) {
                    this.RaiseDataMemberChanging("HasIdeal");
                    this.ValidateProperty("HasIdeal", value);
                    // Stored after validation.
                    this._hasIdeal = value;
                    this.RaiseDataMemberChanged("HasIdeal");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasIdeal;
        
        /// <summary>
        /// Gets or sets the 'HasInvoices' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasInvoices {
            get {
                return this._hasInvoices;
            }
            set {
                // null to false notifies.
                if ((this._hasInvoices != value)) {
                    this.RaiseDataMemberChanging("HasInvoices");
                    this.ValidateProperty("HasInvoices", value);
                    // Stored after validation.
                    this._hasInvoices = value;
                    this.RaiseDataMemberChanged("HasInvoices");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasInvoices;
        
        /// <summary>
        /// Gets or sets the 'HasKasOpmaakPopupInTicketScreen' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasKasOpmaakPopupInTicketScreen {
            get {
                return this._hasKasOpmaakPopupInTicketScreen;
            }
            set {
                // Equal states return early.
                if ((this._hasKasOpmaakPopupInTicketScreen != value)) {
                    this.RaiseDataMemberChanging("HasKasOpmaakPopupInTicketScreen");
                    this.ValidateProperty("HasKasOpmaakPopupInTicketScreen", value);
                    // Stored after validation.
                    this._hasKasOpmaakPopupInTicketScreen = value;
                    this.RaiseDataMemberChanged("HasKasOpmaakPopupInTicketScreen");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasKasOpmaakPopupInTicketScreen;
        
        /// <summary>
        /// Gets or sets the 'HasLocationOnETicket' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasLocationOnETicket {
            get {
                return this._hasLocationOnETicket;
            }
            set {
                // Three-state comparison.
                if ((this._hasLocationOnETicket != value)) {
                    this.RaiseDataMemberChanging("HasLocationOnETicket");
                    this.ValidateProperty("HasLocationOnETicket", value);
                    // Stored after validation.
                    this._hasLocationOnETicket = value;
                    this.RaiseDataMemberChanged("HasLocationOnETicket");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasLocationOnETicket;
        
        /// <summary>
        /// Gets or sets the 'HasMaccsbox' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasMaccsbox {
            get {
                return this._hasMaccsbox;
            }
            set {
                // null to true notifies.
                if ((this._hasMaccsbox != value)) {
                    this.RaiseDataMemberChanging("HasMaccsbox");
                    this.ValidateProperty("HasMaccsbox", value);
                    // Independent of the two upload flags and the Maccsbox strings below.
                    this._hasMaccsbox = value;
                    this.RaiseDataMemberChanged("HasMaccsbox");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasMaccsbox;
        
        /// <summary>
        /// Gets or sets the 'HasMaccsboxAutoDailyUpload' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasMaccsboxAutoDailyUpload {
            get {
                return this._hasMaccsboxAutoDailyUpload;
            }
            set {
                // Equal states return early.
                if ((this._hasMaccsboxAutoDailyUpload != value)) {
                    this.RaiseDataMemberChanging("HasMaccsboxAutoDailyUpload");
                    this.ValidateProperty("HasMaccsboxAutoDailyUpload", value);
                    // Stored after validation; nothing here prevents this being true while
                    // HasMaccsbox is false.
                    this._hasMaccsboxAutoDailyUpload = value;
                    this.RaiseDataMemberChanged("HasMaccsboxAutoDailyUpload");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasMaccsboxAutoDailyUpload;
        
        /// <summary>
        /// Gets or sets the 'HasMaccsboxAutoWeeklyUpload' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasMaccsboxAutoWeeklyUpload {
            get {
                return this._hasMaccsboxAutoWeeklyUpload;
            }
            set {
                // Three-state comparison.
                if ((this._hasMaccsboxAutoWeeklyUpload != value)) {
                    this.RaiseDataMemberChanging("HasMaccsboxAutoWeeklyUpload");
                    this.ValidateProperty("HasMaccsboxAutoWeeklyUpload", value);
                    // Independent of HasMaccsboxAutoDailyUpload; both may be true at once.
                    this._hasMaccsboxAutoWeeklyUpload = value;
                    this.RaiseDataMemberChanged("HasMaccsboxAutoWeeklyUpload");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasMaccsboxAutoWeeklyUpload;
        
        /// <summary>
        /// Gets or sets the 'HasMatrixInSaleScreen' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasMatrixInSaleScreen {
            get {
                return this._hasMatrixInSaleScreen;
            }
            set {
                // null to false notifies.
                if ((this._hasMatrixInSaleScreen != value)) {
                    this.RaiseDataMemberChanging("HasMatrixInSaleScreen");
                    this.ValidateProperty("HasMatrixInSaleScreen", value);
                    // Stored after validation.
                    this._hasMatrixInSaleScreen = value;
                    this.RaiseDataMemberChanged("HasMatrixInSaleScreen");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasMatrixInSaleScreen;
        
        /// <summary>
        /// Gets or sets the 'HasMenu' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasMenu {
            get {
                return this._hasMenu;
            }
            set {
                // Three-state comparison.
                if ((this._hasMenu != value)) {
                    this.RaiseDataMemberChanging("HasMenu");
                    this.ValidateProperty("HasMenu", value);
                    // Stored after validation.
                    this._hasMenu = value;
                    this.RaiseDataMemberChanged("HasMenu");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasMenu;
        
        /// <summary>
        /// Gets or sets the 'HasPackageButtonInMenu' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasPackageButtonInMenu {
            get {
                return this._hasPackageButtonInMenu;
            }
            set {
                // Equal states return early.
                if ((this._hasPackageButtonInMenu != value)) {
                    this.RaiseDataMemberChanging("HasPackageButtonInMenu");
                    this.ValidateProperty("HasPackageButtonInMenu", value);
                    // Independent of HasPackages.
                    this._hasPackageButtonInMenu = value;
                    this.RaiseDataMemberChanged("HasPackageButtonInMenu");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasPackageButtonInMenu;
        
        /// <summary>
        /// Gets or sets the 'HasPackages' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasPackages {
            get {
                return this._hasPackages;
            }
            set {
                // null to true notifies.
                if ((this._hasPackages != value)) {
                    this.RaiseDataMemberChanging("HasPackages");
                    this.ValidateProperty("HasPackages", value);
                    // Stored after validation.
                    this._hasPackages = value;
                    this.RaiseDataMemberChanged("HasPackages");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasPackages;
        
        /// <summary>
        /// Gets or sets the 'HasPassen' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasPassen {
            get {
                return this._hasPassen;
            }
            set {
                // Three-state comparison.
                if ((this._hasPassen != value)) {
                    this.RaiseDataMemberChanging("HasPassen");
                    this.ValidateProperty("HasPassen", value);
                    // Stored after validation.
                    this._hasPassen = value;
                    this.RaiseDataMemberChanged("HasPassen");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasPassen;
        
        /// <summary>
        /// Gets or sets the 'HasPaymentOnline' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasPaymentOnline {
            get {
                return this._hasPaymentOnline;
            }
            set {
                // null to false notifies.
                if ((this._hasPaymentOnline != value)) {
                    this.RaiseDataMemberChanging("HasPaymentOnline");
                    this.ValidateProperty("HasPaymentOnline", value);
                    // Stored after validation.
                    this._hasPaymentOnline = value;
                    this.RaiseDataMemberChanged("HasPaymentOnline");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasPaymentOnline;
        
        /// <summary>
        /// Gets or sets the 'HasPerformerOnETicket' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasPerformerOnETicket {
            get {
                return this._hasPerformerOnETicket;
            }
            set {
                // Equal states return early.
                if ((this._hasPerformerOnETicket != value)) {
                    this.RaiseDataMemberChanging("HasPerformerOnETicket");
                    this.ValidateProperty("HasPerformerOnETicket", value);
                    // Stored after validation.
                    this._hasPerformerOnETicket = value;
                    this.RaiseDataMemberChanged("HasPerformerOnETicket");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasPerformerOnETicket;
        
        /// <summary>
        /// Gets or sets the 'HasProgrammeButtonInMenu' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasProgrammeButtonInMenu {
            get {
                return this._hasProgrammeButtonInMenu;
            }
            set {
                // Three-state comparison.
                if ((this._hasProgrammeButtonInMenu != value)) {
                    this.RaiseDataMemberChanging("HasProgrammeButtonInMenu");
                    this.ValidateProperty("HasProgrammeButtonInMenu", value);
                    // Stored after validation.
                    this._hasProgrammeButtonInMenu = value;
                    this.RaiseDataMemberChanged("HasProgrammeButtonInMenu");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasProgrammeButtonInMenu;
        
        /// <summary>
        /// Gets or sets the 'HasProgrammeFilter' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasProgrammeFilter {
            get {
                return this._hasProgrammeFilter;
            }
            set {
                // null to true notifies.
                if ((this._hasProgrammeFilter != value)) {
                    this.RaiseDataMemberChanging("HasProgrammeFilter");
                    this.ValidateProperty("HasProgrammeFilter", value);
                    // Stored after validation.
                    this._hasProgrammeFilter = value;
                    this.RaiseDataMemberChanged("HasProgrammeFilter");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasProgrammeFilter;
        
        /// <summary>
        /// Gets or sets the 'HasProgramWizard' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasProgramWizard {
            get {
                return this._hasProgramWizard;
            }
            set {
                // Equal states return early.
                if ((this._hasProgramWizard != value)) {
                    this.RaiseDataMemberChanging("HasProgramWizard");
                    this.ValidateProperty("HasProgramWizard", value);
                    // Stored after validation.
                    this._hasProgramWizard = value;
                    this.RaiseDataMemberChanged("HasProgramWizard");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasProgramWizard;
        
        /// <summary>
        /// Gets or sets the 'HasRanks' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasRanks {
            get {
                return this._hasRanks;
            }
            set {
                // Three-state comparison.
                if ((this._hasRanks != value)) {
                    this.RaiseDataMemberChanging("HasRanks");
                    this.ValidateProperty("HasRanks", value);
                    // Nothing here requires DefaultRankMemberGroupId to be set when this is true.
                    this._hasRanks = value;
                    this.RaiseDataMemberChanged("HasRanks");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasRanks;
        
        /// <summary>
        /// Gets or sets the 'HasReservations' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasReservations {
            get {
                return this._hasReservations;
            }
            set {
                // null to false notifies.
                if ((this._hasReservations != value)) {
                    this.RaiseDataMemberChanging("HasReservations");
                    this.ValidateProperty("HasReservations", value);
                    // Independent of HasReservationsOnline.
                    this._hasReservations = value;
                    this.RaiseDataMemberChanged("HasReservations");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasReservations;
        
        /// <summary>
        /// Gets or sets the 'HasReservationsOnline' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasReservationsOnline {
            get {
                return this._hasReservationsOnline;
            }
            set {
                // Equal states return early.
                if ((this._hasReservationsOnline != value)) {
                    this.RaiseDataMemberChanging("HasReservationsOnline");
                    this.ValidateProperty("HasReservationsOnline", value);
                    // Stored after validation.
                    this._hasReservationsOnline = value;
                    this.RaiseDataMemberChanged("HasReservationsOnline");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasReservationsOnline;
        
        /// <summary>
        /// Gets or sets the 'HasRoommap' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasRoommap {
            get {
                return this._hasRoommap;
            }
            set {
                // Three-state comparison.
                if ((this._hasRoommap != value)) {
                    this.RaiseDataMemberChanging("HasRoommap");
                    this.ValidateProperty("HasRoommap", value);
                    // Stored after validation.
                    this._hasRoommap = value;
                    this.RaiseDataMemberChanged("HasRoommap");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasRoommap;
        
        /// <summary>
        /// Gets or sets the 'HasSendByPost' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasSendByPost {
            // Plain bool, never null.
            get {
                return this._hasSendByPost;
            }
            set {
                // Only a switch between true and false passes.
                if ((this._hasSendByPost != value)) {
                    this.RaiseDataMemberChanging("HasSendByPost");
                    this.ValidateProperty("HasSendByPost", value);
                    this._hasSendByPost = value;
                    this.RaiseDataMemberChanged("HasSendByPost");
                }
            }
        }
        /// <summary>
        /// False until assigned; the SendByPost identifiers below are not checked when it changes.
        /// </summary>
        private bool _hasSendByPost;
        
        /// <summary>
        /// Gets or sets the 'HasSeries' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasSeries {
            get {
                return this._hasSeries;
            }
            set {
                // null to true notifies.
                if ((this._hasSeries != value)) {
                    this.RaiseDataMemberChanging("HasSeries");
                    this.ValidateProperty("HasSeries", value);
                    // Stored after validation.
                    this._hasSeries = value;
                    this.RaiseDataMemberChanged("HasSeries");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasSeries;
        
        /// <summary>
        /// Gets or sets the 'HasShoppingCartButtonInMenu' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasShoppingCartButtonInMenu {
            get {
                return this._hasShoppingCartButtonInMenu;
            }
            set {
                // Three-state comparison.
                if ((this._hasShoppingCartButtonInMenu != value)) {
                    this.RaiseDataMemberChanging("HasShoppingCartButtonInMenu");
                    this.ValidateProperty("HasShoppingCartButtonInMenu", value);
                    // Stored after validation.
                    this._hasShoppingCartButtonInMenu = value;
                    this.RaiseDataMemberChanged("HasShoppingCartButtonInMenu");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasShoppingCartButtonInMenu;
        
        /// <summary>
        /// Gets or sets the 'HasShowDependedPaymentMethodsWebsite' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasShowDependedPaymentMethodsWebsite {
            get {
                return this._hasShowDependedPaymentMethodsWebsite;
            }
            set {
                // Equal states return early.
                if ((this._hasShowDependedPaymentMethodsWebsite != value)) {
                    this.RaiseDataMemberChanging("HasShowDependedPaymentMethodsWebsite");
                    this.ValidateProperty("HasShowDependedPaymentMethodsWebsite", value);
                    // Stored after validation.
                    this._hasShowDependedPaymentMethodsWebsite = value;
                    this.RaiseDataMemberChanged("HasShowDependedPaymentMethodsWebsite");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasShowDependedPaymentMethodsWebsite;
        
        /// <summary>
        /// Gets or sets the 'HasSingleSignOn' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasSingleSignOn {
            get {
                return this._hasSingleSignOn;
            }
            set {
                // null to false notifies.
                if ((this._hasSingleSignOn != value)) {
                    this.RaiseDataMemberChanging("HasSingleSignOn");
                    this.ValidateProperty("HasSingleSignOn", value);
                    // Independent of WebsiteIsSingleSignOn.
                    this._hasSingleSignOn = value;
                    this.RaiseDataMemberChanged("HasSingleSignOn");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasSingleSignOn;
        
        /// <summary>
        /// Gets or sets the 'HasSocial' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasSocial {
            // Plain bool, never null.
            get {
                return this._hasSocial;
            }
            set {
                // false to false is a no-op.
                if ((this._hasSocial != value)) {
                    this.RaiseDataMemberChanging("HasSocial");
                    this.ValidateProperty("HasSocial", value);
                    this._hasSocial = value;
                    this.RaiseDataMemberChanged("HasSocial");
                }
            }
        }
        /// <summary>
        /// False until assigned.
        /// </summary>
        private bool _hasSocial;
        
        /// <summary>
        /// Gets or sets the 'HasSubGenres' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasSubGenres {
            get {
                return this._hasSubGenres;
            }
            set {
                // Three-state comparison.
                if ((this._hasSubGenres != value)) {
                    this.RaiseDataMemberChanging("HasSubGenres");
                    this.ValidateProperty("HasSubGenres", value);
                    // Stored after validation.
                    this._hasSubGenres = value;
                    this.RaiseDataMemberChanged("HasSubGenres");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasSubGenres;
        
        /// <summary>
        /// Gets or sets the 'HasVisitorLightRegistration' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasVisitorLightRegistration {
            get {
                return this._hasVisitorLightRegistration;
            }
            set {
                // null to true notifies.
                if ((this._hasVisitorLightRegistration != value)) {
                    this.RaiseDataMemberChanging("HasVisitorLightRegistration");
                    this.ValidateProperty("HasVisitorLightRegistration", value);
                    // Stored after validation.
                    this._hasVisitorLightRegistration = value;
                    this.RaiseDataMemberChanged("HasVisitorLightRegistration");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasVisitorLightRegistration;
        
        /// <summary>
        /// Gets or sets the 'HasWaitingList' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasWaitingList {
            get {
                return this._hasWaitingList;
            }
            set {
                // Equal states return early.
                if ((this._hasWaitingList != value)) {
                    this.RaiseDataMemberChanging("HasWaitingList");
                    this.ValidateProperty("HasWaitingList", value);
                    // Nothing here requires the waiting-list document identifiers to be set when
                    // this is true.
                    this._hasWaitingList = value;
                    this.RaiseDataMemberChanged("HasWaitingList");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _hasWaitingList;
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            // Plain int, never null, so a fresh instance reads 0.
            get {
                return this._id;
            }
            set {
                // Assigning 0 to a fresh instance does nothing because the field already holds 0;
                // assigning 42 runs the full sequence.
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    // Validated like every other member; this class gives the identifier no
                    // special handling.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 because the constructor sets no fields.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Gets or sets the 'InstructionPageBoxOfficeDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InstructionPageBoxOfficeDocId {
            get {
                return this._instructionPageBoxOfficeDocId;
            }
            set {
                // Lifted int? comparison.
                if ((this._instructionPageBoxOfficeDocId != value)) {
                    this.RaiseDataMemberChanging("InstructionPageBoxOfficeDocId");
                    this.ValidateProperty("InstructionPageBoxOfficeDocId", value);
                    // Stored after validation.
                    this._instructionPageBoxOfficeDocId = value;
                    this.RaiseDataMemberChanged("InstructionPageBoxOfficeDocId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _instructionPageBoxOfficeDocId;
        
        /// <summary>
        /// Gets or sets the 'InvoiceFooterAuthorizationDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InvoiceFooterAuthorizationDocId {
            get {
                return this._invoiceFooterAuthorizationDocId;
            }
            set {
                // null to a number is a change.
                if ((this._invoiceFooterAuthorizationDocId != value)) {
                    this.RaiseDataMemberChanging("InvoiceFooterAuthorizationDocId");
                    this.ValidateProperty("InvoiceFooterAuthorizationDocId", value);
                    // Stored after validation.
                    this._invoiceFooterAuthorizationDocId = value;
                    this.RaiseDataMemberChanged("InvoiceFooterAuthorizationDocId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _invoiceFooterAuthorizationDocId;
        
        /// <summary>
        /// Gets or sets the 'InvoiceFooterInvoiceDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InvoiceFooterInvoiceDocId {
            get {
                return this._invoiceFooterInvoiceDocId;
            }
            set {
                // Equal identifiers return early.
                if ((this._invoiceFooterInvoiceDocId != value)) {
                    this.RaiseDataMemberChanging("InvoiceFooterInvoiceDocId");
                    this.ValidateProperty("InvoiceFooterInvoiceDocId", value);
                    // Stored after validation.
                    this._invoiceFooterInvoiceDocId = value;
                    this.RaiseDataMemberChanged("InvoiceFooterInvoiceDocId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _invoiceFooterInvoiceDocId;
        
        /// <summary>
        /// Gets or sets the 'InvoiceHeaderDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InvoiceHeaderDocId {
            get {
                return this._invoiceHeaderDocId;
            }
            set {
                // With 6 stored, assigning 6 does nothing.
                if ((this._invoiceHeaderDocId != value)) {
                    this.RaiseDataMemberChanging("InvoiceHeaderDocId");
                    this.ValidateProperty("InvoiceHeaderDocId", value);
                    // Stored after validation.
                    this._invoiceHeaderDocId = value;
                    this.RaiseDataMemberChanged("InvoiceHeaderDocId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _invoiceHeaderDocId;
        
        /// <summary>
        /// Gets or sets the 'IsCinema' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsCinema {
            get {
                return this._isCinema;
            }
            set {
                // Three-state comparison.
                if ((this._isCinema != value)) {
                    this.RaiseDataMemberChanging("IsCinema");
                    this.ValidateProperty("IsCinema", value);
                    // Stored after validation.
                    this._isCinema = value;
                    this.RaiseDataMemberChanged("IsCinema");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _isCinema;
        
        /// <summary>
        /// Gets or sets the 'IsCinevilleOnlyUser' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsCinevilleOnlyUser {
            get {
                return this._isCinevilleOnlyUser;
            }
            set {
                // null to false notifies.
                if ((this._isCinevilleOnlyUser != value)) {
                    this.RaiseDataMemberChanging("IsCinevilleOnlyUser");
                    this.ValidateProperty("IsCinevilleOnlyUser", value);
                    // Stored after validation.
                    this._isCinevilleOnlyUser = value;
                    this.RaiseDataMemberChanged("IsCinevilleOnlyUser");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _isCinevilleOnlyUser;
        
        /// <summary>
        /// Gets or sets the 'Isfilmformatie' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Isfilmformatie {
            get {
                return this._isfilmformatie;
            }
            set {
                // Equal states return early.
                if ((this._isfilmformatie != value)) {
                    this.RaiseDataMemberChanging("Isfilmformatie");
                    this.ValidateProperty("Isfilmformatie", value);
                    // Stored after validation.
                    this._isfilmformatie = value;
                    this.RaiseDataMemberChanged("Isfilmformatie");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _isfilmformatie;
        
        /// <summary>
        /// Gets or sets the 'IsPaymentLive' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsPaymentLive {
            get {
                return this._isPaymentLive;
            }
            set {
                // Three-state comparison.
                if ((this._isPaymentLive != value)) {
                    this.RaiseDataMemberChanging("IsPaymentLive");
                    this.ValidateProperty("IsPaymentLive", value);
                    // Nothing here switches between the test and production payment fields when
                    // this changes; it is only stored.
                    this._isPaymentLive = value;
                    this.RaiseDataMemberChanged("IsPaymentLive");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _isPaymentLive;
        
        /// <summary>
        /// Gets or sets the 'KasStartAmount' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> KasStartAmount {
            // Returns the stored decimal? unchanged, including its scale.
            get {
                return this._kasStartAmount;
            }
            set {
                // decimal equality ignores scale: with 1.5 stored, assigning 1.50 compares equal,
                // so nothing is raised and the stored value keeps the scale of 1.5.
                if ((this._kasStartAmount != value)) {
                    this.RaiseDataMemberChanging("KasStartAmount");
                    this.ValidateProperty("KasStartAmount", value);
                    // Stored without rounding; whatever precision was assigned is kept.
                    this._kasStartAmount = value;
                    this.RaiseDataMemberChanged("KasStartAmount");
                }
            }
        }
        /// <summary>
        /// Null until assigned; 0 is a distinct stored value.
        /// </summary>
        private System.Nullable<decimal> _kasStartAmount;
        
        /// <summary>
        /// Gets or sets the 'LoginTitleTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LoginTitleTagId {
            get {
                return this._loginTitleTagId;
            }
            set {
                // Lifted int? comparison.
                if ((this._loginTitleTagId != value)) {
                    this.RaiseDataMemberChanging("LoginTitleTagId");
                    this.ValidateProperty("LoginTitleTagId", value);
                    // Stored after validation.
                    this._loginTitleTagId = value;
                    this.RaiseDataMemberChanged("LoginTitleTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _loginTitleTagId;
        
        /// <summary>
        /// Gets or sets the 'LoginUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginUrl {
            get {
                return this._loginUrl;
            }
            set {
                // Case-sensitive comparison.
                if ((this._loginUrl != value)) {
                    this.RaiseDataMemberChanging("LoginUrl");
                    this.ValidateProperty("LoginUrl", value);
                    // Stored verbatim; no URL check here.
                    this._loginUrl = value;
                    this.RaiseDataMemberChanged("LoginUrl");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _loginUrl;
        
        /// <summary>
        /// Gets or sets the 'LogoUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LogoUrl {
            get {
                return this._logoUrl;
            }
            set {
                // Equal text returns early.
                if ((this._logoUrl != value)) {
                    this.RaiseDataMemberChanging("LogoUrl");
                    this.ValidateProperty("LogoUrl", value);
                    // Stored verbatim.
                    this._logoUrl = value;
                    this.RaiseDataMemberChanged("LogoUrl");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _logoUrl;
        
        /// <summary>
        /// Gets or sets the 'MaccsboxExhibitorCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MaccsboxExhibitorCode {
            get {
                return this._maccsboxExhibitorCode;
            }
            set {
                // Ordinal comparison of the code text.
                if ((this._maccsboxExhibitorCode != value)) {
                    this.RaiseDataMemberChanging("MaccsboxExhibitorCode");
                    this.ValidateProperty("MaccsboxExhibitorCode", value);
                    // Stored as given.
                    this._maccsboxExhibitorCode = value;
                    this.RaiseDataMemberChanged("MaccsboxExhibitorCode");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _maccsboxExhibitorCode;
        
        /// <summary>
        /// Gets or sets the 'MaccsboxFolder' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MaccsboxFolder {
            get {
                return this._maccsboxFolder;
            }
            set {
                // Case-sensitive comparison.
                if ((this._maccsboxFolder != value)) {
                    this.RaiseDataMemberChanging("MaccsboxFolder");
                    this.ValidateProperty("MaccsboxFolder", value);
                    // Stored verbatim; no path handling here.
                    this._maccsboxFolder = value;
                    this.RaiseDataMemberChanged("MaccsboxFolder");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _maccsboxFolder;
        
        /// <summary>
        /// Gets or sets the 'MaccsboxPassword' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MaccsboxPassword {
            get {
                return this._maccsboxPassword;
            }
            set {
                // Equal text returns early.
                if ((this._maccsboxPassword != value)) {
                    this.RaiseDataMemberChanging("MaccsboxPassword");
                    this.ValidateProperty("MaccsboxPassword", value);
                    // Stored exactly as assigned and carried by serialization like every other
                    // data member.
                    this._maccsboxPassword = value;
                    this.RaiseDataMemberChanged("MaccsboxPassword");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _maccsboxPassword;
        
        /// <summary>
        /// Gets or sets the 'MaccsboxServerAddress' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MaccsboxServerAddress {
            get {
                return this._maccsboxServerAddress;
            }
            set {
                // String comparison only; the address is not resolved here.
                if ((this._maccsboxServerAddress != value)) {
                    this.RaiseDataMemberChanging("MaccsboxServerAddress");
                    this.ValidateProperty("MaccsboxServerAddress", value);
                    // Stored verbatim.
                    this._maccsboxServerAddress = value;
                    this.RaiseDataMemberChanged("MaccsboxServerAddress");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _maccsboxServerAddress;
        
        /// <summary>
        /// Gets or sets the 'MaccsboxUsername' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MaccsboxUsername {
            get {
                return this._maccsboxUsername;
            }
            set {
                // Case-sensitive comparison.
                if ((this._maccsboxUsername != value)) {
                    this.RaiseDataMemberChanging("MaccsboxUsername");
                    this.ValidateProperty("MaccsboxUsername", value);
                    // Stored verbatim.
                    this._maccsboxUsername = value;
                    this.RaiseDataMemberChanged("MaccsboxUsername");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _maccsboxUsername;
        
        /// <summary>
        /// Gets or sets the 'MarkPrintedTicketsAsScanned' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MarkPrintedTicketsAsScanned {
            get {
                return this._markPrintedTicketsAsScanned;
            }
            set {
                // Three-state comparison.
                if ((this._markPrintedTicketsAsScanned != value)) {
                    this.RaiseDataMemberChanging("MarkPrintedTicketsAsScanned");
                    this.ValidateProperty("MarkPrintedTicketsAsScanned", value);
                    // Stored after validation.
                    this._markPrintedTicketsAsScanned = value;
                    this.RaiseDataMemberChanged("MarkPrintedTicketsAsScanned");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _markPrintedTicketsAsScanned;
        
        /// <summary>
        /// Gets or sets the 'MaskVisitorPasswordsInBoxoffice' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MaskVisitorPasswordsInBoxoffice {
            get {
                return this._maskVisitorPasswordsInBoxoffice;
            }
            set {
                // null to true notifies.
                if ((this._maskVisitorPasswordsInBoxoffice != value)) {
                    this.RaiseDataMemberChanging("MaskVisitorPasswordsInBoxoffice");
                    this.ValidateProperty("MaskVisitorPasswordsInBoxoffice", value);
                    // Stored after validation.
                    this._maskVisitorPasswordsInBoxoffice = value;
                    this.RaiseDataMemberChanged("MaskVisitorPasswordsInBoxoffice");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _maskVisitorPasswordsInBoxoffice;
        
        /// <summary>
        /// Gets or sets the 'MasterPageFooterAddOns' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MasterPageFooterAddOns {
            get {
                return this._masterPageFooterAddOns;
            }
            set {
                // Ordinal comparison of the whole text.
                if ((this._masterPageFooterAddOns != value)) {
                    this.RaiseDataMemberChanging("MasterPageFooterAddOns");
                    this.ValidateProperty("MasterPageFooterAddOns", value);
                    // Stored verbatim; nothing here parses or escapes the content.
                    this._masterPageFooterAddOns = value;
                    this.RaiseDataMemberChanged("MasterPageFooterAddOns");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _masterPageFooterAddOns;
        
        /// <summary>
        /// Gets or sets the 'MasterPageHeaderAddOns' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MasterPageHeaderAddOns {
            get {
                return this._masterPageHeaderAddOns;
            }
            set {
                // Equal text returns early.
                if ((this._masterPageHeaderAddOns != value)) {
                    this.RaiseDataMemberChanging("MasterPageHeaderAddOns");
                    this.ValidateProperty("MasterPageHeaderAddOns", value);
                    // Stored verbatim, separately from MasterPageFooterAddOns.
                    this._masterPageHeaderAddOns = value;
                    this.RaiseDataMemberChanged("MasterPageHeaderAddOns");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _masterPageHeaderAddOns;
        
        /// <summary>
        /// Gets or sets the 'MaxAdministrationCostsPerTicket' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaxAdministrationCostsPerTicket {
            get {
                return this._maxAdministrationCostsPerTicket;
            }
            set {
                // Lifted int? comparison.
                if ((this._maxAdministrationCostsPerTicket != value)) {
                    this.RaiseDataMemberChanging("MaxAdministrationCostsPerTicket");
                    this.ValidateProperty("MaxAdministrationCostsPerTicket", value);
                    // No range check here; nothing relates this to
                    // HasAdministrationCostsPerTicket.
                    this._maxAdministrationCostsPerTicket = value;
                    this.RaiseDataMemberChanged("MaxAdministrationCostsPerTicket");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _maxAdministrationCostsPerTicket;
        
        /// <summary>
        /// Gets or sets the 'MaximumTicketsPerVisitor' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MaximumTicketsPerVisitor {
            get {
                return this._maximumTicketsPerVisitor;
            }
            set {
                // With 10 stored, assigning 10 does nothing.
                if ((this._maximumTicketsPerVisitor != value)) {
                    this.RaiseDataMemberChanging("MaximumTicketsPerVisitor");
                    this.ValidateProperty("MaximumTicketsPerVisitor", value);
                    // Stored as given; 0 and negatives are kept unless validation rejects them.
                    this._maximumTicketsPerVisitor = value;
                    this.RaiseDataMemberChanged("MaximumTicketsPerVisitor");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _maximumTicketsPerVisitor;
        
        /// <summary>
        /// Gets or sets the 'MemberConfigurationName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MemberConfigurationName {
            get {
                return this._memberConfigurationName;
            }
            set {
                // Case-sensitive comparison.
                if ((this._memberConfigurationName != value)) {
                    this.RaiseDataMemberChanging("MemberConfigurationName");
                    this.ValidateProperty("MemberConfigurationName", value);
                    // Stored verbatim.
                    this._memberConfigurationName = value;
                    this.RaiseDataMemberChanged("MemberConfigurationName");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _memberConfigurationName;
        
        /// <summary>
        /// Gets or sets the 'Memo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Memo {
            get {
                return this._memo;
            }
            set {
                // Ordinal comparison.
                if ((this._memo != value)) {
                    this.RaiseDataMemberChanging("Memo");
                    this.ValidateProperty("Memo", value);
                    // Stored verbatim.
                    this._memo = value;
                    this.RaiseDataMemberChanged("Memo");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _memo;
        
        /// <summary>
        /// Gets or sets the 'MinutesBeforeShutdownOrderingShow' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MinutesBeforeShutdownOrderingShow {
            get {
                return this._minutesBeforeShutdownOrderingShow;
            }
            set {
                // Lifted int? comparison.
                if ((this._minutesBeforeShutdownOrderingShow != value)) {
                    this.RaiseDataMemberChanging("MinutesBeforeShutdownOrderingShow");
                    this.ValidateProperty("MinutesBeforeShutdownOrderingShow", value);
                    // Stored as a plain count with no conversion.
                    this._minutesBeforeShutdownOrderingShow = value;
                    this.RaiseDataMemberChanged("MinutesBeforeShutdownOrderingShow");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _minutesBeforeShutdownOrderingShow;
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                // Case-sensitive comparison; a change of letter case alone notifies.
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    // Stored verbatim; kept separately from MemberConfigurationName.
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// Gets or sets the 'NormalLoginHeaderTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NormalLoginHeaderTagId {
            get {
                return this._normalLoginHeaderTagId;
            }
            set {
                // Equal identifiers return early.
                if ((this._normalLoginHeaderTagId != value)) {
                    this.RaiseDataMemberChanging("NormalLoginHeaderTagId");
                    this.ValidateProperty("NormalLoginHeaderTagId", value);
                    // Stored after validation.
                    this._normalLoginHeaderTagId = value;
                    this.RaiseDataMemberChanged("NormalLoginHeaderTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _normalLoginHeaderTagId;
        
        /// <summary>
        /// Gets or sets the 'NormalLoginLegendTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NormalLoginLegendTagId {
            get {
                return this._normalLoginLegendTagId;
            }
            set {
                // null to a number is a change.
                if ((this._normalLoginLegendTagId != value)) {
                    this.RaiseDataMemberChanging("NormalLoginLegendTagId");
                    this.ValidateProperty("NormalLoginLegendTagId", value);
                    // Stored after validation.
                    this._normalLoginLegendTagId = value;
                    this.RaiseDataMemberChanged("NormalLoginLegendTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _normalLoginLegendTagId;
        
        /// <summary>
        /// Gets or sets the 'OrderDescription' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderDescription {
            get {
                return this._orderDescription;
            }
            set {
                // Ordinal comparison.
                if ((this._orderDescription != value)) {
                    this.RaiseDataMemberChanging("OrderDescription");
                    this.ValidateProperty("OrderDescription", value);
                    // Stored verbatim.
                    this._orderDescription = value;
                    this.RaiseDataMemberChanged("OrderDescription");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _orderDescription;
        
        /// <summary>
        /// Gets or sets the 'PackageExplanationDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PackageExplanationDocId {
            get {
                return this._packageExplanationDocId;
            }
            set {
                // Lifted int? comparison.
                if ((this._packageExplanationDocId != value)) {
                    this.RaiseDataMemberChanging("PackageExplanationDocId");
                    this.ValidateProperty("PackageExplanationDocId", value);
                    // Stored after validation.
                    this._packageExplanationDocId = value;
                    this.RaiseDataMemberChanged("PackageExplanationDocId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _packageExplanationDocId;
        
        /// <summary>
        /// Gets or sets the 'Password' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this._password;
            }
            set {
                // Case-sensitive comparison of the stored text.
                if ((this._password != value)) {
                    this.RaiseDataMemberChanging("Password");
                    this.ValidateProperty("Password", value);
                    // Stored exactly as assigned, with no transformation in this class; Salt is
                    // never read or combined with it here.
                    this._password = value;
                    this.RaiseDataMemberChanged("Password");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _password;
        
        /// <summary>
        /// Gets or sets the 'PaymentMethodChoiceInPaymentProvider' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PaymentMethodChoiceInPaymentProvider {
            get {
                return this._paymentMethodChoiceInPaymentProvider;
            }
            set {
                // Three-state comparison.
                if ((this._paymentMethodChoiceInPaymentProvider != value)) {
                    this.RaiseDataMemberChanging("PaymentMethodChoiceInPaymentProvider");
                    this.ValidateProperty("PaymentMethodChoiceInPaymentProvider", value);
                    // Stored after validation.
                    this._paymentMethodChoiceInPaymentProvider = value;
                    this.RaiseDataMemberChanged("PaymentMethodChoiceInPaymentProvider");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _paymentMethodChoiceInPaymentProvider;
        
        /// <summary>
        /// Gets or sets the 'PaymentProvider' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaymentProvider {
            // Held as a raw int?, so any integer is accepted by this type.
            get {
                return this._paymentProvider;
            }
            set {
                // With 2 stored, assigning 2 does nothing; assigning 3 runs the full sequence.
                if ((this._paymentProvider != value)) {
                    this.RaiseDataMemberChanging("PaymentProvider");
                    this.ValidateProperty("PaymentProvider", value);
                    this._paymentProvider = value;
                    this.RaiseDataMemberChanged("PaymentProvider");
                }
            }
        }
        /// <summary>
        /// Null until assigned; nothing here defines what each number means.
        /// </summary>
        private System.Nullable<int> _paymentProvider;
        
        /// <summary>
        /// Gets or sets the 'PaymentProviderClientAcceptUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentProviderClientAcceptUrl {
            get {
                return this._paymentProviderClientAcceptUrl;
            }
            set {
                // Case-sensitive comparison.
                if ((this._paymentProviderClientAcceptUrl != value)) {
                    this.RaiseDataMemberChanging("PaymentProviderClientAcceptUrl");
                    this.ValidateProperty("PaymentProviderClientAcceptUrl", value);
                    // Stored verbatim.
                    this._paymentProviderClientAcceptUrl = value;
                    this.RaiseDataMemberChanged("PaymentProviderClientAcceptUrl");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _paymentProviderClientAcceptUrl;
        
        /// <summary>
        /// Gets or sets the 'PaymentProviderClientCancelUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentProviderClientCancelUrl {
            get {
                return this._paymentProviderClientCancelUrl;
            }
            set {
                // Equal text returns early.
                if ((this._paymentProviderClientCancelUrl != value)) {
                    this.RaiseDataMemberChanging("PaymentProviderClientCancelUrl");
                    this.ValidateProperty("PaymentProviderClientCancelUrl", value);
                    // Stored verbatim.
                    this._paymentProviderClientCancelUrl = value;
                    this.RaiseDataMemberChanged("PaymentProviderClientCancelUrl");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _paymentProviderClientCancelUrl;
        
        /// <summary>
        /// Gets or sets the 'PaymentProviderClientUncertainUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentProviderClientUncertainUrl {
            get {
                return this._paymentProviderClientUncertainUrl;
            }
            set {
                // Ordinal comparison.
                if ((this._paymentProviderClientUncertainUrl != value)) {
                    this.RaiseDataMemberChanging("PaymentProviderClientUncertainUrl");
                    this.ValidateProperty("PaymentProviderClientUncertainUrl", value);
                    // Stored verbatim.
                    this._paymentProviderClientUncertainUrl = value;
                    this.RaiseDataMemberChanged("PaymentProviderClientUncertainUrl");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _paymentProviderClientUncertainUrl;
        
        /// <summary>
        /// Gets or sets the 'PaymentProviderLogo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentProviderLogo {
            get {
                return this._paymentProviderLogo;
            }
            set {
                // Case-sensitive comparison.
                if ((this._paymentProviderLogo != value)) {
                    this.RaiseDataMemberChanging("PaymentProviderLogo");
                    this.ValidateProperty("PaymentProviderLogo", value);
                    // Stored verbatim.
                    this._paymentProviderLogo = value;
                    this.RaiseDataMemberChanged("PaymentProviderLogo");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _paymentProviderLogo;
        
        /// <summary>
        /// Gets or sets the 'PaymentProviderOrderPreChars' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentProviderOrderPreChars {
            get {
                return this._paymentProviderOrderPreChars;
            }
            set {
                // Compares the characters exactly, so leading or trailing spaces make a different
                // value.
                if ((this._paymentProviderOrderPreChars != value)) {
                    this.RaiseDataMemberChanging("PaymentProviderOrderPreChars");
                    this.ValidateProperty("PaymentProviderOrderPreChars", value);
                    // Stored verbatim; no length limit in this type.
                    this._paymentProviderOrderPreChars = value;
                    this.RaiseDataMemberChanged("PaymentProviderOrderPreChars");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _paymentProviderOrderPreChars;
        
        /// <summary>
        /// Gets or sets the 'PaymentProviderParamVar' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentProviderParamVar {
            get {
                return this._paymentProviderParamVar;
            }
            set {
                // Ordinal comparison.
                if ((this._paymentProviderParamVar != value)) {
                    this.RaiseDataMemberChanging("PaymentProviderParamVar");
                    this.ValidateProperty("PaymentProviderParamVar", value);
                    // Stored verbatim.
                    this._paymentProviderParamVar = value;
                    this.RaiseDataMemberChanged("PaymentProviderParamVar");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _paymentProviderParamVar;
        
        /// <summary>
        /// Gets or sets the 'PaymentProviderProductionUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentProviderProductionUrl {
            get {
                return this._paymentProviderProductionUrl;
            }
            set {
                // Equal text returns early.
                if ((this._paymentProviderProductionUrl != value)) {
                    this.RaiseDataMemberChanging("PaymentProviderProductionUrl");
                    this.ValidateProperty("PaymentProviderProductionUrl", value);
                    // Stored verbatim; independent of PaymentProviderTestUrl.
                    this._paymentProviderProductionUrl = value;
                    this.RaiseDataMemberChanged("PaymentProviderProductionUrl");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _paymentProviderProductionUrl;
        
        /// <summary>
        /// Gets or sets the 'PaymentProviderSalt' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentProviderSalt {
            get {
                return this._paymentProviderSalt;
            }
            set {
                // Case-sensitive comparison.
                if ((this._paymentProviderSalt != value)) {
                    this.RaiseDataMemberChanging("PaymentProviderSalt");
                    this.ValidateProperty("PaymentProviderSalt", value);
                    // Stored exactly as assigned.
                    this._paymentProviderSalt = value;
                    this.RaiseDataMemberChanged("PaymentProviderSalt");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _paymentProviderSalt;
        
        /// <summary>
        /// Gets or sets the 'PaymentProviderSaltTestEnvironment' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentProviderSaltTestEnvironment {
            get {
                return this._paymentProviderSaltTestEnvironment;
            }
            set {
                // Ordinal comparison.
                if ((this._paymentProviderSaltTestEnvironment != value)) {
                    this.RaiseDataMemberChanging("PaymentProviderSaltTestEnvironment");
                    this.ValidateProperty("PaymentProviderSaltTestEnvironment", value);
                    // Stored exactly as assigned, separately from PaymentProviderSalt.
                    this._paymentProviderSaltTestEnvironment = value;
                    this.RaiseDataMemberChanged("PaymentProviderSaltTestEnvironment");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _paymentProviderSaltTestEnvironment;
        
        /// <summary>
        /// Gets or sets the 'PaymentProviderTestUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentProviderTestUrl {
            get {
                return this._paymentProviderTestUrl;
            }
            set {
                // Case-sensitive comparison.
                if ((this._paymentProviderTestUrl != value)) {
                    this.RaiseDataMemberChanging("PaymentProviderTestUrl");
                    this.ValidateProperty("PaymentProviderTestUrl", value);
                    // Stored verbatim.
                    this._paymentProviderTestUrl = value;
                    this.RaiseDataMemberChanged("PaymentProviderTestUrl");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _paymentProviderTestUrl;
        
        /// <summary>
        /// Gets or sets the 'PaymentProviderUsername' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentProviderUsername {
            get {
                return this._paymentProviderUsername;
            }
            set {
                // Equal text returns early.
                if ((this._paymentProviderUsername != value)) {
                    this.RaiseDataMemberChanging("PaymentProviderUsername");
                    this.ValidateProperty("PaymentProviderUsername", value);
                    // Stored verbatim.
                    this._paymentProviderUsername = value;
                    this.RaiseDataMemberChanged("PaymentProviderUsername");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _paymentProviderUsername;
        
        /// <summary>
        /// Gets or sets the 'PaymentProviderUsernameTestEnvironment' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentProviderUsernameTestEnvironment {
            get {
                return this._paymentProviderUsernameTestEnvironment;
            }
            set {
                // Ordinal comparison.
                if ((this._paymentProviderUsernameTestEnvironment != value)) {
                    this.RaiseDataMemberChanging("PaymentProviderUsernameTestEnvironment");
                    this.ValidateProperty("PaymentProviderUsernameTestEnvironment", value);
                    // Stored verbatim, separately from PaymentProviderUsername.
                    this._paymentProviderUsernameTestEnvironment = value;
                    this.RaiseDataMemberChanged("PaymentProviderUsernameTestEnvironment");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _paymentProviderUsernameTestEnvironment;
        
        /// <summary>
        /// Gets or sets the 'PaymentTookToLongDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaymentTookToLongDocId {
            get {
                return this._paymentTookToLongDocId;
            }
            set {
                // Lifted int? comparison.
                if ((this._paymentTookToLongDocId != value)) {
                    this.RaiseDataMemberChanging("PaymentTookToLongDocId");
                    this.ValidateProperty("PaymentTookToLongDocId", value);
                    // Stored after validation.
                    this._paymentTookToLongDocId = value;
                    this.RaiseDataMemberChanged("PaymentTookToLongDocId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _paymentTookToLongDocId;
        
        /// <summary>
        /// Gets or sets the 'Position' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Position {
            get {
                return this._position;
            }
            set {
                // Held as a string, so a numeric-looking value compares as text here.
                if ((this._position != value)) {
                    this.RaiseDataMemberChanging("Position");
                    this.ValidateProperty("Position", value);
                    // Stored verbatim.
                    this._position = value;
                    this.RaiseDataMemberChanged("Position");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _position;
        
        /// <summary>
        /// Gets or sets the 'RegioId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RegioId {
            get {
                return this._regioId;
            }
            set {
                // Equal identifiers return early.
                if ((this._regioId != value)) {
                    this.RaiseDataMemberChanging("RegioId");
                    this.ValidateProperty("RegioId", value);
                    // Stored after validation.
                    this._regioId = value;
                    this.RaiseDataMemberChanged("RegioId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _regioId;
        
        /// <summary>
        /// Gets or sets the 'RootImageId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RootImageId {
            // Plain int, never null, so a fresh instance reads 0.
            get {
                return this._rootImageId;
            }
            set {
                // Assigning 0 to a fresh instance does nothing; any other number runs the full
                // sequence.
                if ((this._rootImageId != value)) {
                    this.RaiseDataMemberChanging("RootImageId");
                    this.ValidateProperty("RootImageId", value);
                    this._rootImageId = value;
                    this.RaiseDataMemberChanged("RootImageId");
                }
            }
        }
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        private int _rootImageId;
        
        /// <summary>
        /// Gets or sets the 'Salt' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Salt {
            get {
                return this._salt;
            }
            set {
                // Case-sensitive comparison.
                if ((this._salt != value)) {
                    this.RaiseDataMemberChanging("Salt");
                    this.ValidateProperty("Salt", value);
                    // Stored exactly as assigned; nothing in this class combines it with Password.
                    this._salt = value;
                    this.RaiseDataMemberChanged("Salt");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _salt;
        
        /// <summary>
        /// Gets or sets the 'SendByPostCheckboxLabelDocumentId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SendByPostCheckboxLabelDocumentId {
            get {
                return this._sendByPostCheckboxLabelDocumentId;
            }
            set {
                // Lifted int? comparison.
                if ((this._sendByPostCheckboxLabelDocumentId != value)) {
                    this.RaiseDataMemberChanging("SendByPostCheckboxLabelDocumentId");
                    this.ValidateProperty("SendByPostCheckboxLabelDocumentId", value);
                    // Stored after validation.
                    this._sendByPostCheckboxLabelDocumentId = value;
                    this.RaiseDataMemberChanged("SendByPostCheckboxLabelDocumentId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _sendByPostCheckboxLabelDocumentId;
        
        /// <summary>
        /// Gets or sets the 'SendByPostDocumentId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SendByPostDocumentId {
            get {
                return this._sendByPostDocumentId;
            }
            set {
                // null to a number is a change.
                if ((this._sendByPostDocumentId != value)) {
                    this.RaiseDataMemberChanging("SendByPostDocumentId");
                    this.ValidateProperty("SendByPostDocumentId", value);
                    // Stored after validation.
                    this._sendByPostDocumentId = value;
                    this.RaiseDataMemberChanged("SendByPostDocumentId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _sendByPostDocumentId;
        
        /// <summary>
        /// Gets or sets the 'SendByPostIsOptional' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SendByPostIsOptional {
            // Plain bool, never null.
            get {
                return this._sendByPostIsOptional;
            }
            set {
                // Only a switch between true and false passes.
                if ((this._sendByPostIsOptional != value)) {
                    this.RaiseDataMemberChanging("SendByPostIsOptional");
                    this.ValidateProperty("SendByPostIsOptional", value);
                    this._sendByPostIsOptional = value;
                    this.RaiseDataMemberChanged("SendByPostIsOptional");
                }
            }
        }
        /// <summary>
        /// False until assigned; nothing here ties it to HasSendByPost.
        /// </summary>
        private bool _sendByPostIsOptional;
        
        /// <summary>
        /// Gets or sets the 'SendByPostMinimumDays' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SendByPostMinimumDays {
            get {
                return this._sendByPostMinimumDays;
            }
            set {
                // With 3 stored, assigning 3 does nothing.
                if ((this._sendByPostMinimumDays != value)) {
                    this.RaiseDataMemberChanging("SendByPostMinimumDays");
                    this.ValidateProperty("SendByPostMinimumDays", value);
                    // Stored as a plain count, with no range check here.
                    this._sendByPostMinimumDays = value;
                    this.RaiseDataMemberChanged("SendByPostMinimumDays");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _sendByPostMinimumDays;
        
        /// <summary>
        /// Gets or sets the 'SendByPostProductId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SendByPostProductId {
            get {
                return this._sendByPostProductId;
            }
            set {
                // Lifted int? comparison.
                if ((this._sendByPostProductId != value)) {
                    this.RaiseDataMemberChanging("SendByPostProductId");
                    this.ValidateProperty("SendByPostProductId", value);
                    // Stored after validation.
                    this._sendByPostProductId = value;
                    this.RaiseDataMemberChanged("SendByPostProductId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _sendByPostProductId;
        
        /// <summary>
        /// Gets or sets the 'SendByPostShowId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SendByPostShowId {
            get {
                return this._sendByPostShowId;
            }
            set {
                // Equal identifiers return early.
                if ((this._sendByPostShowId != value)) {
                    this.RaiseDataMemberChanging("SendByPostShowId");
                    this.ValidateProperty("SendByPostShowId", value);
                    // Stored after validation.
                    this._sendByPostShowId = value;
                    this.RaiseDataMemberChanged("SendByPostShowId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _sendByPostShowId;
        
        /// <summary>
        /// Gets or sets the 'SendByPostUnavailableDocumentId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SendByPostUnavailableDocumentId {
            get {
                return this._sendByPostUnavailableDocumentId;
            }
            set {
                // null to a number is a change.
                if ((this._sendByPostUnavailableDocumentId != value)) {
                    this.RaiseDataMemberChanging("SendByPostUnavailableDocumentId");
                    this.ValidateProperty("SendByPostUnavailableDocumentId", value);
                    // Stored after validation.
                    this._sendByPostUnavailableDocumentId = value;
                    this.RaiseDataMemberChanged("SendByPostUnavailableDocumentId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _sendByPostUnavailableDocumentId;
        
        /// <summary>
        /// Gets or sets the 'SenderEmail' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderEmail {
            get {
                return this._senderEmail;
            }
            set {
                // Case-sensitive comparison.
                if ((this._senderEmail != value)) {
                    this.RaiseDataMemberChanging("SenderEmail");
                    this.ValidateProperty("SenderEmail", value);
                    // No address format check here.
                    this._senderEmail = value;
                    this.RaiseDataMemberChanged("SenderEmail");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _senderEmail;
        
        /// <summary>
        /// Gets or sets the 'SeriesDiscountProductId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SeriesDiscountProductId {
            get {
                return this._seriesDiscountProductId;
            }
            set {
                // Lifted int? comparison.
                if ((this._seriesDiscountProductId != value)) {
                    this.RaiseDataMemberChanging("SeriesDiscountProductId");
                    this.ValidateProperty("SeriesDiscountProductId", value);
                    // Stored after validation.
                    this._seriesDiscountProductId = value;
                    this.RaiseDataMemberChanged("SeriesDiscountProductId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _seriesDiscountProductId;
        
        /// <summary>
        /// Gets or sets the 'SeriesDiscountShowId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SeriesDiscountShowId {
            get {
                return this._seriesDiscountShowId;
            }
            set {
                // Equal identifiers return early.
                if ((this._seriesDiscountShowId != value)) {
                    this.RaiseDataMemberChanging("SeriesDiscountShowId");
                    this.ValidateProperty("SeriesDiscountShowId", value);
                    // Stored after validation.
                    this._seriesDiscountShowId = value;
                    this.RaiseDataMemberChanged("SeriesDiscountShowId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _seriesDiscountShowId;
        
        /// <summary>
        /// Gets or sets the 'ShowDiscountInOverview' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ShowDiscountInOverview {
            get {
                return this._showDiscountInOverview;
            }
            set {
                // Three-state comparison.
                if ((this._showDiscountInOverview != value)) {
                    this.RaiseDataMemberChanging("ShowDiscountInOverview");
                    this.ValidateProperty("ShowDiscountInOverview", value);
                    // Stored after validation.
                    this._showDiscountInOverview = value;
                    this.RaiseDataMemberChanged("ShowDiscountInOverview");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _showDiscountInOverview;
        
        /// <summary>
        /// Gets or sets the 'ShowSaleScreenHTML' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowSaleScreenHTML {
            // Plain bool, never null.
            get {
                return this._showSaleScreenHTML;
            }
            set {
                // Only a switch between true and false passes.
                if ((this._showSaleScreenHTML != value)) {
                    this.RaiseDataMemberChanging("ShowSaleScreenHTML");
                    this.ValidateProperty("ShowSaleScreenHTML", value);
                    this._showSaleScreenHTML = value;
                    this.RaiseDataMemberChanged("ShowSaleScreenHTML");
                }
            }
        }
        /// <summary>
        /// False until assigned; not kept in step with ShowSaleScreenSilverlight, so both may be
        /// true or both false.
        /// </summary>
        private bool _showSaleScreenHTML;
        
        /// <summary>
        /// Gets or sets the 'ShowSaleScreenSilverlight' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowSaleScreenSilverlight {
            get {
                return this._showSaleScreenSilverlight;
            }
            set {
                // Plain bool, so false to false is a no-op.
                if ((this._showSaleScreenSilverlight != value)) {
                    this.RaiseDataMemberChanging("ShowSaleScreenSilverlight");
                    this.ValidateProperty("ShowSaleScreenSilverlight", value);
                    // Stored after validation.
                    this._showSaleScreenSilverlight = value;
                    this.RaiseDataMemberChanged("ShowSaleScreenSilverlight");
                }
            }
        }
        /// <summary>
        /// False until assigned.
        /// </summary>
        private bool _showSaleScreenSilverlight;
        
        /// <summary>
        /// Gets or sets the 'ShowTarieflijstHorizontal' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowTarieflijstHorizontal {
            get {
                return this._showTarieflijstHorizontal;
            }
            set {
                // Only a real change of the flag passes.
                if ((this._showTarieflijstHorizontal != value)) {
                    this.RaiseDataMemberChanging("ShowTarieflijstHorizontal");
                    this.ValidateProperty("ShowTarieflijstHorizontal", value);
                    // Stored after validation.
                    this._showTarieflijstHorizontal = value;
                    this.RaiseDataMemberChanged("ShowTarieflijstHorizontal");
                }
            }
        }
        /// <summary>
        /// False until assigned.
        /// </summary>
        private bool _showTarieflijstHorizontal;
        
        /// <summary>
        /// Gets or sets the 'SpanishLanguage' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SpanishLanguage {
            get {
                return this._spanishLanguage;
            }
            set {
                // Three-state comparison.
                if ((this._spanishLanguage != value)) {
                    this.RaiseDataMemberChanging("SpanishLanguage");
                    this.ValidateProperty("SpanishLanguage", value);
                    // Independent of the other language flags.
                    this._spanishLanguage = value;
                    this.RaiseDataMemberChanged("SpanishLanguage");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _spanishLanguage;
        
        /// <summary>
        /// Gets or sets the 'StopDinerTicketTypeSaleInMinutesBeforeStartShow' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> StopDinerTicketTypeSaleInMinutesBeforeStartShow {
            get {
                return this._stopDinerTicketTypeSaleInMinutesBeforeStartShow;
            }
            set {
                // Lifted int? comparison; 60 replaced by 60 raises nothing.
                if ((this._stopDinerTicketTypeSaleInMinutesBeforeStartShow != value)) {
                    this.RaiseDataMemberChanging("StopDinerTicketTypeSaleInMinutesBeforeStartShow");
                    this.ValidateProperty("StopDinerTicketTypeSaleInMinutesBeforeStartShow", value);
                    // Stored as a plain count, with no range check here.
                    this._stopDinerTicketTypeSaleInMinutesBeforeStartShow = value;
                    this.RaiseDataMemberChanged("StopDinerTicketTypeSaleInMinutesBeforeStartShow");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _stopDinerTicketTypeSaleInMinutesBeforeStartShow;
        
        /// <summary>
        /// Gets or sets the 'StylesheetUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StylesheetUrl {
            get {
                return this._stylesheetUrl;
            }
            set {
                // Case-sensitive comparison.
                if ((this._stylesheetUrl != value)) {
                    this.RaiseDataMemberChanging("StylesheetUrl");
                    this.ValidateProperty("StylesheetUrl", value);
                    // Stored verbatim.
                    this._stylesheetUrl = value;
                    this.RaiseDataMemberChanged("StylesheetUrl");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _stylesheetUrl;
        
        /// <summary>
        /// Gets or sets the 'StylesheetUrl2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StylesheetUrl2 {
            get {
                return this._stylesheetUrl2;
            }
            set {
                // Equal text returns early.
                if ((this._stylesheetUrl2 != value)) {
                    this.RaiseDataMemberChanging("StylesheetUrl2");
                    this.ValidateProperty("StylesheetUrl2", value);
                    // Stored verbatim; the five stylesheet fields never read one another.
                    this._stylesheetUrl2 = value;
                    this.RaiseDataMemberChanged("StylesheetUrl2");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _stylesheetUrl2;
        
        /// <summary>
        /// Gets or sets the 'StylesheetUrl3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StylesheetUrl3 {
            get {
                return this._stylesheetUrl3;
            }
            set {
                // Ordinal comparison.
                if ((this._stylesheetUrl3 != value)) {
                    this.RaiseDataMemberChanging("StylesheetUrl3");
                    this.ValidateProperty("StylesheetUrl3", value);
                    // Stored verbatim.
                    this._stylesheetUrl3 = value;
                    this.RaiseDataMemberChanged("StylesheetUrl3");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _stylesheetUrl3;
        
        /// <summary>
        /// Gets or sets the 'StylesheetUrl4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StylesheetUrl4 {
            get {
                return this._stylesheetUrl4;
            }
            set {
                // Case-sensitive comparison.
                if ((this._stylesheetUrl4 != value)) {
                    this.RaiseDataMemberChanging("StylesheetUrl4");
                    this.ValidateProperty("StylesheetUrl4", value);
                    // Stored verbatim.
                    this._stylesheetUrl4 = value;
                    this.RaiseDataMemberChanged("StylesheetUrl4");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _stylesheetUrl4;
        
        /// <summary>
        /// Gets or sets the 'StylesheetUrl5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StylesheetUrl5 {
            get {
                return this._stylesheetUrl5;
            }
            set {
                // Equal text returns early.
                if ((this._stylesheetUrl5 != value)) {
                    this.RaiseDataMemberChanging("StylesheetUrl5");
                    this.ValidateProperty("StylesheetUrl5", value);
                    // Stored verbatim.
                    this._stylesheetUrl5 = value;
                    this.RaiseDataMemberChanged("StylesheetUrl5");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _stylesheetUrl5;
        
        /// <summary>
        /// Gets or sets the 'TextOnCancelButtonDetailPageTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TextOnCancelButtonDetailPageTagId {
            get {
                return this._textOnCancelButtonDetailPageTagId;
            }
            set {
                // Lifted int? comparison.
                if ((this._textOnCancelButtonDetailPageTagId != value)) {
                    this.RaiseDataMemberChanging("TextOnCancelButtonDetailPageTagId");
                    this.ValidateProperty("TextOnCancelButtonDetailPageTagId", value);
                    // Stored after validation.
                    this._textOnCancelButtonDetailPageTagId = value;
                    this.RaiseDataMemberChanged("TextOnCancelButtonDetailPageTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _textOnCancelButtonDetailPageTagId;
        
        /// <summary>
        /// Gets or sets the 'TextOnCheckOutButtonShoppingCartTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TextOnCheckOutButtonShoppingCartTagId {
            get {
                return this._textOnCheckOutButtonShoppingCartTagId;
            }
            set {
                // null to a number is a change.
                if ((this._textOnCheckOutButtonShoppingCartTagId != value)) {
                    this.RaiseDataMemberChanging("TextOnCheckOutButtonShoppingCartTagId");
                    this.ValidateProperty("TextOnCheckOutButtonShoppingCartTagId", value);
                    // Stored after validation.
                    this._textOnCheckOutButtonShoppingCartTagId = value;
                    this.RaiseDataMemberChanged("TextOnCheckOutButtonShoppingCartTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _textOnCheckOutButtonShoppingCartTagId;
        
        /// <summary>
        /// Gets or sets the 'TextOnCheckOutWebsiteDocumentId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TextOnCheckOutWebsiteDocumentId {
            get {
                return this._textOnCheckOutWebsiteDocumentId;
            }
            set {
                // Equal identifiers return early.
                if ((this._textOnCheckOutWebsiteDocumentId != value)) {
                    this.RaiseDataMemberChanging("TextOnCheckOutWebsiteDocumentId");
                    this.ValidateProperty("TextOnCheckOutWebsiteDocumentId", value);
                    // Stored after validation.
                    this._textOnCheckOutWebsiteDocumentId = value;
                    this.RaiseDataMemberChanged("TextOnCheckOutWebsiteDocumentId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _textOnCheckOutWebsiteDocumentId;
        
        /// <summary>
        /// Gets or sets the 'TextOnContinueShoppingButtonShoppingCartTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TextOnContinueShoppingButtonShoppingCartTagId {
            get {
                return this._textOnContinueShoppingButtonShoppingCartTagId;
            }
            set {
                // Lifted int? comparison.
                if ((this._textOnContinueShoppingButtonShoppingCartTagId != value)) {
                    this.RaiseDataMemberChanging("TextOnContinueShoppingButtonShoppingCartTagId");
                    this.ValidateProperty("TextOnContinueShoppingButtonShoppingCartTagId", value);
                    // Stored after validation.
                    this._textOnContinueShoppingButtonShoppingCartTagId = value;
                    this.RaiseDataMemberChanged("TextOnContinueShoppingButtonShoppingCartTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _textOnContinueShoppingButtonShoppingCartTagId;
        
        /// <summary>
        /// Gets or sets the 'TextOnDetailLinkProgrammeTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TextOnDetailLinkProgrammeTagId {
            get {
                return this._textOnDetailLinkProgrammeTagId;
            }
            set {
                // null versus null is equal, so assigning null on a fresh instance is silent.
                if ((this._textOnDetailLinkProgrammeTagId != value)) {
                    this.RaiseDataMemberChanging("TextOnDetailLinkProgrammeTagId");
                    this.ValidateProperty("TextOnDetailLinkProgrammeTagId", value);
                    // Stored after validation.
                    this._textOnDetailLinkProgrammeTagId = value;
                    this.RaiseDataMemberChanged("TextOnDetailLinkProgrammeTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _textOnDetailLinkProgrammeTagId;
        
        /// <summary>
        /// Gets or sets the 'TextOnDetailPageAboutDinerDocumentId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TextOnDetailPageAboutDinerDocumentId {
            get {
                return this._textOnDetailPageAboutDinerDocumentId;
            }
            set {
                // Equal identifiers return early.
                if ((this._textOnDetailPageAboutDinerDocumentId != value)) {
                    this.RaiseDataMemberChanging("TextOnDetailPageAboutDinerDocumentId");
                    this.ValidateProperty("TextOnDetailPageAboutDinerDocumentId", value);
                    // Stored after validation.
                    this._textOnDetailPageAboutDinerDocumentId = value;
                    this.RaiseDataMemberChanged("TextOnDetailPageAboutDinerDocumentId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _textOnDetailPageAboutDinerDocumentId;
        
        /// <summary>
        /// Gets or sets the 'TextOnDetailPageAboutSpecialDinerTicketsDocumentId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TextOnDetailPageAboutSpecialDinerTicketsDocumentId {
            get {
                return this._textOnDetailPageAboutSpecialDinerTicketsDocumentId;
            }
            set {
                // Lifted int? comparison.
                if ((this._textOnDetailPageAboutSpecialDinerTicketsDocumentId != value)) {
                    this.RaiseDataMemberChanging("TextOnDetailPageAboutSpecialDinerTicketsDocumentId");
                    this.ValidateProperty("TextOnDetailPageAboutSpecialDinerTicketsDocumentId", value);
                    // Stored after validation.
                    this._textOnDetailPageAboutSpecialDinerTicketsDocumentId = value;
                    this.RaiseDataMemberChanged("TextOnDetailPageAboutSpecialDinerTicketsDocumentId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _textOnDetailPageAboutSpecialDinerTicketsDocumentId;
        
        /// <summary>
        /// Gets or sets the 'TextOnDetailPageWebsiteDocumentId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TextOnDetailPageWebsiteDocumentId {
            get {
                return this._textOnDetailPageWebsiteDocumentId;
            }
            set {
                // null to a number is a change.
                if ((this._textOnDetailPageWebsiteDocumentId != value)) {
                    this.RaiseDataMemberChanging("TextOnDetailPageWebsiteDocumentId");
                    this.ValidateProperty("TextOnDetailPageWebsiteDocumentId", value);
                    // Stored after validation.
                    this._textOnDetailPageWebsiteDocumentId = value;
                    this.RaiseDataMemberChanged("TextOnDetailPageWebsiteDocumentId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _textOnDetailPageWebsiteDocumentId;
        
        /// <summary>
        /// Gets or sets the 'TextOnDinerPageAboutDinerDocumentId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TextOnDinerPageAboutDinerDocumentId {
            get {
                return this._textOnDinerPageAboutDinerDocumentId;
            }
            set {
                // Equal identifiers return early.
                if ((this._textOnDinerPageAboutDinerDocumentId != value)) {
                    this.RaiseDataMemberChanging("TextOnDinerPageAboutDinerDocumentId");
                    this.ValidateProperty("TextOnDinerPageAboutDinerDocumentId", value);
                    // Stored after validation; independent of
                    // TextOnDetailPageAboutDinerDocumentId.
                    this._textOnDinerPageAboutDinerDocumentId = value;
                    this.RaiseDataMemberChanged("TextOnDinerPageAboutDinerDocumentId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _textOnDinerPageAboutDinerDocumentId;
        
        /// <summary>
        /// Gets or sets the 'TextOnDinerPageAboutShowDocumentId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TextOnDinerPageAboutShowDocumentId {
            get {
                return this._textOnDinerPageAboutShowDocumentId;
            }
            set {
                // Lifted int? comparison.
                if ((this._textOnDinerPageAboutShowDocumentId != value)) {
                    this.RaiseDataMemberChanging("TextOnDinerPageAboutShowDocumentId");
                    this.ValidateProperty("TextOnDinerPageAboutShowDocumentId", value);
                    // Stored after validation.
                    this._textOnDinerPageAboutShowDocumentId = value;
                    this.RaiseDataMemberChanged("TextOnDinerPageAboutShowDocumentId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _textOnDinerPageAboutShowDocumentId;
        
        /// <summary>
        /// Gets or sets the 'TextOnEmptyShoppingCartDocumentId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TextOnEmptyShoppingCartDocumentId {
            get {
                return this._textOnEmptyShoppingCartDocumentId;
            }
            set {
                // null versus a number passes the guard.
                if ((this._textOnEmptyShoppingCartDocumentId != value)) {
                    this.RaiseDataMemberChanging("TextOnEmptyShoppingCartDocumentId");
                    this.ValidateProperty("TextOnEmptyShoppingCartDocumentId", value);
                    // Stored after validation.
                    this._textOnEmptyShoppingCartDocumentId = value;
                    this.RaiseDataMemberChanged("TextOnEmptyShoppingCartDocumentId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _textOnEmptyShoppingCartDocumentId;
        
        /// <summary>
        /// Gets or sets the 'TextOnOrderButtonDetailPageTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TextOnOrderButtonDetailPageTagId {
            get {
                return this._textOnOrderButtonDetailPageTagId;
            }
            set {
                // Equal identifiers return early.
                if ((this._textOnOrderButtonDetailPageTagId != value)) {
                    this.RaiseDataMemberChanging("TextOnOrderButtonDetailPageTagId");
                    this.ValidateProperty("TextOnOrderButtonDetailPageTagId", value);
                    // Stored after validation.
                    this._textOnOrderButtonDetailPageTagId = value;
                    this.RaiseDataMemberChanged("TextOnOrderButtonDetailPageTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _textOnOrderButtonDetailPageTagId;
        
        /// <summary>
        /// Gets or sets the 'TextOnOrderLinkProgrammeTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TextOnOrderLinkProgrammeTagId {
            get {
                return this._textOnOrderLinkProgrammeTagId;
            }
            set {
                // Lifted int? comparison.
                if ((this._textOnOrderLinkProgrammeTagId != value)) {
                    this.RaiseDataMemberChanging("TextOnOrderLinkProgrammeTagId");
                    this.ValidateProperty("TextOnOrderLinkProgrammeTagId", value);
                    // Stored after validation.
                    this._textOnOrderLinkProgrammeTagId = value;
                    this.RaiseDataMemberChanged("TextOnOrderLinkProgrammeTagId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _textOnOrderLinkProgrammeTagId;
        
        /// <summary>
        /// Gets or sets the 'TextOnShoppingCartWebsiteDocumentId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TextOnShoppingCartWebsiteDocumentId {
            get {
                return this._textOnShoppingCartWebsiteDocumentId;
            }
            set {
                // null to a number is a change.
                if ((this._textOnShoppingCartWebsiteDocumentId != value)) {
                    this.RaiseDataMemberChanging("TextOnShoppingCartWebsiteDocumentId");
                    this.ValidateProperty("TextOnShoppingCartWebsiteDocumentId", value);
                    // Stored after validation.
                    this._textOnShoppingCartWebsiteDocumentId = value;
                    this.RaiseDataMemberChanged("TextOnShoppingCartWebsiteDocumentId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _textOnShoppingCartWebsiteDocumentId;
        
        /// <summary>
        /// Gets or sets the 'TicketCollectStatusAfterOrder' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> TicketCollectStatusAfterOrder {
            get {
                return this._ticketCollectStatusAfterOrder;
            }
            set {
                // Three-state comparison.
                if ((this._ticketCollectStatusAfterOrder != value)) {
                    this.RaiseDataMemberChanging("TicketCollectStatusAfterOrder");
                    this.ValidateProperty("TicketCollectStatusAfterOrder", value);
                    // Stored after validation.
                    this._ticketCollectStatusAfterOrder = value;
                    this.RaiseDataMemberChanged("TicketCollectStatusAfterOrder");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _ticketCollectStatusAfterOrder;
        
        /// <summary>
        /// Gets or sets the 'TicketSaleExplanationDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TicketSaleExplanationDocId {
            get {
                return this._ticketSaleExplanationDocId;
            }
            set {
                // Lifted int? comparison.
                if ((this._ticketSaleExplanationDocId != value)) {
                    this.RaiseDataMemberChanging("TicketSaleExplanationDocId");
                    this.ValidateProperty("TicketSaleExplanationDocId", value);
                    // Stored after validation.
                    this._ticketSaleExplanationDocId = value;
                    this.RaiseDataMemberChanged("TicketSaleExplanationDocId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _ticketSaleExplanationDocId;
        
        /// <summary>
        /// Gets or sets the 'WaitingListExplanationDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WaitingListExplanationDocId {
            get {
                return this._waitingListExplanationDocId;
            }
            set {
                // Equal identifiers return early.
                if ((this._waitingListExplanationDocId != value)) {
                    this.RaiseDataMemberChanging("WaitingListExplanationDocId");
                    this.ValidateProperty("WaitingListExplanationDocId", value);
                    // Stored after validation.
                    this._waitingListExplanationDocId = value;
                    this.RaiseDataMemberChanged("WaitingListExplanationDocId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _waitingListExplanationDocId;
        
        /// <summary>
        /// Gets or sets the 'WaitingListSuccessDocId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WaitingListSuccessDocId {
            get {
                return this._waitingListSuccessDocId;
            }
            set {
                // null to a number is a change.
                if ((this._waitingListSuccessDocId != value)) {
                    this.RaiseDataMemberChanging("WaitingListSuccessDocId");
                    this.ValidateProperty("WaitingListSuccessDocId", value);
                    // Stored after validation.
                    this._waitingListSuccessDocId = value;
                    this.RaiseDataMemberChanged("WaitingListSuccessDocId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _waitingListSuccessDocId;
        
        /// <summary>
        /// Gets or sets the 'WebkassaUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WebkassaUrl {
            get {
                return this._webkassaUrl;
            }
            set {
                // Case-sensitive comparison.
                if ((this._webkassaUrl != value)) {
                    this.RaiseDataMemberChanging("WebkassaUrl");
                    this.ValidateProperty("WebkassaUrl", value);
                    // Stored verbatim; no URL check here.
                    this._webkassaUrl = value;
                    this.RaiseDataMemberChanged("WebkassaUrl");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _webkassaUrl;
        
        /// <summary>
        /// Gets or sets the 'WebsiteBoxofficeId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WebsiteBoxofficeId {
            get {
                return this._websiteBoxofficeId;
            }
            set {
                // Lifted int? comparison.
                if ((this._websiteBoxofficeId != value)) {
                    this.RaiseDataMemberChanging("WebsiteBoxofficeId");
                    this.ValidateProperty("WebsiteBoxofficeId", value);
                    // Stored after validation.
                    this._websiteBoxofficeId = value;
                    this.RaiseDataMemberChanged("WebsiteBoxofficeId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _websiteBoxofficeId;
        
        /// <summary>
        /// Gets or sets the 'WebsiteDocumentInMenuId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WebsiteDocumentInMenuId {
            get {
                return this._websiteDocumentInMenuId;
            }
            set {
                // Equal identifiers return early.
                if ((this._websiteDocumentInMenuId != value)) {
                    this.RaiseDataMemberChanging("WebsiteDocumentInMenuId");
                    this.ValidateProperty("WebsiteDocumentInMenuId", value);
                    // Stored after validation.
                    this._websiteDocumentInMenuId = value;
                    this.RaiseDataMemberChanged("WebsiteDocumentInMenuId");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<int> _websiteDocumentInMenuId;
        
        /// <summary>
        /// Gets or sets the 'WebsiteIsSingleSignOn' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> WebsiteIsSingleSignOn {
            get {
                return this._websiteIsSingleSignOn;
            }
            set {
                // Three-state comparison.
                if ((this._websiteIsSingleSignOn != value)) {
                    this.RaiseDataMemberChanging("WebsiteIsSingleSignOn");
                    this.ValidateProperty("WebsiteIsSingleSignOn", value);
                    // Independent of HasSingleSignOn; the two may differ.
                    this._websiteIsSingleSignOn = value;
                    this.RaiseDataMemberChanged("WebsiteIsSingleSignOn");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _websiteIsSingleSignOn;
        
        /// <summary>
        /// Gets or sets the 'WebsiteTheme' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WebsiteTheme {
            get {
                return this._websiteTheme;
            }
            set {
                // Ordinal comparison, so the same name in different letter case is a change.
                if ((this._websiteTheme != value)) {
                    this.RaiseDataMemberChanging("WebsiteTheme");
                    this.ValidateProperty("WebsiteTheme", value);
                    // Stored verbatim.
                    this._websiteTheme = value;
                    this.RaiseDataMemberChanged("WebsiteTheme");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _websiteTheme;
        
        /// <summary>
        /// Gets or sets the 'WebsiteUrl' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WebsiteUrl {
            get {
                return this._websiteUrl;
            }
            set {
                // Case-sensitive comparison.
                if ((this._websiteUrl != value)) {
                    this.RaiseDataMemberChanging("WebsiteUrl");
                    this.ValidateProperty("WebsiteUrl", value);
                    // Stored verbatim; independent of DallaNexUrl and WebkassaUrl.
                    this._websiteUrl = value;
                    this.RaiseDataMemberChanged("WebsiteUrl");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _websiteUrl;
        
        /// <summary>
        /// Gets or sets the 'WelcomeTextDocumentId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WelcomeTextDocumentId {
            get {
                return this._welcomeTextDocumentId;
            }
            set {
                // Lifted int? comparison; with 8 stored, assigning 8 does nothing and assigning
                // null clears it with notification.
                if ((this._welcomeTextDocumentId != value)) {
                    this.RaiseDataMemberChanging("WelcomeTextDocumentId");
                    this.ValidateProperty("WelcomeTextDocumentId", value);
                    // Stored after validation, the last member in this class to follow the shared
                    // setter pattern.
                    this._welcomeTextDocumentId = value;
                    this.RaiseDataMemberChanged("WelcomeTextDocumentId");
                }
            }
        }
        /// <summary>
        /// Null until assigned, like every other nullable member here, since the constructor only
        /// calls OnCreated.
        /// </summary>
        private System.Nullable<int> _welcomeTextDocumentId;
    }
}
