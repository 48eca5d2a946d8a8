#pragma warning disable 1591

namespace BoxOffice.Model {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents a Rank entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/BoxOffice.Model")]
    public sealed partial class Rank : ComplexObject {
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor to allow for additional initialization logic.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Creates new Rank instance.
        /// </summary>
        public Rank() {
            this.OnCreated();
        }
        
        private int _id;
        
        private string _name;
        
        /// <summary>
        /// Gets or sets the 'Color' value.
        /// </summary>
        public string Color {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
    }
    
    /// <summary>
    /// Represents a Capacity entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/BoxOffice.Model")]
    public sealed partial class Capacity : ComplexObject {
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor to allow for additional initialization logic.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Creates new Capacity instance.
        /// </summary>
        public Capacity() {
            this.OnCreated();
        }
        
        private int _capacityGroupId;
        
        private int _count;
        
        private int _countInternet;
        
        private int _id;
        
        private int _rankId;
        
        /// <summary>
        /// Gets or sets the 'CapacityGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CapacityGroupId {
            get {
                return this._capacityGroupId;
            }
            set {
                if ((this._capacityGroupId != value)) {
                    this.RaiseDataMemberChanging("CapacityGroupId");
                    this.ValidateProperty("CapacityGroupId", value);
                    this._capacityGroupId = value;
                    this.RaiseDataMemberChanged("CapacityGroupId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Count' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Count {
            get {
                return this._count;
            }
            set {
                if ((this._count != value)) {
                    this.RaiseDataMemberChanging("Count");
                    this.ValidateProperty("Count", value);
                    this._count = value;
                    this.RaiseDataMemberChanged("Count");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountInternet' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CountInternet {
            get {
                return this._countInternet;
            }
            set {
                if ((this._countInternet != value)) {
                    this.RaiseDataMemberChanging("CountInternet");
                    this.ValidateProperty("CountInternet", value);
                    this._countInternet = value;
                    this.RaiseDataMemberChanged("CountInternet");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RankId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RankId {
            get {
                return this._rankId;
            }
            set {
                if ((this._rankId != value)) {
                    this.RaiseDataMemberChanging("RankId");
                    this.ValidateProperty("RankId", value);
                    this._rankId = value;
                    this.RaiseDataMemberChanged("RankId");
                }
            }
        }
    }
    
    /// <summary>
    /// Represents a CapacityGroup entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/BoxOffice.Model")]
    public sealed partial class CapacityGroup : ComplexObject {
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor to allow for additional initialization logic.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Creates new CapacityGroup instance.
        /// </summary>
        public CapacityGroup() {
            this.OnCreated();
        }
        
        private string _color;
        
        private int _id;
        
        private string _name;
        
        /// <summary>
        /// Gets or sets the 'Color' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Color {
            get {
                return this._color;
            }
            set {
                if ((this._color != value)) {
                    this.RaiseDataMemberChanging("Color");
                    this.ValidateProperty("Color", value);
                    this._color = value;
                    this.RaiseDataMemberChanged("Color");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
    }
    
    /// <summary>
    /// Represents a GenreSL entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/BoxOffice.Model")]
    public sealed partial class GenreSL : ComplexObject {
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor to allow for additional initialization logic.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Creates new GenreSL instance.
        /// </summary>
        public GenreSL() {
            this.OnCreated();
        }
        
        private int _id;
        
        private string _name;
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
    }
    
    /// <summary>
    /// Represents a PaymentTypes entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/BoxOffice.Model")]
    public sealed partial class PaymentTypes : ComplexObject {
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor to allow for additional initialization logic.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Creates new PaymentTypes instance.
        /// </summary>
        public PaymentTypes() {
            this.OnCreated();
        }
        
        private string _color;
        
        private int _id;
        
        private bool _isInCurrentKassa;
        
        private bool _isOrderAddressSuitable;
        
        private bool _isPersonDependent;
        
        private string _name;
        
        private int _sortOrder;
        
        /// <summary>
        /// Gets or sets the 'Color' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Color {
            get {
                return this._color;
            }
            set {
                if ((this._color != value)) {
                    this.RaiseDataMemberChanging("Color");
                    this.ValidateProperty("Color", value);
                    this._color = value;
                    this.RaiseDataMemberChanged("Color");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsInCurrentKassa' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsInCurrentKassa {
            get {
                return this._isInCurrentKassa;
            }
            set {
                if ((this._isInCurrentKassa != value)) {
                    this.RaiseDataMemberChanging("IsInCurrentKassa");
                    this.ValidateProperty("IsInCurrentKassa", value);
                    this._isInCurrentKassa = value;
                    this.RaiseDataMemberChanged("IsInCurrentKassa");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsOrderAddressSuitable' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOrderAddressSuitable {
            get {
                return this._isOrderAddressSuitable;
            }
            set {
                if ((this._isOrderAddressSuitable != value)) {
                    this.RaiseDataMemberChanging("IsOrderAddressSuitable");
                    this.ValidateProperty("IsOrderAddressSuitable", value);
                    this._isOrderAddressSuitable = value;
                    this.RaiseDataMemberChanged("IsOrderAddressSuitable");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsPersonDependent' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPersonDependent {
            get {
                return this._isPersonDependent;
            }
            set {
                if ((this._isPersonDependent != value)) {
                    this.RaiseDataMemberChanging("IsPersonDependent");
                    this.ValidateProperty("IsPersonDependent", value);
                    this._isPersonDependent = value;
                    this.RaiseDataMemberChanged("IsPersonDependent");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortOrder' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                if ((this._sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
    }
    
    /// <summary>
    /// Represents a PostalCodeLookupAddress entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/BoxOffice.Model")]
    public sealed partial class PostalCodeLookupAddress : ComplexObject {
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor to allow for additional initialization logic.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Creates new PostalCodeLookupAddress instance.
        /// </summary>
        public PostalCodeLookupAddress() {
            this.OnCreated();
        }
        
        private string _addressType;
        
        private string _city;
        
        private string _houseNumber;
        
        private string _latitude;
        
        private string _longitude;
        
        private string _municipality;
        
        private string _postcode;
        
        private string _province;
        
        private string _rdX;
        
        private string _rdY;
        
        private string _street;
        
        /// <summary>
        /// Gets or sets the 'AddressType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressType {
            get {
                return this._addressType;
            }
            set {
                if ((this._addressType != value)) {
                    this.RaiseDataMemberChanging("AddressType");
                    this.ValidateProperty("AddressType", value);
                    this._addressType = value;
                    this.RaiseDataMemberChanged("AddressType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'City' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this._city;
            }
            set {
                if ((this._city != value)) {
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HouseNumber' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HouseNumber {
            get {
                return this._houseNumber;
            }
            set {
                if ((this._houseNumber != value)) {
                    this.RaiseDataMemberChanging("HouseNumber");
                    this.ValidateProperty("HouseNumber", value);
                    this._houseNumber = value;
                    this.RaiseDataMemberChanged("HouseNumber");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Latitude' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Latitude {
            get {
                return this._latitude;
            }
            set {
                if ((this._latitude != value)) {
                    this.RaiseDataMemberChanging("Latitude");
                    this.ValidateProperty("Latitude", value);
                    this._latitude = value;
                    this.RaiseDataMemberChanged("Latitude");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Longitude' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Longitude {
            get {
                return this._longitude;
            }
            set {
                if ((this._longitude != value)) {
                    this.RaiseDataMemberChanging("Longitude");
                    this.ValidateProperty("Longitude", value);
                    this._longitude = value;
                    this.RaiseDataMemberChanged("Longitude");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Municipality' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Municipality {
            get {
                return this._municipality;
            }
            set {
                if ((this._municipality != value)) {
                    this.RaiseDataMemberChanging("Municipality");
                    this.ValidateProperty("Municipality", value);
                    this._municipality = value;
                    this.RaiseDataMemberChanged("Municipality");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Postcode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Postcode {
            get {
                return this._postcode;
            }
            set {
                if ((this._postcode != value)) {
                    this.RaiseDataMemberChanging("Postcode");
                    this.ValidateProperty("Postcode", value);
                    this._postcode = value;
                    this.RaiseDataMemberChanged("Postcode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Province' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Province {
            get {
                return this._province;
            }
            set {
                if ((this._province != value)) {
                    this.RaiseDataMemberChanging("Province");
                    this.ValidateProperty("Province", value);
                    this._province = value;
                    this.RaiseDataMemberChanged("Province");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RdX' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RdX {
            get {
                return this._rdX;
            }
            set {
                if ((this._rdX != value)) {
                    this.RaiseDataMemberChanging("RdX");
                    this.ValidateProperty("RdX", value);
                    this._rdX = value;
                    this.RaiseDataMemberChanged("RdX");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RdY' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RdY {
            get {
                return this._rdY;
            }
            set {
                if ((this._rdY != value)) {
                    this.RaiseDataMemberChanging("RdY");
                    this.ValidateProperty("RdY", value);
                    this._rdY = value;
                    this.RaiseDataMemberChanged("RdY");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Street' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Street {
            get {
                return this._street;
            }
            set {
                if ((this._street != value)) {
                    this.RaiseDataMemberChanging("Street");
                    this.ValidateProperty("Street", value);
                    this._street = value;
                    this.RaiseDataMemberChanged("Street");
                }
            }
        }
    }
    
    /// <summary>
    /// Represents a Section entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/BoxOffice.Model")]
    public sealed partial class Section : ComplexObject {
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor to allow for additional initialization logic.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Creates new Section instance.
        /// </summary>
        public Section() {
            this.OnCreated();
        }
        
        private int _id;
        
        private string _name;
        
        private int _sortOrder;
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortOrder' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                if ((this._sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
    }
    
    /// <summary>
    /// Represents a Serie entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/BoxOffice.Model")]
    public sealed partial class Serie : ComplexObject {
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor to allow for additional initialization logic.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Creates new Serie instance.
        /// </summary>
        public Serie() {
            this.OnCreated();
        }
        
        private int _id;
        
        private string _name;
        
        private int _sortOrder;
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortOrder' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                if ((this._sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
    }
    
    /// <summary>
    /// Represents a SeriePossibilitie entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/BoxOffice.Model")]
    public sealed partial class SeriePossibilitie : ComplexObject {
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor to allow for additional initialization logic.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Creates new SeriePossibilitie instance.
        /// </summary>
        public SeriePossibilitie() {
            this.OnCreated();
        }
        
        private int _currentCount;
        
        private decimal _discountPerc;
        
        private int _id;
        
        private int _minimalCount;
        
        private string _name;
        
        private int _sortOrder;
        
        /// <summary>
        /// Gets or sets the 'CurrentCount' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Besteld", Order=40)]
        public int CurrentCount {
            get {
                return this._currentCount;
            }
            set {
                if ((this._currentCount != value)) {
                    this.RaiseDataMemberChanging("CurrentCount");
                    this.ValidateProperty("CurrentCount", value);
                    this._currentCount = value;
                    this.RaiseDataMemberChanged("CurrentCount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DiscountPerc' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Discount(%)", Order=50)]
        public decimal DiscountPerc {
            get {
                return this._discountPerc;
            }
            set {
                if ((this._discountPerc != value)) {
                    this.RaiseDataMemberChanging("DiscountPerc");
                    this.ValidateProperty("DiscountPerc", value);
                    this._discountPerc = value;
                    this.RaiseDataMemberChanged("DiscountPerc");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MinimalCount' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vereist", Order=30)]
        public int MinimalCount {
            get {
                return this._minimalCount;
            }
            set {
                if ((this._minimalCount != value)) {
                    this.RaiseDataMemberChanging("MinimalCount");
                    this.ValidateProperty("MinimalCount", value);
                    this._minimalCount = value;
                    this.RaiseDataMemberChanged("MinimalCount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Serie", Order=20)]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortOrder' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public int SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                if ((this._sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
    }
}
namespace BoxOffice.Model.Pocos {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents a TicketType entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/BoxOffice.Model.Pocos")]
    public sealed partial class TicketType : ComplexObject {
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor to allow for additional initialization logic.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Creates new TicketType instance.
        /// </summary>
        public TicketType() {
            this.OnCreated();
        }
        
        private int _available;
        
        private string _barcode;
        
        private decimal _bookingPrice;
        
        private int _capacity;
        
        private int _capacityGroupId;
        
        private bool _capacityIsUnlimited;
        
        private int _categoryId;
        
        private bool _discountIsOnTransaction;
        
        private decimal _discountPercentage;
        
        private bool _inProductShopOnly;
        
        private bool _isDiscount;
        
        private string _name;
        
        private int _priceId;
        
        private int _prio;
        
        private int _productColumn;
        
        private int _productRow;
        
        private decimal _salePrice;
        
        private int _sortOrder;
        
        private decimal _tax;
        
        private int _ticketTypeCategoryId;
        
        private int _ticketTypeId;
        
        /// <summary>
        /// Gets the 'FormattedCapacity' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public string FormattedCapacity {
            get {
                if ((this.CapacityIsUnlimited == false)) {
                    return string.Format("Bes: {0}", this.Capacity);
                }
                else {
                    return "  ";
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Available' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Available {
            get {
                return this._available;
            }
            set {
                if ((this._available != value)) {
                    this.RaiseDataMemberChanging("Available");
                    this.ValidateProperty("Available", value);
                    this._available = value;
                    this.RaiseDataMemberChanged("Available");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Barcode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Barcode {
            get {
                return this._barcode;
            }
            set {
                if ((this._barcode != value)) {
                    this.RaiseDataMemberChanging("Barcode");
                    this.ValidateProperty("Barcode", value);
                    this._barcode = value;
                    this.RaiseDataMemberChanged("Barcode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BookingPrice' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BookingPrice {
            get {
                return this._bookingPrice;
            }
            set {
                if ((this._bookingPrice != value)) {
                    this.RaiseDataMemberChanging("BookingPrice");
                    this.ValidateProperty("BookingPrice", value);
                    this._bookingPrice = value;
                    this.RaiseDataMemberChanged("BookingPrice");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Capacity' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Capacity {
            get {
                return this._capacity;
            }
            set {
                if ((this._capacity != value)) {
                    this.RaiseDataMemberChanging("Capacity");
                    this.ValidateProperty("Capacity", value);
                    this._capacity = value;
                    this.RaiseDataMemberChanged("Capacity");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CapacityGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CapacityGroupId {
            get {
                return this._capacityGroupId;
            }
            set {
                if ((this._capacityGroupId != value)) {
                    this.RaiseDataMemberChanging("CapacityGroupId");
                    this.ValidateProperty("CapacityGroupId", value);
                    this._capacityGroupId = value;
                    this.RaiseDataMemberChanged("CapacityGroupId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CapacityIsUnlimited' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CapacityIsUnlimited {
            get {
                return this._capacityIsUnlimited;
            }
            set {
                if ((this._capacityIsUnlimited != value)) {
                    this.RaiseDataMemberChanging("CapacityIsUnlimited");
                    this.ValidateProperty("CapacityIsUnlimited", value);
                    this._capacityIsUnlimited = value;
                    this.RaiseDataMemberChanged("CapacityIsUnlimited");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CategoryId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryId {
            get {
                return this._categoryId;
            }
            set {
                if ((this._categoryId != value)) {
                    this.RaiseDataMemberChanging("CategoryId");
                    this.ValidateProperty("CategoryId", value);
                    this._categoryId = value;
                    this.RaiseDataMemberChanged("CategoryId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DiscountIsOnTransaction' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DiscountIsOnTransaction {
            get {
                return this._discountIsOnTransaction;
            }
            set {
                if ((this._discountIsOnTransaction != value)) {
                    this.RaiseDataMemberChanging("DiscountIsOnTransaction");
                    this.ValidateProperty("DiscountIsOnTransaction", value);
                    this._discountIsOnTransaction = value;
                    this.RaiseDataMemberChanged("DiscountIsOnTransaction");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DiscountPercentage' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DiscountPercentage {
            get {
                return this._discountPercentage;
            }
            set {
                if ((this._discountPercentage != value)) {
                    this.RaiseDataMemberChanging("DiscountPercentage");
                    this.ValidateProperty("DiscountPercentage", value);
                    this._discountPercentage = value;
                    this.RaiseDataMemberChanged("DiscountPercentage");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InProductShopOnly' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool InProductShopOnly {
            get {
                return this._inProductShopOnly;
            }
            set {
                if ((this._inProductShopOnly != value)) {
                    this.RaiseDataMemberChanging("InProductShopOnly");
                    this.ValidateProperty("InProductShopOnly", value);
                    this._inProductShopOnly = value;
                    this.RaiseDataMemberChanged("InProductShopOnly");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsDiscount' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDiscount {
            get {
                return this._isDiscount;
            }
            set {
                if ((this._isDiscount != value)) {
                    this.RaiseDataMemberChanging("IsDiscount");
                    this.ValidateProperty("IsDiscount", value);
                    this._isDiscount = value;
                    this.RaiseDataMemberChanged("IsDiscount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PriceId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PriceId {
            get {
                return this._priceId;
            }
            set {
                if ((this._priceId != value)) {
                    this.RaiseDataMemberChanging("PriceId");
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaiseDataMemberChanged("PriceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Prio' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Prio {
            get {
                return this._prio;
            }
            set {
                if ((this._prio != value)) {
                    this.RaiseDataMemberChanging("Prio");
                    this.ValidateProperty("Prio", value);
                    this._prio = value;
                    this.RaiseDataMemberChanged("Prio");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductColumn' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProductColumn {
            get {
                return this._productColumn;
            }
            set {
                if ((this._productColumn != value)) {
                    this.RaiseDataMemberChanging("ProductColumn");
                    this.ValidateProperty("ProductColumn", value);
                    this._productColumn = value;
                    this.RaiseDataMemberChanged("ProductColumn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductRow' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProductRow {
            get {
                return this._productRow;
            }
            set {
                if ((this._productRow != value)) {
                    this.RaiseDataMemberChanging("ProductRow");
                    this.ValidateProperty("ProductRow", value);
                    this._productRow = value;
                    this.RaiseDataMemberChanged("ProductRow");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SalePrice' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SalePrice {
            get {
                return this._salePrice;
            }
            set {
                if ((this._salePrice != value)) {
                    this.RaiseDataMemberChanging("SalePrice");
                    this.ValidateProperty("SalePrice", value);
                    this._salePrice = value;
                    this.RaiseDataMemberChanged("SalePrice");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortOrder' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                if ((this._sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Tax' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Tax {
            get {
                return this._tax;
            }
            set {
                if ((this._tax != value)) {
                    this.RaiseDataMemberChanging("Tax");
                    this.ValidateProperty("Tax", value);
                    this._tax = value;
                    this.RaiseDataMemberChanged("Tax");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TicketTypeCategoryId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TicketTypeCategoryId {
            get {
                return this._ticketTypeCategoryId;
            }
            set {
                if ((this._ticketTypeCategoryId != value)) {
                    this.RaiseDataMemberChanging("TicketTypeCategoryId");
                    this.ValidateProperty("TicketTypeCategoryId", value);
                    this._ticketTypeCategoryId = value;
                    this.RaiseDataMemberChanged("TicketTypeCategoryId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TicketTypeId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TicketTypeId {
            get {
                return this._ticketTypeId;
            }
            set {
                if ((this._ticketTypeId != value)) {
                    this.RaiseDataMemberChanging("TicketTypeId");
                    this.ValidateProperty("TicketTypeId", value);
                    this._ticketTypeId = value;
                    this.RaiseDataMemberChanged("TicketTypeId");
                }
            }
        }
    }
    
    /// <summary>
    /// Represents a HorecaCategory entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/BoxOffice.Model.Pocos")]
    public sealed partial class HorecaCategory : ComplexObject {
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor to allow for additional initialization logic.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Creates new HorecaCategory instance.
        /// </summary>
        public HorecaCategory() {
            this.OnCreated();
        }
        
        private int _id;
        
        private string _name;
        
        private int _sortOrder;
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortOrder' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                if ((this._sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
    }
}
