/*
 * Defines two serializable client-side data objects built on the RIA Services ComplexObject base:
 * a ticket kind with flags, limits, numbered texts and visibility settings, and a row linking a
 * ticket kind to a Kassa. Every property setter does nothing when the value is unchanged.
 * Otherwise it raises a changing notice, validates, stores the value, raises a changed notice and
 * then calls a partial hook. Each id and its related object sit in separate fields that nothing
 * here keeps in step, so callers must set both. Both classes are sealed, which leaves the partial
 * hooks as the only extension point.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;


    /// <summary>
    /// A kind of ticket in the sale application
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class Kaartsoort : ComplexObject
    {
        /// <summary>
        /// Backing fields start at their type defaults: nullable ones at null, plain ints at 0,
        /// strings and object references at null. Only the property setters run the notify,
        /// validate and hook sequence. Code inside this class that writes a field directly bypasses
        /// change notices, validation and the per-property hook.
        /// </summary>
        private global::System.Nullable<int> _administrativeCategoryId;
        private global::System.Nullable<int> _barcodeReplacementTagId;
        private global::System.Nullable<int> _beschikbaarheidType;
        private global::System.Nullable<Decimal> _btw;
        /// <summary>
        /// Holds the related Capaciteitsgroep object, while the field below holds its id as a
        /// separate value. Neither setter touches the other field, so the object and the id can
        /// disagree until a caller assigns both.
        /// </summary>
        private DallaNex.EntityFramework.Models.Capaciteitsgroep _capaciteitsgroep;
        private global::System.Nullable<int> _capaciteitsgroepID;
        private global::System.Nullable<bool> _cf_Removed;
        /// <summary>
        /// Compared by HasValue and the DateTime inequality operator in its setter rather than by
        /// Object.Equals, unlike the other nullable fields in this class.
        /// </summary>
        private global::System.Nullable<System.DateTime> _countDealsMadeSince;
        private global::System.Nullable<bool> _disallowExpirationReservation;
        private string _errorMessage;
        /// <summary>
        /// A plain int, so a new instance reports 0 rather than null until an id is assigned.
        /// </summary>
        private int _id;
        private global::System.Nullable<bool> _inArchive;
        private string _interneNaam;
        private global::System.Nullable<bool> _isManagable;
        private global::System.Nullable<bool> _isPrintbaarAlsApartKaartje;
        private global::System.Nullable<bool> _isWebverkoop;
        private global::System.Nullable<int> _maccsboxTicketTypeCode;
        /// <summary>
        /// Both deal limits are plain ints with no null state, so a fresh object reports 0 for
        /// each. Nothing in this class gives 0 any special meaning.
        /// </summary>
        private int _maxDealsPerShow;
        private int _maxDealsPerVisitor;
        /// <summary>
        /// Object reference paired with the nullable id field below. The two are stored and
        /// compared independently.
        /// </summary>
        private DallaNex.EntityFramework.Models.MemberGroup _memberGroup;
        private global::System.Nullable<int> _memberGroupId;
        /// <summary>
        /// Five independent name slots with identical setter logic. Nothing in this class copies or
        /// falls back from one slot to another.
        /// </summary>
        private string _naam1;
        private string _naam2;
        private string _naam3;
        private string _naam4;
        private string _naam5;
        /// <summary>
        /// Five independent description slots that follow the same rules as the name slots above,
        /// including case-sensitive string comparison.
        /// </summary>
        private string _omschrijving1;
        private string _omschrijving2;
        private string _omschrijving3;
        private string _omschrijving4;
        private string _omschrijving5;
        private global::System.Nullable<bool> _passScanAllowed;
        private global::System.Nullable<bool> _ticketScanAllowed;
        /// <summary>
        /// The visibility date, its two type codes and the tick count are four separate fields. No
        /// setter derives one from another, so changing the date leaves the tick value as it was.
        /// </summary>
        private global::System.Nullable<System.DateTime> _visibilityDate;
        private global::System.Nullable<int> _visibilitySwitchMomentType;
        private global::System.Nullable<int> _visibilitySwitchType;
        private global::System.Nullable<long> _visibilityTicks;
        private global::System.Nullable<int> _volgorde;

        #region Extensibility Method Declarations
        /// <summary>
        /// By C# rules, a call to a partial method with no implementing body is removed along with
        /// its argument evaluation. Each hook below therefore costs nothing until some part of this
        /// partial class supplies a body.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each hook runs only after its property has actually changed and both notices have fired,
        /// so an implementation reads the new value from the property.
        /// </summary>
        partial void OnAdministrativeCategoryIdChanged();
        partial void OnBarcodeReplacementTagIdChanged();
        partial void OnBeschikbaarheidTypeChanged();
        partial void OnBTWChanged();
        partial void OnCapaciteitsgroepChanged();
        partial void OnCapaciteitsgroepIDChanged();
        partial void OnCF_RemovedChanged();
        partial void OnCountDealsMadeSinceChanged();
        partial void OnDisallowExpirationReservationChanged();
        partial void OnErrorMessageChanged();
        partial void OnIdChanged();
        partial void OnInArchiveChanged();
        partial void OnInterneNaamChanged();
        partial void OnIsManagableChanged();
        partial void OnIsPrintbaarAlsApartKaartjeChanged();
        partial void OnIsWebverkoopChanged();
        partial void OnMaccsboxTicketTypeCodeChanged();
        partial void OnMaxDealsPerShowChanged();
        partial void OnMaxDealsPerVisitorChanged();
        partial void OnMemberGroupChanged();
        partial void OnMemberGroupIdChanged();
        partial void OnNaam1Changed();
        partial void OnNaam2Changed();
        partial void OnNaam3Changed();
        partial void OnNaam4Changed();
        partial void OnNaam5Changed();
        partial void OnOmschrijving1Changed();
        partial void OnOmschrijving2Changed();
        partial void OnOmschrijving3Changed();
        partial void OnOmschrijving4Changed();
        partial void OnOmschrijving5Changed();
        partial void OnPassScanAllowedChanged();
        partial void OnTicketScanAllowedChanged();
        partial void OnVisibilityDateChanged();
        partial void OnVisibilitySwitchMomentTypeChanged();
        partial void OnVisibilitySwitchTypeChanged();
        partial void OnVisibilityTicksChanged();
        partial void OnVolgordeChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Kaartsoort"/> class.
        /// </summary>
        public Kaartsoort()
        {
            // Runs on every normal construction. DataContractSerializer creates objects without
            // calling a constructor, so instances rebuilt from serialized data do not pass through
            // this hook.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AdministrativeCategoryId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AdministrativeCategoryId
        {
            get
            {
                return this._administrativeCategoryId;
            }
            set
            {
                // The stored value is captured before any notice fires, so the comparison below
                // sees the state as it was on entry.
                global::System.Nullable<int> oldValue = this._administrativeCategoryId;
                global::System.Nullable<int> newValue = value;
                // Object.Equals boxes both nullables: two nulls are equal, null against any value
                // is unequal, and two values compare by int equality. For example, old null and
                // new 5 counts as a change, while 5 and 5 returns with no notice, no validation
                // and no hook.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    // Fires while the field still holds the old value, so the base class can
                    // observe the pre-change state before it is overwritten.
                    this.RaiseDataMemberChanging("AdministrativeCategoryId");
                    // Validation is given the incoming value before assignment, so if it throws,
                    // the field keeps its old value even though the changing notice has already
                    // been raised.
                    this.ValidateProperty("AdministrativeCategoryId", value);
                    this._administrativeCategoryId = value;
                    // Raised only after the store, so any listener that reads the property sees
                    // the new value.
                    this.RaiseDataMemberChanged("AdministrativeCategoryId");
                    // The hook comes last, after the base class has been told of the change.
                    // Moving it earlier would let hook code see notices out of step with the
                    // stored value.
                    this.OnAdministrativeCategoryIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BarcodeReplacementTagId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BarcodeReplacementTagId
        {
            get
            {
                return this._barcodeReplacementTagId;
            }
            set
            {
                global::System.Nullable<int> oldValue = this._barcodeReplacementTagId;
                global::System.Nullable<int> newValue = value;
                // Zero and null are distinct here: setting 0 on a fresh instance, where the field
                // is null, compares null with boxed 0, counts as a change and raises both notices.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("BarcodeReplacementTagId");
                    this.ValidateProperty("BarcodeReplacementTagId", value);
                    this._barcodeReplacementTagId = value;
                    this.RaiseDataMemberChanged("BarcodeReplacementTagId");
                    this.OnBarcodeReplacementTagIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BeschikbaarheidType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BeschikbaarheidType
        {
            get
            {
                return this._beschikbaarheidType;
            }
            set
            {
                global::System.Nullable<int> oldValue = this._beschikbaarheidType;
                global::System.Nullable<int> newValue = value;
                // Setting null when the field is already null is a no-op, because
                // Object.Equals(null, null) is true.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("BeschikbaarheidType");
                    this.ValidateProperty("BeschikbaarheidType", value);
                    this._beschikbaarheidType = value;
                    this.RaiseDataMemberChanged("BeschikbaarheidType");
                    this.OnBeschikbaarheidTypeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BTW' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<Decimal> BTW
        {
            get
            {
                return this._btw;
            }
            set
            {
                global::System.Nullable<Decimal> oldValue = this._btw;
                global::System.Nullable<Decimal> newValue = value;
                // Decimal equality ignores scale. If 21.0 is stored and 21.00 is assigned, Equals
                // returns true, nothing is raised and the field keeps 21.0 with its original
                // scale.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("BTW");
                    // Validation only sees values that differ numerically from the stored one,
                    // because of the scale-insensitive check above.
                    this.ValidateProperty("BTW", value);
                    this._btw = value;
                    this.RaiseDataMemberChanged("BTW");
                    this.OnBTWChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Capaciteitsgroep' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public DallaNex.EntityFramework.Models.Capaciteitsgroep Capaciteitsgroep
        {
            get
            {
                return this._capaciteitsgroep;
            }
            set
            {
                // Uses the != operator of the related type instead of Object.Equals. Unless that
                // type overloads the operator, this is reference identity, so a separate instance
                // with identical contents still counts as a change.
                if ((this._capaciteitsgroep != value))
                {
                    this.RaiseDataMemberChanging("Capaciteitsgroep");
                    this.ValidateProperty("Capaciteitsgroep", value);
                    // Only the object reference is stored. CapaciteitsgroepID keeps whatever value
                    // it had, so assigning a group here does not change the id that gets
                    // serialized.
                    this._capaciteitsgroep = value;
                    this.RaiseDataMemberChanged("Capaciteitsgroep");
                    this.OnCapaciteitsgroepChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CapaciteitsgroepID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CapaciteitsgroepID
        {
            get
            {
                return this._capaciteitsgroepID;
            }
            set
            {
                global::System.Nullable<int> oldValue = this._capaciteitsgroepID;
                global::System.Nullable<int> newValue = value;
                // Changing the id does not clear or replace the related object in
                // _capaciteitsgroep, so a stale object can remain attached after a new id is set.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("CapaciteitsgroepID");
                    this.ValidateProperty("CapaciteitsgroepID", value);
                    this._capaciteitsgroepID = value;
                    this.RaiseDataMemberChanged("CapaciteitsgroepID");
                    this.OnCapaciteitsgroepIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CF_Removed' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                global::System.Nullable<bool> oldValue = this._cf_Removed;
                global::System.Nullable<bool> newValue = value;
                // With a nullable bool, null, false and true are three distinct states. Moving
                // from null to false counts as a change and raises notices.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                    this.OnCF_RemovedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountDealsMadeSince' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> CountDealsMadeSince
        {
            get
            {
                return this._countDealsMadeSince;
            }
            set
            {
                global::System.Nullable<System.DateTime> oldValue = this._countDealsMadeSince;
                global::System.Nullable<System.DateTime> newValue = value;
                // The check has three outcomes. Both null means HasValue matches and the second
                // clause is false, so the setter skips. Exactly one null means the HasValue values
                // differ, so it is a change. Both set means the DateTime values are compared. The
                // second clause reads newValue.Value only when oldValue has a value and the first
                // clause has already shown that both have values.
                if ((((oldValue.HasValue != newValue.HasValue) 
                            || ((oldValue.HasValue 
                                && (oldValue.Value != newValue.Value))))))
                {
                    this.RaiseDataMemberChanging("CountDealsMadeSince");
                    this.ValidateProperty("CountDealsMadeSince", value);
                    this._countDealsMadeSince = value;
                    this.RaiseDataMemberChanged("CountDealsMadeSince");
                    this.OnCountDealsMadeSinceChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DisallowExpirationReservation' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> DisallowExpirationReservation
        {
            get
            {
                return this._disallowExpirationReservation;
            }
            set
            {
                global::System.Nullable<bool> oldValue = this._disallowExpirationReservation;
                global::System.Nullable<bool> newValue = value;
                // Same three-state rule as the other nullable bools: only a move between null,
                // false and true reaches validation and the hook.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("DisallowExpirationReservation");
                    this.ValidateProperty("DisallowExpirationReservation", value);
                    this._disallowExpirationReservation = value;
                    this.RaiseDataMemberChanged("DisallowExpirationReservation");
                    this.OnDisallowExpirationReservationChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ErrorMessage' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                // String inequality is ordinal and case-sensitive. "Fout" to "fout" counts as a
                // change, and null and the empty string are treated as different values.
                if ((this._errorMessage != value))
                {
                    this.RaiseDataMemberChanging("ErrorMessage");
                    this.ValidateProperty("ErrorMessage", value);
                    this._errorMessage = value;
                    this.RaiseDataMemberChanged("ErrorMessage");
                    this.OnErrorMessageChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Plain int comparison. Assigning 0 to a new instance is a no-op, because the
                // field already defaults to 0.
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    // Validation runs only for a real change, so rules attached to Id are not
                    // rechecked when the same id is assigned again.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InArchive' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> InArchive
        {
            get
            {
                return this._inArchive;
            }
            set
            {
                global::System.Nullable<bool> oldValue = this._inArchive;
                global::System.Nullable<bool> newValue = value;
                // Boxed comparison, as elsewhere: null to true or null to false both count as
                // changes, and true to true does not.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("InArchive");
                    this.ValidateProperty("InArchive", value);
                    this._inArchive = value;
                    this.RaiseDataMemberChanged("InArchive");
                    this.OnInArchiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InterneNaam' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InterneNaam
        {
            get
            {
                return this._interneNaam;
            }
            set
            {
                // Because the comparison is ordinal, a value that differs only by trailing spaces
                // or letter case still counts as new and runs the full notify, validate and hook
                // sequence.
                if ((this._interneNaam != value))
                {
                    this.RaiseDataMemberChanging("InterneNaam");
                    this.ValidateProperty("InterneNaam", value);
                    this._interneNaam = value;
                    this.RaiseDataMemberChanged("InterneNaam");
                    this.OnInterneNaamChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsManagable' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> IsManagable
        {
            get
            {
                return this._isManagable;
            }
            set
            {
                global::System.Nullable<bool> oldValue = this._isManagable;
                global::System.Nullable<bool> newValue = value;
                // Null is kept as its own state rather than being folded into false, so readers
                // must handle all three values.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("IsManagable");
                    this.ValidateProperty("IsManagable", value);
                    this._isManagable = value;
                    this.RaiseDataMemberChanged("IsManagable");
                    this.OnIsManagableChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsPrintbaarAlsApartKaartje' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> IsPrintbaarAlsApartKaartje
        {
            get
            {
                return this._isPrintbaarAlsApartKaartje;
            }
            set
            {
                global::System.Nullable<bool> oldValue = this._isPrintbaarAlsApartKaartje;
                global::System.Nullable<bool> newValue = value;
                // Each assignment that changes the value raises exactly one changing and one
                // changed notice for this property name, in that order.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("IsPrintbaarAlsApartKaartje");
                    this.ValidateProperty("IsPrintbaarAlsApartKaartje", value);
                    this._isPrintbaarAlsApartKaartje = value;
                    this.RaiseDataMemberChanged("IsPrintbaarAlsApartKaartje");
                    this.OnIsPrintbaarAlsApartKaartjeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsWebverkoop' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> IsWebverkoop
        {
            get
            {
                return this._isWebverkoop;
            }
            set
            {
                global::System.Nullable<bool> oldValue = this._isWebverkoop;
                global::System.Nullable<bool> newValue = value;
                // The property name is passed as a string literal to all three base calls.
                // Renaming the property without updating these literals would make the notices and
                // validation refer to a name that no longer exists.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("IsWebverkoop");
                    this.ValidateProperty("IsWebverkoop", value);
                    this._isWebverkoop = value;
                    this.RaiseDataMemberChanged("IsWebverkoop");
                    this.OnIsWebverkoopChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MaccsboxTicketTypeCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> MaccsboxTicketTypeCode
        {
            get
            {
                return this._maccsboxTicketTypeCode;
            }
            set
            {
                global::System.Nullable<int> oldValue = this._maccsboxTicketTypeCode;
                global::System.Nullable<int> newValue = value;
                // Nullable int compared through Object.Equals. Null and 0 are different values, as
                // with the other nullable ids.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("MaccsboxTicketTypeCode");
                    this.ValidateProperty("MaccsboxTicketTypeCode", value);
                    this._maccsboxTicketTypeCode = value;
                    this.RaiseDataMemberChanged("MaccsboxTicketTypeCode");
                    this.OnMaccsboxTicketTypeCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MaxDealsPerShow' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxDealsPerShow
        {
            get
            {
                return this._maxDealsPerShow;
            }
            set
            {
                // Any int, including negative values, passes the equality check and goes to
                // ValidateProperty. This setter applies no range check of its own.
                if ((this._maxDealsPerShow != value))
                {
                    this.RaiseDataMemberChanging("MaxDealsPerShow");
                    this.ValidateProperty("MaxDealsPerShow", value);
                    this._maxDealsPerShow = value;
                    this.RaiseDataMemberChanged("MaxDealsPerShow");
                    this.OnMaxDealsPerShowChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MaxDealsPerVisitor' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxDealsPerVisitor
        {
            get
            {
                return this._maxDealsPerVisitor;
            }
            set
            {
                // Same plain int comparison as MaxDealsPerShow. The two limits are stored and
                // validated independently, and neither setter checks one against the other.
                if ((this._maxDealsPerVisitor != value))
                {
                    this.RaiseDataMemberChanging("MaxDealsPerVisitor");
                    this.ValidateProperty("MaxDealsPerVisitor", value);
                    this._maxDealsPerVisitor = value;
                    this.RaiseDataMemberChanged("MaxDealsPerVisitor");
                    this.OnMaxDealsPerVisitorChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MemberGroup' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public DallaNex.EntityFramework.Models.MemberGroup MemberGroup
        {
            get
            {
                return this._memberGroup;
            }
            set
            {
                // Compared with the related type's != operator, so passing a different instance
                // that has the same contents still triggers notices and validation.
                if ((this._memberGroup != value))
                {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    // MemberGroupId is not updated from the new object, so the id and the object
                    // can disagree until a caller assigns both.
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                    this.OnMemberGroupChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MemberGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                global::System.Nullable<int> oldValue = this._memberGroupId;
                global::System.Nullable<int> newValue = value;
                // Setting the id to null leaves any MemberGroup object still attached, because the
                // reference field is untouched.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                    this.OnMemberGroupIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Naam1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam1
        {
            get
            {
                return this._naam1;
            }
            set
            {
                // Example: if "Volwassene" is stored, assigning "Volwassene" returns immediately,
                // while assigning "volwassene" runs validation, stores the value and calls
                // OnNaam1Changed.
                if ((this._naam1 != value))
                {
                    this.RaiseDataMemberChanging("Naam1");
                    this.ValidateProperty("Naam1", value);
                    this._naam1 = value;
                    this.RaiseDataMemberChanged("Naam1");
                    this.OnNaam1Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Naam2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam2
        {
            get
            {
                return this._naam2;
            }
            set
            {
                // Assigning null to a slot that holds text counts as a change, and so does
                // assigning the empty string to a null slot.
                if ((this._naam2 != value))
                {
                    this.RaiseDataMemberChanging("Naam2");
                    this.ValidateProperty("Naam2", value);
                    this._naam2 = value;
                    this.RaiseDataMemberChanged("Naam2");
                    this.OnNaam2Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Naam3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam3
        {
            get
            {
                return this._naam3;
            }
            set
            {
                // Follows the same ordinal rule as the other name slots. Each slot raises notices
                // only under its own property name.
                if ((this._naam3 != value))
                {
                    this.RaiseDataMemberChanging("Naam3");
                    this.ValidateProperty("Naam3", value);
                    this._naam3 = value;
                    this.RaiseDataMemberChanged("Naam3");
                    this.OnNaam3Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Naam4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam4
        {
            get
            {
                return this._naam4;
            }
            set
            {
                // Validation runs with the slot's own property name, so rules apply to each slot
                // separately.
                if ((this._naam4 != value))
                {
                    this.RaiseDataMemberChanging("Naam4");
                    this.ValidateProperty("Naam4", value);
                    this._naam4 = value;
                    this.RaiseDataMemberChanged("Naam4");
                    this.OnNaam4Changed();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Naam5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam5
        {
            get
            {
                return this._naam5;
            }
            set
            {
                // After the last name slot, the description slots follow the same change, notify
                // and hook rules.
                if ((this._naam5 != value))
                {
                    this.RaiseDataMemberChanging("Naam5");
                    this.ValidateProperty("Naam5", value);
                    this._naam5 = value;
                    this.RaiseDataMemberChanged("Naam5");
                    this.OnNaam5Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Omschrijving1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Omschrijving1
        {
            get
            {
                return this._omschrijving1;
            }
            set
            {
                // Compared ordinally. Only text that actually differs raises notices and reaches
                // OnOmschrijving1Changed.
                if ((this._omschrijving1 != value))
                {
                    this.RaiseDataMemberChanging("Omschrijving1");
                    this.ValidateProperty("Omschrijving1", value);
                    this._omschrijving1 = value;
                    this.RaiseDataMemberChanged("Omschrijving1");
                    this.OnOmschrijving1Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Omschrijving2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Omschrijving2
        {
            get
            {
                return this._omschrijving2;
            }
            set
            {
                // Null is a distinct value from the empty string, so clearing the text in either
                // form still counts as a change from non-empty text.
                if ((this._omschrijving2 != value))
                {
                    this.RaiseDataMemberChanging("Omschrijving2");
                    this.ValidateProperty("Omschrijving2", value);
                    this._omschrijving2 = value;
                    this.RaiseDataMemberChanged("Omschrijving2");
                    this.OnOmschrijving2Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Omschrijving3' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Omschrijving3
        {
            get
            {
                return this._omschrijving3;
            }
            set
            {
                // Each description slot changes on its own. Setting one never changes any of the
                // others.
                if ((this._omschrijving3 != value))
                {
                    this.RaiseDataMemberChanging("Omschrijving3");
                    this.ValidateProperty("Omschrijving3", value);
                    this._omschrijving3 = value;
                    this.RaiseDataMemberChanged("Omschrijving3");
                    this.OnOmschrijving3Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Omschrijving4' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Omschrijving4
        {
            get
            {
                return this._omschrijving4;
            }
            set
            {
                // Validation sees the incoming string before it is stored, so the stored text
                // stays as it was if validation throws.
                if ((this._omschrijving4 != value))
                {
                    this.RaiseDataMemberChanging("Omschrijving4");
                    this.ValidateProperty("Omschrijving4", value);
                    this._omschrijving4 = value;
                    this.RaiseDataMemberChanged("Omschrijving4");
                    this.OnOmschrijving4Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Omschrijving5' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Omschrijving5
        {
            get
            {
                return this._omschrijving5;
            }
            set
            {
                // The hook runs last, after the changed notice, as with every other property here.
                if ((this._omschrijving5 != value))
                {
                    this.RaiseDataMemberChanging("Omschrijving5");
                    this.ValidateProperty("Omschrijving5", value);
                    this._omschrijving5 = value;
                    this.RaiseDataMemberChanged("Omschrijving5");
                    this.OnOmschrijving5Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PassScanAllowed' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> PassScanAllowed
        {
            get
            {
                return this._passScanAllowed;
            }
            set
            {
                global::System.Nullable<bool> oldValue = this._passScanAllowed;
                global::System.Nullable<bool> newValue = value;
                // The pass flag is independent of TicketScanAllowed. Neither setter reads or
                // adjusts the other flag.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("PassScanAllowed");
                    this.ValidateProperty("PassScanAllowed", value);
                    this._passScanAllowed = value;
                    this.RaiseDataMemberChanged("PassScanAllowed");
                    this.OnPassScanAllowedChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TicketScanAllowed' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> TicketScanAllowed
        {
            get
            {
                return this._ticketScanAllowed;
            }
            set
            {
                global::System.Nullable<bool> oldValue = this._ticketScanAllowed;
                global::System.Nullable<bool> newValue = value;
                // Three-state, boxed comparison: null to false counts as a change, and false to
                // false returns without any notice.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("TicketScanAllowed");
                    this.ValidateProperty("TicketScanAllowed", value);
                    this._ticketScanAllowed = value;
                    this.RaiseDataMemberChanged("TicketScanAllowed");
                    this.OnTicketScanAllowedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VisibilityDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> VisibilityDate
        {
            get
            {
                return this._visibilityDate;
            }
            set
            {
                global::System.Nullable<System.DateTime> oldValue = this._visibilityDate;
                global::System.Nullable<System.DateTime> newValue = value;
                // Same three-way nullable DateTime check as CountDealsMadeSince. Two values with
                // equal ticks but different Kind are treated as equal and skipped.
                if ((((oldValue.HasValue != newValue.HasValue) 
                            || ((oldValue.HasValue 
                                && (oldValue.Value != newValue.Value))))))
                {
                    this.RaiseDataMemberChanging("VisibilityDate");
                    // Reached only after a real change, with the new date. The tick field and the
                    // type codes are not recalculated from it.
                    this.ValidateProperty("VisibilityDate", value);
                    this._visibilityDate = value;
                    this.RaiseDataMemberChanged("VisibilityDate");
                    this.OnVisibilityDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VisibilitySwitchMomentType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> VisibilitySwitchMomentType
        {
            get
            {
                return this._visibilitySwitchMomentType;
            }
            set
            {
                global::System.Nullable<int> oldValue = this._visibilitySwitchMomentType;
                global::System.Nullable<int> newValue = value;
                // Nullable int compared through Object.Equals. Its value is stored as given, and
                // nothing in this class interprets it.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("VisibilitySwitchMomentType");
                    this.ValidateProperty("VisibilitySwitchMomentType", value);
                    this._visibilitySwitchMomentType = value;
                    this.RaiseDataMemberChanged("VisibilitySwitchMomentType");
                    this.OnVisibilitySwitchMomentTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VisibilitySwitchType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> VisibilitySwitchType
        {
            get
            {
                return this._visibilitySwitchType;
            }
            set
            {
                global::System.Nullable<int> oldValue = this._visibilitySwitchType;
                global::System.Nullable<int> newValue = value;
                // Stored independently of VisibilitySwitchMomentType. Changing one does not reset
                // or validate the other here.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("VisibilitySwitchType");
                    this.ValidateProperty("VisibilitySwitchType", value);
                    this._visibilitySwitchType = value;
                    this.RaiseDataMemberChanged("VisibilitySwitchType");
                    this.OnVisibilitySwitchTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VisibilityTicks' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> VisibilityTicks
        {
            get
            {
                return this._visibilityTicks;
            }
            set
            {
                global::System.Nullable<long> oldValue = this._visibilityTicks;
                global::System.Nullable<long> newValue = value;
                // The comparison boxes a nullable long. Two equal longs compare equal, so
                // reassigning the same tick count is a no-op, while any change from null, for
                // example to 0, raises notices.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("VisibilityTicks");
                    this.ValidateProperty("VisibilityTicks", value);
                    this._visibilityTicks = value;
                    this.RaiseDataMemberChanged("VisibilityTicks");
                    this.OnVisibilityTicksChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Volgorde' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Volgorde
        {
            get
            {
                return this._volgorde;
            }
            set
            {
                global::System.Nullable<int> oldValue = this._volgorde;
                global::System.Nullable<int> newValue = value;
                // Nullable int. Null is distinct from 0, so clearing the value counts as a change
                // that runs the full sequence.
                if ((!Object.Equals(oldValue, newValue)))
                {
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    this.RaiseDataMemberChanged("Volgorde");
                    this.OnVolgordeChanged();
                }
            }
        }
    }
    
    /// <summary>
    /// A relation between kaartsoort and kassa
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class KaartsoortKassa : ComplexObject
    {
        /// <summary>
        /// The link row holds two pairs of an object and an id. The id fields are plain ints that
        /// default to 0, and each pair is stored independently.
        /// </summary>
        private DallaNex.EntityFramework.Models.Kaartsoort _kaartsoort;
        private int _kaartsoortId;
        private DallaNex.EntityFramework.Models.Kassa _kassa;
        private int _kassaId;
        /// <summary>
        /// Nullable stamp, compared by HasValue and ticks in its setter, the same way as the
        /// DateTime values on Kaartsoort.
        /// </summary>
        private global::System.Nullable<System.DateTime> _timeDateStamp;

        #region Extensibility Method Declarations
        /// <summary>
        /// Hooks for the link row, with the same partial-method rules as those on Kaartsoort: they
        /// do nothing until a body is supplied.
        /// </summary>
        partial void OnCreated();
        partial void OnKaartsoortChanged();
        partial void OnKaartsoortIdChanged();
        partial void OnKassaChanged();
        partial void OnKassaIdChanged();
        partial void OnTimeDateStampChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="KaartsoortKassa"/> class.
        /// </summary>
        public KaartsoortKassa()
        {
            // Runs only for normal construction, not for rows rebuilt by the data-contract
            // serializer.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Kaartsoort' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public DallaNex.EntityFramework.Models.Kaartsoort Kaartsoort
        {
            get
            {
                return this._kaartsoort;
            }
            set
            {
                // Reference comparison unless Kaartsoort overloads !=. Kaartsoort in this class
                // defines no such operator, so only a different instance counts as a change.
                if ((this._kaartsoort != value))
                {
                    this.RaiseDataMemberChanging("Kaartsoort");
                    this.ValidateProperty("Kaartsoort", value);
                    this._kaartsoort = value;
                    this.RaiseDataMemberChanged("Kaartsoort");
                    this.OnKaartsoortChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'KaartsoortId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int KaartsoortId
        {
            get
            {
                return this._kaartsoortId;
            }
            set
            {
                // Plain int comparison. The default is 0, so assigning 0 to a new row raises
                // nothing, and the Kaartsoort object is not looked up or replaced.
                if ((this._kaartsoortId != value))
                {
                    this.RaiseDataMemberChanging("KaartsoortId");
                    this.ValidateProperty("KaartsoortId", value);
                    this._kaartsoortId = value;
                    this.RaiseDataMemberChanged("KaartsoortId");
                    this.OnKaartsoortIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Kassa' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public DallaNex.EntityFramework.Models.Kassa Kassa
        {
            get
            {
                return this._kassa;
            }
            set
            {
                // Uses the Kassa type's != operator. Whether that means identity depends on that
                // type, which this class does not define.
                if ((this._kassa != value))
                {
                    this.RaiseDataMemberChanging("Kassa");
                    this.ValidateProperty("Kassa", value);
                    this._kassa = value;
                    this.RaiseDataMemberChanged("Kassa");
                    this.OnKassaChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'KassaId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int KassaId
        {
            get
            {
                return this._kassaId;
            }
            set
            {
                // Changing the Kassa id leaves the Kassa reference as it was, so callers must keep
                // the two consistent themselves.
                if ((this._kassaId != value))
                {
                    this.RaiseDataMemberChanging("KassaId");
                    this.ValidateProperty("KassaId", value);
                    this._kassaId = value;
                    this.RaiseDataMemberChanged("KassaId");
                    this.OnKassaIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TimeDateStamp' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> TimeDateStamp
        {
            get
            {
                return this._timeDateStamp;
            }
            set
            {
                global::System.Nullable<System.DateTime> oldValue = this._timeDateStamp;
                global::System.Nullable<System.DateTime> newValue = value;
                // Both null means no change. Null on one side only means a change. Two values are
                // compared by ticks, so the same instant with a different Kind is treated as
                // unchanged.
                if ((((oldValue.HasValue != newValue.HasValue) 
                            || ((oldValue.HasValue 
                                && (oldValue.Value != newValue.Value))))))
                {
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    // Raised after the new stamp is stored, and then followed by
                    // OnTimeDateStampChanged as the final step.
                    this.RaiseDataMemberChanged("TimeDateStamp");
                    this.OnTimeDateStampChanged();
                }
            }
        }
    }
}
