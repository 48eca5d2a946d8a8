/*
 * Defines two sealed client-side data types, Pas and PasProduct, derived from the WCF RIA Services
 * ComplexObject, that hold data-contract values and expose each one through a property. Every
 * setter follows the same sequence: it does nothing when the new value equals the stored one, and
 * otherwise calls a per-property Changing hook, tells the base class the member is about to
 * change, validates the value, stores it, announces the change and calls a per-property Changed
 * hook. The hooks are partial methods, and because both classes are sealed they are the only
 * extension points. Pas and PasProduct each pair object references with separate id values, and no
 * shown code keeps such pairs in step.
 */
using System;
using System.ServiceModel.DomainServices.Client;
namespace DallaNex.EntityFramework.Models
{
    /// <summary>
    /// Pas entity class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class Pas : ComplexObject
    {
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete.</summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the incoming value while the backing field still holds the
        /// old one, so a body can compare the two. It runs before ValidateProperty, so it can see a
        /// value that validation later rejects. A partial method with no body in any partial
        /// declaration does nothing, and its call sites are dropped.
        /// </summary>
        partial void OnAfhaaltijdChanging(DateTime? value);
        partial void OnAuthorizationFormTemplateIdChanging(int? value);
        partial void OnAutoSelectKaartsoortIdChanging(int? value);
        partial void OnBarcodePreCharsChanging(string value);
        partial void OnBezoekPeriodeChanging(DateTime? value);
        partial void OnCanBeExtendedOnlineChanging(bool value);
        partial void OnCanBeSoldOnlineChanging(bool value);
        partial void OnCanBeViewedOnlineChanging(bool value);
        partial void OnConfirmationMailFooterDocumentIdChanging(int? value);
        partial void OnConfirmationMailHeaderDocumentIdChanging(int? value);
        partial void OnConfirmationMailSubjectChanging(string value);
        partial void OnDefaultDaysValidChanging(int? value);
        partial void OnDescriptionChanging(string value);
        partial void OnDescription2Changing(string value);
        partial void OnDescription3Changing(string value);
        partial void OnDescription4Changing(string value);
        partial void OnDescription5Changing(string value);
        partial void OnEenmaligeKostenChanging(decimal? value);
        partial void OnEmailPasTemplateIdChanging(int? value);
        partial void OnExemptFromTransactionCostsChanging(bool value);
        partial void OnExtensionMailFooterDocumentIdChanging(int? value);
        partial void OnExtensionMailHeaderDocumentIdChanging(int? value);
        partial void OnExtensionMailSubjectChanging(string value);
        partial void OnHeeftGeldigheidsduurChanging(bool? value);
        partial void OnIdChanging(int value);
        partial void OnInternalNameChanging(string value);
        partial void OnIsManagableChanging(bool? value);
        partial void OnMaximumNumberOfTicketsPerShowChanging(int? value);
        /// <summary>
        /// The two reference-typed hooks, for MemberGroup and Opvoering, receive the new object
        /// itself. The value is null when the link is being cleared, so any body written for them
        /// must handle null.
        /// </summary>
        partial void OnMemberGroupChanging(MemberGroup value);
        partial void OnMemberGroupIdChanging(int? value);
        partial void OnNaamChanging(string value);
        partial void OnNaam2Changing(string value);
        partial void OnNaam3Changing(string value);
        partial void OnNaam4Changing(string value);
        partial void OnNaam5Changing(string value);
        partial void OnOpvoeringChanging(Opvoering value);
        partial void OnOpvoeringIdChanging(int? value);
        partial void OnOverbruggingsPeriodeChanging(int? value);
        partial void OnPasTemplateIdChanging(int? value);
        partial void OnPrijsPerMaandChanging(decimal? value);
        partial void OnProductIdChanging(int? value);
        partial void OnRelatedTicketsCanOverlapChanging(bool value);
        partial void OnSendPassByEmailChanging(bool value);
        #endregion
        #region CLR Constructors
        /// <summary>Class constructor.</summary>
        public Pas()
        {
            // This runs only when an instance is built through this constructor.
            // DataContractSerializer creates instances without calling constructors, so setup
            // placed in OnCreated is skipped for deserialized objects.
            this.OnCreated();
        }
        #endregion
        /// <summary>
        /// Starts as null. The DataMember attribute is on the property, not on this field, so
        /// serialization reads the getter and fills the value through the setter, which runs the
        /// same hooks and validation as ordinary code.
        /// </summary>
        private DateTime? _afhaaltijd;
        /// <summary>Gets or sets the 'Afhaaltijd' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? Afhaaltijd
        {
            // The getter returns the stored value as is. It raises no notification and does no
            // loading, so reading it is free of side effects.
            get
            {
                return this._afhaaltijd;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind,
                // such as the same clock time labelled Utc instead of Local, counts as unchanged
                // and raises nothing. Changing from null to any date, or from a date back to null,
                // counts as a change.
                if ((this._afhaaltijd != value))
                {
                    // The next six calls run in the same order in every setter of both classes. If
                    // ValidateProperty throws, the field keeps its old value and the Changed
                    // notice and hook are skipped, although OnAfhaaltijdChanging and the changing
                    // notice have already run.
                    this.OnAfhaaltijdChanging(value);
                    // This is called before the field is written, so the ComplexObject base sees
                    // the member while it still holds its previous value. Moving it after the
                    // assignment would report the change only once the old value is gone.
                    this.RaiseDataMemberChanging("Afhaaltijd");
                    // The candidate value is passed explicitly because the field has not been
                    // updated yet. Putting validation after the assignment would let a rejected
                    // value reach the field before any check.
                    this.ValidateProperty("Afhaaltijd", value);
                    this._afhaaltijd = value;
                    // This is raised only after the store, so listeners that read Afhaaltijd in
                    // response already see the new value.
                    this.RaiseDataMemberChanged("Afhaaltijd");
                    this.OnAfhaaltijdChanged();
                }
            }
        }
        /// <summary>
        /// The Changed hook takes no parameter. A body reads the property, which already holds the
        /// new value, and it runs last, after every listener of the change notice.
        /// </summary>
        partial void OnAfhaaltijdChanged();
        private int? _authorizationFormTemplateId;
        /// <summary>Gets or sets the 'AuthorizationFormTemplateId' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? AuthorizationFormTemplateId
        {
            get
            {
                return this._authorizationFormTemplateId;
            }
            set
            {
                // The lifted comparison treats null and 0 as different. On a new object, where the
                // field is null, setting 0 runs the full sequence. Setting null again does
                // nothing.
                if ((this._authorizationFormTemplateId != value))
                {
                    this.OnAuthorizationFormTemplateIdChanging(value);
                    this.RaiseDataMemberChanging("AuthorizationFormTemplateId");
                    this.ValidateProperty("AuthorizationFormTemplateId", value);
                    this._authorizationFormTemplateId = value;
                    this.RaiseDataMemberChanged("AuthorizationFormTemplateId");
                    this.OnAuthorizationFormTemplateIdChanged();
                }
            }
        }
        partial void OnAuthorizationFormTemplateIdChanged();
        private int? _autoSelectKaartsoortId;
        /// <summary>Gets or sets the 'AutoSelectKaartsoortId' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? AutoSelectKaartsoortId
        {
            get
            {
                return this._autoSelectKaartsoortId;
            }
            set
            {
                // With int?, an assignment of 3 when the field already holds 3 stops here, so
                // hooks, validation and notifications all stay silent for repeated identical
                // writes.
                if ((this._autoSelectKaartsoortId != value))
                {
                    this.OnAutoSelectKaartsoortIdChanging(value);
                    this.RaiseDataMemberChanging("AutoSelectKaartsoortId");
                    this.ValidateProperty("AutoSelectKaartsoortId", value);
                    this._autoSelectKaartsoortId = value;
                    this.RaiseDataMemberChanged("AutoSelectKaartsoortId");
                    this.OnAutoSelectKaartsoortIdChanged();
                }
            }
        }
        partial void OnAutoSelectKaartsoortIdChanged();
        /// <summary>
        /// Starts as null, not as an empty string. Code reading BarcodePreChars before any
        /// assignment must allow for null.
        /// </summary>
        private string _barcodePreChars;
        /// <summary>Gets or sets the 'BarcodePreChars' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BarcodePreChars
        {
            get
            {
                return this._barcodePreChars;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises nothing. Null and "" are different values, so switching between
                // them does run the full sequence.
                if ((this._barcodePreChars != value))
                {
                    this.OnBarcodePreCharsChanging(value);
                    this.RaiseDataMemberChanging("BarcodePreChars");
                    this.ValidateProperty("BarcodePreChars", value);
                    this._barcodePreChars = value;
                    this.RaiseDataMemberChanged("BarcodePreChars");
                    this.OnBarcodePreCharsChanged();
                }
            }
        }
        partial void OnBarcodePreCharsChanged();
        /// <summary>
        /// This nullable date is independent of Afhaaltijd. No shown code relates the two values or
        /// orders one before the other.
        /// </summary>
        private DateTime? _bezoekPeriode;
        /// <summary>Gets or sets the 'BezoekPeriode' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? BezoekPeriode
        {
            get
            {
                return this._bezoekPeriode;
            }
            set
            {
                if ((this._bezoekPeriode != value))
                {
                    this.OnBezoekPeriodeChanging(value);
                    this.RaiseDataMemberChanging("BezoekPeriode");
                    this.ValidateProperty("BezoekPeriode", value);
                    this._bezoekPeriode = value;
                    this.RaiseDataMemberChanged("BezoekPeriode");
                    this.OnBezoekPeriodeChanged();
                }
            }
        }
        partial void OnBezoekPeriodeChanged();
        /// <summary>
        /// A plain bool starts as false. That default is set without going through the setter, so
        /// no hook, validation or notification runs for the initial value.
        /// </summary>
        private bool _canBeExtendedOnline;
        /// <summary>Gets or sets the 'CanBeExtendedOnline' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanBeExtendedOnline
        {
            get
            {
                return this._canBeExtendedOnline;
            }
            set
            {
                // A bool has only two values, so any assignment that passes this test flips the
                // field, for example false to true. Writing true a second time is a no-op.
                if ((this._canBeExtendedOnline != value))
                {
                    this.OnCanBeExtendedOnlineChanging(value);
                    this.RaiseDataMemberChanging("CanBeExtendedOnline");
                    this.ValidateProperty("CanBeExtendedOnline", value);
                    this._canBeExtendedOnline = value;
                    this.RaiseDataMemberChanged("CanBeExtendedOnline");
                    this.OnCanBeExtendedOnlineChanged();
                }
            }
        }
        partial void OnCanBeExtendedOnlineChanged();
        private bool _canBeSoldOnline;
        /// <summary>Gets or sets the 'CanBeSoldOnline' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanBeSoldOnline
        {
            get
            {
                return this._canBeSoldOnline;
            }
            set
            {
                // This flag is set independently of CanBeExtendedOnline and CanBeViewedOnline. No
                // shown code makes one depend on another, so any combination of the three can be
                // stored.
                if ((this._canBeSoldOnline != value))
                {
                    this.OnCanBeSoldOnlineChanging(value);
                    this.RaiseDataMemberChanging("CanBeSoldOnline");
                    this.ValidateProperty("CanBeSoldOnline", value);
                    this._canBeSoldOnline = value;
                    this.RaiseDataMemberChanged("CanBeSoldOnline");
                    this.OnCanBeSoldOnlineChanged();
                }
            }
        }
        partial void OnCanBeSoldOnlineChanged();
        private bool _canBeViewedOnline;
        /// <summary>Gets or sets the 'CanBeViewedOnline' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanBeViewedOnline
        {
            get
            {
                return this._canBeViewedOnline;
            }
            set
            {
                if ((this._canBeViewedOnline != value))
                {
                    this.OnCanBeViewedOnlineChanging(value);
                    this.RaiseDataMemberChanging("CanBeViewedOnline");
                    this.ValidateProperty("CanBeViewedOnline", value);
                    this._canBeViewedOnline = value;
                    this.RaiseDataMemberChanged("CanBeViewedOnline");
                    this.OnCanBeViewedOnlineChanged();
                }
            }
        }
        partial void OnCanBeViewedOnlineChanged();
        /// <summary>
        /// The document id fields hold plain integers. Nothing here checks that a referenced
        /// document exists, and null is a valid state meaning no id is set.
        /// </summary>
        private int? _confirmationMailFooterDocumentId;
        /// <summary>Gets or sets the 'ConfirmationMailFooterDocumentId' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ConfirmationMailFooterDocumentId
        {
            get
            {
                return this._confirmationMailFooterDocumentId;
            }
            set
            {
                if ((this._confirmationMailFooterDocumentId != value))
                {
                    this.OnConfirmationMailFooterDocumentIdChanging(value);
                    this.RaiseDataMemberChanging("ConfirmationMailFooterDocumentId");
                    this.ValidateProperty("ConfirmationMailFooterDocumentId", value);
                    this._confirmationMailFooterDocumentId = value;
                    this.RaiseDataMemberChanged("ConfirmationMailFooterDocumentId");
                    this.OnConfirmationMailFooterDocumentIdChanged();
                }
            }
        }
        partial void OnConfirmationMailFooterDocumentIdChanged();
        private int? _confirmationMailHeaderDocumentId;
        /// <summary>Gets or sets the 'ConfirmationMailHeaderDocumentId' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ConfirmationMailHeaderDocumentId
        {
            get
            {
                return this._confirmationMailHeaderDocumentId;
            }
            set
            {
                // The header id is compared and stored separately from the footer id above.
                // Setting both to the same number, such as 12 and 12, is accepted without any
                // check.
                if ((this._confirmationMailHeaderDocumentId != value))
                {
                    this.OnConfirmationMailHeaderDocumentIdChanging(value);
                    this.RaiseDataMemberChanging("ConfirmationMailHeaderDocumentId");
                    this.ValidateProperty("ConfirmationMailHeaderDocumentId", value);
                    this._confirmationMailHeaderDocumentId = value;
                    this.RaiseDataMemberChanged("ConfirmationMailHeaderDocumentId");
                    this.OnConfirmationMailHeaderDocumentIdChanged();
                }
            }
        }
        partial void OnConfirmationMailHeaderDocumentIdChanged();
        /// <summary>
        /// This subject belongs to the confirmation mail and is separate from ExtensionMailSubject.
        /// Equal text in both does not link them.
        /// </summary>
        private string _confirmationMailSubject;
        /// <summary>Gets or sets the 'ConfirmationMailSubject' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfirmationMailSubject
        {
            get
            {
                return this._confirmationMailSubject;
            }
            set
            {
                if ((this._confirmationMailSubject != value))
                {
                    this.OnConfirmationMailSubjectChanging(value);
                    this.RaiseDataMemberChanging("ConfirmationMailSubject");
                    this.ValidateProperty("ConfirmationMailSubject", value);
                    this._confirmationMailSubject = value;
                    this.RaiseDataMemberChanged("ConfirmationMailSubject");
                    this.OnConfirmationMailSubjectChanged();
                }
            }
        }
        partial void OnConfirmationMailSubjectChanged();
        private int? _defaultDaysValid;
        /// <summary>Gets or sets the 'DefaultDaysValid' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? DefaultDaysValid
        {
            get
            {
                return this._defaultDaysValid;
            }
            set
            {
                // No range check appears in this setter, so -5 or 0 is stored like any other int.
                // A change between null and 0 still counts as a change.
                if ((this._defaultDaysValid != value))
                {
                    this.OnDefaultDaysValidChanging(value);
                    this.RaiseDataMemberChanging("DefaultDaysValid");
                    this.ValidateProperty("DefaultDaysValid", value);
                    this._defaultDaysValid = value;
                    this.RaiseDataMemberChanged("DefaultDaysValid");
                    this.OnDefaultDaysValidChanged();
                }
            }
        }
        partial void OnDefaultDaysValidChanged();
        /// <summary>
        /// Description through Description5 are five independent fields with identical setter
        /// logic. Changing one never touches another, and each has its own pair of hooks.
        /// </summary>
        private string _description;
        /// <summary>Gets or sets the 'Description' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        partial void OnDescriptionChanged();
        private string _description2;
        /// <summary>Gets or sets the 'Description2' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description2
        {
            get
            {
                return this._description2;
            }
            set
            {
                // Content comparison means that setting Description2 to a string equal to its
                // current text raises nothing, even if it is a different string instance.
                if ((this._description2 != value))
                {
                    this.OnDescription2Changing(value);
                    this.RaiseDataMemberChanging("Description2");
                    this.ValidateProperty("Description2", value);
                    this._description2 = value;
                    this.RaiseDataMemberChanged("Description2");
                    this.OnDescription2Changed();
                }
            }
        }
        partial void OnDescription2Changed();
        private string _description3;
        /// <summary>Gets or sets the 'Description3' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description3
        {
            get
            {
                return this._description3;
            }
            set
            {
                if ((this._description3 != value))
                {
                    this.OnDescription3Changing(value);
                    this.RaiseDataMemberChanging("Description3");
                    this.ValidateProperty("Description3", value);
                    this._description3 = value;
                    this.RaiseDataMemberChanged("Description3");
                    this.OnDescription3Changed();
                }
            }
        }
        partial void OnDescription3Changed();
        private string _description4;
        /// <summary>Gets or sets the 'Description4' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description4
        {
            get
            {
                return this._description4;
            }
            set
            {
                if ((this._description4 != value))
                {
                    this.OnDescription4Changing(value);
                    this.RaiseDataMemberChanging("Description4");
                    this.ValidateProperty("Description4", value);
                    this._description4 = value;
                    this.RaiseDataMemberChanged("Description4");
                    this.OnDescription4Changed();
                }
            }
        }
        partial void OnDescription4Changed();
        private string _description5;
        /// <summary>Gets or sets the 'Description5' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description5
        {
            get
            {
                return this._description5;
            }
            set
            {
                if ((this._description5 != value))
                {
                    this.OnDescription5Changing(value);
                    this.RaiseDataMemberChanging("Description5");
                    this.ValidateProperty("Description5", value);
                    this._description5 = value;
                    this.RaiseDataMemberChanged("Description5");
                    this.OnDescription5Changed();
                }
            }
        }
        partial void OnDescription5Changed();
        /// <summary>
        /// Nullable decimal, null until assigned. Arithmetic on it elsewhere yields null if it is
        /// unset.
        /// </summary>
        private decimal? _eenmaligeKosten;
        /// <summary>Gets or sets the 'EenmaligeKosten' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? EenmaligeKosten
        {
            get
            {
                return this._eenmaligeKosten;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 12.5m with 12.50m counts as no
                // change and the field keeps the value with scale 1. Going from 0m to null is a
                // change and runs the full sequence.
                if ((this._eenmaligeKosten != value))
                {
                    this.OnEenmaligeKostenChanging(value);
                    this.RaiseDataMemberChanging("EenmaligeKosten");
                    this.ValidateProperty("EenmaligeKosten", value);
                    this._eenmaligeKosten = value;
                    this.RaiseDataMemberChanged("EenmaligeKosten");
                    this.OnEenmaligeKostenChanged();
                }
            }
        }
        partial void OnEenmaligeKostenChanged();
        private int? _emailPasTemplateId;
        /// <summary>Gets or sets the 'EmailPasTemplateId' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? EmailPasTemplateId
        {
            get
            {
                return this._emailPasTemplateId;
            }
            set
            {
                // As with the other template ids, this setter compares only the number. The same
                // id assigned again after a round trip raises nothing.
                if ((this._emailPasTemplateId != value))
                {
                    this.OnEmailPasTemplateIdChanging(value);
                    this.RaiseDataMemberChanging("EmailPasTemplateId");
                    this.ValidateProperty("EmailPasTemplateId", value);
                    this._emailPasTemplateId = value;
                    this.RaiseDataMemberChanged("EmailPasTemplateId");
                    this.OnEmailPasTemplateIdChanged();
                }
            }
        }
        partial void OnEmailPasTemplateIdChanged();
        /// <summary>
        /// Like the other plain bools, this starts as false, and only an assignment of true
        /// triggers hooks and notifications on a new object.
        /// </summary>
        private bool _exemptFromTransactionCosts;
        /// <summary>Gets or sets the 'ExemptFromTransactionCosts' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExemptFromTransactionCosts
        {
            get
            {
                return this._exemptFromTransactionCosts;
            }
            set
            {
                if ((this._exemptFromTransactionCosts != value))
                {
                    this.OnExemptFromTransactionCostsChanging(value);
                    this.RaiseDataMemberChanging("ExemptFromTransactionCosts");
                    this.ValidateProperty("ExemptFromTransactionCosts", value);
                    this._exemptFromTransactionCosts = value;
                    this.RaiseDataMemberChanged("ExemptFromTransactionCosts");
                    this.OnExemptFromTransactionCostsChanged();
                }
            }
        }
        partial void OnExemptFromTransactionCostsChanged();
        /// <summary>
        /// The extension mail header and footer ids follow the same rules as the confirmation mail
        /// ids, but they are separate fields, and no code here copies values between the two sets.
        /// </summary>
        private int? _extensionMailFooterDocumentId;
        /// <summary>Gets or sets the 'ExtensionMailFooterDocumentId' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExtensionMailFooterDocumentId
        {
            get
            {
                return this._extensionMailFooterDocumentId;
            }
            set
            {
                if ((this._extensionMailFooterDocumentId != value))
                {
                    this.OnExtensionMailFooterDocumentIdChanging(value);
                    this.RaiseDataMemberChanging("ExtensionMailFooterDocumentId");
                    this.ValidateProperty("ExtensionMailFooterDocumentId", value);
                    this._extensionMailFooterDocumentId = value;
                    this.RaiseDataMemberChanged("ExtensionMailFooterDocumentId");
                    this.OnExtensionMailFooterDocumentIdChanged();
                }
            }
        }
        partial void OnExtensionMailFooterDocumentIdChanged();
        private int? _extensionMailHeaderDocumentId;
        /// <summary>Gets or sets the 'ExtensionMailHeaderDocumentId' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExtensionMailHeaderDocumentId
        {
            get
            {
                return this._extensionMailHeaderDocumentId;
            }
            set
            {
                if ((this._extensionMailHeaderDocumentId != value))
                {
                    this.OnExtensionMailHeaderDocumentIdChanging(value);
                    this.RaiseDataMemberChanging("ExtensionMailHeaderDocumentId");
                    this.ValidateProperty("ExtensionMailHeaderDocumentId", value);
                    this._extensionMailHeaderDocumentId = value;
                    this.RaiseDataMemberChanged("ExtensionMailHeaderDocumentId");
                    this.OnExtensionMailHeaderDocumentIdChanged();
                }
            }
        }
        partial void OnExtensionMailHeaderDocumentIdChanged();
        private string _extensionMailSubject;
        /// <summary>Gets or sets the 'ExtensionMailSubject' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtensionMailSubject
        {
            get
            {
                return this._extensionMailSubject;
            }
            set
            {
                if ((this._extensionMailSubject != value))
                {
                    this.OnExtensionMailSubjectChanging(value);
                    this.RaiseDataMemberChanging("ExtensionMailSubject");
                    this.ValidateProperty("ExtensionMailSubject", value);
                    this._extensionMailSubject = value;
                    this.RaiseDataMemberChanged("ExtensionMailSubject");
                    this.OnExtensionMailSubjectChanged();
                }
            }
        }
        partial void OnExtensionMailSubjectChanged();
        /// <summary>
        /// A nullable bool has three states: null, false and true. Moving from null to false is a
        /// change even though false is the default of a plain bool, so the full sequence runs.
        /// </summary>
        private bool? _heeftGeldigheidsduur;
        /// <summary>Gets or sets the 'HeeftGeldigheidsduur' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? HeeftGeldigheidsduur
        {
            get
            {
                return this._heeftGeldigheidsduur;
            }
            set
            {
                if ((this._heeftGeldigheidsduur != value))
                {
                    this.OnHeeftGeldigheidsduurChanging(value);
                    this.RaiseDataMemberChanging("HeeftGeldigheidsduur");
                    this.ValidateProperty("HeeftGeldigheidsduur", value);
                    this._heeftGeldigheidsduur = value;
                    this.RaiseDataMemberChanged("HeeftGeldigheidsduur");
                    this.OnHeeftGeldigheidsduurChanged();
                }
            }
        }
        partial void OnHeeftGeldigheidsduurChanged();
        /// <summary>
        /// Id is a plain int that starts at 0. Setting 0 on a new object raises nothing, while
        /// setting 7 runs the full sequence. The setter places no limit on changing Id again after
        /// it has been set.
        /// </summary>
        private int _id;
        /// <summary>Gets or sets the 'Id' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.OnIdChanging(value);
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        partial void OnIdChanged();
        /// <summary>
        /// InternalName is a separate string from Naam and the numbered names. No shown code
        /// derives one from another.
        /// </summary>
        private string _internalName;
        /// <summary>Gets or sets the 'InternalName' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InternalName
        {
            get
            {
                return this._internalName;
            }
            set
            {
                if ((this._internalName != value))
                {
                    this.OnInternalNameChanging(value);
                    this.RaiseDataMemberChanging("InternalName");
                    this.ValidateProperty("InternalName", value);
                    this._internalName = value;
                    this.RaiseDataMemberChanged("InternalName");
                    this.OnInternalNameChanged();
                }
            }
        }
        partial void OnInternalNameChanged();
        /// <summary>
        /// Nullable like HeeftGeldigheidsduur, so callers must treat null separately from false
        /// when reading it.
        /// </summary>
        private bool? _isManagable;
        /// <summary>Gets or sets the 'IsManagable' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? IsManagable
        {
            get
            {
                return this._isManagable;
            }
            set
            {
                if ((this._isManagable != value))
                {
                    this.OnIsManagableChanging(value);
                    this.RaiseDataMemberChanging("IsManagable");
                    this.ValidateProperty("IsManagable", value);
                    this._isManagable = value;
                    this.RaiseDataMemberChanged("IsManagable");
                    this.OnIsManagableChanged();
                }
            }
        }
        partial void OnIsManagableChanged();
        private int? _maximumNumberOfTicketsPerShow;
        /// <summary>Gets or sets the 'MaximumNumberOfTicketsPerShow' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? MaximumNumberOfTicketsPerShow
        {
            get
            {
                return this._maximumNumberOfTicketsPerShow;
            }
            set
            {
                // Null and 0 are distinct stored states, and the setter attaches no meaning to
                // either. Going from null to 0 raises the change sequence.
                if ((this._maximumNumberOfTicketsPerShow != value))
                {
                    this.OnMaximumNumberOfTicketsPerShowChanging(value);
                    this.RaiseDataMemberChanging("MaximumNumberOfTicketsPerShow");
                    this.ValidateProperty("MaximumNumberOfTicketsPerShow", value);
                    this._maximumNumberOfTicketsPerShow = value;
                    this.RaiseDataMemberChanged("MaximumNumberOfTicketsPerShow");
                    this.OnMaximumNumberOfTicketsPerShowChanged();
                }
            }
        }
        partial void OnMaximumNumberOfTicketsPerShowChanged();
        /// <summary>
        /// The MemberGroup property is marked AutoGenerateField=false, so controls that build
        /// fields from DisplayAttribute skip it while showing the scalar members. It is stored
        /// separately from MemberGroupId, and assigning one never updates the other.
        /// </summary>
        private MemberGroup _memberGroup;
        /// <summary>Gets or sets the 'MemberGroup' value.</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MemberGroup MemberGroup
        {
            get
            {
                return this._memberGroup;
            }
            set
            {
                // For a class type this test uses that type's equality operator. Without one, it
                // compares references, so a different instance holding identical data still counts
                // as a change.
                if ((this._memberGroup != value))
                {
                    this.OnMemberGroupChanging(value);
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                    this.OnMemberGroupChanged();
                }
            }
        }
        partial void OnMemberGroupChanged();
        private int? _memberGroupId;
        /// <summary>Gets or sets the 'MemberGroupId' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // Setting MemberGroupId to 5 leaves the MemberGroup reference untouched, and
                // setting MemberGroup leaves this id as it was. Callers that change the link must
                // set both to keep them in agreement.
                if ((this._memberGroupId != value))
                {
                    this.OnMemberGroupIdChanging(value);
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                    this.OnMemberGroupIdChanged();
                }
            }
        }
        partial void OnMemberGroupIdChanged();
        /// <summary>
        /// Naam through Naam5 mirror the Description set: five separate strings compared by
        /// content, each with its own hooks. Starting at null, each needs an assignment before it
        /// holds text.
        /// </summary>
        private string _naam;
        /// <summary>Gets or sets the 'Naam' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam
        {
            get
            {
                return this._naam;
            }
            set
            {
                if ((this._naam != value))
                {
                    this.OnNaamChanging(value);
                    this.RaiseDataMemberChanging("Naam");
                    this.ValidateProperty("Naam", value);
                    this._naam = value;
                    this.RaiseDataMemberChanged("Naam");
                    this.OnNaamChanged();
                }
            }
        }
        partial void OnNaamChanged();
        private string _naam2;
        /// <summary>Gets or sets the 'Naam2' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam2
        {
            get
            {
                return this._naam2;
            }
            set
            {
                if ((this._naam2 != value))
                {
                    this.OnNaam2Changing(value);
                    this.RaiseDataMemberChanging("Naam2");
                    this.ValidateProperty("Naam2", value);
                    this._naam2 = value;
                    this.RaiseDataMemberChanged("Naam2");
                    this.OnNaam2Changed();
                }
            }
        }
        partial void OnNaam2Changed();
        private string _naam3;
        /// <summary>Gets or sets the 'Naam3' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam3
        {
            get
            {
                return this._naam3;
            }
            set
            {
                if ((this._naam3 != value))
                {
                    this.OnNaam3Changing(value);
                    this.RaiseDataMemberChanging("Naam3");
                    this.ValidateProperty("Naam3", value);
                    this._naam3 = value;
                    this.RaiseDataMemberChanged("Naam3");
                    this.OnNaam3Changed();
                }
            }
        }
        partial void OnNaam3Changed();
        private string _naam4;
        /// <summary>Gets or sets the 'Naam4' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam4
        {
            get
            {
                return this._naam4;
            }
            set
            {
                if ((this._naam4 != value))
                {
                    this.OnNaam4Changing(value);
                    this.RaiseDataMemberChanging("Naam4");
                    this.ValidateProperty("Naam4", value);
                    this._naam4 = value;
                    this.RaiseDataMemberChanged("Naam4");
                    this.OnNaam4Changed();
                }
            }
        }
        partial void OnNaam4Changed();
        private string _naam5;
        /// <summary>Gets or sets the 'Naam5' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam5
        {
            get
            {
                return this._naam5;
            }
            set
            {
                if ((this._naam5 != value))
                {
                    this.OnNaam5Changing(value);
                    this.RaiseDataMemberChanging("Naam5");
                    this.ValidateProperty("Naam5", value);
                    this._naam5 = value;
                    this.RaiseDataMemberChanged("Naam5");
                    this.OnNaam5Changed();
                }
            }
        }
        partial void OnNaam5Changed();
        /// <summary>
        /// Opvoering follows the same pattern as MemberGroup: it is hidden from field
        /// auto-generation and stored apart from OpvoeringId, with no code here syncing the two.
        /// </summary>
        private Opvoering _opvoering;
        /// <summary>Gets or sets the 'Opvoering' value.</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Opvoering Opvoering
        {
            get
            {
                return this._opvoering;
            }
            set
            {
                if ((this._opvoering != value))
                {
                    this.OnOpvoeringChanging(value);
                    this.RaiseDataMemberChanging("Opvoering");
                    this.ValidateProperty("Opvoering", value);
                    this._opvoering = value;
                    this.RaiseDataMemberChanged("Opvoering");
                    this.OnOpvoeringChanged();
                }
            }
        }
        partial void OnOpvoeringChanged();
        private int? _opvoeringId;
        /// <summary>Gets or sets the 'OpvoeringId' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? OpvoeringId
        {
            get
            {
                return this._opvoeringId;
            }
            set
            {
                // A change to OpvoeringId fires only the OpvoeringId hooks and notification.
                // Listeners bound to Opvoering are not told, because that property has not
                // changed.
                if ((this._opvoeringId != value))
                {
                    this.OnOpvoeringIdChanging(value);
                    this.RaiseDataMemberChanging("OpvoeringId");
                    this.ValidateProperty("OpvoeringId", value);
                    this._opvoeringId = value;
                    this.RaiseDataMemberChanged("OpvoeringId");
                    this.OnOpvoeringIdChanged();
                }
            }
        }
        partial void OnOpvoeringIdChanged();
        /// <summary>
        /// Stored as an int? with no unit or range applied in this class. Both 0 and negative
        /// numbers pass the setter.
        /// </summary>
        private int? _overbruggingsPeriode;
        /// <summary>Gets or sets the 'OverbruggingsPeriode' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? OverbruggingsPeriode
        {
            get
            {
                return this._overbruggingsPeriode;
            }
            set
            {
                if ((this._overbruggingsPeriode != value))
                {
                    this.OnOverbruggingsPeriodeChanging(value);
                    this.RaiseDataMemberChanging("OverbruggingsPeriode");
                    this.ValidateProperty("OverbruggingsPeriode", value);
                    this._overbruggingsPeriode = value;
                    this.RaiseDataMemberChanged("OverbruggingsPeriode");
                    this.OnOverbruggingsPeriodeChanged();
                }
            }
        }
        partial void OnOverbruggingsPeriodeChanged();
        private int? _pasTemplateId;
        /// <summary>Gets or sets the 'PasTemplateId' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? PasTemplateId
        {
            get
            {
                return this._pasTemplateId;
            }
            set
            {
                if ((this._pasTemplateId != value))
                {
                    this.OnPasTemplateIdChanging(value);
                    this.RaiseDataMemberChanging("PasTemplateId");
                    this.ValidateProperty("PasTemplateId", value);
                    this._pasTemplateId = value;
                    this.RaiseDataMemberChanged("PasTemplateId");
                    this.OnPasTemplateIdChanged();
                }
            }
        }
        partial void OnPasTemplateIdChanged();
        /// <summary>
        /// Nullable decimal, like EenmaligeKosten. Clearing the price from 0m to null is a change
        /// that runs the full sequence, while 10m to 10.00m is not.
        /// </summary>
        private decimal? _prijsPerMaand;
        /// <summary>Gets or sets the 'PrijsPerMaand' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? PrijsPerMaand
        {
            get
            {
                return this._prijsPerMaand;
            }
            set
            {
                if ((this._prijsPerMaand != value))
                {
                    this.OnPrijsPerMaandChanging(value);
                    this.RaiseDataMemberChanging("PrijsPerMaand");
                    this.ValidateProperty("PrijsPerMaand", value);
                    this._prijsPerMaand = value;
                    this.RaiseDataMemberChanged("PrijsPerMaand");
                    this.OnPrijsPerMaandChanged();
                }
            }
        }
        partial void OnPrijsPerMaandChanged();
        /// <summary>
        /// This ProductId is nullable, unlike PasProduct.ProductId, which is a plain int. A Pas can
        /// therefore hold no product id at all, while a PasProduct always holds one, 0 by default.
        /// </summary>
        private int? _productId;
        /// <summary>Gets or sets the 'ProductId' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? ProductId
        {
            get
            {
                return this._productId;
            }
            set
            {
                if ((this._productId != value))
                {
                    this.OnProductIdChanging(value);
                    this.RaiseDataMemberChanging("ProductId");
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaiseDataMemberChanged("ProductId");
                    this.OnProductIdChanged();
                }
            }
        }
        partial void OnProductIdChanged();
        /// <summary>
        /// This bool starts as false like the others. Only a real flip raises the change sequence.
        /// </summary>
        private bool _relatedTicketsCanOverlap;
        /// <summary>Gets or sets the 'RelatedTicketsCanOverlap' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RelatedTicketsCanOverlap
        {
            get
            {
                return this._relatedTicketsCanOverlap;
            }
            set
            {
                if ((this._relatedTicketsCanOverlap != value))
                {
                    this.OnRelatedTicketsCanOverlapChanging(value);
                    this.RaiseDataMemberChanging("RelatedTicketsCanOverlap");
                    this.ValidateProperty("RelatedTicketsCanOverlap", value);
                    this._relatedTicketsCanOverlap = value;
                    this.RaiseDataMemberChanged("RelatedTicketsCanOverlap");
                    this.OnRelatedTicketsCanOverlapChanged();
                }
            }
        }
        partial void OnRelatedTicketsCanOverlapChanged();
        /// <summary>
        /// The last member of Pas follows the shared setter sequence with no extra logic.
        /// </summary>
        private bool _sendPassByEmail;
        /// <summary>Gets or sets the 'SendPassByEmail' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SendPassByEmail
        {
            get
            {
                return this._sendPassByEmail;
            }
            set
            {
                if ((this._sendPassByEmail != value))
                {
                    this.OnSendPassByEmailChanging(value);
                    this.RaiseDataMemberChanging("SendPassByEmail");
                    this.ValidateProperty("SendPassByEmail", value);
                    this._sendPassByEmail = value;
                    this.RaiseDataMemberChanged("SendPassByEmail");
                    this.OnSendPassByEmailChanged();
                }
            }
        }
        /// <summary>
        /// This is the final Changed hook of Pas. Like every other hook in the class, it runs only
        /// after a successful store.
        /// </summary>
        partial void OnSendPassByEmailChanged();
    }
    /// <summary>
    /// PasProduct entity class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class PasProduct : ComplexObject
    {
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete.</summary>
        partial void OnCreated();
        /// <summary>
        /// These hooks have the same roles as those of Pas. OnPasChanging and OnProductChanging
        /// receive object references, which may be null when a link is cleared.
        /// </summary>
        partial void OnBerekenEenmaligeKostenPasChanging(bool value);
        partial void OnForOnlineSaleChanging(bool value);
        partial void OnIdChanging(int value);
        partial void OnPasChanging(Pas value);
        partial void OnPasIdChanging(int value);
        partial void OnProductChanging(Product value);
        partial void OnProductIdChanging(int value);
        #endregion
        #region CLR Constructors
        /// <summary>Class constructor.</summary>
        public PasProduct()
        {
            // Like the Pas constructor, this runs OnCreated only for instances built directly.
            // Deserialized PasProduct objects skip it.
            this.OnCreated();
        }
        #endregion
        /// <summary>
        /// This plain bool starts as false. No code here links it to the EenmaligeKosten value of
        /// the associated Pas.
        /// </summary>
        private bool _berekenEenmaligeKostenPas;
        /// <summary>Gets or sets the 'BerekenEenmaligeKostenPas' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BerekenEenmaligeKostenPas
        {
            get
            {
                return this._berekenEenmaligeKostenPas;
            }
            set
            {
                if ((this._berekenEenmaligeKostenPas != value))
                {
                    this.OnBerekenEenmaligeKostenPasChanging(value);
                    this.RaiseDataMemberChanging("BerekenEenmaligeKostenPas");
                    this.ValidateProperty("BerekenEenmaligeKostenPas", value);
                    this._berekenEenmaligeKostenPas = value;
                    this.RaiseDataMemberChanged("BerekenEenmaligeKostenPas");
                    this.OnBerekenEenmaligeKostenPasChanged();
                }
            }
        }
        partial void OnBerekenEenmaligeKostenPasChanged();
        /// <summary>
        /// ForOnlineSale is stored only on this object. It is not read from or written to the
        /// CanBeSoldOnline flag of the related Pas.
        /// </summary>
        private bool _forOnlineSale;
        /// <summary>Gets or sets the 'ForOnlineSale' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ForOnlineSale
        {
            get
            {
                return this._forOnlineSale;
            }
            set
            {
                if ((this._forOnlineSale != value))
                {
                    this.OnForOnlineSaleChanging(value);
                    this.RaiseDataMemberChanging("ForOnlineSale");
                    this.ValidateProperty("ForOnlineSale", value);
                    this._forOnlineSale = value;
                    this.RaiseDataMemberChanged("ForOnlineSale");
                    this.OnForOnlineSaleChanged();
                }
            }
        }
        partial void OnForOnlineSaleChanged();
        /// <summary>
        /// Plain int starting at 0. It is independent of PasId and ProductId, which hold the ids of
        /// the linked objects.
        /// </summary>
        private int _id;
        /// <summary>Gets or sets the 'Id' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.OnIdChanging(value);
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        partial void OnIdChanged();
        /// <summary>
        /// The field stores the reference it is given, and Pas is a class, so changes made to that
        /// same Pas object through another holder are visible here. The property is hidden from
        /// field auto-generation.
        /// </summary>
        private Pas _pas;
        /// <summary>Gets or sets the 'Pas' value.</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Pas Pas
        {
            get
            {
                return this._pas;
            }
            set
            {
                // Pas declares no == operator, so this test compares references. Two separate Pas
                // instances with identical values still count as different and run the full
                // sequence.
                if ((this._pas != value))
                {
                    this.OnPasChanging(value);
                    this.RaiseDataMemberChanging("Pas");
                    this.ValidateProperty("Pas", value);
                    this._pas = value;
                    this.RaiseDataMemberChanged("Pas");
                    this.OnPasChanged();
                }
            }
        }
        partial void OnPasChanged();
        /// <summary>
        /// PasId and the Pas reference are separate. Setting Pas to an object whose Id is 4 leaves
        /// PasId at its previous value, such as 0 on a new PasProduct, until PasId is set as well.
        /// </summary>
        private int _pasId;
        /// <summary>Gets or sets the 'PasId' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PasId
        {
            get
            {
                return this._pasId;
            }
            set
            {
                if ((this._pasId != value))
                {
                    this.OnPasIdChanging(value);
                    this.RaiseDataMemberChanging("PasId");
                    this.ValidateProperty("PasId", value);
                    this._pasId = value;
                    this.RaiseDataMemberChanged("PasId");
                    this.OnPasIdChanged();
                }
            }
        }
        partial void OnPasIdChanged();
        /// <summary>
        /// Product is a reference held apart from ProductId below, and it is excluded from field
        /// auto-generation like Pas.
        /// </summary>
        private Product _product;
        /// <summary>Gets or sets the 'Product' value.</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Product Product
        {
            get
            {
                return this._product;
            }
            set
            {
                // The change test for Product uses that type's equality operator if it has one.
                // Without one, it compares references, so reassigning the same instance raises
                // nothing.
                if ((this._product != value))
                {
                    this.OnProductChanging(value);
                    this.RaiseDataMemberChanging("Product");
                    this.ValidateProperty("Product", value);
                    this._product = value;
                    this.RaiseDataMemberChanged("Product");
                    this.OnProductChanged();
                }
            }
        }
        partial void OnProductChanged();
        /// <summary>
        /// A plain int that starts at 0. Unlike the nullable Pas.ProductId, there is no null state,
        /// so "no product" can only be shown by a value such as 0.
        /// </summary>
        private int _productId;
        /// <summary>Gets or sets the 'ProductId' value.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProductId
        {
            get
            {
                return this._productId;
            }
            set
            {
                if ((this._productId != value))
                {
                    this.OnProductIdChanging(value);
                    this.RaiseDataMemberChanging("ProductId");
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaiseDataMemberChanged("ProductId");
                    this.OnProductIdChanged();
                }
            }
        }
        /// <summary>
        /// This is the last hook of PasProduct. It runs after the ProductId change notice, and it
        /// does not run if validation of the new id threw.
        /// </summary>
        partial void OnProductIdChanged();
    }
}
