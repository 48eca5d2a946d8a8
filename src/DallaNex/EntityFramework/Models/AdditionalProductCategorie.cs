/*
 * Holds a category record made of a removed flag, an id, a group key, a name and a sort position,
 * as a change-tracked data-contract object. Every setter checks inequality, raises the changing
 * notification, validates, assigns and raises the changed notification, and it skips all of this
 * when the value is unchanged. All the values are non-nullable, so "unset" cannot be told apart
 * from 0, false or null, and there is no group object reference, only the key.
 */
namespace DallaNex.EntityFramework.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'AdditionalProductCategorie' entity class. </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class AdditionalProductCategorie : ComplexObject
    {
        /// <summary>
        /// The defaults are false for the flag, 0 for the three integers and null for the name.
        /// </summary>
        private bool _cf_Removed;
        private int _id;
        private int _memberGroupId;
        private string _name;
        private int _sortOrder;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdditionalProductCategorie"/> class.</summary>
        public AdditionalProductCategorie()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CF_Removed' value. </summary>
        [DataMember()]
        public bool CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                // The flag starts false, so assigning false to a new object raises nothing; only a
                // real toggle reaches the notifications.
                if ((this._cf_Removed != value))
                {
                    // The notification comes before validation and assignment, so listeners see
                    // the old flag while the change is announced.
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value. </summary>
        [DataMember()]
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
        /// Gets or sets the 'MemberGroupId' value. </summary>
        [DataMember()]
        public int MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // Unlike the nullable group keys elsewhere, this is a plain int: a missing group
                // can only show up as 0.
                if ((this._memberGroupId != value))
                {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value. </summary>
        [DataMember()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortOrder' value. </summary>
        [DataMember()]
        public int SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                // The sort position is stored as given; nothing here keeps it unique or renumbers
                // other categories.
                if ((this._sortOrder != value))
                {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
    }
}
