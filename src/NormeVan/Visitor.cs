/*
 * Defines four RIA Services client types built on ComplexObject: Visitor, VisitorFormContext,
 * VisitorFormContexts and VisitorsAndOpenOrdersServerResult. Their properties only store values.
 * VisitorFormContext keeps one FormFieldStatus per form field, VisitorFormContexts holds three of
 * those, and the server result pairs a Visitor list and an OrderDetail list with message text and
 * flags. Most setters do nothing when the new value equals the stored one; otherwise they run a
 * partial Changing hook, raise the data-member changing notice, validate, store, raise the
 * data-member changed notice and run a partial Changed hook. HasError and HasMessage instead raise
 * a plain property-changed notice.
 */
namespace NormeVan
{
    /// <summary>
    /// Describes the 'Visitor' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed partial class Visitor : global::System.ServiceModel.DomainServices.Client.ComplexObject
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Visitor"/> class.
        /// </summary>
        public Visitor()
        {
            // OnCreated is a partial method, so with no implementing declaration this call
            // disappears and the new Visitor keeps every backing field at its default.
            this.OnCreated();
        }
        
        /// <summary>
        /// None of these fields has an initializer. Strings, both int sequences and the photo array
        /// start as null, ints start at 0, bools at false, and the nullable dates start without a
        /// value.
        /// </summary>
        private string _bankAccount;
        private global::System.Nullable<global::System.DateTime> _blackListEndDate;
        private string _blackListNotes;
        /// <summary>
        /// The setter stores the caller's sequence reference as is. Anything that later changes the
        /// underlying collection changes what Characteristics returns, without going through the
        /// setter or raising any notification.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<int> _characteristics;
        private string _city;
        private int _countryId;
        private global::System.Nullable<global::System.DateTime> _dateModified;
        private global::System.Nullable<global::System.DateTime> _dateOfBirth;
        private string _email;
        private string _firstname;
        /// <summary>
        /// _gender and _gender2 are separate stores of different types. Neither setter below writes
        /// the other field, so after setting one the two can disagree.
        /// </summary>
        private bool _gender;
        private global::DallaNex.SharedLogic.Services.VisitorGender _gender2;
        private bool _hasTicketsToCollect;
        private string _housenumber;
        private int _id;
        private string _infix;
        private string _initials;
        private string _inNameOf;
        private global::System.Collections.Generic.IEnumerable<int> _interests;
        private bool _isLightUser;
        private string _lastname;
        private string _notes;
        /// <summary>
        /// _onBlackList is held apart from _blackListEndDate and _blackListNotes. The setters never
        /// touch each other's fields, so clearing the flag leaves the end date and notes in place.
        /// </summary>
        private bool _onBlackList;
        private bool _onMailingList;
        private string _organisation;
        private string _password;
        private string _phoneMobile;
        private string _phonenumber1;
        private string _phonenumber2;
        /// <summary>
        /// _photo, _photoExtension and _photoId are set through three separate setters, and nothing
        /// in this class checks that they belong together.
        /// </summary>
        private byte[] _photo;
        private string _photoExtension;
        private int _photoId;
        private bool _quickVisitor;
        private string _scannedPasStatus;
        private string _street;
        private string _zipcode;
        
        /// <summary>
        /// Gets or sets the 'BankAccount' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BankAccount
        {
            // Returns the stored reference directly, with no copy, trimming or formatting.
            get
            {
                return this._bankAccount;
            }
            set
            {
                // String inequality compares contents ordinally. Assigning an equal string held in
                // a different instance raises nothing, but going from null to an empty string
                // counts as a change.
                if ((this._bankAccount != value))
                {
                    // The Changing hook runs while the old value is still in the field, so an
                    // implementation can compare the field with the incoming value.
                    this.OnBankAccountChanging(value);
                    // The framework is told before the field moves. The literal must match the
                    // property name, so renaming BankAccount means updating all three literals in
                    // this setter.
                    this.RaiseDataMemberChanging("BankAccount");
                    // Validation comes before the store. If it throws, the field keeps its old
                    // value and the Changed calls are skipped, leaving a Changing notice with no
                    // matching Changed notice.
                    this.ValidateProperty("BankAccount", value);
                    this._bankAccount = value;
                    // The changed notice fires after the store, so handlers that read BankAccount
                    // see the new value.
                    this.RaiseDataMemberChanged("BankAccount");
                    // The Changed hook runs last, after listeners have already been notified.
                    this.OnBankAccountChanged();
                }
            }
        }
        /// <summary>
        /// Partial method declarations: without an implementation, calls to them are removed along
        /// with the evaluation of their arguments.
        /// </summary>
        partial void OnBankAccountChanging(string value);
        partial void OnBankAccountChanged();
        
        /// <summary>
        /// Gets or sets the 'BlackListEndDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> BlackListEndDate
        {
            get
            {
                return this._blackListEndDate;
            }
            set
            {
                // Comparison is lifted over Nullable<DateTime>. Two empty values are equal, empty
                // against a date is unequal, and two dates compare by ticks alone, so dates with
                // the same ticks but different Kind raise nothing.
                if ((this._blackListEndDate != value))
                {
                    this.OnBlackListEndDateChanging(value);
                    this.RaiseDataMemberChanging("BlackListEndDate");
                    this.ValidateProperty("BlackListEndDate", value);
                    // This setter does no range check against DateModified or any other date. Any
                    // rejection has to come from ValidateProperty or the Changing hook.
                    this._blackListEndDate = value;
                    this.RaiseDataMemberChanged("BlackListEndDate");
                    this.OnBlackListEndDateChanged();
                }
            }
        }
        /// <summary>
        /// The hook receives the nullable as given, so an implementation must allow for a value
        /// without a date.
        /// </summary>
        partial void OnBlackListEndDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnBlackListEndDateChanged();
        
        /// <summary>
        /// Gets or sets the 'BlackListNotes' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BlackListNotes
        {
            get
            {
                return this._blackListNotes;
            }
            set
            {
                // An ordinal check means a change of letter case alone, such as "x" to "X", passes
                // the guard and fires both notifications.
                if ((this._blackListNotes != value))
                {
                    this.OnBlackListNotesChanging(value);
                    this.RaiseDataMemberChanging("BlackListNotes");
                    this.ValidateProperty("BlackListNotes", value);
                    this._blackListNotes = value;
                    this.RaiseDataMemberChanged("BlackListNotes");
                    this.OnBlackListNotesChanged();
                }
            }
        }
        partial void OnBlackListNotesChanging(string value);
        partial void OnBlackListNotesChanged();
        
        /// <summary>
        /// Gets or sets the 'Characteristics' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.Generic.IEnumerable<int> Characteristics
        {
            get
            {
                return this._characteristics;
            }
            set
            {
                // IEnumerable<int> is compared by reference. A new sequence holding identical
                // numbers still counts as a change, while adding to the stored collection never
                // reaches this setter.
                if ((this._characteristics != value))
                {
                    this.OnCharacteristicsChanging(value);
                    this.RaiseDataMemberChanging("Characteristics");
                    // The sequence goes to validation as the object itself. If it is a lazily
                    // evaluated query, it is evaluated again each time a reader enumerates it.
                    this.ValidateProperty("Characteristics", value);
                    this._characteristics = value;
                    this.RaiseDataMemberChanged("Characteristics");
                    this.OnCharacteristicsChanged();
                }
            }
        }
        partial void OnCharacteristicsChanging(global::System.Collections.Generic.IEnumerable<int> value);
        partial void OnCharacteristicsChanged();
        
