/*
 * Holds a client-side data-contract record that points at a Package and at an Opvoering exposed as
 * Show, each by object reference and by nullable key. It also carries nullable PriceId and
 * ProductId numbers, a nullable flag and its own Id. Setters skip equal values. Otherwise they
 * validate, store and report the change by property name to the ComplexObject base, with partial
 * hooks around those steps. Each reference and its key are stored apart, so code that changes one
 * must set the other itself.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'PackageElement' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class PackageElement : ComplexObject
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// The entity can be cast to a specific type like so: 'var thisEntity = ((PackageElement)this);'.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// CF_Removed has three states. For the change check, null, true and false are each
        /// distinct values.
        /// </summary>
        partial void CF_RemovedChanging(Nullable<bool> value);
        partial void CF_RemovedChanged();
        partial void IdChanging(int value);
        partial void IdChanged();
        partial void PackageChanging(Package value);
        partial void PackageChanged();
        partial void PackageIdChanging(Nullable<int> value);
        partial void PackageIdChanged();
        partial void PriceIdChanging(Nullable<int> value);
        partial void PriceIdChanged();
        partial void ProductIdChanging(Nullable<int> value);
        partial void ProductIdChanged();
        /// <summary>
        /// The Show hooks take an Opvoering because the Show property holds an Opvoering.
        /// </summary>
        partial void ShowChanging(Opvoering value);
        partial void ShowChanged();
        partial void ShowIdChanging(Nullable<int> value);
        partial void ShowIdChanged();
        #endregion
        /// <summary>
        /// The constructor's only work is the OnCreated hook, which sees every field at its
        /// default.
        /// </summary>
        public PackageElement()
        {
            this.OnCreated();
        }
        private Nullable<bool> _cf_Removed;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                if ((this._cf_Removed != value))
                {
                    this.CF_RemovedChanging(value);
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                    this.CF_RemovedChanged();
                }
            }
        }
        private int _id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id starts at 0, so assigning 0 to a new element does nothing.
                if ((this._id != value))
                {
                    this.IdChanging(value);
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.IdChanged();
                }
            }
        }
        private Package _package;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        public Package Package
        {
            get
            {
                return this._package;
            }
            set
            {
                // Whether the Package counts as changed depends on Package's != operator.
                // PackageId is not touched here.
                if ((this._package != value))
                {
                    this.RaiseDataMemberChanging("Package");
                    this.ValidateProperty("Package", value);
                    this._package = value;
                    // The hook runs before observers get the changed notification, unlike in the
                    // key setters.
                    this.PackageChanged();
                    this.RaiseDataMemberChanged("Package");
                }
            }
        }
        /// <summary>
        /// Nullable key where null, not 0, is the unset state. Null to 0 is a change.
        /// </summary>
        private Nullable<int> _packageId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> PackageId
        {
            get
            {
                return this._packageId;
            }
            set
            {
                if ((this._packageId != value))
                {
                    this.PackageIdChanging(value);
                    this.RaiseDataMemberChanging("PackageId");
                    this.ValidateProperty("PackageId", value);
                    this._packageId = value;
                    this.RaiseDataMemberChanged("PackageId");
                    this.PackageIdChanged();
                }
            }
        }
        /// <summary>
        /// PriceId and ProductId are stored only as numbers. This class holds no object reference
        /// for them, so nothing here resolves them to records.
        /// </summary>
        private Nullable<int> _priceId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> PriceId
        {
            get
            {
                return this._priceId;
            }
            set
            {
                if ((this._priceId != value))
                {
                    this.PriceIdChanging(value);
                    this.RaiseDataMemberChanging("PriceId");
                    // Validation runs only when the value actually differs. If it throws, PriceId
                    // keeps its old value.
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaiseDataMemberChanged("PriceId");
                    this.PriceIdChanged();
                }
            }
        }
        private Nullable<int> _productId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ProductId
        {
            get
            {
                return this._productId;
            }
            set
            {
                if ((this._productId != value))
                {
                    this.ProductIdChanging(value);
                    this.RaiseDataMemberChanging("ProductId");
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaiseDataMemberChanged("ProductId");
                    this.ProductIdChanged();
                }
            }
        }
        /// <summary>
        /// Named Show but typed Opvoering. Its key counterpart is ShowId, and its notifications use
        /// the name "Show".
        /// </summary>
        private Opvoering _show;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        public Opvoering Show
        {
            get
            {
                return this._show;
            }
            set
            {
                if ((this._show != value))
                {
                    this.RaiseDataMemberChanging("Show");
                    this.ValidateProperty("Show", value);
                    this._show = value;
                    // Runs after _show holds the new value but before RaiseDataMemberChanged.
                    this.ShowChanged();
                    this.RaiseDataMemberChanged("Show");
                }
            }
        }
        private Nullable<int> _showId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ShowId
        {
            get
            {
                return this._showId;
            }
            set
            {
                // Lifted comparison: assigning null when ShowId is already null is skipped.
                if ((this._showId != value))
                {
                    this.ShowIdChanging(value);
                    this.RaiseDataMemberChanging("ShowId");
                    this.ValidateProperty("ShowId", value);
                    this._showId = value;
                    this.RaiseDataMemberChanged("ShowId");
                    // ShowIdChanged runs after observers have been told of the new ShowId.
                    this.ShowIdChanged();
                }
            }
        }
    }
}
