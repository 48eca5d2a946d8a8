/*
 * Holds a name, a format string, an id and an optional group link as a data-contract object whose
 * changes are tracked through the ComplexObject base. Every setter follows the same order: compare
 * with the stored value, announce the coming change, validate the new value, store it, then
 * announce that the change is done. Assigning a value equal to the current one does nothing, so no
 * events fire and no validation runs. The group is held twice, as an object reference and as a
 * nullable key, and neither setter updates the other.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'AanhefFormatter' entity class. </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class AanhefFormatter : ComplexObject
    {
        /// <summary>
        /// These fields start at their defaults (null for the strings, the reference and the
        /// nullable key, 0 for the id), and only the property setters below change them.
        /// </summary>
        private string _aanhefFormat;
        private int _id;
        private MemberGroup _memberGroup;
        private Nullable<int> _memberGroupId;
        private string _naam;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AanhefFormatter"/> class.</summary>
        public AanhefFormatter()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'AanhefFormat' value. </summary>
        [DataMember()]
        public string AanhefFormat
        {
            get
            {
                return this._aanhefFormat;
            }
            set
            {
                // String inequality compares content, so a different string instance with the same
                // text is ignored. A change from null to an empty string does count.
                if ((this._aanhefFormat != value))
                {
                    // This is raised before the field is written, so the base class is told about
                    // the change while the old value is still in place.
                    this.RaiseDataMemberChanging("AanhefFormat");
                    // The new value is checked before it is stored; if validation throws, the
                    // field keeps its old value and the changed notification is not raised.
                    this.ValidateProperty("AanhefFormat", value);
                    this._aanhefFormat = value;
                    this.RaiseDataMemberChanged("AanhefFormat");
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
        /// Gets or sets the 'MemberGroup' value. </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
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
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }
        
        /// <summary>
        /// This nullable key uses a lifted comparison. For example, null to 5 raises both
        /// notifications, 5 to 5 raises none, and 5 to null raises both. It is not kept in step
        /// with the MemberGroup reference.
        /// </summary>
        [DataMember()]
        public Nullable<int> MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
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
        /// Gets or sets the 'Naam' value. </summary>
        [DataMember()]
        public string Naam
        {
            get
            {
                return this._naam;
            }
            set
            {
                if ((this._naam != value))
                {
                    this.RaiseDataMemberChanging("Naam");
                    this.ValidateProperty("Naam", value);
                    this._naam = value;
                    this.RaiseDataMemberChanged("Naam");
                }
            }
        }
    }
}
