/*
 * Links a Betaalwijze to an Opvoering on the client, carrying its own int Id plus, for each side,
 * an object reference and a nullable int key. It is a sealed ComplexObject serialized through its
 * [DataMember] properties under the class's contract namespace. Both keys are int?, so either side
 * can be left empty, unlike the non-nullable keys in BetaalwijzeKassa. Every setter compares with
 * its field and returns on equality. Otherwise it raises changing, validates, assigns and raises
 * changed, and no setter touches the other fields.
 */
namespace DallaNex.EntityFramework.Models {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// 'BetaalwijzeOpvoering' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class BetaalwijzeOpvoering : ComplexObject {
        
        private Betaalwijze _betaalwijze;
        
        /// <summary>
        /// Nullable, so a new instance has no Betaalwijze key (null), and setting 0 is a real
        /// change from null.
        /// </summary>
        private int? _betaalwijzeId;
        
        /// <summary>
        /// _id is a plain int, starting at 0 and never null.
        /// </summary>
        private int _id;
        
        private Opvoering _opvoering;
        
        private int? _opvoeringId;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BetaalwijzeOpvoering"/> class.
        /// </summary>
        public BetaalwijzeOpvoering()
        {
            // The partial OnCreated hook does nothing unless a body is declared; any body sees Id
            // at 0 and both keys and references at null.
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
                // Writes only the Betaalwijze reference; BetaalwijzeId is not derived from it, so
                // callers set both to keep them consistent.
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
        public int? BetaalwijzeId
        {
            get
            {
                return this._betaalwijzeId;
            }
            set
            {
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
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Opvoering' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        public Opvoering Opvoering
        {
            get
            {
                return this._opvoering;
            }
            set
            {
                // As with Betaalwijze, the reference and OpvoeringId are independent. Clearing the
                // reference to null leaves the key in place.
                if ((this._opvoering != value))
                {
                    this.RaiseDataMemberChanging("Opvoering");
                    this.ValidateProperty("Opvoering", value);
                    this._opvoering = value;
                    this.RaiseDataMemberChanged("Opvoering");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'OpvoeringId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? OpvoeringId
        {
            get
            {
                return this._opvoeringId;
            }
            set
            {
                if ((this._opvoeringId != value))
                {
                    // Changing is raised before validation, so listeners are told of a change even
                    // when ValidateProperty then throws.
                    this.RaiseDataMemberChanging("OpvoeringId");
                    this.ValidateProperty("OpvoeringId", value);
                    // Reached only after ValidateProperty returns, so a rejected key never lands
                    // in the field.
                    this._opvoeringId = value;
                    // Raised after the store, so handlers reading OpvoeringId see the new key.
                    this.RaiseDataMemberChanged("OpvoeringId");
                }
            }
        }
    }
}
