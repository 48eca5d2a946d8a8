/*
 * Holds a client-side data-contract record with an integer Id, a name, an optional sort number, an
 * optional MemberGroupId key and a nullable flag. Each setter returns when the value is unchanged.
 * Otherwise it calls the Changing hook, raises the changing notification, validates, stores,
 * raises the changed notification and calls the Changed hook. There is no MemberGroup object
 * reference here, only the nullable key.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'PackageType' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class PackageType : ComplexObject
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// The entity can be cast to a specific type like so: 'var thisEntity = ((PackageType)this);'.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Hooks taking a value receive the new value before it is stored. An unimplemented hook
        /// costs nothing, because the call and its argument evaluation are removed.
        /// </summary>
        partial void CF_RemovedChanging(Nullable<bool> value);
        partial void CF_RemovedChanged();
        partial void IdChanging(int value);
        partial void IdChanged();
        partial void MemberGroupIdChanging(Nullable<int> value);
        partial void MemberGroupIdChanged();
        partial void NameChanging(string value);
        partial void NameChanged();
        partial void SortOrderChanging(Nullable<int> value);
        partial void SortOrderChanged();
        #endregion
        /// <summary>
        /// When OnCreated runs, Id is 0, Name is null, and CF_Removed, MemberGroupId and SortOrder
        /// are null.
        /// </summary>
        public PackageType()
        {
            this.OnCreated();
        }
        private Nullable<bool> _cf_Removed;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                // Lifted comparison of nullable bools: null, true and false are three distinct
                // values, so null to false is a change.
                if ((this._cf_Removed != value))
                {
                    this.CF_RemovedChanging(value);
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                    this.CF_RemovedChanged();
                }
            }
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
                // Id defaults to 0, so assigning 0 to a new PackageType is skipped.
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
        private Nullable<int> _memberGroupId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // Null means no key. Null to null is skipped, and null to any number runs the full
                // sequence.
                if ((this._memberGroupId != value))
                {
                    this.MemberGroupIdChanging(value);
                    this.RaiseDataMemberChanging("MemberGroupId");
                    // Validation runs only for a real change and before storage. If it throws, the
                    // key keeps its previous value.
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                    this.MemberGroupIdChanged();
                }
            }
        }
        private string _name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // String != compares text, so assigning an equal name held in another string
                // instance is skipped.
                if ((this._name != value))
                {
                    this.NameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    // Observers are notified before NameChanged runs, so the hook runs after they
                    // have already reacted to the new name.
                    this.RaiseDataMemberChanged("Name");
                    this.NameChanged();
                }
            }
        }
        private Nullable<int> _sortOrder;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                // Null and 0 are different to the comparison, so setting a null SortOrder to 0
                // raises a change.
                if ((this._sortOrder != value))
                {
                    this.SortOrderChanging(value);
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                    this.SortOrderChanged();
                }
            }
        }
    }
}
