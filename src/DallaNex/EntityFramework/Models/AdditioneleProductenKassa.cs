/*
 * Links a product to a kassa with a date-time value, holding each side as an integer key and an
 * object reference, as a change-tracked data-contract object. Every setter checks for inequality,
 * announces the change, validates, stores the value and announces completion, and it does nothing
 * for equal values. The keys, references and stamp are independent: no setter fills one from
 * another, and the stamp is not set automatically.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'AdditioneleProductenKassa' entity class. </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class AdditioneleProductenKassa : ComplexObject
    {
        /// <summary>
        /// The references start at null, the keys at 0, and the stamp at DateTime.MinValue until it
        /// is assigned.
        /// </summary>
        private Kassa _kassa;
        private int _kassaId;
        private Product _product;
        private int _productId;
        private System.DateTime _timeDateStamp;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdditioneleProductenKassa"/> class.</summary>
        public AdditioneleProductenKassa()
        {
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
                // Reference inequality decides here unless Kassa overloads !=; KassaId is left
                // unchanged.
                if ((this._kassa != value))
                {
                    // This is raised before the field changes so the base class sees the old kassa
                    // while the change is announced.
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
                // This compares with Product's own != operator, and assigning it does not touch
                // ProductId.
                if ((this._product != value))
                {
                    this.RaiseDataMemberChanging("Product");
                    this.ValidateProperty("Product", value);
                    this._product = value;
                    this.RaiseDataMemberChanged("Product");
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
                // A plain int key: assigning 0 to a new object is a no-op because 0 is already
                // stored.
                if ((this._productId != value))
                {
                    this.RaiseDataMemberChanging("ProductId");
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaiseDataMemberChanged("ProductId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TimeDateStamp' value. </summary>
        [DataMember()]
        public System.DateTime TimeDateStamp
        {
            get
            {
                return this._timeDateStamp;
            }
            set
            {
                // DateTime inequality compares only ticks and ignores Kind. For example, a stored
                // local 12:00 replaced by a UTC 12:00 with the same ticks counts as equal, so the
                // Kind is not updated and no events fire.
                if ((this._timeDateStamp != value))
                {
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    // Validation sees the new stamp before it is stored; if it throws, the old
                    // stamp stays.
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
                }
            }
        }
    }
}
