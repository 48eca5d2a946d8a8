namespace NormeVan.Model
{
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Linq;
    
    
    /// <summary>
    /// The 'OpenOrderPaymentType' entity class which represents data loaded through the 'OpenOrderPaymentTypes' domain service.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan.Model")]
    public sealed partial class OpenOrderPaymentType : ComplexObject
    {
        /// <summary>
        /// Both fields start as null; null means nothing was loaded.
        /// </summary>
        private decimal? _amount;
        private string _name;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OnAmountChanged();
        partial void OnNameChanged();

        #endregion

        public OpenOrderPaymentType()
        {
            // Removed with OnCreated when no partial implementation exists.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Amount' value.
        /// </summary>
        [DataMember()]
        public decimal? Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // null to null is equal, so assigning null again raises no events.
                if ((this._amount != value))
                {
                    // Changing, then validate, then assign, then Changed, then the hook. Keep this
                    // order.
                    this.RaiseDataMemberChanging("Amount");
                    // If this throws, _amount keeps its old value and no Changed event fires.
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                    this.OnAmountChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // Ordinal content comparison, so an equal string raises no events.
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
    }
}
