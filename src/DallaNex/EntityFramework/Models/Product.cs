/*
 * Holds one product record on the client as a serializable complex object, and announces and
 * validates every property change. Each property pairs a private backing field with a setter that
 * runs only when the new value differs from the stored one. The setter then calls a partial
 * Changing hook, RaiseDataMemberChanging, ValidateProperty, assigns the field, and calls
 * RaiseDataMemberChanged and a partial Changed hook, in that order. Naam departs from this by
 * skipping the data-member pair and raising only a property-changed notice. Identifier properties
 * and their related objects live in separate fields and are set independently. The constructor
 * leaves every field at its default before calling OnCreated.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Product' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class Product : ComplexObject
    {
        #region Methods: RaiseActifChanging/Changed
        /// <summary>
        /// Hook pair called by the Actief setter. The Changing method gets the incoming value while
        /// the property still returns the old one. The Changed method runs after the field is
        /// updated and RaiseDataMemberChanged has fired. Every pair below follows the same timing
        /// for its own property, and where no other part of this partial class implements a hook,
        /// calling it has no effect.
        /// </summary>
        partial void OnActifChanging(Nullable<bool> value);
        partial void OnActifChanged();
        #endregion
        #region Methods: RaiseAdministrativeCategoryChanging/Changed
        /// <summary>
        /// The navigation hooks take the related object itself. They run only when the setter's !=
        /// check finds a different value, so an assignment that check treats as equal never reaches
        /// them.
        /// </summary>
        partial void OnAdministrativeCategoryChanging(AdministrativeCategory value);
        partial void OnAdministrativeCategoryChanged();
        #endregion
        #region Methods: RaiseAdministrativeCategoryIdChanging/Changed
        /// <summary>
        /// These id hooks are separate from the object hooks above. Changing
        /// AdministrativeCategoryId does not call OnAdministrativeCategoryChanging or
        /// OnAdministrativeCategoryChanged, and the reverse holds too.
        /// </summary>
        partial void OnAdministrativeCategoryIdChanging(Nullable<int> value);
        partial void OnAdministrativeCategoryIdChanged();
        #endregion
        #region Methods: RaiseAfbeeldingChanging/Changed
        partial void OnAfbeeldingChanging(Nullable<int> value);
        partial void OnAfbeeldingChanged();
        #endregion
        #region Methods: RaiseBarcodeChanging/Changed
        partial void OnBarcodeChanging(string value);
        partial void OnBarcodeChanged();
        #endregion
        #region Methods: RaiseBeheersbaarChanging/Changed
        partial void OnBeheersbaarChanging(Nullable<bool> value);
        partial void OnBeheersbaarChanged();
        #endregion
        #region Methods: RaiseBoekingsprijsChanging/Changed
        /// <summary>
        /// Money and rate values arrive as Nullable&lt;decimal&gt;, so these hooks can see null as
        /// well as a number. A value numerically equal to the current one, such as 10.00 after
        /// 10.0, never reaches them.
        /// </summary>
        partial void OnBoekingsprijsChanging(Nullable<decimal> value);
        partial void OnBoekingsprijsChanged();
        #endregion
        #region Methods: RaiseBTWChanging/Changed
        partial void OnBTWChanging(Nullable<decimal> value);
        partial void OnBTWChanged();
        #endregion
        #region Methods: RaiseCapacityChanging/Changed
        partial void OnCapacityChanging(Nullable<int> value);
        partial void OnCapacityChanged();
        #endregion
        #region Methods: RaiseCapacityIsUnlimitedChanging/Changed
        /// <summary>
        /// Unlike most flag hooks here, this pair takes a plain bool, so it can never receive null.
        /// </summary>
        partial void OnCapacityIsUnlimitedChanging(bool value);
        partial void OnCapacityIsUnlimitedChanged();
        #endregion
        #region Methods: RaiseCF_RemovedChanging/Changed
        partial void OnCF_RemovedChanging(Nullable<bool> value);
        partial void OnCF_RemovedChanged();
        #endregion
        #region Methods: RaiseDiscountIsOnTransactionOrProductChanging/Changed
        partial void OnDiscountIsOnTransactionOrProductChanging(Nullable<bool> value);
        partial void OnDiscountIsOnTransactionOrProductChanged();
        #endregion
        #region Methods: RaiseDiscountPercentageChanging/Changed
        partial void OnDiscountPercentageChanging(Nullable<decimal> value);
        partial void OnDiscountPercentageChanged();
        #endregion
        #region Methods: RaiseEnglishTicketTemplateIdChanging/Changed
        partial void OnEnglishTicketTemplateIdChanging(Nullable<int> value);
        partial void OnEnglishTicketTemplateIdChanged();
        #endregion
        #region Methods: RaiseExactGrootboekrekeningChanging/Changed
        partial void OnExactGrootboekrekeningChanging(string value);
        partial void OnExactGrootboekrekeningChanged();
        #endregion
        #region Methods: RaiseExactGrootboekrekeningBTWChanging/Changed
        partial void OnExactGrootboekrekeningBTWChanging(string value);
        partial void OnExactGrootboekrekeningBTWChanged();
        #endregion
        #region Methods: RaiseExactKostendragercodeChanging/Changed
        partial void OnExactKostendragercodeChanging(string value);
        partial void OnExactKostendragercodeChanged();
        #endregion
        #region Methods: RaiseExactKostenplaatscodeChanging/Changed
        partial void OnExactKostenplaatscodeChanging(string value);
        partial void OnExactKostenplaatscodeChanged();
        #endregion
        #region Methods: RaiseGlobaalChanging/Changed
        partial void OnGlobaalChanging(Nullable<bool> value);
        partial void OnGlobaalChanged();
        #endregion
        #region Methods: RaiseIdChanging/Changed
        /// <summary>
        /// The Id hooks see a plain int, and the field starts at 0, so assigning 0 to a new Product
        /// does not call them.
        /// </summary>
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        #endregion
        #region Methods: RaiseInArchiveChanging/Changed
        partial void OnInArchiveChanging(Nullable<bool> value);
        partial void OnInArchiveChanged();
        #endregion
        #region Methods: RaiseInProductShopOnlyChanging/Changed
        partial void OnInProductShopOnlyChanging(Nullable<bool> value);
        partial void OnInProductShopOnlyChanged();
        #endregion
        #region Methods: RaiseIsDiscountChanging/Changed
        partial void OnIsDiscountChanging(Nullable<bool> value);
        partial void OnIsDiscountChanged();
        #endregion
        #region Methods: RaiseIsInPrintSamenvattingChanging/Changed
        partial void OnIsInPrintSamenvattingChanging(Nullable<bool> value);
        partial void OnIsInPrintSamenvattingChanged();
        #endregion
        #region Methods: RaiseIsPrintbaarAlsApartKaartjeChanging/Changed
        partial void OnIsPrintbaarAlsApartKaartjeChanging(Nullable<bool> value);
        partial void OnIsPrintbaarAlsApartKaartjeChanged();
        #endregion
        #region Methods: RaiseIsTransactionCostsChanging/Changed
        partial void OnIsTransactionCostsChanging(Nullable<bool> value);
        partial void OnIsTransactionCostsChanged();
        #endregion
        #region Methods: RaiseManageableInShoppingCartChanging/Changed
        partial void OnManageableInShoppingCartChanging(bool value);
        partial void OnManageableInShoppingCartChanged();
        #endregion
        #region Methods: RaiseMemberGroupChanging/Changed
        partial void OnMemberGroupChanging(MemberGroup value);
        partial void OnMemberGroupChanged();
        #endregion
        #region Methods: RaiseMemberGroupIdChanging/Changed
        partial void OnMemberGroupIdChanging(Nullable<int> value);
        partial void OnMemberGroupIdChanged();
        #endregion
        #region Methods: RaiseNaamChanging/Changed
        /// <summary>
        /// OnNaamChanging and OnNaamChanged are still called around the Naam setter, even though
        /// that setter skips the data-member change pair.
        /// </summary>
        partial void OnNaamChanging(string value);
        partial void OnNaamChanged();
        #endregion
        #region Methods: RaiseNaam1Changing/Changed
        partial void OnNaam1Changing(string value);
        partial void OnNaam1Changed();
        #endregion
        #region Methods: RaiseNaam2Changing/Changed
        partial void OnNaam2Changing(string value);
        partial void OnNaam2Changed();
        #endregion
        #region Methods: RaiseNaam3Changing/Changed
        partial void OnNaam3Changing(string value);
        partial void OnNaam3Changed();
        #endregion
        #region Methods: RaiseNaam4Changing/Changed
        partial void OnNaam4Changing(string value);
        partial void OnNaam4Changed();
        #endregion
        #region Methods: RaiseNaam5Changing/Changed
        partial void OnNaam5Changing(string value);
        partial void OnNaam5Changed();
        #endregion
        #region Methods: RaiseOmschrijving1Changing/Changed
        partial void OnOmschrijving1Changing(string value);
        partial void OnOmschrijving1Changed();
        #endregion
        #region Methods: RaiseOmschrijving2Changing/Changed
        partial void OnOmschrijving2Changing(string value);
        partial void OnOmschrijving2Changed();
        #endregion
        #region Methods: RaiseOmschrijving3Changing/Changed
        partial void OnOmschrijving3Changing(string value);
        partial void OnOmschrijving3Changed();
        #endregion
        #region Methods: RaiseOmschrijving4Changing/Changed
        partial void OnOmschrijving4Changing(string value);
        partial void OnOmschrijving4Changed();
        #endregion
        #region Methods: RaiseOmschrijving5Changing/Changed
        partial void OnOmschrijving5Changing(string value);
        partial void OnOmschrijving5Changed();
        #endregion
        #region Methods: RaisePriceIsEditableChanging/Changed
        partial void OnPriceIsEditableChanging(bool value);
        partial void OnPriceIsEditableChanged();
        #endregion
        #region Methods: RaisePrijsChanging/Changed
        partial void OnPrijsChanging(Nullable<decimal> value);
        partial void OnPrijsChanged();
        #endregion
        #region Methods: RaisePrijsOpbouwTemplateIdChanging/Changed
        partial void OnPrijsOpbouwTemplateIdChanging(Nullable<int> value);
        partial void OnPrijsOpbouwTemplateIdChanged();
        #endregion
        #region Methods: RaiseProductColumnChanging/Changed
        partial void OnProductColumnChanging(Nullable<int> value);
        partial void OnProductColumnChanged();
        #endregion
        #region Methods: RaiseProductRowChanging/Changed
        partial void OnProductRowChanging(Nullable<int> value);
        partial void OnProductRowChanged();
        #endregion
        #region Methods: RaiseTicketLayoutChanging/Changed
        partial void OnTicketLayoutChanging(TicketLayout value);
        partial void OnTicketLayoutChanged();
        #endregion
        #region Methods: RaiseTicketLayoutIdChanging/Changed
        partial void OnTicketLayoutIdChanging(Nullable<int> value);
        partial void OnTicketLayoutIdChanged();
        #endregion
        #region Methods: RaiseVolgordeChanging/Changed
        partial void OnVolgordeChanging(Nullable<int> value);
        partial void OnVolgordeChanged();
        #endregion
        #region Methods: RaiseWebverkoopChanging/Changed
        partial void OnWebverkoopChanging(Nullable<bool> value);
        partial void OnWebverkoopChanged();
        #endregion

        /// <summary>
        /// Backing fields hold the values the getters return directly, with no conversion. No field
        /// has an initializer, so nullable fields start as null, strings and object fields as null,
        /// and plain bool and int fields as false and 0.
        /// </summary>
        private Nullable<bool> _actief;
        
        /// <summary>
        /// Holds the related category object, kept apart from _administrativeCategoryId. Assigning
        /// one through its property does not update the other.
        /// </summary>
        private AdministrativeCategory _administrativeCategory;
        
        private Nullable<int> _administrativeCategoryId;
        
        private Nullable<int> _afbeelding;
        
        private string _barcode;
        
        private Nullable<bool> _beheersbaar;
        
        private Nullable<decimal> _boekingsprijs;
        
        private Nullable<decimal> _btw;
        
        /// <summary>
        /// _capacity and _capacityIsUnlimited are independent. A null capacity and an unlimited
        /// flag of false can coexist, since neither setter reads the other field.
        /// </summary>
        private Nullable<int> _capacity;
        
        private bool _capacityIsUnlimited;
        
        private Nullable<bool> _cf_Removed;
        
        private Nullable<bool> _discountIsOnTransactionOrProduct;
        
        private Nullable<decimal> _discountPercentage;
        
        private Nullable<int> _englishTicketTemplateId;
        
        private string _exactGrootboekrekening;
        
        private string _exactGrootboekrekeningBTW;
        
        private string _exactKostendragercode;
        
        private string _exactKostenplaatscode;
        
        private Nullable<bool> _globaal;
        
        /// <summary>
        /// _id starts at 0 for a new Product, so the first assignment of any non-zero id is what
        /// triggers the Id change sequence.
        /// </summary>
        private int _id;
        
        private Nullable<bool> _inArchive;
        
        private Nullable<bool> _inProductShopOnly;
        
        private Nullable<bool> _isDiscount;
        
        private Nullable<bool> _isInPrintSamenvatting;

        private Nullable<bool> _isPrintbaarAlsApartKaartje;

        private Nullable<bool> _isTransactionCosts;

        /// <summary>
        /// Non-nullable flag, false until set. Setting false on a new instance changes nothing and
        /// raises nothing.
        /// </summary>
        private bool _manageableInShoppingCart;

        private MemberGroup _memberGroup;

        private Nullable<int> _memberGroupId;

        /// <summary>
        /// _naam is changed by the Naam setter, which announces changes with RaisePropertyChanged
        /// rather than the data-member pair used for the other fields.
        /// </summary>
        private string _naam;

        private string _naam1;

        private string _naam2;

        private string _naam3;

        private string _naam4;

        private string _naam5;

        private string _omschrijving1;

        private string _omschrijving2;

        private string _omschrijving3;

        private string _omschrijving4;

        private string _omschrijving5;

        /// <summary>
        /// _priceIsEditable is a plain bool kept alongside the nullable _prijs. The two are stored
        /// and set independently.
        /// </summary>
        private bool _priceIsEditable;

        private Nullable<decimal> _prijs;

        private Nullable<int> _prijsOpbouwTemplateId;

        private Nullable<int> _productColumn;

        private Nullable<int> _productRow;

        /// <summary>
        /// Related ticket layout object, stored apart from _ticketLayoutId, so the two can hold
        /// values that do not correspond.
        /// </summary>
        private TicketLayout _ticketLayout;

        private Nullable<int> _ticketLayoutId;

        private Nullable<int> _volgorde;

        private Nullable<bool> _webverkoop;

        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// A new Product has every field at its default and raises no change notifications during
        /// construction, because the constructor never calls a setter.
        /// </summary>
        public Product()
        {
            // OnCreated is the last step, so an implementation sees default field values. Any
            // property it sets from there goes through the normal setter sequence, with its
            // notifications and validation.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Actief' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> Actief
        {
            get
            {
                return this._actief;
            }
            set
            {
                // Nullable<bool> uses the lifted != operator: null versus null counts as equal,
                // and null versus false as different. On a new Product, setting Actief to null
                // does nothing, while setting it to false runs the full sequence below.
                if ((this._actief != value))
                {
                    // The Actief setter calls the hooks named OnActif. It passes the incoming
                    // value before anything else, while the getter still returns the old value.
                    this.OnActifChanging(value);
                    // RaiseDataMemberChanging comes before validation and assignment, so the
                    // ComplexObject base is told of the change while the old value is still in
                    // place.
                    this.RaiseDataMemberChanging("Actief");
                    // ValidateProperty receives the new value explicitly because the field has not
                    // been assigned yet. If it throws, the field keeps its old value and neither
                    // RaiseDataMemberChanged nor OnActifChanged runs, although the Changing steps
                    // above have already happened.
                    this.ValidateProperty("Actief", value);
                    // The assignment sits between the Changing and Changed notifications, so
                    // anything reacting to RaiseDataMemberChanged reads the new value through the
                    // getter.
                    this._actief = value;
                    // Closes the notice begun by RaiseDataMemberChanging with the same name
                    // string. Each setter repeats its property name as a literal in three calls,
                    // so renaming a property means updating all three strings.
                    this.RaiseDataMemberChanged("Actief");
                    // The Changed hook runs last, after the base class has been told the change is
                    // complete.
                    this.OnActifChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AdministrativeCategory' value.
        /// </summary>
        [DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        public AdministrativeCategory AdministrativeCategory
        {
            get
            {
                return this._administrativeCategory;
            }
            set
            {
                // For this reference type, != uses whatever equality operator
                // AdministrativeCategory provides, which is reference identity unless that type
                // overloads it. Assigning null when a category is set runs the full sequence.
                if ((this._administrativeCategory != value))
                {
                    this.OnAdministrativeCategoryChanging(value);
                    this.RaiseDataMemberChanging("AdministrativeCategory");
                    this.ValidateProperty("AdministrativeCategory", value);
                    // Only _administrativeCategory changes here. AdministrativeCategoryId keeps
                    // whatever value it had, so the two can disagree until the id is also set.
                    this._administrativeCategory = value;
                    this.RaiseDataMemberChanged("AdministrativeCategory");
                    this.OnAdministrativeCategoryChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AdministrativeCategoryId' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> AdministrativeCategoryId
        {
            get
            {
                return this._administrativeCategoryId;
            }
            set
            {
                // Nullable<int> comparison: changing from 3 to null, or from null to 3, runs the
                // sequence, while assigning 3 when it already holds 3 does nothing.
                if ((this._administrativeCategoryId != value))
                {
                    this.OnAdministrativeCategoryIdChanging(value);
                    this.RaiseDataMemberChanging("AdministrativeCategoryId");
                    this.ValidateProperty("AdministrativeCategoryId", value);
                    this._administrativeCategoryId = value;
                    this.RaiseDataMemberChanged("AdministrativeCategoryId");
                    this.OnAdministrativeCategoryIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Afbeelding' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Afbeelding
        {
            get
            {
                return this._afbeelding;
            }
            set
            {
                // Same sequence as Actief, with a nullable int. Because the field starts null, the
                // first assignment of any number on a new Product runs it.
                if ((this._afbeelding != value))
                {
                    this.OnAfbeeldingChanging(value);
                    this.RaiseDataMemberChanging("Afbeelding");
                    this.ValidateProperty("Afbeelding", value);
                    this._afbeelding = value;
                    this.RaiseDataMemberChanged("Afbeelding");
                    this.OnAfbeeldingChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Barcode' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Barcode
        {
            get
            {
                return this._barcode;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere is ignored. Null and an empty string count as different, so switching
                // between them runs the sequence.
                if ((this._barcode != value))
                {
                    this.OnBarcodeChanging(value);
                    this.RaiseDataMemberChanging("Barcode");
                    // The text reaches ValidateProperty unchanged, since the setter trims or
                    // normalises nothing. Leading or trailing spaces become part of the stored
                    // value.
                    this.ValidateProperty("Barcode", value);
                    this._barcode = value;
                    this.RaiseDataMemberChanged("Barcode");
                    this.OnBarcodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Beheersbaar' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> Beheersbaar
        {
            get
            {
                return this._beheersbaar;
            }
            set
            {
                // Three-state flag: null, true and false are each distinct, so moving from null to
                // false is a change that raises notifications.
                if ((this._beheersbaar != value))
                {
                    this.OnBeheersbaarChanging(value);
                    this.RaiseDataMemberChanging("Beheersbaar");
                    this.ValidateProperty("Beheersbaar", value);
                    this._beheersbaar = value;
                    this.RaiseDataMemberChanged("Beheersbaar");
                    this.OnBeheersbaarChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Boekingsprijs' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Boekingsprijs
        {
            get
            {
                return this._boekingsprijs;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With 12.5 stored, assigning 12.50 is
                // treated as unchanged, and the field keeps 12.5 with its original scale.
                if ((this._boekingsprijs != value))
                {
                    this.OnBoekingsprijsChanging(value);
                    this.RaiseDataMemberChanging("Boekingsprijs");
                    this.ValidateProperty("Boekingsprijs", value);
                    this._boekingsprijs = value;
                    this.RaiseDataMemberChanged("Boekingsprijs");
                    this.OnBoekingsprijsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BTW' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> BTW
        {
            get
            {
                return this._btw;
            }
            set
            {
                // Stored as given, with no rounding or range check in this setter. Any decimal,
                // negatives included, passes through unless ValidateProperty objects to it.
                if ((this._btw != value))
                {
                    this.OnBTWChanging(value);
                    this.RaiseDataMemberChanging("BTW");
                    this.ValidateProperty("BTW", value);
                    this._btw = value;
                    this.RaiseDataMemberChanged("BTW");
                    this.OnBTWChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Capacity' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Capacity
        {
            get
            {
                return this._capacity;
            }
            set
            {
                // Capacity may be null, and this setter neither consults nor changes
                // CapacityIsUnlimited.
                if ((this._capacity != value))
                {
                    this.OnCapacityChanging(value);
                    this.RaiseDataMemberChanging("Capacity");
                    this.ValidateProperty("Capacity", value);
                    this._capacity = value;
                    this.RaiseDataMemberChanged("Capacity");
                    this.OnCapacityChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CapacityIsUnlimited' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool CapacityIsUnlimited
        {
            get
            {
                return this._capacityIsUnlimited;
            }
            set
            {
                // Plain bool comparison. The field starts false, so on a new Product the first
                // assignment of true is a change and an assignment of false is not.
                if ((this._capacityIsUnlimited != value))
                {
                    this.OnCapacityIsUnlimitedChanging(value);
                    this.RaiseDataMemberChanging("CapacityIsUnlimited");
                    this.ValidateProperty("CapacityIsUnlimited", value);
                    this._capacityIsUnlimited = value;
                    this.RaiseDataMemberChanged("CapacityIsUnlimited");
                    this.OnCapacityIsUnlimitedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CF_Removed' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                // Same nullable-flag sequence as Actief. The name string passed to the base calls
                // keeps the underscore exactly as in CF_Removed.
                if ((this._cf_Removed != value))
                {
                    this.OnCF_RemovedChanging(value);
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                    this.OnCF_RemovedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DiscountIsOnTransactionOrProduct' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> DiscountIsOnTransactionOrProduct
        {
            get
            {
                return this._discountIsOnTransactionOrProduct;
            }
            set
            {
                // A single nullable bool holds this setting, so null is a third state, distinct
                // from both true and false, and is compared as such.
                if ((this._discountIsOnTransactionOrProduct != value))
                {
                    this.OnDiscountIsOnTransactionOrProductChanging(value);
                    this.RaiseDataMemberChanging("DiscountIsOnTransactionOrProduct");
                    this.ValidateProperty("DiscountIsOnTransactionOrProduct", value);
                    this._discountIsOnTransactionOrProduct = value;
                    this.RaiseDataMemberChanged("DiscountIsOnTransactionOrProduct");
                    this.OnDiscountIsOnTransactionOrProductChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DiscountPercentage' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> DiscountPercentage
        {
            get
            {
                return this._discountPercentage;
            }
            set
            {
                // No conversion or clamping happens here: assigning 15 stores 15, not 0.15. Values
                // above 100 or below 0 are kept unless validation rejects them.
                if ((this._discountPercentage != value))
                {
                    this.OnDiscountPercentageChanging(value);
                    this.RaiseDataMemberChanging("DiscountPercentage");
                    this.ValidateProperty("DiscountPercentage", value);
                    this._discountPercentage = value;
                    this.RaiseDataMemberChanged("DiscountPercentage");
                    this.OnDiscountPercentageChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EnglishTicketTemplateId' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> EnglishTicketTemplateId
        {
            get
            {
                return this._englishTicketTemplateId;
            }
            set
            {
                // Only the id is stored, and there is no matching object property, so nothing else
                // in this class changes when it does.
                if ((this._englishTicketTemplateId != value))
                {
                    this.OnEnglishTicketTemplateIdChanging(value);
                    this.RaiseDataMemberChanging("EnglishTicketTemplateId");
                    this.ValidateProperty("EnglishTicketTemplateId", value);
                    this._englishTicketTemplateId = value;
                    this.RaiseDataMemberChanged("EnglishTicketTemplateId");
                    this.OnEnglishTicketTemplateIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExactGrootboekrekening' value.
        /// </summary>
        [DataMemberAttribute()]
        public string ExactGrootboekrekening
        {
            get
            {
                return this._exactGrootboekrekening;
            }
            set
            {
                // Free text with no format check in the setter. Equal content is skipped, and
                // every other string, including null, runs the sequence.
                if ((this._exactGrootboekrekening != value))
                {
                    this.OnExactGrootboekrekeningChanging(value);
                    this.RaiseDataMemberChanging("ExactGrootboekrekening");
                    this.ValidateProperty("ExactGrootboekrekening", value);
                    this._exactGrootboekrekening = value;
                    this.RaiseDataMemberChanged("ExactGrootboekrekening");
                    this.OnExactGrootboekrekeningChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExactGrootboekrekeningBTW' value.
        /// </summary>
        [DataMemberAttribute()]
        public string ExactGrootboekrekeningBTW
        {
            get
            {
                return this._exactGrootboekrekeningBTW;
            }
            set
            {
                // Set independently of ExactGrootboekrekening. Changing one never touches the
                // other field or raises its notifications.
                if ((this._exactGrootboekrekeningBTW != value))
                {
                    this.OnExactGrootboekrekeningBTWChanging(value);
                    this.RaiseDataMemberChanging("ExactGrootboekrekeningBTW");
                    this.ValidateProperty("ExactGrootboekrekeningBTW", value);
                    this._exactGrootboekrekeningBTW = value;
                    this.RaiseDataMemberChanged("ExactGrootboekrekeningBTW");
                    this.OnExactGrootboekrekeningBTWChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExactKostendragercode' value.
        /// </summary>
        [DataMemberAttribute()]
        public string ExactKostendragercode
        {
            get
            {
                return this._exactKostendragercode;
            }
            set
            {
                // The string comparison is ordinal and case-sensitive, so changing only the letter
                // case of the code counts as a change.
                if ((this._exactKostendragercode != value))
                {
                    this.OnExactKostendragercodeChanging(value);
                    this.RaiseDataMemberChanging("ExactKostendragercode");
                    this.ValidateProperty("ExactKostendragercode", value);
                    this._exactKostendragercode = value;
                    this.RaiseDataMemberChanged("ExactKostendragercode");
                    this.OnExactKostendragercodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExactKostenplaatscode' value.
        /// </summary>
        [DataMemberAttribute()]
        public string ExactKostenplaatscode
        {
            get
            {
                return this._exactKostenplaatscode;
            }
            set
            {
                // Same string rules as the other codes: a case-sensitive content comparison, with
                // null treated as distinct from empty.
                if ((this._exactKostenplaatscode != value))
                {
                    this.OnExactKostenplaatscodeChanging(value);
                    this.RaiseDataMemberChanging("ExactKostenplaatscode");
                    this.ValidateProperty("ExactKostenplaatscode", value);
                    this._exactKostenplaatscode = value;
                    this.RaiseDataMemberChanged("ExactKostenplaatscode");
                    this.OnExactKostenplaatscodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Globaal' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> Globaal
        {
            get
            {
                return this._globaal;
            }
            set
            {
                // Nullable flag handled like Actief. Only a different state among null, true and
                // false gets past this check.
                if ((this._globaal != value))
                {
                    this.OnGlobaalChanging(value);
                    this.RaiseDataMemberChanging("Globaal");
                    this.ValidateProperty("Globaal", value);
                    this._globaal = value;
                    this.RaiseDataMemberChanged("Globaal");
                    this.OnGlobaalChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id carries no read-only or key attribute in this class, so it follows the same
                // sequence as every other member. Assigning 0 on a new Product is a no-op because
                // the field already holds 0.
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
        
        /// <summary>
        /// Gets or sets the 'InArchive' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> InArchive
        {
            get
            {
                return this._inArchive;
            }
            set
            {
                // Stored on its own. Changing it does not alter or notify any other property of
                // this class.
                if ((this._inArchive != value))
                {
                    this.OnInArchiveChanging(value);
                    this.RaiseDataMemberChanging("InArchive");
                    this.ValidateProperty("InArchive", value);
                    this._inArchive = value;
                    this.RaiseDataMemberChanged("InArchive");
                    this.OnInArchiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InProductShopOnly' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> InProductShopOnly
        {
            get
            {
                return this._inProductShopOnly;
            }
            set
            {
                // The comparison, hooks and base calls all use this property's own name, so
                // listeners receive InProductShopOnly in both the changing and the changed notice.
                if ((this._inProductShopOnly != value))
                {
                    this.OnInProductShopOnlyChanging(value);
                    this.RaiseDataMemberChanging("InProductShopOnly");
                    this.ValidateProperty("InProductShopOnly", value);
                    this._inProductShopOnly = value;
                    this.RaiseDataMemberChanged("InProductShopOnly");
                    this.OnInProductShopOnlyChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsDiscount' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> IsDiscount
        {
            get
            {
                return this._isDiscount;
            }
            set
            {
                // IsDiscount and DiscountPercentage are separate fields, so setting this flag
                // neither sets nor clears the percentage.
                if ((this._isDiscount != value))
                {
                    this.OnIsDiscountChanging(value);
                    this.RaiseDataMemberChanging("IsDiscount");
                    this.ValidateProperty("IsDiscount", value);
                    this._isDiscount = value;
                    this.RaiseDataMemberChanged("IsDiscount");
                    this.OnIsDiscountChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsInPrintSamenvatting' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> IsInPrintSamenvatting
        {
            get
            {
                return this._isInPrintSamenvatting;
            }
            set
            {
                // Only the value passed in is compared with the field, so the property can move
                // among null, true and false in any order.
                if ((this._isInPrintSamenvatting != value))
                {
                    this.OnIsInPrintSamenvattingChanging(value);
                    this.RaiseDataMemberChanging("IsInPrintSamenvatting");
                    this.ValidateProperty("IsInPrintSamenvatting", value);
                    this._isInPrintSamenvatting = value;
                    this.RaiseDataMemberChanged("IsInPrintSamenvatting");
                    this.OnIsInPrintSamenvattingChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsPrintbaarAlsApartKaartje' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> IsPrintbaarAlsApartKaartje
        {
            get
            {
                return this._isPrintbaarAlsApartKaartje;
            }
            set
            {
                if ((this._isPrintbaarAlsApartKaartje != value))
                {
                    this.OnIsPrintbaarAlsApartKaartjeChanging(value);
                    // The string given to RaiseDataMemberChanging is the full property name,
                    // matching the one passed to ValidateProperty and RaiseDataMemberChanged.
                    this.RaiseDataMemberChanging("IsPrintbaarAlsApartKaartje");
                    this.ValidateProperty("IsPrintbaarAlsApartKaartje", value);
                    this._isPrintbaarAlsApartKaartje = value;
                    this.RaiseDataMemberChanged("IsPrintbaarAlsApartKaartje");
                    this.OnIsPrintbaarAlsApartKaartjeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsTransactionCosts' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> IsTransactionCosts
        {
            get
            {
                return this._isTransactionCosts;
            }
            set
            {
                // Independent of IsDiscount and the price fields. As far as this class is
                // concerned, a product can have any combination of these flags at once.
                if ((this._isTransactionCosts != value))
                {
                    this.OnIsTransactionCostsChanging(value);
                    this.RaiseDataMemberChanging("IsTransactionCosts");
                    this.ValidateProperty("IsTransactionCosts", value);
                    this._isTransactionCosts = value;
                    this.RaiseDataMemberChanged("IsTransactionCosts");
                    this.OnIsTransactionCostsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ManageableInShoppingCart' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool ManageableInShoppingCart
        {
            get
            {
                return this._manageableInShoppingCart;
            }
            set
            {
                // Plain bool, so the only possible change is a flip between false and true. The
                // first assignment that does anything on a new Product is true.
                if ((this._manageableInShoppingCart != value))
                {
                    this.OnManageableInShoppingCartChanging(value);
                    this.RaiseDataMemberChanging("ManageableInShoppingCart");
                    this.ValidateProperty("ManageableInShoppingCart", value);
                    this._manageableInShoppingCart = value;
                    this.RaiseDataMemberChanged("ManageableInShoppingCart");
                    this.OnManageableInShoppingCartChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MemberGroup' value.
        /// </summary>
        [DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        public MemberGroup MemberGroup
        {
            get
            {
                return this._memberGroup;
            }
            set
            {
                // Like AdministrativeCategory, this compares object references unless MemberGroup
                // overloads !=. MemberGroupId is left untouched when the object changes.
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
        
        /// <summary>
        /// Gets or sets the 'MemberGroupId' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // Changing the id does not replace or clear the MemberGroup object. After setting
                // MemberGroupId, the object may still describe a different group until it is
                // reassigned.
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
        
        /// <summary>
        /// Gets or sets the 'Naam' value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public string Naam
        {
            get
            {
                return this._naam;
            }
            set
            {
                // Naam is marked not editable and read-only through its attributes, yet its setter
                // stays public and still applies the same != check.
                if ((this._naam != value))
                {
                    // The Changing hook runs, but no RaiseDataMemberChanging follows it. Unlike
                    // every other property, Naam gives the base class no advance notice before it
                    // changes.
                    this.OnNaamChanging(value);
                    // Validation still comes before the assignment, so a throw here leaves _naam
                    // unchanged and skips RaisePropertyChanged and OnNaamChanged.
                    this.ValidateProperty("Naam", value);
                    this._naam = value;
                    // RaisePropertyChanged replaces RaiseDataMemberChanged here, so Naam announces
                    // its new value as a plain property change rather than through the data-member
                    // change pair.
                    this.RaisePropertyChanged("Naam");
                    this.OnNaamChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Naam1' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Naam1
        {
            get
            {
                return this._naam1;
            }
            set
            {
                // Naam1 through Naam5 each have their own field and the full data-member sequence,
                // unlike Naam. None of them reads or updates Naam or another numbered name.
                if ((this._naam1 != value))
                {
                    this.OnNaam1Changing(value);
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
        [DataMemberAttribute()]
        public string Naam2
        {
            get
            {
                return this._naam2;
            }
            set
            {
                // The comparison is ordinal, so an assignment that differs only in letter case or
                // a trailing space is a change.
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
        
        /// <summary>
        /// Gets or sets the 'Naam3' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Naam3
        {
            get
            {
                return this._naam3;
            }
            set
            {
                // Null and empty are distinct here, so assigning an empty string when the field is
                // null still raises notifications.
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
        
        /// <summary>
        /// Gets or sets the 'Naam4' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Naam4
        {
            get
            {
                return this._naam4;
            }
            set
            {
                // Same sequence as Naam1. If this property is renamed, its three name literals
                // must be updated with it.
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
        
        /// <summary>
        /// Gets or sets the 'Naam5' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Naam5
        {
            get
            {
                return this._naam5;
            }
            set
            {
                // Nothing in this class requires Naam1 to be set before Naam5; each numbered name
                // is independent.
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
        
        /// <summary>
        /// Gets or sets the 'Omschrijving1' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Omschrijving1
        {
            get
            {
                return this._omschrijving1;
            }
            set
            {
                // Omschrijving1 to Omschrijving5 follow the numbered-name pattern: separate string
                // fields, ordinal comparison, and the full data-member sequence, with no length
                // limit in the setter.
                if ((this._omschrijving1 != value))
                {
                    this.OnOmschrijving1Changing(value);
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
        [DataMemberAttribute()]
        public string Omschrijving2
        {
            get
            {
                return this._omschrijving2;
            }
            set
            {
                // No trimming: assigning the same text with an extra trailing space counts as a
                // change and stores the space.
                if ((this._omschrijving2 != value))
                {
                    this.OnOmschrijving2Changing(value);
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
        [DataMemberAttribute()]
        public string Omschrijving3
        {
            get
            {
                return this._omschrijving3;
            }
            set
            {
                // Assigning null over existing text is a change and stores null, not an empty
                // string.
                if ((this._omschrijving3 != value))
                {
                    this.OnOmschrijving3Changing(value);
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
        [DataMemberAttribute()]
        public string Omschrijving4
        {
            get
            {
                return this._omschrijving4;
            }
            set
            {
                // Same as the other descriptions. The partial hooks get the raw incoming text
                // before validation.
                if ((this._omschrijving4 != value))
                {
                    this.OnOmschrijving4Changing(value);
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
        [DataMemberAttribute()]
        public string Omschrijving5
        {
            get
            {
                return this._omschrijving5;
            }
            set
            {
                // Final description slot. Its notifications carry only the name Omschrijving5, so
                // listeners on the other slots are not told.
                if ((this._omschrijving5 != value))
                {
                    this.OnOmschrijving5Changing(value);
                    this.RaiseDataMemberChanging("Omschrijving5");
                    this.ValidateProperty("Omschrijving5", value);
                    this._omschrijving5 = value;
                    this.RaiseDataMemberChanged("Omschrijving5");
                    this.OnOmschrijving5Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PriceIsEditable' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool PriceIsEditable
        {
            get
            {
                return this._priceIsEditable;
            }
            set
            {
                // Plain bool, stored separately from Prijs. Setting it neither alters nor
                // validates the price.
                if ((this._priceIsEditable != value))
                {
                    this.OnPriceIsEditableChanging(value);
                    this.RaiseDataMemberChanging("PriceIsEditable");
                    this.ValidateProperty("PriceIsEditable", value);
                    this._priceIsEditable = value;
                    this.RaiseDataMemberChanged("PriceIsEditable");
                    this.OnPriceIsEditableChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Prijs' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Prijs
        {
            get
            {
                return this._prijs;
            }
            set
            {
                // Nullable decimal: with 20.00 stored, assigning 20 is ignored and the field keeps
                // 20.00, while assigning null runs the full sequence.
                if ((this._prijs != value))
                {
                    this.OnPrijsChanging(value);
                    this.RaiseDataMemberChanging("Prijs");
                    this.ValidateProperty("Prijs", value);
                    this._prijs = value;
                    this.RaiseDataMemberChanged("Prijs");
                    this.OnPrijsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PrijsOpbouwTemplateId' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> PrijsOpbouwTemplateId
        {
            get
            {
                return this._prijsOpbouwTemplateId;
            }
            set
            {
                // Only the id is kept, and there is no matching object property, so no second
                // field needs to stay in step.
                if ((this._prijsOpbouwTemplateId != value))
                {
                    this.OnPrijsOpbouwTemplateIdChanging(value);
                    this.RaiseDataMemberChanging("PrijsOpbouwTemplateId");
                    this.ValidateProperty("PrijsOpbouwTemplateId", value);
                    this._prijsOpbouwTemplateId = value;
                    this.RaiseDataMemberChanged("PrijsOpbouwTemplateId");
                    this.OnPrijsOpbouwTemplateIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductColumn' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> ProductColumn
        {
            get
            {
                return this._productColumn;
            }
            set
            {
                // ProductColumn and ProductRow are independent nullable ints. Moving from column 2
                // to 3 leaves ProductRow as it was and raises notices only for ProductColumn.
                if ((this._productColumn != value))
                {
                    this.OnProductColumnChanging(value);
                    this.RaiseDataMemberChanging("ProductColumn");
                    this.ValidateProperty("ProductColumn", value);
                    this._productColumn = value;
                    this.RaiseDataMemberChanged("ProductColumn");
                    this.OnProductColumnChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductRow' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> ProductRow
        {
            get
            {
                return this._productRow;
            }
            set
            {
                // No range check: 0, negative values and null are all stored as given unless
                // validation rejects them.
                if ((this._productRow != value))
                {
                    this.OnProductRowChanging(value);
                    this.RaiseDataMemberChanging("ProductRow");
                    this.ValidateProperty("ProductRow", value);
                    this._productRow = value;
                    this.RaiseDataMemberChanged("ProductRow");
                    this.OnProductRowChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TicketLayout' value.
        /// </summary>
        [DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        public TicketLayout TicketLayout
        {
            get
            {
                return this._ticketLayout;
            }
            set
            {
                // Object comparison works as for the other related objects. TicketLayoutId keeps
                // its old value when this changes.
                if ((this._ticketLayout != value))
                {
                    this.OnTicketLayoutChanging(value);
                    this.RaiseDataMemberChanging("TicketLayout");
                    // The TicketLayout object is validated as a whole value under the name
                    // TicketLayout, separately from any validation of TicketLayoutId.
                    this.ValidateProperty("TicketLayout", value);
                    this._ticketLayout = value;
                    this.RaiseDataMemberChanged("TicketLayout");
                    this.OnTicketLayoutChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TicketLayoutId' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> TicketLayoutId
        {
            get
            {
                return this._ticketLayoutId;
            }
            set
            {
                // Setting null here does not clear TicketLayout, and setting a new id does not
                // load or swap the layout object.
                if ((this._ticketLayoutId != value))
                {
                    this.OnTicketLayoutIdChanging(value);
                    this.RaiseDataMemberChanging("TicketLayoutId");
                    this.ValidateProperty("TicketLayoutId", value);
                    this._ticketLayoutId = value;
                    this.RaiseDataMemberChanged("TicketLayoutId");
                    this.OnTicketLayoutIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Volgorde' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Volgorde
        {
            get
            {
                return this._volgorde;
            }
            set
            {
                // Stored as given. This setter never reorders or renumbers anything else when
                // Volgorde changes; it only raises notices for this instance.
                if ((this._volgorde != value))
                {
                    this.OnVolgordeChanging(value);
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    this.RaiseDataMemberChanged("Volgorde");
                    this.OnVolgordeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Webverkoop' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> Webverkoop
        {
            get
            {
                return this._webverkoop;
            }
            set
            {
                // Same nullable-flag sequence as Actief: only a different state among null, true
                // and false gets past this check.
                if ((this._webverkoop != value))
                {
                    this.OnWebverkoopChanging(value);
                    this.RaiseDataMemberChanging("Webverkoop");
                    this.ValidateProperty("Webverkoop", value);
                    this._webverkoop = value;
                    this.RaiseDataMemberChanged("Webverkoop");
                    // OnWebverkoopChanged ends the sequence, after both the field and the base
                    // notification have been updated.
                    this.OnWebverkoopChanged();
                }
            }
        }
    }
}