        /// <summary>
        /// Gets or sets the 'City' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                // No trimming happens, so "Main" and "Main " are different values and switching
                // between them fires the full notification sequence.
                if ((this._city != value))
                {
                    this.OnCityChanging(value);
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                    this.OnCityChanged();
                }
            }
        }
        partial void OnCityChanging(string value);
        partial void OnCityChanged();
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CountryId
        {
            get
            {
                // Reads 0 until a caller assigns a country id.
                return this._countryId;
            }
            set
            {
                // An int comparison: assigning 0 to a fresh instance fires nothing, because 0 is
                // already the stored default.
                if ((this._countryId != value))
                {
                    this.OnCountryIdChanging(value);
                    this.RaiseDataMemberChanging("CountryId");
                    // The int is boxed for ValidateProperty. The setter itself has no lower or
                    // upper bound.
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                    this.OnCountryIdChanged();
                }
            }
        }
        partial void OnCountryIdChanging(int value);
        partial void OnCountryIdChanged();
        
        /// <summary>
        /// Gets or sets the 'DateModified' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateModified
        {
            get
            {
                return this._dateModified;
            }
            set
            {
                // Assigning the same instant again does nothing. Assigning null when a date is
                // stored counts as a change and is notified.
                if ((this._dateModified != value))
                {
                    this.OnDateModifiedChanging(value);
                    this.RaiseDataMemberChanging("DateModified");
                    this.ValidateProperty("DateModified", value);
                    // The setter does not stamp this field. It holds whatever the caller assigns,
                    // including no value.
                    this._dateModified = value;
                    this.RaiseDataMemberChanged("DateModified");
                    this.OnDateModifiedChanged();
                }
            }
        }
        partial void OnDateModifiedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDateModifiedChanged();
        
        /// <summary>
        /// Gets or sets the 'DateOfBirth' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateOfBirth
        {
            get
            {
                return this._dateOfBirth;
            }
            set
            {
                // The whole DateTime is compared, time of day included, so two values on the same
                // calendar day but at different times count as different.
                if ((this._dateOfBirth != value))
                {
                    this.OnDateOfBirthChanging(value);
                    this.RaiseDataMemberChanging("DateOfBirth");
                    this.ValidateProperty("DateOfBirth", value);
                    // The date is stored without being truncated to a day. A time component passed
                    // in stays in the field.
                    this._dateOfBirth = value;
                    this.RaiseDataMemberChanged("DateOfBirth");
                    this.OnDateOfBirthChanged();
                }
            }
        }
        partial void OnDateOfBirthChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDateOfBirthChanged();
        
        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                // The comparison is case-sensitive, so changing only the case of an address counts
                // as a new value and is validated again.
                if ((this._email != value))
                {
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    // The setter does no format check of its own. The string, null included, goes
                    // to ValidateProperty exactly as given.
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        
        /// <summary>
        /// Gets or sets the 'Firstname' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Firstname
        {
            get
            {
                return this._firstname;
            }
            set
            {
                // Assigning the same first name text again, even from a different string instance,
                // stops here without raising notifications.
                if ((this._firstname != value))
                {
                    this.OnFirstnameChanging(value);
                    // The literal spells Firstname with a lower-case n, matching this property. It
                    // must stay identical to the property name.
                    this.RaiseDataMemberChanging("Firstname");
                    this.ValidateProperty("Firstname", value);
                    this._firstname = value;
                    this.RaiseDataMemberChanged("Firstname");
                    this.OnFirstnameChanged();
                }
            }
        }
        partial void OnFirstnameChanging(string value);
        partial void OnFirstnameChanged();
        
        /// <summary>
        /// Gets or sets the 'Gender' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Gender
        {
            get
            {
                return this._gender;
            }
            set
            {
                // For a bool, only a flip between false and true passes this guard. Repeating the
                // current value fires nothing.
                if ((this._gender != value))
                {
                    this.OnGenderChanging(value);
                    this.RaiseDataMemberChanging("Gender");
                    this.ValidateProperty("Gender", value);
                    // Writing this bool leaves _gender2 as it was.
                    this._gender = value;
                    this.RaiseDataMemberChanged("Gender");
                    this.OnGenderChanged();
                }
            }
        }
        partial void OnGenderChanging(bool value);
        partial void OnGenderChanged();
        
        /// <summary>
        /// Gets or sets the 'Gender2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::DallaNex.SharedLogic.Services.VisitorGender Gender2
        {
            get
            {
                return this._gender2;
            }
            set
            {
                // The guard uses the inequality defined for VisitorGender. A value equal to the
                // stored one makes the whole setter a no-op.
                if ((this._gender2 != value))
                {
                    this.OnGender2Changing(value);
                    this.RaiseDataMemberChanging("Gender2");
                    this.ValidateProperty("Gender2", value);
                    // Storing Gender2 leaves the bool Gender unchanged, so code that sets one and
                    // reads the other gets the old value.
                    this._gender2 = value;
                    this.RaiseDataMemberChanged("Gender2");
                    this.OnGender2Changed();
                }
            }
        }
        partial void OnGender2Changing(global::DallaNex.SharedLogic.Services.VisitorGender value);
        partial void OnGender2Changed();
        
        /// <summary>
        /// Gets or sets the 'HasTicketsToCollect' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasTicketsToCollect
        {
            get
            {
                return this._hasTicketsToCollect;
            }
            set
            {
                // Setting true twice in a row raises notifications only on the first call, because
                // the second meets an equal stored value.
                if ((this._hasTicketsToCollect != value))
                {
                    this.OnHasTicketsToCollectChanging(value);
                    this.RaiseDataMemberChanging("HasTicketsToCollect");
                    this.ValidateProperty("HasTicketsToCollect", value);
                    // The flag is stored exactly as given. Nothing in this class derives it from
                    // other data.
                    this._hasTicketsToCollect = value;
                    this.RaiseDataMemberChanged("HasTicketsToCollect");
                    this.OnHasTicketsToCollectChanged();
                }
            }
        }
        partial void OnHasTicketsToCollectChanging(bool value);
        partial void OnHasTicketsToCollectChanged();
        
        /// <summary>
        /// Gets or sets the 'Housenumber' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Housenumber
        {
            get
            {
                return this._housenumber;
            }
            set
            {
                // The value is kept as text, so something like a number followed by a letter fits.
                // No numeric parsing happens here.
                if ((this._housenumber != value))
                {
                    this.OnHousenumberChanging(value);
                    this.RaiseDataMemberChanging("Housenumber");
                    this.ValidateProperty("Housenumber", value);
                    this._housenumber = value;
                    // The literal Housenumber matches this property's casing, which differs from
                    // the HouseNumber member of VisitorFormContext.
                    this.RaiseDataMemberChanged("Housenumber");
                    this.OnHousenumberChanged();
                }
            }
        }
        partial void OnHousenumberChanging(string value);
        partial void OnHousenumberChanged();
        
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
                // Id goes through the same notify-and-validate sequence as the descriptive fields.
                // A new Visitor reports Id 0 until it is assigned.
                if ((this._id != value))
                {
                    this.OnIdChanging(value);
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    // Nothing stops Id from being changed after it was first set. Each new value
                    // is accepted once validation passes.
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        
        /// <summary>
        /// Gets or sets the 'Infix' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Infix
        {
            get
            {
                return this._infix;
            }
            set
            {
                // Infix is compared ordinally like the other names. Setting it to null when it is
                // empty counts as a change.
                if ((this._infix != value))
                {
                    this.OnInfixChanging(value);
                    this.RaiseDataMemberChanging("Infix");
                    this.ValidateProperty("Infix", value);
                    // Infix is stored independently of Firstname and Lastname. No combined name is
                    // built anywhere in this class.
                    this._infix = value;
                    this.RaiseDataMemberChanged("Infix");
                    this.OnInfixChanged();
                }
            }
        }
        partial void OnInfixChanging(string value);
        partial void OnInfixChanged();
        
        /// <summary>
        /// Gets or sets the 'Initials' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Initials
        {
            get
            {
                return this._initials;
            }
            set
            {
                // The initials string is compared as is, so "A.B." and "AB" are different values.
                if ((this._initials != value))
                {
                    this.OnInitialsChanging(value);
                    this.RaiseDataMemberChanging("Initials");
                    this.ValidateProperty("Initials", value);
                    // Initials are stored without deriving them from Firstname or checking them
                    // against it.
                    this._initials = value;
                    this.RaiseDataMemberChanged("Initials");
                    this.OnInitialsChanged();
                }
            }
        }
        partial void OnInitialsChanging(string value);
        partial void OnInitialsChanged();
        
        /// <summary>
        /// Gets or sets the 'InNameOf' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InNameOf
        {
            get
            {
                return this._inNameOf;
            }
            set
            {
                // InNameOf follows the standard guard. An unchanged value skips the hooks and both
                // notifications.
                if ((this._inNameOf != value))
                {
                    this.OnInNameOfChanging(value);
                    this.RaiseDataMemberChanging("InNameOf");
                    this.ValidateProperty("InNameOf", value);
                    // Stored as free text with no link to Organisation or the name fields.
                    this._inNameOf = value;
                    this.RaiseDataMemberChanged("InNameOf");
                    this.OnInNameOfChanged();
                }
            }
        }
        partial void OnInNameOfChanging(string value);
        partial void OnInNameOfChanged();
        
        /// <summary>
        /// Gets or sets the 'Interests' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.Generic.IEnumerable<int> Interests
        {
            get
            {
                return this._interests;
            }
            set
            {
                // Like Characteristics, this compares by reference. Editing the stored list and
                // assigning the same object back does nothing, so listeners are notified only when
                // a different instance is assigned.
                if ((this._interests != value))
                {
                    this.OnInterestsChanging(value);
                    this.RaiseDataMemberChanging("Interests");
                    this.ValidateProperty("Interests", value);
                    // The reference is kept, not copied. Two Visitors given the same sequence
                    // share it, and a change made through one is seen by the other.
                    this._interests = value;
                    this.RaiseDataMemberChanged("Interests");
                    this.OnInterestsChanged();
                }
            }
        }
        partial void OnInterestsChanging(global::System.Collections.Generic.IEnumerable<int> value);
        partial void OnInterestsChanged();
        
        /// <summary>
        /// Gets or sets the 'IsLightUser' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLightUser
        {
            get
            {
                return this._isLightUser;
            }
            set
            {
                // Only a real flip of the flag triggers validation and notifications.
                if ((this._isLightUser != value))
                {
                    this.OnIsLightUserChanging(value);
                    this.RaiseDataMemberChanging("IsLightUser");
                    this.ValidateProperty("IsLightUser", value);
                    // Stored without affecting QuickVisitor or any other flag.
                    this._isLightUser = value;
                    this.RaiseDataMemberChanged("IsLightUser");
                    this.OnIsLightUserChanged();
                }
            }
        }
        partial void OnIsLightUserChanging(bool value);
        partial void OnIsLightUserChanged();
        
        /// <summary>
        /// Gets or sets the 'Lastname' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lastname
        {
            get
            {
                return this._lastname;
            }
            set
            {
                // The ordinal string compare means trailing spaces or a case change make a
                // distinct last name.
                if ((this._lastname != value))
                {
                    this.OnLastnameChanging(value);
                    this.RaiseDataMemberChanging("Lastname");
                    this.ValidateProperty("Lastname", value);
                    // Stored alone. Infix and Firstname are not touched.
                    this._lastname = value;
                    this.RaiseDataMemberChanged("Lastname");
                    this.OnLastnameChanged();
                }
            }
        }
        partial void OnLastnameChanging(string value);
        partial void OnLastnameChanged();
        
        /// <summary>
        /// Gets or sets the 'Notes' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes
        {
            get
            {
                return this._notes;
            }
            set
            {
                // Notes may be null, empty or long text. The setter applies no length limit
                // itself.
                if ((this._notes != value))
                {
                    this.OnNotesChanging(value);
                    this.RaiseDataMemberChanging("Notes");
                    this.ValidateProperty("Notes", value);
                    // These notes are held apart from BlackListNotes, and neither setter copies
                    // into the other.
                    this._notes = value;
                    this.RaiseDataMemberChanged("Notes");
                    this.OnNotesChanged();
                }
            }
        }
        partial void OnNotesChanging(string value);
        partial void OnNotesChanged();
        
        /// <summary>
        /// Gets or sets the 'OnBlackList' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool OnBlackList
        {
            get
            {
                return this._onBlackList;
            }
            set
            {
                // Toggling the flag from false to true passes the guard. Setting true again
                // afterwards is ignored.
                if ((this._onBlackList != value))
                {
                    this.OnOnBlackListChanging(value);
                    this.RaiseDataMemberChanging("OnBlackList");
                    this.ValidateProperty("OnBlackList", value);
                    // Storing the flag leaves BlackListEndDate and BlackListNotes untouched, so an
                    // expired or cleared block keeps its old date and notes unless they are set
                    // separately.
                    this._onBlackList = value;
                    this.RaiseDataMemberChanged("OnBlackList");
                    this.OnOnBlackListChanged();
                }
            }
        }
        partial void OnOnBlackListChanging(bool value);
        partial void OnOnBlackListChanged();
        
        /// <summary>
        /// Gets or sets the 'OnMailingList' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool OnMailingList
        {
            get
            {
                return this._onMailingList;
            }
            set
            {
                // Only a change of the bool value reaches the notification steps.
                if ((this._onMailingList != value))
                {
                    this.OnOnMailingListChanging(value);
                    this.RaiseDataMemberChanging("OnMailingList");
                    this.ValidateProperty("OnMailingList", value);
                    // Stored independently; nothing here reads or writes other contact fields.
                    this._onMailingList = value;
                    this.RaiseDataMemberChanged("OnMailingList");
                    this.OnOnMailingListChanged();
                }
            }
        }
        partial void OnOnMailingListChanging(bool value);
        partial void OnOnMailingListChanged();
        
        /// <summary>
        /// Gets or sets the 'Organisation' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Organisation
        {
            get
            {
                return this._organisation;
            }
            set
            {
                // An equal organisation string stops at this guard, so repeated assignment from a
                // form refresh raises nothing.
                if ((this._organisation != value))
                {
                    this.OnOrganisationChanging(value);
                    this.RaiseDataMemberChanging("Organisation");
                    this.ValidateProperty("Organisation", value);
                    // Kept as free text with no lookup or normalisation.
                    this._organisation = value;
                    this.RaiseDataMemberChanged("Organisation");
                    this.OnOrganisationChanged();
                }
            }
        }
        partial void OnOrganisationChanging(string value);
        partial void OnOrganisationChanged();
        
        /// <summary>
        /// Gets or sets the 'Password' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Password
        {
            get
            {
                return this._password;
            }
            set
            {
                // Compared and stored exactly as passed. The setter applies no transformation, and
                // the DataMember attribute marks the value for serialization like every other
                // member.
                if ((this._password != value))
                {
                    this.OnPasswordChanging(value);
                    this.RaiseDataMemberChanging("Password");
                    this.ValidateProperty("Password", value);
                    // The text goes into the field as received, after ValidateProperty accepts it.
                    this._password = value;
                    this.RaiseDataMemberChanged("Password");
                    this.OnPasswordChanged();
                }
            }
        }
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();
        
        /// <summary>
        /// Gets or sets the 'PhoneMobile' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneMobile
        {
            get
            {
                return this._phoneMobile;
            }
            set
            {
                // The mobile number is compared as raw text, so formatting differences such as
                // spaces count as a change.
                if ((this._phoneMobile != value))
                {
                    this.OnPhoneMobileChanging(value);
                    this.RaiseDataMemberChanging("PhoneMobile");
                    this.ValidateProperty("PhoneMobile", value);
                    // Stored without normalising digits or separators.
                    this._phoneMobile = value;
                    this.RaiseDataMemberChanged("PhoneMobile");
                    this.OnPhoneMobileChanged();
                }
            }
        }
        partial void OnPhoneMobileChanging(string value);
        partial void OnPhoneMobileChanged();
        
        /// <summary>
        /// Gets or sets the 'Phonenumber1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phonenumber1
        {
            get
            {
                return this._phonenumber1;
            }
            set
            {
                // Phonenumber1 has its own guard and field. Setting it does not shift or copy a
                // value into Phonenumber2.
                if ((this._phonenumber1 != value))
                {
                    this.OnPhonenumber1Changing(value);
                    this.RaiseDataMemberChanging("Phonenumber1");
                    this.ValidateProperty("Phonenumber1", value);
                    // Stored as given; no format is enforced in the setter.
                    this._phonenumber1 = value;
                    this.RaiseDataMemberChanged("Phonenumber1");
                    this.OnPhonenumber1Changed();
                }
            }
        }
        partial void OnPhonenumber1Changing(string value);
        partial void OnPhonenumber1Changed();
        
        /// <summary>
        /// Gets or sets the 'Phonenumber2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phonenumber2
        {
            get
            {
                return this._phonenumber2;
            }
            set
            {
                // Phonenumber2 is independent of Phonenumber1 and PhoneMobile, so any of the three
                // can be null while the others hold values.
                if ((this._phonenumber2 != value))
                {
                    this.OnPhonenumber2Changing(value);
                    this.RaiseDataMemberChanging("Phonenumber2");
                    this.ValidateProperty("Phonenumber2", value);
                    // Stored as text, like the other phone members.
                    this._phonenumber2 = value;
                    this.RaiseDataMemberChanged("Phonenumber2");
                    this.OnPhonenumber2Changed();
                }
            }
        }
        partial void OnPhonenumber2Changing(string value);
        partial void OnPhonenumber2Changed();
        
        /// <summary>
        /// Gets or sets the 'Photo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Photo
        {
            get
            {
                return this._photo;
            }
            set
            {
                // Arrays compare by reference. Writing new bytes into the stored array changes the
                // photo with no notification, while assigning a fresh array with identical bytes
                // still counts as a change.
                if ((this._photo != value))
                {
                    this.OnPhotoChanging(value);
                    this.RaiseDataMemberChanging("Photo");
                    this.ValidateProperty("Photo", value);
                    // The array itself is stored, not a copy, so the caller keeps a live handle on
                    // these bytes.
                    this._photo = value;
                    this.RaiseDataMemberChanged("Photo");
                    this.OnPhotoChanged();
                }
            }
        }
        partial void OnPhotoChanging(byte[] value);
        partial void OnPhotoChanged();
        
        /// <summary>
        /// Gets or sets the 'PhotoExtension' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PhotoExtension
        {
            get
            {
                return this._photoExtension;
            }
            set
            {
                // The extension string is compared ordinally, so ".JPG" and ".jpg" differ.
                if ((this._photoExtension != value))
                {
                    this.OnPhotoExtensionChanging(value);
                    this.RaiseDataMemberChanging("PhotoExtension");
                    this.ValidateProperty("PhotoExtension", value);
                    // Stored without checking it against the contents of Photo.
                    this._photoExtension = value;
                    this.RaiseDataMemberChanged("PhotoExtension");
                    this.OnPhotoExtensionChanged();
                }
            }
        }
        partial void OnPhotoExtensionChanging(string value);
        partial void OnPhotoExtensionChanged();
        
        /// <summary>
        /// Gets or sets the 'PhotoId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PhotoId
        {
            get
            {
                return this._photoId;
            }
            set
            {
                // PhotoId starts at 0. Assigning 0 to a fresh instance is a no-op, and any other
                // number is validated and stored.
                if ((this._photoId != value))
                {
                    this.OnPhotoIdChanging(value);
                    this.RaiseDataMemberChanging("PhotoId");
                    this.ValidateProperty("PhotoId", value);
                    // Stored separately from the Photo bytes; the setter does not clear or reload
                    // Photo.
                    this._photoId = value;
                    this.RaiseDataMemberChanged("PhotoId");
                    this.OnPhotoIdChanged();
                }
            }
        }
        partial void OnPhotoIdChanging(int value);
        partial void OnPhotoIdChanged();
        
        /// <summary>
        /// Gets or sets the 'QuickVisitor' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool QuickVisitor
        {
            get
            {
                return this._quickVisitor;
            }
            set
            {
                // The guard passes only when the flag actually flips.
                if ((this._quickVisitor != value))
                {
                    this.OnQuickVisitorChanging(value);
                    this.RaiseDataMemberChanging("QuickVisitor");
                    this.ValidateProperty("QuickVisitor", value);
                    // Stored without changing IsLightUser or any field that a quick entry might
                    // leave empty.
                    this._quickVisitor = value;
                    this.RaiseDataMemberChanged("QuickVisitor");
                    this.OnQuickVisitorChanged();
                }
            }
        }
        partial void OnQuickVisitorChanging(bool value);
        partial void OnQuickVisitorChanged();
        
        /// <summary>
        /// Gets or sets the 'ScannedPasStatus' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ScannedPasStatus
        {
            get
            {
                return this._scannedPasStatus;
            }
            set
            {
                // Compared as plain text. The setter accepts any string, null included, and does
                // not check it against a known set of statuses.
                if ((this._scannedPasStatus != value))
                {
                    this.OnScannedPasStatusChanging(value);
                    this.RaiseDataMemberChanging("ScannedPasStatus");
                    this.ValidateProperty("ScannedPasStatus", value);
                    // Stored verbatim for callers to interpret.
                    this._scannedPasStatus = value;
                    this.RaiseDataMemberChanged("ScannedPasStatus");
                    this.OnScannedPasStatusChanged();
                }
            }
        }
        partial void OnScannedPasStatusChanging(string value);
        partial void OnScannedPasStatusChanged();
        
        /// <summary>
        /// Gets or sets the 'Street' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Street
        {
            get
            {
                return this._street;
            }
            set
            {
                // Street text is compared ordinally. Trailing spaces or a case change count as a
                // new value.
                if ((this._street != value))
                {
                    this.OnStreetChanging(value);
                    this.RaiseDataMemberChanging("Street");
                    this.ValidateProperty("Street", value);
                    // Stored without combining it with Housenumber, City or Zipcode.
                    this._street = value;
                    this.RaiseDataMemberChanged("Street");
                    this.OnStreetChanged();
                }
            }
        }
        partial void OnStreetChanging(string value);
        partial void OnStreetChanged();
        
        /// <summary>
        /// Gets or sets the 'Zipcode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Zipcode
        {
            get
            {
                return this._zipcode;
            }
            set
            {
                // Zipcode is compared as raw text, so "1234 AB" and "1234AB" are different values.
                if ((this._zipcode != value))
                {
                    this.OnZipcodeChanging(value);
                    this.RaiseDataMemberChanging("Zipcode");
                    this.ValidateProperty("Zipcode", value);
                    // Stored with no format normalisation and no cross-check against City or
                    // CountryId.
                    this._zipcode = value;
                    this.RaiseDataMemberChanged("Zipcode");
                    this.OnZipcodeChanged();
                }
            }
        }
        partial void OnZipcodeChanging(string value);
        partial void OnZipcodeChanged();
    }
    
    /// <summary>
    /// Describes the 'VisitorFormContext' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed partial class VisitorFormContext : global::System.ServiceModel.DomainServices.Client.ComplexObject
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VisitorFormContext"/> class.
        /// </summary>
        public VisitorFormContext()
        {
            // OnCreated runs after construction and is removed when no implementation exists.
            // Every status field then holds its type's default.
            this.OnCreated();
        }
        
        /// <summary>
        /// One FormFieldStatus per form field. The names overlap with Visitor's but differ in
        /// spelling (HouseNumber, PostalCode, StreetName) and include Education, which Visitor
        /// lacks.
        /// </summary>
        private global::NormeVan.FormFieldStatus _bankAccount;
        private global::NormeVan.FormFieldStatus _characteristics;
        private global::NormeVan.FormFieldStatus _city;
        private global::NormeVan.FormFieldStatus _dateOfBirth;
        private global::NormeVan.FormFieldStatus _education;
        private global::NormeVan.FormFieldStatus _email;
        private global::NormeVan.FormFieldStatus _firstName;
        private global::NormeVan.FormFieldStatus _gender;
        private global::NormeVan.FormFieldStatus _houseNumber;
        private global::NormeVan.FormFieldStatus _initials;
        private global::NormeVan.FormFieldStatus _interests;
        private global::NormeVan.FormFieldStatus _lastName;
        private global::NormeVan.FormFieldStatus _lastNamePrefix;
        private global::NormeVan.FormFieldStatus _mobilePhoneNumber;
        private global::NormeVan.FormFieldStatus _newsletter;
        private global::NormeVan.FormFieldStatus _notes;
        private global::NormeVan.FormFieldStatus _organisation;
        private global::NormeVan.FormFieldStatus _password;
        private global::NormeVan.FormFieldStatus _phoneNumber;
        private global::NormeVan.FormFieldStatus _photo;
        private global::NormeVan.FormFieldStatus _postalCode;
        private global::NormeVan.FormFieldStatus _streetName;
        
        /// <summary>
        /// Gets or sets the 'BankAccount' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus BankAccount
        {
            get
            {
                return this._bankAccount;
            }
            set
            {
                // The guard uses the inequality available for FormFieldStatus. Assigning a value
                // equal to the stored one fires no notification.
                if ((this._bankAccount != value))
                {
                    this.OnBankAccountChanging(value);
                    this.RaiseDataMemberChanging("BankAccount");
                    this.ValidateProperty("BankAccount", value);
                    // Storing this status has no effect on the BankAccount value of any Visitor;
                    // the two classes are not linked by this code.
                    this._bankAccount = value;
                    this.RaiseDataMemberChanged("BankAccount");
                    this.OnBankAccountChanged();
                }
            }
        }
        partial void OnBankAccountChanging(global::NormeVan.FormFieldStatus value);
        partial void OnBankAccountChanged();
        
        /// <summary>
        /// Gets or sets the 'Characteristics' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus Characteristics
        {
            get
            {
                return this._characteristics;
            }
            set
            {
                // Assigning the same status again is a no-op. A different status runs validation,
                // stores it and notifies.
                if ((this._characteristics != value))
                {
                    this.OnCharacteristicsChanging(value);
                    this.RaiseDataMemberChanging("Characteristics");
                    this.ValidateProperty("Characteristics", value);
                    // Stored independently of the other field statuses in this object.
                    this._characteristics = value;
                    this.RaiseDataMemberChanged("Characteristics");
                    this.OnCharacteristicsChanged();
                }
            }
        }
        partial void OnCharacteristicsChanging(global::NormeVan.FormFieldStatus value);
        partial void OnCharacteristicsChanged();
        
        /// <summary>
        /// Gets or sets the 'City' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus City
        {
            get
            {
                return this._city;
            }
            set
            {
                // The City status is set on its own and does not cascade to PostalCode or
                // StreetName.
                if ((this._city != value))
                {
                    this.OnCityChanging(value);
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    // Stored after validation passes; a throwing validation keeps the previous
                    // status.
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                    this.OnCityChanged();
                }
            }
        }
        partial void OnCityChanging(global::NormeVan.FormFieldStatus value);
        partial void OnCityChanged();
        
        /// <summary>
        /// Gets or sets the 'DateOfBirth' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus DateOfBirth
        {
            get
            {
                return this._dateOfBirth;
            }
            set
            {
                // The DateOfBirth status follows the standard guard, hooks and notifications.
                if ((this._dateOfBirth != value))
                {
                    this.OnDateOfBirthChanging(value);
                    this.RaiseDataMemberChanging("DateOfBirth");
                    this.ValidateProperty("DateOfBirth", value);
                    // Stored only on this context object, separate from other VisitorFormContext
                    // instances.
                    this._dateOfBirth = value;
                    this.RaiseDataMemberChanged("DateOfBirth");
                    this.OnDateOfBirthChanged();
                }
            }
        }
        partial void OnDateOfBirthChanging(global::NormeVan.FormFieldStatus value);
        partial void OnDateOfBirthChanged();
        
        /// <summary>
        /// Gets or sets the 'Education' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus Education
        {
            get
            {
                return this._education;
            }
            set
            {
                // Education has no same-named Visitor property, so nothing in Visitor holds the
                // value this status describes.
                if ((this._education != value))
                {
                    this.OnEducationChanging(value);
                    this.RaiseDataMemberChanging("Education");
                    this.ValidateProperty("Education", value);
                    // Stored after ValidateProperty, like the other statuses.
                    this._education = value;
                    this.RaiseDataMemberChanged("Education");
                    this.OnEducationChanged();
                }
            }
        }
        partial void OnEducationChanging(global::NormeVan.FormFieldStatus value);
        partial void OnEducationChanged();
        
        /// <summary>
        /// Gets or sets the 'Email' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus Email
        {
            get
            {
                return this._email;
            }
            set
            {
                // An unchanged Email status stops at the guard and raises nothing.
                if ((this._email != value))
                {
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    // Stored on its own; the Email text on a Visitor is unaffected.
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }
        partial void OnEmailChanging(global::NormeVan.FormFieldStatus value);
        partial void OnEmailChanged();
        
        /// <summary>
        /// Gets or sets the 'FirstName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus FirstName
        {
            get
            {
                return this._firstName;
            }
            set
            {
                // FirstName here uses a capital N, unlike Visitor.Firstname. The literals below
                // must keep this exact spelling.
                if ((this._firstName != value))
                {
                    this.OnFirstNameChanging(value);
                    this.RaiseDataMemberChanging("FirstName");
                    this.ValidateProperty("FirstName", value);
                    // Stored after the Changing notice and validation, before the Changed notice.
                    this._firstName = value;
                    this.RaiseDataMemberChanged("FirstName");
                    this.OnFirstNameChanged();
                }
            }
        }
        partial void OnFirstNameChanging(global::NormeVan.FormFieldStatus value);
        partial void OnFirstNameChanged();
        
        /// <summary>
        /// Gets or sets the 'Gender' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus Gender
        {
            get
            {
                return this._gender;
            }
            set
            {
                // This Gender status is one value, while Visitor carries both Gender and Gender2.
                if ((this._gender != value))
                {
                    this.OnGenderChanging(value);
                    this.RaiseDataMemberChanging("Gender");
                    this.ValidateProperty("Gender", value);
                    // Stored independently of the other statuses.
                    this._gender = value;
                    this.RaiseDataMemberChanged("Gender");
                    this.OnGenderChanged();
                }
            }
        }
        partial void OnGenderChanging(global::NormeVan.FormFieldStatus value);
        partial void OnGenderChanged();
        
        /// <summary>
        /// Gets or sets the 'HouseNumber' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus HouseNumber
        {
            get
            {
                return this._houseNumber;
            }
            set
            {
                // The literals use HouseNumber with a capital N, matching this property rather
                // than Visitor.Housenumber.
                if ((this._houseNumber != value))
                {
                    this.OnHouseNumberChanging(value);
                    this.RaiseDataMemberChanging("HouseNumber");
                    this.ValidateProperty("HouseNumber", value);
                    // Stored after validation; no link to the StreetName or PostalCode statuses.
                    this._houseNumber = value;
                    this.RaiseDataMemberChanged("HouseNumber");
                    this.OnHouseNumberChanged();
                }
            }
        }
        partial void OnHouseNumberChanging(global::NormeVan.FormFieldStatus value);
        partial void OnHouseNumberChanged();
        
        /// <summary>
        /// Gets or sets the 'Initials' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus Initials
        {
            get
            {
                return this._initials;
            }
            set
            {
                // The Initials status uses the same name as the Visitor property, but the two
                // objects are separate.
                if ((this._initials != value))
                {
                    this.OnInitialsChanging(value);
                    this.RaiseDataMemberChanging("Initials");
                    this.ValidateProperty("Initials", value);
                    // Stored without influencing the FirstName or LastName statuses.
                    this._initials = value;
                    this.RaiseDataMemberChanged("Initials");
                    this.OnInitialsChanged();
                }
            }
        }
        partial void OnInitialsChanging(global::NormeVan.FormFieldStatus value);
        partial void OnInitialsChanged();
        
        /// <summary>
        /// Gets or sets the 'Interests' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus Interests
        {
            get
            {
                return this._interests;
            }
            set
            {
                // Changing the Interests status does not touch any Interests sequence held by a
                // Visitor.
                if ((this._interests != value))
                {
                    this.OnInterestsChanging(value);
                    this.RaiseDataMemberChanging("Interests");
                    this.ValidateProperty("Interests", value);
                    // Stored once the guard and validation pass.
                    this._interests = value;
                    this.RaiseDataMemberChanged("Interests");
                    this.OnInterestsChanged();
                }
            }
        }
        partial void OnInterestsChanging(global::NormeVan.FormFieldStatus value);
        partial void OnInterestsChanged();
        
        /// <summary>
        /// Gets or sets the 'LastName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus LastName
        {
            get
            {
                return this._lastName;
            }
            set
            {
                // LastName here has a capital N, which differs from Visitor.Lastname. Keep the
                // literals in step with this property's name.
                if ((this._lastName != value))
                {
                    this.OnLastNameChanging(value);
                    this.RaiseDataMemberChanging("LastName");
                    this.ValidateProperty("LastName", value);
                    // Stored after validation; the LastNamePrefix status is set separately.
                    this._lastName = value;
                    this.RaiseDataMemberChanged("LastName");
                    this.OnLastNameChanged();
                }
            }
        }
        partial void OnLastNameChanging(global::NormeVan.FormFieldStatus value);
        partial void OnLastNameChanged();
        
        /// <summary>
        /// Gets or sets the 'LastNamePrefix' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus LastNamePrefix
        {
            get
            {
                return this._lastNamePrefix;
            }
            set
            {
                // LastNamePrefix has no same-named Visitor property; Visitor's name parts are
                // Firstname, Infix, Initials and Lastname.
                if ((this._lastNamePrefix != value))
                {
                    this.OnLastNamePrefixChanging(value);
                    this.RaiseDataMemberChanging("LastNamePrefix");
                    this.ValidateProperty("LastNamePrefix", value);
                    // Stored independently of the LastName status.
                    this._lastNamePrefix = value;
                    this.RaiseDataMemberChanged("LastNamePrefix");
                    this.OnLastNamePrefixChanged();
                }
            }
        }
        partial void OnLastNamePrefixChanging(global::NormeVan.FormFieldStatus value);
        partial void OnLastNamePrefixChanged();
        
        /// <summary>
        /// Gets or sets the 'MobilePhoneNumber' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus MobilePhoneNumber
        {
            get
            {
                return this._mobilePhoneNumber;
            }
            set
            {
                // MobilePhoneNumber has no same-named Visitor property; Visitor names its mobile
                // field PhoneMobile.
                if ((this._mobilePhoneNumber != value))
                {
                    this.OnMobilePhoneNumberChanging(value);
                    this.RaiseDataMemberChanging("MobilePhoneNumber");
                    this.ValidateProperty("MobilePhoneNumber", value);
                    // Stored after validation, separate from the PhoneNumber status.
                    this._mobilePhoneNumber = value;
                    this.RaiseDataMemberChanged("MobilePhoneNumber");
                    this.OnMobilePhoneNumberChanged();
                }
            }
        }
        partial void OnMobilePhoneNumberChanging(global::NormeVan.FormFieldStatus value);
        partial void OnMobilePhoneNumberChanged();
        
        /// <summary>
        /// Gets or sets the 'Newsletter' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus Newsletter
        {
            get
            {
                return this._newsletter;
            }
            set
            {
                // Newsletter has no same-named Visitor property, and none of these setters connect
                // it to OnMailingList.
                if ((this._newsletter != value))
                {
                    this.OnNewsletterChanging(value);
                    this.RaiseDataMemberChanging("Newsletter");
                    this.ValidateProperty("Newsletter", value);
                    // Stored once the value differs and validation passes.
                    this._newsletter = value;
                    this.RaiseDataMemberChanged("Newsletter");
                    this.OnNewsletterChanged();
                }
            }
        }
        partial void OnNewsletterChanging(global::NormeVan.FormFieldStatus value);
        partial void OnNewsletterChanged();
        
        /// <summary>
        /// Gets or sets the 'Notes' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus Notes
        {
            get
            {
                return this._notes;
            }
            set
            {
                // Assigning the Notes status again with the same value raises nothing.
                if ((this._notes != value))
                {
                    this.OnNotesChanging(value);
                    this.RaiseDataMemberChanging("Notes");
                    this.ValidateProperty("Notes", value);
                    // Stored on this context only; the Visitor Notes and BlackListNotes fields are
                    // unaffected.
                    this._notes = value;
                    this.RaiseDataMemberChanged("Notes");
                    this.OnNotesChanged();
                }
            }
        }
        partial void OnNotesChanging(global::NormeVan.FormFieldStatus value);
        partial void OnNotesChanged();
        
        /// <summary>
        /// Gets or sets the 'Organisation' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus Organisation
        {
            get
            {
                return this._organisation;
            }
            set
            {
                // The Organisation status follows the standard guard and notification order.
                if ((this._organisation != value))
                {
                    this.OnOrganisationChanging(value);
                    this.RaiseDataMemberChanging("Organisation");
                    this.ValidateProperty("Organisation", value);
                    // Stored independently of the other statuses.
                    this._organisation = value;
                    this.RaiseDataMemberChanged("Organisation");
                    this.OnOrganisationChanged();
                }
            }
        }
        partial void OnOrganisationChanging(global::NormeVan.FormFieldStatus value);
        partial void OnOrganisationChanged();
        
        /// <summary>
        /// Gets or sets the 'Password' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus Password
        {
            get
            {
                return this._password;
            }
            set
            {
                // The Password status is a FormFieldStatus like the rest and carries no password
                // text.
                if ((this._password != value))
                {
                    this.OnPasswordChanging(value);
                    this.RaiseDataMemberChanging("Password");
                    this.ValidateProperty("Password", value);
                    // Stored after validation; nothing else in this class reads it.
                    this._password = value;
                    this.RaiseDataMemberChanged("Password");
                    this.OnPasswordChanged();
                }
            }
        }
        partial void OnPasswordChanging(global::NormeVan.FormFieldStatus value);
        partial void OnPasswordChanged();
        
        /// <summary>
        /// Gets or sets the 'PhoneNumber' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus PhoneNumber
        {
            get
            {
                return this._phoneNumber;
            }
            set
            {
                // One PhoneNumber status here, whereas Visitor has Phonenumber1 and Phonenumber2.
                if ((this._phoneNumber != value))
                {
                    this.OnPhoneNumberChanging(value);
                    this.RaiseDataMemberChanging("PhoneNumber");
                    this.ValidateProperty("PhoneNumber", value);
                    // Stored alone, separate from the MobilePhoneNumber status.
                    this._phoneNumber = value;
                    this.RaiseDataMemberChanged("PhoneNumber");
                    this.OnPhoneNumberChanged();
                }
            }
        }
        partial void OnPhoneNumberChanging(global::NormeVan.FormFieldStatus value);
        partial void OnPhoneNumberChanged();
        
        /// <summary>
        /// Gets or sets the 'Photo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus Photo
        {
            get
            {
                return this._photo;
            }
            set
            {
                // The Photo status has its own guard; changing it does not touch any image bytes.
                if ((this._photo != value))
                {
                    this.OnPhotoChanging(value);
                    this.RaiseDataMemberChanging("Photo");
                    this.ValidateProperty("Photo", value);
                    // Stored after validation, like the other statuses.
                    this._photo = value;
                    this.RaiseDataMemberChanged("Photo");
                    this.OnPhotoChanged();
                }
            }
        }
        partial void OnPhotoChanging(global::NormeVan.FormFieldStatus value);
        partial void OnPhotoChanged();
        
        /// <summary>
        /// Gets or sets the 'PostalCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus PostalCode
        {
            get
            {
                return this._postalCode;
            }
            set
            {
                // PostalCode has no same-named Visitor property; Visitor calls its postal field
                // Zipcode.
                if ((this._postalCode != value))
                {
                    this.OnPostalCodeChanging(value);
                    this.RaiseDataMemberChanging("PostalCode");
                    this.ValidateProperty("PostalCode", value);
                    // Stored independently of the City and StreetName statuses.
                    this._postalCode = value;
                    this.RaiseDataMemberChanged("PostalCode");
                    this.OnPostalCodeChanged();
                }
            }
        }
        partial void OnPostalCodeChanging(global::NormeVan.FormFieldStatus value);
        partial void OnPostalCodeChanged();
        
        /// <summary>
        /// Gets or sets the 'StreetName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.FormFieldStatus StreetName
        {
            get
            {
                return this._streetName;
            }
            set
            {
                // StreetName has no same-named Visitor property; Visitor calls its street field
                // Street.
                if ((this._streetName != value))
                {
                    this.OnStreetNameChanging(value);
                    this.RaiseDataMemberChanging("StreetName");
                    this.ValidateProperty("StreetName", value);
                    // Stored once the guard and validation pass; this is the last status member of
                    // the class.
                    this._streetName = value;
                    this.RaiseDataMemberChanged("StreetName");
                    this.OnStreetNameChanged();
                }
            }
        }
        partial void OnStreetNameChanging(global::NormeVan.FormFieldStatus value);
        partial void OnStreetNameChanged();
    }
    
    /// <summary>
    /// Describes the 'VisitorFormContexts' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed partial class VisitorFormContexts : global::System.ServiceModel.DomainServices.Client.ComplexObject
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VisitorFormContexts"/> class.
        /// </summary>
        public VisitorFormContexts()
        {
            // All three nested contexts start null, so readers must handle a context that was
            // never assigned.
            this.OnCreated();
        }
        
        /// <summary>
        /// Three independent references. The same VisitorFormContext instance can be assigned to
        /// more than one, and a status change made through one is then seen through the others.
        /// </summary>
        private global::NormeVan.VisitorFormContext _boxOfficeNormal;
        private global::NormeVan.VisitorFormContext _boxOfficePas;
        private global::NormeVan.VisitorFormContext _boxOfficeSnel;
        
        /// <summary>
        /// Gets or sets the 'BoxOfficeNormal' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public global::NormeVan.VisitorFormContext BoxOfficeNormal
        {
            // AutoGenerateField=false keeps UI controls that build fields from metadata from
            // creating one for this nested object. The getter returns the stored reference.
            get
            {
                return this._boxOfficeNormal;
            }
            set
            {
                // Editing a status inside the stored context does not pass through this setter.
                // Only assigning a different context object is notified here.
                if ((this._boxOfficeNormal != value))
                {
                    this.OnBoxOfficeNormalChanging(value);
                    this.RaiseDataMemberChanging("BoxOfficeNormal");
                    this.ValidateProperty("BoxOfficeNormal", value);
                    // The context is stored by reference after validation; no copy is made.
                    this._boxOfficeNormal = value;
                    this.RaiseDataMemberChanged("BoxOfficeNormal");
                    this.OnBoxOfficeNormalChanged();
                }
            }
        }
        partial void OnBoxOfficeNormalChanging(global::NormeVan.VisitorFormContext value);
        partial void OnBoxOfficeNormalChanged();
        
        /// <summary>
        /// Gets or sets the 'BoxOfficePas' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public global::NormeVan.VisitorFormContext BoxOfficePas
        {
            // Returns the stored context or null; the value is never created lazily on read.
            get
            {
                return this._boxOfficePas;
            }
            set
            {
                // The guard compares the incoming context with the stored one. An equal value
                // makes the setter a no-op.
                if ((this._boxOfficePas != value))
                {
                    this.OnBoxOfficePasChanging(value);
                    this.RaiseDataMemberChanging("BoxOfficePas");
                    this.ValidateProperty("BoxOfficePas", value);
                    // Stored by reference, independent of BoxOfficeNormal and BoxOfficeSnel.
                    this._boxOfficePas = value;
                    this.RaiseDataMemberChanged("BoxOfficePas");
                    this.OnBoxOfficePasChanged();
                }
            }
        }
        partial void OnBoxOfficePasChanging(global::NormeVan.VisitorFormContext value);
        partial void OnBoxOfficePasChanged();
        
        /// <summary>
        /// Gets or sets the 'BoxOfficeSnel' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public global::NormeVan.VisitorFormContext BoxOfficeSnel
        {
            // Returns the stored context, which may be null if it was never set.
            get
            {
                return this._boxOfficeSnel;
            }
            set
            {
                // Only assigning a different context passes this guard. Changes within the current
                // context do not.
                if ((this._boxOfficeSnel != value))
                {
                    this.OnBoxOfficeSnelChanging(value);
                    this.RaiseDataMemberChanging("BoxOfficeSnel");
                    this.ValidateProperty("BoxOfficeSnel", value);
                    // Stored by reference as the last of the three contexts.
                    this._boxOfficeSnel = value;
                    this.RaiseDataMemberChanged("BoxOfficeSnel");
                    this.OnBoxOfficeSnelChanged();
                }
            }
        }
        partial void OnBoxOfficeSnelChanging(global::NormeVan.VisitorFormContext value);
        partial void OnBoxOfficeSnelChanged();
    }
    
    /// <summary>
    /// Describes the 'VisitorsAndOpenOrdersServerResult' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed partial class VisitorsAndOpenOrdersServerResult : global::System.ServiceModel.DomainServices.Client.ComplexObject
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VisitorsAndOpenOrdersServerResult"/> class.
        /// </summary>
        public VisitorsAndOpenOrdersServerResult()
        {
            // Construction leaves both lists null, both flags false and both message strings null.
            // Callers must check the lists before enumerating them.
            this.OnCreated();
        }
        
        /// <summary>
        /// The message texts and flags are stored separately. Setting Message or
        /// ConfirmationMessage leaves HasMessage and HasError as they are.
        /// </summary>
        private string _confirmationMessage;
        private bool _hasError;
        private bool _hasMessage;
        private string _message;
        private global::NormeVan.NotificationType _notification;
        /// <summary>
        /// _openOrders and _visitors hold the assigned List references without copying.
        /// </summary>
        private global::System.Collections.Generic.List<global::BoxOffice.Model.OrderDetail> _openOrders;
        private global::System.Collections.Generic.List<global::NormeVan.Visitor> _visitors;
        
        /// <summary>
        /// Gets or sets the 'ConfirmationMessage' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfirmationMessage
        {
            get
            {
                return this._confirmationMessage;
            }
            set
            {
                // Ordinal string guard: an identical confirmation text raises nothing.
                if ((this._confirmationMessage != value))
                {
                    this.OnConfirmationMessageChanging(value);
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    this.ValidateProperty("ConfirmationMessage", value);
                    // Stored without setting HasMessage or any other flag.
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                    this.OnConfirmationMessageChanged();
                }
            }
        }
        partial void OnConfirmationMessageChanging(string value);
        partial void OnConfirmationMessageChanged();
        
        /// <summary>
        /// Gets or sets the 'HasError' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        public bool HasError
        {
            // Editable(false) and ReadOnly(true) are UI metadata only. The setter stays public and
            // still assigns.
            get
            {
                return this._hasError;
            }
            set
            {
                if ((this._hasError != value))
                {
                    this.OnHasErrorChanging(value);
                    // No data-member changing notice comes before this validation, unlike the
                    // members above. The framework therefore gets no notice of this member being
                    // about to change.
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    // Only a plain property-changed notice is raised, so bindings refresh but the
                    // data-member change path used by the other setters is skipped.
                    this.RaisePropertyChanged("HasError");
                    this.OnHasErrorChanged();
                }
            }
        }
        partial void OnHasErrorChanging(bool value);
        partial void OnHasErrorChanged();
        
        /// <summary>
        /// Gets or sets the 'HasMessage' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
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
                    this.OnHasMessageChanging(value);
                    // Same shape as HasError: validation, then storage, with no data-member
                    // changing or changed notice around the store.
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    // Bindings on HasMessage are refreshed. The flag is not recomputed from
                    // Message, which can be empty while this reads true.
                    this.RaisePropertyChanged("HasMessage");
                    this.OnHasMessageChanged();
                }
            }
        }
        partial void OnHasMessageChanging(bool value);
        partial void OnHasMessageChanged();
        
        /// <summary>
        /// Gets or sets the 'Message' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                // An equal message string stops here. A different one goes through the full
                // data-member notice sequence.
                if ((this._message != value))
                {
                    this.OnMessageChanging(value);
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    // Stored as text; HasMessage is not updated as a side effect.
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                    this.OnMessageChanged();
                }
            }
        }
        partial void OnMessageChanging(string value);
        partial void OnMessageChanged();
        
        /// <summary>
        /// Gets or sets the 'Notification' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::NormeVan.NotificationType Notification
        {
            get
            {
                return this._notification;
            }
            set
            {
                // The guard uses the inequality defined for NotificationType. An unchanged value
                // raises nothing.
                if ((this._notification != value))
                {
                    this.OnNotificationChanging(value);
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    // Stored independently of HasError and HasMessage.
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                    this.OnNotificationChanged();
                }
            }
        }
        partial void OnNotificationChanging(global::NormeVan.NotificationType value);
        partial void OnNotificationChanged();
        
        /// <summary>
        /// Gets or sets the 'OpenOrders' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public global::System.Collections.Generic.List<global::BoxOffice.Model.OrderDetail> OpenOrders
        {
            get
            {
                return this._openOrders;
            }
            set
            {
                // List comparison is by reference. Add or Remove on the stored list bypasses this
                // setter and its notices, so assign a new list to notify listeners.
                if ((this._openOrders != value))
                {
                    this.OnOpenOrdersChanging(value);
                    this.RaiseDataMemberChanging("OpenOrders");
                    this.ValidateProperty("OpenOrders", value);
                    // The caller's list object becomes the stored list. Later edits through the
                    // caller's reference show up here silently.
                    this._openOrders = value;
                    this.RaiseDataMemberChanged("OpenOrders");
                    this.OnOpenOrdersChanged();
                }
            }
        }
        partial void OnOpenOrdersChanging(global::System.Collections.Generic.List<global::BoxOffice.Model.OrderDetail> value);
        partial void OnOpenOrdersChanged();
        
        /// <summary>
        /// Gets or sets the 'Visitors' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public global::System.Collections.Generic.List<global::NormeVan.Visitor> Visitors
        {
            get
            {
                return this._visitors;
            }
            set
            {
                // Reassigning the same List instance is a no-op even when its contents have
                // changed.
                if ((this._visitors != value))
                {
                    this.OnVisitorsChanging(value);
                    this.RaiseDataMemberChanging("Visitors");
                    this.ValidateProperty("Visitors", value);
                    // Each Visitor in the list raises its own notices. The List reference stored
                    // here does not relay them.
                    this._visitors = value;
                    this.RaiseDataMemberChanged("Visitors");
                    this.OnVisitorsChanged();
                }
            }
        }
        /// <summary>
        /// The hook receives the incoming list, which may be null. An implementation must not
        /// assume a non-null value.
        /// </summary>
        partial void OnVisitorsChanging(global::System.Collections.Generic.List<global::NormeVan.Visitor> value);
        partial void OnVisitorsChanged();
    }
}
