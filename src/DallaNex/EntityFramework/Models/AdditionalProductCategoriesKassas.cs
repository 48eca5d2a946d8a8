/*
 * Links an additional product category to a kassa, holding each side as both an integer key and an
 * object reference, as a change-tracked data-contract object. Every setter compares, raises the
 * changing notification, validates, stores and raises the changed notification, and it does
 * nothing for an equal value. The keys and references are separate fields that no setter keeps in
 * step, so whoever fills the object decides whether they agree.
 */
namespace DallaNex.EntityFramework.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'AdditionalProductCategoriesKassas' entity class. </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class AdditionalProductCategoriesKassas : ComplexObject
    {
        /// <summary>
        /// Both keys start at 0 and both references start at null.
        /// </summary>
        private int _additionalProductCategorieId;
        private Kassa _kassa;
        private int _kassaId;
        private AdditionalProductCategorie _productCategory;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdditionalProductCategoriesKassas"/> class.</summary>
        public AdditionalProductCategoriesKassas()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'AdditionalProductCategorieId' value. </summary>
        [DataMember()]
        public int AdditionalProductCategorieId
        {
            get
            {
                return this._additionalProductCategorieId;
            }
            set
            {
                // Because the key is a non-nullable int, a new object already holds 0, and
                // assigning 0 raises no notifications.
                if ((this._additionalProductCategorieId != value))
                {
                    // This is raised before the write so the base class is told while the old key
                    // is still stored.
                    this.RaiseDataMemberChanging("AdditionalProductCategorieId");
                    this.ValidateProperty("AdditionalProductCategorieId", value);
                    this._additionalProductCategorieId = value;
                    this.RaiseDataMemberChanged("AdditionalProductCategorieId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Kassa' value. </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Kassa Kassa
        {
            get
            {
                return this._kassa;
            }
            set
            {
                // Reference inequality decides here unless Kassa overloads !=. Setting the
                // reference does not change KassaId.
                if ((this._kassa != value))
                {
                    this.RaiseDataMemberChanging("Kassa");
                    this.ValidateProperty("Kassa", value);
                    this._kassa = value;
                    this.RaiseDataMemberChanged("Kassa");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'KassaId' value. </summary>
        [DataMember()]
        public int KassaId
        {
            get
            {
                return this._kassaId;
            }
            set
            {
                if ((this._kassaId != value))
                {
                    this.RaiseDataMemberChanging("KassaId");
                    this.ValidateProperty("KassaId", value);
                    this._kassaId = value;
                    this.RaiseDataMemberChanged("KassaId");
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
                // This reference belongs with AdditionalProductCategorieId, not with a key called
                // ProductCategoryId. Assigning it leaves that key as it was.
                if ((this._productCategory != value))
                {
                    this.RaiseDataMemberChanging("ProductCategory");
                    this.ValidateProperty("ProductCategory", value);
                    this._productCategory = value;
                    this.RaiseDataMemberChanged("ProductCategory");
                }
            }
        }
    }
}
