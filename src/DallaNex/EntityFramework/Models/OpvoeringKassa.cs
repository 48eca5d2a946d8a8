/*
 * Holds a client-side data-contract record that links a Kassa to an Opvoering, once by object
 * reference and once by integer key, plus an optional timestamp, and reports each real change to
 * its ComplexObject base. Each setter does nothing when the incoming value equals the stored one.
 * Otherwise it validates, stores and raises changing and changed notifications by property name.
 * Reference and key are separate fields, so setting Kassa never alters KassaId and setting
 * OpvoeringId never alters Opvoering. Partial hook methods let another part of this partial class
 * react to creation and to each change.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'OpvoeringKassa' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class OpvoeringKassa : ComplexObject
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// The entity can be cast to a specific type like so: 'var thisEntity = ((OpvoeringKassa)this);'.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Hooks that take a value receive the incoming value while the field still holds the old
        /// one, so an implementation can compare the two. If no other part of the class implements
        /// a hook, the call and the evaluation of its arguments are removed.
        /// </summary>
        partial void KassaChanging(Kassa value);
        partial void KassaChanged();
        partial void KassaIdChanging(int value);
        partial void KassaIdChanged();
        partial void OpvoeringChanging(Opvoering value);
        partial void OpvoeringChanged();
        partial void OpvoeringIdChanging(int value);
        partial void OpvoeringIdChanged();
        partial void TimeDateStampChanging(System.Nullable<System.DateTime> value);
        partial void TimeDateStampChanged();
        #endregion
        /// <summary>
        /// Fields hold their defaults when OnCreated runs: null references, 0 for both keys and a
        /// null timestamp.
        /// </summary>
        public OpvoeringKassa()
        {
            this.OnCreated();
        }
        private Kassa _kassa;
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
                // Equality here is decided by Kassa's != operator. Assigning the same object again
                // skips validation and raises no notification.
                if ((this._kassa != value))
                {
                    this.RaiseDataMemberChanging("Kassa");
                    this.ValidateProperty("Kassa", value);
                    this._kassa = value;
                    // In the reference setters the Changed hook runs before the changed
                    // notification, whereas the key and timestamp setters call it afterwards. Hook
                    // code here sees the new value before observers are told.
                    this.KassaChanged();
                    this.RaiseDataMemberChanged("Kassa");
                }
            }
        }
        private int _kassaId;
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
                    // On a new record KassaId is 0, so assigning 0 returns without calling this
                    // hook or raising anything.
                    this.KassaIdChanging(value);
                    this.RaiseDataMemberChanging("KassaId");
                    // Validation comes before the assignment. If it throws, _kassaId keeps its old
                    // value and no changed notification or KassaIdChanged follows.
                    this.ValidateProperty("KassaId", value);
                    this._kassaId = value;
                    this.RaiseDataMemberChanged("KassaId");
                    this.KassaIdChanged();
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
                    this._opvoeringId = value;
                    this.RaiseDataMemberChanged("OpvoeringId");
                    this.OpvoeringIdChanged();
                }
            }
        }
        private Nullable<System.DateTime> _timeDateStamp;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> TimeDateStamp
        {
            get
            {
                return this._timeDateStamp;
            }
            set
            {
                // The lifted != treats two nulls as equal and null versus any value as unequal, so
                // clearing a set stamp counts as a change. DateTime equality compares ticks only,
                // so assigning the same instant with a different Kind is skipped and the stored
                // Kind stays.
                if ((this._timeDateStamp != value))
                {
                    this.TimeDateStampChanging(value);
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
                    this.TimeDateStampChanged();
                }
            }
        }
    }
}
