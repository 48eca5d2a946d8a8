/*
 * Holds a client-side data-contract record joining a Kassa to a Package, with its own integer Id
 * and, for each side, an object reference and a non-nullable integer key. Each setter returns at
 * once when the value is unchanged. Otherwise it validates, stores and raises changing and changed
 * notifications by name on its ComplexObject base, with partial hooks around the steps. The keys
 * and references are separate fields that nothing here keeps in step.
 */
namespace DallaNex.EntityFramework.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'PackageKassa' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class PackageKassa : ComplexObject
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// The entity can be cast to a specific type like so: 'var thisEntity = ((PackageKassa)this);'.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Hooks with a value parameter run before the field is written, so the getter still
        /// returns the old value inside them.
        /// </summary>
        partial void IdChanging(int value);
        partial void IdChanged();
        partial void KassaChanging(Kassa value);
        partial void KassaChanged();
        partial void KassaIdChanging(int value);
        partial void KassaIdChanged();
        partial void PackageChanging(Package value);
        partial void PackageChanged();
        partial void PackageIdChanging(int value);
        partial void PackageIdChanged();
        #endregion
        /// <summary>
        /// OnCreated sees Id, KassaId and PackageId at 0 and both references null.
        /// </summary>
        public PackageKassa()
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
                // Assigning 0 to a new record's Id matches the default, so no hook, validation or
                // notification happens.
                if ((this._id != value))
                {
                    this.IdChanging(value);
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.IdChanged();
                }
            }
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
                // Equality is decided by Kassa's != operator. Only a difference by that test
                // continues.
                if ((this._kassa != value))
                {
                    this.RaiseDataMemberChanging("Kassa");
                    this.ValidateProperty("Kassa", value);
                    // KassaId keeps its value when the reference changes.
                    this._kassa = value;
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
                // The key is a plain int, so there is no unset null state; 0 is an ordinary value
                // to the comparison.
                if ((this._kassaId != value))
                {
                    this.KassaIdChanging(value);
                    this.RaiseDataMemberChanging("KassaId");
                    // If validation throws, _kassaId is not written and KassaIdChanged does not
                    // run.
                    this.ValidateProperty("KassaId", value);
                    this._kassaId = value;
                    this.RaiseDataMemberChanged("KassaId");
                    this.KassaIdChanged();
                }
            }
        }
        private Package _package;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        public Package Package
        {
            get
            {
                return this._package;
            }
            set
            {
                if ((this._package != value))
                {
                    this.RaiseDataMemberChanging("Package");
                    this.ValidateProperty("Package", value);
                    // Only the reference is stored. PackageId still holds whatever number it had.
                    this._package = value;
                    this.PackageChanged();
                    this.RaiseDataMemberChanged("Package");
                }
            }
        }
        private int _packageId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PackageId
        {
            get
            {
                return this._packageId;
            }
            set
            {
                // For example, changing PackageId from 4 to 9 calls PackageIdChanging(9) while the
                // getter still reads 4, and PackageIdChanged after observers have seen 9.
                if ((this._packageId != value))
                {
                    this.PackageIdChanging(value);
                    this.RaiseDataMemberChanging("PackageId");
                    this.ValidateProperty("PackageId", value);
                    this._packageId = value;
                    this.RaiseDataMemberChanged("PackageId");
                    this.PackageIdChanged();
                }
            }
        }
    }
}
