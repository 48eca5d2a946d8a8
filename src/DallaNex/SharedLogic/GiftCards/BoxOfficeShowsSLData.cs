#pragma warning disable 1591

namespace DallaNex.SharedLogic.GiftCards {
    
    
    /// <summary>
    /// The 'GiftCardVoucher' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.SharedLogic.GiftCards")]
    public sealed partial class GiftCardVoucher : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        
        #region Primitive Properties
        
        /// <summary>
        /// The property name becomes the serialized member name, so renaming IsValid changes the
        /// data contract unless a Name is given on the attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsValid {
            get {
                return this._isValid;
            }
            set {
                // The early return means assigning the current value does nothing: setting false
                // on a new instance, where the field defaults to false, raises no notifications
                // and runs no hooks.
                if ((this._isValid != value)) {
                    // The Changing hook runs before anything else, so it still sees the old value
                    // in the field and gets the incoming one as its argument.
                    this.OnIsValidChanging(value);
                    this.RaiseDataMemberChanging("IsValid");
                    // Validation runs on the incoming value before it is stored; if this call
                    // throws, the field keeps its old value and neither the changed notification
                    // nor OnIsValidChanged runs.
                    this.ValidateProperty("IsValid", value);
                    this._isValid = value;
                    // The changed notification is raised only after the field is assigned, so
                    // listeners that read IsValid in response get the new value.
                    this.RaiseDataMemberChanged("IsValid");
                    this.OnIsValidChanged();
                }
            }
        }
        private bool _isValid;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this._title;
            }
            set {
                // String != compares contents, so assigning an equal string from another instance
                // counts as no change, while null and "" differ and do trigger the full sequence.
                if ((this._title != value)) {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    // Title has no null check here, so a null value reaches validation and can be
                    // stored.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        private string _title;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ValueIsPercentage {
            get {
                return this._valueIsPercentage;
            }
            set {
                // Both false and true are handled by the same equality guard, so toggling from
                // false to true runs the sequence once and setting true again does nothing.
                if ((this._valueIsPercentage != value)) {
                    this.OnValueIsPercentageChanging(value);
                    this.RaiseDataMemberChanging("ValueIsPercentage");
                    this.ValidateProperty("ValueIsPercentage", value);
                    this._valueIsPercentage = value;
                    this.RaiseDataMemberChanged("ValueIsPercentage");
                    this.OnValueIsPercentageChanged();
                }
            }
        }
        private bool _valueIsPercentage;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VoucherId {
            get {
                return this._voucherId;
            }
            set {
                // As with Title, VoucherId is compared by content and may be set to null, which
                // counts as a change from any non-null id.
                if ((this._voucherId != value)) {
                    this.OnVoucherIdChanging(value);
                    this.RaiseDataMemberChanging("VoucherId");
                    this.ValidateProperty("VoucherId", value);
                    this._voucherId = value;
                    this.RaiseDataMemberChanged("VoucherId");
                    this.OnVoucherIdChanged();
                }
            }
        }
        private string _voucherId;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long VoucherValue {
            get {
                return this._voucherValue;
            }
            set {
                if ((this._voucherValue != value)) {
                    this.OnVoucherValueChanging(value);
                    this.RaiseDataMemberChanging("VoucherValue");
                    // Validation gets the value as an object, so the long is boxed for this call.
                    this.ValidateProperty("VoucherValue", value);
                    this._voucherValue = value;
                    this.RaiseDataMemberChanged("VoucherValue");
                    this.OnVoucherValueChanged();
                }
            }
        }
        private long _voucherValue;
        #endregion
        
        #region Extensibility Method Definitions
        
        /// <summary>This method is invoked from the constructor to set up default values.</summary>
        partial void OnCreated();
        /// <summary>
        /// These partial hooks have no bodies here; when no other part of the class implements one,
        /// the compiler removes each call to it, including evaluation of its arguments.
        /// </summary>
        partial void OnIsValidChanging(bool value);
        partial void OnIsValidChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        partial void OnValueIsPercentageChanging(bool value);
        partial void OnValueIsPercentageChanged();
        partial void OnVoucherIdChanging(string value);
        partial void OnVoucherIdChanged();
        partial void OnVoucherValueChanging(long value);
        partial void OnVoucherValueChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GiftCardVoucher"/> class.
        /// </summary>
        public GiftCardVoucher() {
            // OnCreated runs while every field still holds its default: false for the flags, null
            // for the strings and 0 for VoucherValue. An instance built by DataContractSerializer
            // does not run this constructor.
            this.OnCreated();
        }
    }
    
    /// <summary>
    /// The 'PaymentTicketWalletType' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.SharedLogic.GiftCards")]
    public sealed partial class PaymentTicketWalletType : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        
        #region Primitive Properties
        
        /// <summary>
        /// PaymentTypeId and WalletTypeId are independent plain integers; nothing here ties one to
        /// the other or checks that either is positive.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentTypeId {
            get {
                return this._paymentTypeId;
            }
            set {
                // A new instance holds 0, so assigning 0 raises nothing; assigning 3 runs the full
                // sequence once.
                if ((this._paymentTypeId != value)) {
                    this.OnPaymentTypeIdChanging(value);
                    this.RaiseDataMemberChanging("PaymentTypeId");
                    this.ValidateProperty("PaymentTypeId", value);
                    this._paymentTypeId = value;
                    this.RaiseDataMemberChanged("PaymentTypeId");
                    // OnPaymentTypeIdChanged takes no argument, so an implementation reads the new
                    // value from the property.
                    this.OnPaymentTypeIdChanged();
                }
            }
        }
        private int _paymentTypeId;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WalletTypeId {
            get {
                return this._walletTypeId;
            }
            set {
                if ((this._walletTypeId != value)) {
                    this.OnWalletTypeIdChanging(value);
                    this.RaiseDataMemberChanging("WalletTypeId");
                    this.ValidateProperty("WalletTypeId", value);
                    this._walletTypeId = value;
                    this.RaiseDataMemberChanged("WalletTypeId");
                    this.OnWalletTypeIdChanged();
                }
            }
        }
        private int _walletTypeId;
        #endregion
        
        #region Extensibility Method Definitions
        
        /// <summary>This method is invoked from the constructor to set up default values.</summary>
        partial void OnCreated();
        partial void OnPaymentTypeIdChanging(int value);
        partial void OnPaymentTypeIdChanged();
        partial void OnWalletTypeIdChanging(int value);
        partial void OnWalletTypeIdChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentTicketWalletType"/> class.
        /// </summary>
        public PaymentTicketWalletType() {
            // OnCreated sees both ids as 0.
            this.OnCreated();
        }
    }
    
    /// <summary>
    /// The 'ProductOnCardType' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.SharedLogic.GiftCards")]
    public sealed partial class ProductOnCardType : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        
        #region Primitive Properties
        
        /// <summary>
        /// BookingAmount and SalesAmount are separate decimals; this class does not derive one from
        /// the other or compare them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BookingAmount {
            get {
                return this._bookingAmount;
            }
            set {
                // Decimal equality ignores scale: with 1.0m stored, assigning 1.00m is treated as
                // equal, so nothing is raised and the stored value keeps its scale of 1.
                if ((this._bookingAmount != value)) {
                    this.OnBookingAmountChanging(value);
                    this.RaiseDataMemberChanging("BookingAmount");
                    this.ValidateProperty("BookingAmount", value);
                    this._bookingAmount = value;
                    this.RaiseDataMemberChanged("BookingAmount");
                    this.OnBookingAmountChanged();
                }
            }
        }
        private decimal _bookingAmount;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                // Name is compared by content and may be set to null like the other strings.
                if ((this._name != value)) {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        private string _name;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProductId {
            get {
                return this._productId;
            }
            set {
                // ProductId starts at 0, and 0 is accepted like any other value.
                if ((this._productId != value)) {
                    this.OnProductIdChanging(value);
                    this.RaiseDataMemberChanging("ProductId");
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaiseDataMemberChanged("ProductId");
                    this.OnProductIdChanged();
                }
            }
        }
        private int _productId;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SalesAmount {
            get {
                return this._salesAmount;
            }
            set {
                // The same scale rule applies to SalesAmount: 5m and 5.00m compare equal, so the
                // second assignment is skipped.
                if ((this._salesAmount != value)) {
                    this.OnSalesAmountChanging(value);
                    this.RaiseDataMemberChanging("SalesAmount");
                    this.ValidateProperty("SalesAmount", value);
                    this._salesAmount = value;
                    this.RaiseDataMemberChanged("SalesAmount");
                    this.OnSalesAmountChanged();
                }
            }
        }
        private decimal _salesAmount;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ShowId {
            get {
                return this._showId;
            }
            set {
                // Lifted != on Nullable<int> treats null and 0 as different and two nulls as
                // equal: going from null to 0 runs the sequence, while null to null does nothing.
                if ((this._showId != value)) {
                    this.OnShowIdChanging(value);
                    this.RaiseDataMemberChanging("ShowId");
                    this.ValidateProperty("ShowId", value);
                    this._showId = value;
                    this.RaiseDataMemberChanged("ShowId");
                    this.OnShowIdChanged();
                }
            }
        }
        private global::System.Nullable<int> _showId;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                // SortOrder is stored as given; duplicates and negative numbers are not rejected
                // here.
                if ((this._sortOrder != value)) {
                    this.OnSortOrderChanging(value);
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                    this.OnSortOrderChanged();
                }
            }
        }
        private int _sortOrder;
        #endregion
        
        #region Extensibility Method Definitions
        
        /// <summary>This method is invoked from the constructor to set up default values.</summary>
        partial void OnCreated();
        partial void OnBookingAmountChanging(decimal value);
        partial void OnBookingAmountChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnProductIdChanging(int value);
        partial void OnProductIdChanged();
        partial void OnSalesAmountChanging(decimal value);
        partial void OnSalesAmountChanged();
        /// <summary>
        /// The ShowId Changing hook receives the nullable value, so an implementation must handle
        /// null.
        /// </summary>
        partial void OnShowIdChanging(global::System.Nullable<int> value);
        partial void OnShowIdChanged();
        partial void OnSortOrderChanging(int value);
        partial void OnSortOrderChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductOnCardType"/> class.
        /// </summary>
        public ProductOnCardType() {
            // OnCreated sees both amounts as 0, Name as null, ProductId and SortOrder as 0, and
            // ShowId as null.
            this.OnCreated();
        }
    }
    
    /// <summary>
    /// The 'ResultStatus' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.SharedLogic.GiftCards")]
    public sealed partial class ResultStatus : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        
        #region Primitive Properties
        
        /// <summary>
        /// Code is a bare integer with no fixed set of values in this class; its meaning depends on
        /// whatever sets it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Code {
            get {
                return this._code;
            }
            set {
                // Because a new instance already holds 0, assigning Code = 0 raises no change
                // notifications.
                if ((this._code != value)) {
                    this.OnCodeChanging(value);
                    this.RaiseDataMemberChanging("Code");
                    this.ValidateProperty("Code", value);
                    this._code = value;
                    this.RaiseDataMemberChanged("Code");
                    this.OnCodeChanged();
                }
            }
        }
        private int _code;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                // Description follows the same string rule: equal text is skipped, and null versus
                // empty counts as a change.
                if ((this._description != value)) {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        private string _description;
        #endregion
        
        #region Extensibility Method Definitions
        
        /// <summary>This method is invoked from the constructor to set up default values.</summary>
        partial void OnCreated();
        partial void OnCodeChanging(int value);
        partial void OnCodeChanged();
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResultStatus"/> class.
        /// </summary>
        public ResultStatus() {
            // OnCreated sees Code as 0 and Description as null.
            this.OnCreated();
        }
    }
}
#pragma warning restore 1591
