/*
 * Holds one WalletTypeProduct row on the client as a WCF RIA Services complex object: a
 * WalletTypeId, a ProductId and an AdditioneleProducten reference of type Product, with no Id of
 * its own. Each setter returns early on an equal value; otherwise it runs the Changing hook,
 * changing notice, validation, store, changed notice and Changed hook, in that order.
 */
namespace DallaNex.EntityFramework.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'WalletTypeProduct' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class WalletTypeProduct : ComplexObject
    {
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// A Changing hook sees the value before it is validated or stored; a Changed hook sees it
        /// stored. Hooks without an implementing declaration are never called.
        /// </summary>
        partial void OnAdditioneleProductenChanging(Product value);
        partial void OnAdditioneleProductenChanged();
        partial void OnProductIdChanging(int value);
        partial void OnProductIdChanged();
        partial void OnWalletTypeIdChanging(int value);
        partial void OnWalletTypeIdChanged();
        #endregion
        
        /// <summary>
        /// ProductId and WalletTypeId are 0 and AdditioneleProducten is null when OnCreated runs.
        /// </summary>
        public WalletTypeProduct()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// 'AdditioneleProducten' relationship property.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Product AdditioneleProducten
        {
            get
            {
                return this._additioneleProducten;
            }
            set
            {
                // Assigning AdditioneleProducten does not change ProductId, nor the reverse;
                // nothing here keeps them aligned.
                if ((this._additioneleProducten != value))
                {
                    this.OnAdditioneleProductenChanging(value);
                    this.RaiseDataMemberChanging("AdditioneleProducten");
                    this.ValidateProperty("AdditioneleProducten", value);
                    this._additioneleProducten = value;
                    this.RaiseDataMemberChanged("AdditioneleProducten");
                    this.OnAdditioneleProductenChanged();
                }
            }
        }
        private Product _additioneleProducten;
        
        [DataMember()]
        public int ProductId
        {
            get
            {
                return this._productId;
            }
            set
            {
                // ProductId uses plain int equality; for example, 9 to 9 is ignored, while 9 to 10
                // runs the full sequence.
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
        private int _productId;
        
        [DataMember()]
        public int WalletTypeId
        {
            get
            {
                return this._walletTypeId;
            }
            set
            {
                if ((this._walletTypeId != value))
                {
                    this.OnWalletTypeIdChanging(value);
                    this.RaiseDataMemberChanging("WalletTypeId");
                    // If validation throws, _walletTypeId keeps its old value and no changed
                    // notice or Changed hook follows, though the changing notice has already gone
                    // out.
                    this.ValidateProperty("WalletTypeId", value);
                    this._walletTypeId = value;
                    this.RaiseDataMemberChanged("WalletTypeId");
                    this.OnWalletTypeIdChanged();
                }
            }
        }
        private int _walletTypeId;
    }
}
