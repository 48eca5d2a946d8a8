/*
 * Links a product to an additional product category by integer keys and object references, as a
 * change-tracked data-contract object. Each setter follows the same steps: inequality check,
 * changing notification, validation, assignment, changed notification, and an equal value skips
 * them all. No setter updates the key that goes with a reference, or the reverse, so callers must
 * keep ProductId with Product and ProductCategoryId with ProductCategory themselves.
 */
namespace DallaNex.EntityFramework.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'AdditionalProductProductCategories' entity class. </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class AdditionalProductProductCategories : ComplexObject
    {
        /// <summary>
        /// The references start at null and the two integer keys start at 0.
        /// </summary>
        private Product _product;
        private AdditionalProductCategorie _productCategory;
        private int _productCategoryId;
        private int _productId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdditionalProductProductCategories"/> class.</summary>
        public AdditionalProductProductCategories()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'Product' value. </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Product Product
        {
            get
            {
                return this._product;
            }
            set
            {
                // This uses the != operator of the Product type, which is reference inequality
                // unless it is overloaded there.
                if ((this._product != value))
                {
                    // The changing notification comes before validation and assignment so the base
                    // class still sees the old product.
                    this.RaiseDataMemberChanging("Product");
                    this.ValidateProperty("Product", value);
                    this._product = value;
                    this.RaiseDataMemberChanged("Product");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductCategory' value. </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public AdditionalProductCategorie ProductCategory
        {
            get
            {
                return this._productCategory;
            }
            set
            {
                if ((this._productCategory != value))
                {
                    this.RaiseDataMemberChanging("ProductCategory");
                    this.ValidateProperty("ProductCategory", value);
                    this._productCategory = value;
                    this.RaiseDataMemberChanged("ProductCategory");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductCategoryId' value. </summary>
        [DataMember()]
        public int ProductCategoryId
        {
            get
            {
                return this._productCategoryId;
            }
            set
            {
                // This is a plain int key, so 0 is both the default and the only way to express
                // "no category".
                if ((this._productCategoryId != value))
                {
                    this.RaiseDataMemberChanging("ProductCategoryId");
                    this.ValidateProperty("ProductCategoryId", value);
                    this._productCategoryId = value;
                    this.RaiseDataMemberChanged("ProductCategoryId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductId' value. </summary>
        [DataMember()]
        public int ProductId
        {
            get
            {
                return this._productId;
            }
            set
            {
                // Assigning the same id again is ignored; a change such as 0 to 12 raises both
                // notifications.
                if ((this._productId != value))
                {
                    this.RaiseDataMemberChanging("ProductId");
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaiseDataMemberChanged("ProductId");
                }
            }
        }
    }
}
