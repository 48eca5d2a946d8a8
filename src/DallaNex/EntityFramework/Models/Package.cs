/*
 * Holds a client-side data-contract record with five numbered name and description slots, a custom
 * key, two nullable flags, a visibility flag, an ordering number and a sale start moment. It also
 * carries links to a MemberGroup and a PackageType, each held as an object reference and as a
 * nullable key. Every setter skips unchanged values. Otherwise it validates, stores and reports
 * the change by name to its ComplexObject base, with partial hooks around those steps. The
 * reference and key of each link are separate fields, and the numbered slots are independent, so
 * setting Name1 never touches Name2 or any Description.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Package' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class Package : ComplexObject
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// The entity can be cast to a specific type like so: 'var thisEntity = ((Package)this);'.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook takes its property's own type, including Nullable&lt;bool&gt; and
        /// Nullable&lt;int&gt; for the optional values, so an implementation can detect an incoming
        /// null.
        /// </summary>
        partial void ActivatedChanging(Nullable<bool> value);
        partial void ActivatedChanged();
        partial void CF_RemovedChanging(Nullable<bool> value);
        partial void CF_RemovedChanged();
        partial void CustomKeyChanging(string value);
        partial void CustomKeyChanged();
        partial void Description1Changing(string value);
        partial void Description1Changed();
        partial void Description2Changing(string value);
        partial void Description2Changed();
        partial void Description3Changing(string value);
        partial void Description3Changed();
        partial void Description4Changing(string value);
        partial void Description4Changed();
        partial void Description5Changing(string value);
        partial void Description5Changed();
        partial void IdChanging(int value);
        partial void IdChanged();
        partial void MemberGroupChanging(MemberGroup value);
        partial void MemberGroupChanged();
        partial void MemberGroupIdChanging(Nullable<int> value);
        partial void MemberGroupIdChanged();
        partial void Name1Changing(string value);
        partial void Name1Changed();
        partial void Name2Changing(string value);
        partial void Name2Changed();
        partial void Name3Changing(string value);
        partial void Name3Changed();
        partial void Name4Changing(string value);
        partial void Name4Changed();
        partial void Name5Changing(string value);
        partial void Name5Changed();
        partial void PackageTypeChanging(PackageType value);
        partial void PackageTypeChanged();
        partial void PackageTypeIdChanging(Nullable<int> value);
        partial void PackageTypeIdChanged();
        partial void SaleStartDateChanging(System.DateTime value);
        partial void SaleStartDateChanged();
        partial void ShowContentsToVisitorsChanging(bool value);
        partial void ShowContentsToVisitorsChanged();
        partial void SortOrderChanging(Nullable<int> value);
        partial void SortOrderChanged();
        #endregion
        /// <summary>
        /// Before OnCreated runs, Activated, CF_Removed, SortOrder, MemberGroupId and PackageTypeId
        /// are null. Strings and references are null, Id is 0, ShowContentsToVisitors is false and
        /// SaleStartDate is the default DateTime of zero ticks.
        /// </summary>
        public Package()
        {
            this.OnCreated();
        }
        /// <summary>
        /// Has three states: null, true and false. The setter treats every transition between them,
        /// including null to false, as a change.
        /// </summary>
        private Nullable<bool> _activated;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Activated
        {
            get
            {
                return this._activated;
            }
            set
            {
                if ((this._activated != value))
                {
                    this.ActivatedChanging(value);
                    this.RaiseDataMemberChanging("Activated");
                    // Validation happens only for a real change, after the changing notification
                    // and before the field is written. If it throws, Activated keeps its previous
                    // state.
                    this.ValidateProperty("Activated", value);
                    this._activated = value;
                    this.RaiseDataMemberChanged("Activated");
                    this.ActivatedChanged();
                }
            }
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
                // This is a lifted comparison, as for Activated. Assigning null when the field is
                // already null raises nothing, while null to true or true to null does.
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
        private string _customKey;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomKey
        {
            get
            {
                return this._customKey;
            }
            set
            {
                // String != compares characters, not instances, so assigning a different string
                // object with the same text is skipped. Null and any non-null string differ.
                if ((this._customKey != value))
                {
                    // CustomKeyChanging sees the new value while the CustomKey getter still
                    // returns the old one.
                    this.CustomKeyChanging(value);
                    this.RaiseDataMemberChanging("CustomKey");
                    // If validation throws, the old key stays, and neither the changed
                    // notification nor CustomKeyChanged runs.
                    this.ValidateProperty("CustomKey", value);
                    this._customKey = value;
                    this.RaiseDataMemberChanged("CustomKey");
                    this.CustomKeyChanged();
                }
            }
        }
        /// <summary>
        /// First of five parallel description slots. Each slot has its own field, hook pair and
        /// notification name, and no slot copies or falls back to another.
        /// </summary>
        private string _description1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description1
        {
            get
            {
                return this._description1;
            }
            set
            {
                if ((this._description1 != value))
                {
                    this.Description1Changing(value);
                    this.RaiseDataMemberChanging("Description1");
                    this.ValidateProperty("Description1", value);
                    this._description1 = value;
                    this.RaiseDataMemberChanged("Description1");
                    this.Description1Changed();
                }
            }
        }
        private string _description2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description2
        {
            get
            {
                return this._description2;
            }
            set
            {
                if ((this._description2 != value))
                {
                    this.Description2Changing(value);
                    this.RaiseDataMemberChanging("Description2");
                    this.ValidateProperty("Description2", value);
                    // Only _description2 is written here; the other Description slots keep their
                    // values.
                    this._description2 = value;
                    this.RaiseDataMemberChanged("Description2");
                    this.Description2Changed();
                }
            }
        }
        private string _description3;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description3
        {
            get
            {
                return this._description3;
            }
            set
            {
                if ((this._description3 != value))
                {
                    this.Description3Changing(value);
                    this.RaiseDataMemberChanging("Description3");
                    this.ValidateProperty("Description3", value);
                    this._description3 = value;
                    this.RaiseDataMemberChanged("Description3");
                    this.Description3Changed();
                }
            }
        }
        private string _description4;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description4
        {
            get
            {
                return this._description4;
            }
            set
            {
                if ((this._description4 != value))
                {
                    this.Description4Changing(value);
                    this.RaiseDataMemberChanging("Description4");
                    this.ValidateProperty("Description4", value);
                    this._description4 = value;
                    this.RaiseDataMemberChanged("Description4");
                    this.Description4Changed();
                }
            }
        }
        /// <summary>
        /// Last description slot. A further slot would need its own field, property, hook pair and
        /// matching name strings, as each of these five has.
        /// </summary>
        private string _description5;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description5
        {
            get
            {
                return this._description5;
            }
            set
            {
                if ((this._description5 != value))
                {
                    this.Description5Changing(value);
                    this.RaiseDataMemberChanging("Description5");
                    this.ValidateProperty("Description5", value);
                    this._description5 = value;
                    // The notification names "Description5". A slot copied from this code must
                    // have this string changed as well, or the base class is told about the wrong
                    // member.
                    this.RaiseDataMemberChanged("Description5");
                    this.Description5Changed();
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
                // Id defaults to 0, so assigning 0 to a new Package raises nothing, while any
                // other value runs the full sequence.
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
        private MemberGroup _memberGroup;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        public MemberGroup MemberGroup
        {
            get
            {
                return this._memberGroup;
            }
            set
            {
                if ((this._memberGroup != value))
                {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    // Here the Changed hook runs before the changed notification, the reverse of
                    // the order in the scalar setters of this class.
                    this.MemberGroupChanged();
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }
        /// <summary>
        /// Nullable key where null means no link. Setting it leaves _memberGroup as it was, so
        /// reference and key can point at different groups.
        /// </summary>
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
                // Lifted comparison: null to 5 or 5 to null counts as a change, and null to null
                // does not.
                if ((this._memberGroupId != value))
                {
                    this.MemberGroupIdChanging(value);
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                    this.MemberGroupIdChanged();
                }
            }
        }
        /// <summary>
        /// First of five name slots, independent of each other and of the description slots.
        /// </summary>
        private string _name1;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name1
        {
            get
            {
                return this._name1;
            }
            set
            {
                if ((this._name1 != value))
                {
                    this.Name1Changing(value);
                    this.RaiseDataMemberChanging("Name1");
                    this.ValidateProperty("Name1", value);
                    this._name1 = value;
                    this.RaiseDataMemberChanged("Name1");
                    this.Name1Changed();
                }
            }
        }
        private string _name2;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name2
        {
            get
            {
                return this._name2;
            }
            set
            {
                if ((this._name2 != value))
                {
                    this.Name2Changing(value);
                    this.RaiseDataMemberChanging("Name2");
                    this.ValidateProperty("Name2", value);
                    this._name2 = value;
                    this.RaiseDataMemberChanged("Name2");
                    this.Name2Changed();
                }
            }
        }
        private string _name3;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name3
        {
            get
            {
                return this._name3;
            }
            set
            {
                if ((this._name3 != value))
                {
                    this.Name3Changing(value);
                    this.RaiseDataMemberChanging("Name3");
                    this.ValidateProperty("Name3", value);
                    this._name3 = value;
                    this.RaiseDataMemberChanged("Name3");
                    this.Name3Changed();
                }
            }
        }
        private string _name4;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name4
        {
            get
            {
                return this._name4;
            }
            set
            {
                if ((this._name4 != value))
                {
                    this.Name4Changing(value);
                    this.RaiseDataMemberChanging("Name4");
                    this.ValidateProperty("Name4", value);
                    this._name4 = value;
                    this.RaiseDataMemberChanged("Name4");
                    this.Name4Changed();
                }
            }
        }
        private string _name5;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name5
        {
            get
            {
                return this._name5;
            }
            set
            {
                if ((this._name5 != value))
                {
                    this.Name5Changing(value);
                    this.RaiseDataMemberChanging("Name5");
                    this.ValidateProperty("Name5", value);
                    this._name5 = value;
                    this.RaiseDataMemberChanged("Name5");
                    // Name5Changed runs last, after observers were told through
                    // RaiseDataMemberChanged.
                    this.Name5Changed();
                }
            }
        }
        private PackageType _packageType;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        public PackageType PackageType
        {
            get
            {
                return this._packageType;
            }
            set
            {
                if ((this._packageType != value))
                {
                    this.RaiseDataMemberChanging("PackageType");
                    this.ValidateProperty("PackageType", value);
                    this._packageType = value;
                    // As with MemberGroup, the hook runs while observers have not yet received the
                    // changed notification.
                    this.PackageTypeChanged();
                    this.RaiseDataMemberChanged("PackageType");
                }
            }
        }
        /// <summary>
        /// Nullable key of the PackageType link. Writing it does not load or replace the
        /// PackageType reference.
        /// </summary>
        private Nullable<int> _packageTypeId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> PackageTypeId
        {
            get
            {
                return this._packageTypeId;
            }
            set
            {
                if ((this._packageTypeId != value))
                {
                    this.PackageTypeIdChanging(value);
                    this.RaiseDataMemberChanging("PackageTypeId");
                    this.ValidateProperty("PackageTypeId", value);
                    this._packageTypeId = value;
                    this.RaiseDataMemberChanged("PackageTypeId");
                    this.PackageTypeIdChanged();
                }
            }
        }
        /// <summary>
        /// Non-nullable, so it always holds a value. A new Package carries the default DateTime
        /// until this is set.
        /// </summary>
        private System.DateTime _saleStartDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SaleStartDate
        {
            get
            {
                return this._saleStartDate;
            }
            set
            {
                // DateTime != compares ticks and ignores Kind. For example, a stored Utc value and
                // an incoming Local value with the same ticks compare equal, so the setter exits
                // and the stored Kind stays Utc.
                if ((this._saleStartDate != value))
                {
                    this.SaleStartDateChanging(value);
                    this.RaiseDataMemberChanging("SaleStartDate");
                    this.ValidateProperty("SaleStartDate", value);
                    this._saleStartDate = value;
                    this.RaiseDataMemberChanged("SaleStartDate");
                    this.SaleStartDateChanged();
                }
            }
        }
        /// <summary>
        /// Plain bool that defaults to false. Unlike Activated it has no null state, so only true
        /// and false toggle it.
        /// </summary>
        private bool _showContentsToVisitors;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowContentsToVisitors
        {
            get
            {
                return this._showContentsToVisitors;
            }
            set
            {
                if ((this._showContentsToVisitors != value))
                {
                    this.ShowContentsToVisitorsChanging(value);
                    this.RaiseDataMemberChanging("ShowContentsToVisitors");
                    this.ValidateProperty("ShowContentsToVisitors", value);
                    this._showContentsToVisitors = value;
                    this.RaiseDataMemberChanged("ShowContentsToVisitors");
                    this.ShowContentsToVisitorsChanged();
                }
            }
        }
        /// <summary>
        /// Optional ordering number. Null and 0 differ for the comparison, so changing null to 0
        /// raises a change.
        /// </summary>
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
                if ((this._sortOrder != value))
                {
                    this.SortOrderChanging(value);
                    this.RaiseDataMemberChanging("SortOrder");
                    // Validation sees the nullable value as passed, null included.
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                    this.SortOrderChanged();
                }
            }
        }
    }
}
