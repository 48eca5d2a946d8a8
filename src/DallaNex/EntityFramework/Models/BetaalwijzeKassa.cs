/*
 * Links one Betaalwijze to one Kassa on the client, holding each side both as an object reference
 * and as a non-nullable int key. It is a sealed ComplexObject serialized through its [DataMember]
 * properties. The class has no Id member of its own; its only scalar data are the two keys. Each
 * setter skips equal values and otherwise raises changing, validates, assigns and raises changed.
 * No setter updates the paired reference or key.
 */
namespace DallaNex.EntityFramework.Models {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// 'BetaalwijzeKassa' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class BetaalwijzeKassa : ComplexObject {
        
        /// <summary>
        /// The references and the keys are separate fields. Assigning Betaalwijze leaves
        /// BetaalwijzeId unchanged, and the reverse, so both must be set to keep them in step.
        /// </summary>
        private Betaalwijze _betaalwijze;
        
        /// <summary>
        /// Non-nullable, so an unset key reads as 0 rather than null.
        /// </summary>
        private int _betaalwijzeId;
        
        private Kassa _kassa;
        
        private int _kassaId;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BetaalwijzeKassa"/> class.
        /// </summary>
        public BetaalwijzeKassa()
        {
            // Runs the partial OnCreated hook, which does nothing unless a body is declared for
            // it, while both keys are still 0 and both references null.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'Betaalwijze' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        public Betaalwijze Betaalwijze
        {
            get
            {
                return this._betaalwijze;
            }
            set
            {
                if ((this._betaalwijze != value))
                {
                    this.RaiseDataMemberChanging("Betaalwijze");
                    this.ValidateProperty("Betaalwijze", value);
                    this._betaalwijze = value;
                    this.RaiseDataMemberChanged("Betaalwijze");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BetaalwijzeId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BetaalwijzeId
        {
            get
            {
                return this._betaalwijzeId;
            }
            set
            {
                // On a new instance, setting 0 is no change and raises nothing, since 0 is already
                // the default.
                if ((this._betaalwijzeId != value))
                {
                    this.RaiseDataMemberChanging("BetaalwijzeId");
                    this.ValidateProperty("BetaalwijzeId", value);
                    this._betaalwijzeId = value;
                    this.RaiseDataMemberChanged("BetaalwijzeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Kassa' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        public Kassa Kassa
        {
            get
            {
                return this._kassa;
            }
            set
            {
                // Only the Kassa reference changes here; KassaId keeps its previous number.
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
        /// Gets or sets the 'KassaId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    // Validation precedes assignment, so if it throws, _kassaId keeps its old key
                    // and no changed notification follows.
                    this.ValidateProperty("KassaId", value);
                    this._kassaId = value;
                    this.RaiseDataMemberChanged("KassaId");
                }
            }
        }
    }
}
