/*
 * Holds a client-side data-contract record joining a KenmerkOpvoering to an Opvoering, with its
 * own integer Id plus an object reference and an integer key for each side. A setter whose value
 * is unchanged returns at once. Otherwise it raises the changing notification, validates, stores,
 * raises the changed notification and calls the partial hooks around these steps. Nothing here
 * ties a reference to its key, so KenmerkOpvoering and KenmerkOpvoeringId, or Opvoering and
 * OpvoeringId, can disagree unless the caller sets both.
 */
namespace DallaNex.EntityFramework.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'OpvoeringKenmerk' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class OpvoeringKenmerk : ComplexObject
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// The entity can be cast to a specific type like so: 'var thisEntity = ((OpvoeringKenmerk)this);'.
        /// </summary>
        partial void OnCreated();
        partial void IdChanging(int value);
        partial void IdChanged();
        partial void KenmerkOpvoeringChanging(KenmerkOpvoering value);
        partial void KenmerkOpvoeringChanged();
        partial void KenmerkOpvoeringIdChanging(int value);
        partial void KenmerkOpvoeringIdChanged();
        partial void OpvoeringChanging(Opvoering value);
        partial void OpvoeringChanged();
        partial void OpvoeringIdChanging(int value);
        partial void OpvoeringIdChanged();
        #endregion
        /// <summary>
        /// The class is sealed, so extra behaviour at construction or on change can come only
        /// through these partial hooks, not through a derived class.
        /// </summary>
        public OpvoeringKenmerk()
        {
            this.OnCreated();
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
                // Id starts at 0. Assigning 0 to a new record does nothing: no hook, no
                // validation, no notification.
                if ((this._id != value))
                {
                    this.IdChanging(value);
                    // The string is how the base class identifies the member, so it must be kept
                    // equal to the property name if the property is renamed.
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.IdChanged();
                }
            }
        }
        private KenmerkOpvoering _kenmerkOpvoering;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        public KenmerkOpvoering KenmerkOpvoering
        {
            get
            {
                return this._kenmerkOpvoering;
            }
            set
            {
                // Whether two KenmerkOpvoering values count as equal depends on that type's !=
                // operator. Only a change by that test triggers the sequence below.
                if ((this._kenmerkOpvoering != value))
                {
                    this.RaiseDataMemberChanging("KenmerkOpvoering");
                    this.ValidateProperty("KenmerkOpvoering", value);
                    // Only the reference is stored; _kenmerkOpvoeringId keeps whatever value it
                    // had.
                    this._kenmerkOpvoering = value;
                    this.KenmerkOpvoeringChanged();
                    this.RaiseDataMemberChanged("KenmerkOpvoering");
                }
            }
        }
        private int _kenmerkOpvoeringId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int KenmerkOpvoeringId
        {
            get
            {
                return this._kenmerkOpvoeringId;
            }
            set
            {
                if ((this._kenmerkOpvoeringId != value))
                {
                    this.KenmerkOpvoeringIdChanging(value);
                    this.RaiseDataMemberChanging("KenmerkOpvoeringId");
                    // Validation runs before storage. If it throws, the old key remains and
                    // neither the changed notification nor the Changed hook runs.
                    this.ValidateProperty("KenmerkOpvoeringId", value);
                    this._kenmerkOpvoeringId = value;
                    this.RaiseDataMemberChanged("KenmerkOpvoeringId");
                    // The Changed hook runs after observers have been notified, so they see the
                    // new key before this hook does.
                    this.KenmerkOpvoeringIdChanged();
                }
            }
        }
        private Opvoering _opvoering;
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
                if ((this._opvoering != value))
                {
                    this.RaiseDataMemberChanging("Opvoering");
                    this.ValidateProperty("Opvoering", value);
                    // Setting the Opvoering reference leaves OpvoeringId untouched; the two are
                    // written independently.
                    this._opvoering = value;
                    this.OpvoeringChanged();
                    this.RaiseDataMemberChanged("Opvoering");
                }
            }
        }
        private int _opvoeringId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int OpvoeringId
        {
            get
            {
                return this._opvoeringId;
            }
            set
            {
                if ((this._opvoeringId != value))
                {
                    this.OpvoeringIdChanging(value);
                    this.RaiseDataMemberChanging("OpvoeringId");
                    this.ValidateProperty("OpvoeringId", value);
                    // For example, changing OpvoeringId from 3 to 7 calls OpvoeringIdChanging(7)
                    // while the getter still returns 3, and OpvoeringIdChanged once it returns 7.
                    this._opvoeringId = value;
                    this.RaiseDataMemberChanged("OpvoeringId");
                    this.OpvoeringIdChanged();
                }
            }
        }
    }
}
