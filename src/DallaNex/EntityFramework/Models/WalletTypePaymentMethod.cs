/*
 * Holds one WalletTypePaymentMethod row on the client as a WCF RIA Services complex object: a
 * WalletTypeId, a PaymentMethodId and a Betaalwijzen reference, with no Id of its own. Each setter
 * skips equal values; otherwise it calls its Changing hook, raises the data-member changing
 * notice, validates, stores, raises the changed notice and calls its Changed hook.
 */
namespace DallaNex.EntityFramework.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'WalletTypePaymentMethod' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class WalletTypePaymentMethod : ComplexObject
    {
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Changing hooks receive the proposed value before validation; Changed hooks run after the
        /// store. Hooks that are not implemented are never called.
        /// </summary>
        partial void OnBetaalwijzenChanging(Betaalwijze value);
        partial void OnBetaalwijzenChanged();
        partial void OnPaymentMethodIdChanging(int value);
        partial void OnPaymentMethodIdChanged();
        partial void OnWalletTypeIdChanging(int value);
        partial void OnWalletTypeIdChanged();
        #endregion
        
        /// <summary>
        /// Both ids are 0 and Betaalwijzen is null when OnCreated runs.
        /// </summary>
        public WalletTypePaymentMethod()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// 'Betaalwijzen' relationship property.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public Betaalwijze Betaalwijzen
        {
            get
            {
                return this._betaalwijzen;
            }
            set
            {
                // Setting Betaalwijzen leaves PaymentMethodId unchanged; the class does not keep
                // the reference and either id in step.
                if ((this._betaalwijzen != value))
                {
                    this.OnBetaalwijzenChanging(value);
                    this.RaiseDataMemberChanging("Betaalwijzen");
                    this.ValidateProperty("Betaalwijzen", value);
                    this._betaalwijzen = value;
                    this.RaiseDataMemberChanged("Betaalwijzen");
                    this.OnBetaalwijzenChanged();
                }
            }
        }
        private Betaalwijze _betaalwijzen;
        
        [DataMember()]
        public int PaymentMethodId
        {
            get
            {
                return this._paymentMethodId;
            }
            set
            {
                // PaymentMethodId is a plain int: it is 0 on a new instance, and assigning the
                // same number raises nothing.
                if ((this._paymentMethodId != value))
                {
                    this.OnPaymentMethodIdChanging(value);
                    this.RaiseDataMemberChanging("PaymentMethodId");
                    this.ValidateProperty("PaymentMethodId", value);
                    this._paymentMethodId = value;
                    this.RaiseDataMemberChanged("PaymentMethodId");
                    this.OnPaymentMethodIdChanged();
                }
            }
        }
        private int _paymentMethodId;
        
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
                    // Validation precedes the store, so a rejected WalletTypeId leaves the old
                    // value in place and skips the changed notice and OnWalletTypeIdChanged.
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
