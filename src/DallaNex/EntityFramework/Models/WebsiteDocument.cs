/*
 * Holds one record of boolean and nullable flags, numbered string slots, nullable integer keys and
 * a member-group reference as a RIA Services ComplexObject, serialized under its data contract and
 * reporting edits through the base class. Nearly every property uses one setter sequence: return
 * early when the value equals the stored one, raise the data-member changing notification,
 * validate the candidate, store it, then raise the changed notification. LocalizedContent and
 * LocalizedTitle are the exception: they skip the changing notification and raise only a plain
 * property change, which matches their read-only attributes. No setter touches another property,
 * so related members such as MemberGroup and MemberGroupId can disagree unless the caller sets
 * both.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'WebsiteDocument' class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class WebsiteDocument : ComplexObject
    {
        /// <summary>
        /// Backing fields start at their type defaults because the constructor assigns nothing:
        /// bools are false, strings and nullable types are null, and _id is 0.
        /// </summary>
        private bool _activated;
        /// <summary>
        /// The four Allow* bools default to false on a new instance; only _allowShuffleOfChilds can
        /// also be null.
        /// </summary>
        private bool _allowCreationOfChilds;
        private bool _allowCreationOfGrandChilds;
        private bool _allowEditing;
        private bool _allowRemoval;
        /// <summary>
        /// Nullable, so three states exist (null, true, false), and the setter treats null and
        /// false as different values.
        /// </summary>
        private Nullable<bool> _allowShuffleOfChilds;
        private bool _cf_Removed;
        /// <summary>
        /// Content and Content1 through Content5 are independent slots; no setter copies or falls
        /// back from one to another.
        /// </summary>
        private string _content;
        private string _content1;
        private string _content2;
        private string _content3;
        private string _content4;
        private string _content5;
        /// <summary>
        /// Plain int, so Id reads 0 until it is assigned.
        /// </summary>
        private int _id;
        private bool _isDocument;
        private Nullable<bool> _isInMenu;
        /// <summary>
        /// The two localized fields are written through setters that skip RaiseDataMemberChanging,
        /// unlike every other field here.
        /// </summary>
        private string _localizedContent;
        private string _localizedTitle;
        /// <summary>
        /// Object reference kept alongside _memberGroupId; neither property's setter updates the
        /// other field.
        /// </summary>
        private MemberGroup _memberGroup;
        private Nullable<int> _memberGroupId;
        /// <summary>
        /// _parentId and _sortOrder are nullable, so "no value" stays distinct from 0.
        /// </summary>
        private Nullable<int> _parentId;
        private Nullable<int> _sortOrder;
        private string _title;
        private string _title2;
        private string _title3;
        private string _title4;
        private string _title5;
        
        /// <summary>
        /// Leaves every field at its default, so a new instance has Activated false, Id 0 and all
        /// strings null.
        /// </summary>
        public WebsiteDocument()
        {
        }
        
        /// <summary>
        /// DataMember without a Name serializes under the property name, so renaming this property
        /// changes the contract the service and the client exchange.
        /// </summary>
        [DataMember()]
        public bool Activated
        {
            get
            {
                return this._activated;
            }
            set
            {
                // The guard turns re-assigning the stored value into a no-op with no validation
                // and no notifications; for example, setting Activated to false on a new instance
                // raises nothing.
                if ((this._activated != value))
                {
                    // Changing is raised before validation and storage so the base class sees the
                    // member before its value moves; if ValidateProperty throws, Changing has
                    // already fired but the field and Changed are untouched.
                    this.RaiseDataMemberChanging("Activated");
                    // Validation receives the candidate value rather than the field, so it checks
                    // what would be stored.
                    this.ValidateProperty("Activated", value);
                    this._activated = value;
                    // Raised only after the field holds the new value, so a listener reading
                    // Activated sees the update.
                    this.RaiseDataMemberChanged("Activated");
                }
            }
        }
        
        /// <summary>
        /// Each Allow* setter is independent; setting AllowCreationOfGrandChilds to true does not
        /// change AllowCreationOfChilds.
        /// </summary>
        [DataMember()]
        public bool AllowCreationOfChilds
        {
            get
            {
                return this._allowCreationOfChilds;
            }
            set
            {
                if ((this._allowCreationOfChilds != value))
                {
                    this.RaiseDataMemberChanging("AllowCreationOfChilds");
                    this.ValidateProperty("AllowCreationOfChilds", value);
                    this._allowCreationOfChilds = value;
                    this.RaiseDataMemberChanged("AllowCreationOfChilds");
                }
            }
        }
        
        [DataMember()]
        public bool AllowCreationOfGrandChilds
        {
            get
            {
                return this._allowCreationOfGrandChilds;
            }
            set
            {
                if ((this._allowCreationOfGrandChilds != value))
                {
                    this.RaiseDataMemberChanging("AllowCreationOfGrandChilds");
                    this.ValidateProperty("AllowCreationOfGrandChilds", value);
                    this._allowCreationOfGrandChilds = value;
                    this.RaiseDataMemberChanged("AllowCreationOfGrandChilds");
                }
            }
        }
        
        [DataMember()]
        public bool AllowEditing
        {
            get
            {
                return this._allowEditing;
            }
            set
            {
                // For a plain bool, only a flip between true and false gets past this guard.
                if ((this._allowEditing != value))
                {
                    this.RaiseDataMemberChanging("AllowEditing");
                    this.ValidateProperty("AllowEditing", value);
                    this._allowEditing = value;
                    this.RaiseDataMemberChanged("AllowEditing");
                }
            }
        }
        
        [DataMember()]
        public bool AllowRemoval
        {
            get
            {
                return this._allowRemoval;
            }
            set
            {
                if ((this._allowRemoval != value))
                {
                    this.RaiseDataMemberChanging("AllowRemoval");
                    this.ValidateProperty("AllowRemoval", value);
                    this._allowRemoval = value;
                    this.RaiseDataMemberChanged("AllowRemoval");
                }
            }
        }
        
        [DataMember()]
        public Nullable<bool> AllowShuffleOfChilds
        {
            get
            {
                return this._allowShuffleOfChilds;
            }
            set
            {
                // Lifted != on bool?: null to false counts as a change and runs the full sequence,
                // while null to null or true to true does not.
                if ((this._allowShuffleOfChilds != value))
                {
                    this.RaiseDataMemberChanging("AllowShuffleOfChilds");
                    this.ValidateProperty("AllowShuffleOfChilds", value);
                    this._allowShuffleOfChilds = value;
                    this.RaiseDataMemberChanged("AllowShuffleOfChilds");
                }
            }
        }
        
        [DataMember()]
        public bool CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                // Stored and notified like any other bool; nothing in this class reads CF_Removed.
                if ((this._cf_Removed != value))
                {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        
        [DataMember()]
        public string Content
        {
            get
            {
                return this._content;
            }
            set
            {
                // String != compares by value, ordinal and case-sensitive: "Home" to "home" is a
                // change, and so is null to "", while assigning an equal string built elsewhere
                // raises nothing.
                if ((this._content != value))
                {
                    this.RaiseDataMemberChanging("Content");
                    this.ValidateProperty("Content", value);
                    this._content = value;
                    this.RaiseDataMemberChanged("Content");
                }
            }
        }
        
        [DataMember()]
        public string Content1
        {
            get
            {
                return this._content1;
            }
            set
            {
                if ((this._content1 != value))
                {
                    this.RaiseDataMemberChanging("Content1");
                    this.ValidateProperty("Content1", value);
                    this._content1 = value;
                    this.RaiseDataMemberChanged("Content1");
                }
            }
        }
        
        [DataMember()]
        public string Content2
        {
            get
            {
                return this._content2;
            }
            set
            {
                // Each ContentN setter validates and notifies under its own name, so a listener
                // filtering on "Content" does not see changes to Content2.
                if ((this._content2 != value))
                {
                    this.RaiseDataMemberChanging("Content2");
                    this.ValidateProperty("Content2", value);
                    this._content2 = value;
                    this.RaiseDataMemberChanged("Content2");
                }
            }
        }
        
        [DataMember()]
        public string Content3
        {
            get
            {
                return this._content3;
            }
            set
            {
                if ((this._content3 != value))
                {
                    this.RaiseDataMemberChanging("Content3");
                    this.ValidateProperty("Content3", value);
                    this._content3 = value;
                    this.RaiseDataMemberChanged("Content3");
                }
            }
        }
        
        [DataMember()]
        public string Content4
        {
            get
            {
                return this._content4;
            }
            set
            {
                if ((this._content4 != value))
                {
                    this.RaiseDataMemberChanging("Content4");
                    this.ValidateProperty("Content4", value);
                    this._content4 = value;
                    this.RaiseDataMemberChanged("Content4");
                }
            }
        }
        
        [DataMember()]
        public string Content5
        {
            get
            {
                return this._content5;
            }
            set
            {
                if ((this._content5 != value))
                {
                    this.RaiseDataMemberChanging("Content5");
                    this.ValidateProperty("Content5", value);
                    this._content5 = value;
                    this.RaiseDataMemberChanged("Content5");
                }
            }
        }
        
        [DataMember()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id goes through the same sequence as any other member: setting it from 0 to 5
                // raises Changing, validates 5, stores it and raises Changed, with no key handling
                // in this class.
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [DataMember()]
        public bool IsDocument
        {
            get
            {
                return this._isDocument;
            }
            set
            {
                if ((this._isDocument != value))
                {
                    this.RaiseDataMemberChanging("IsDocument");
                    this.ValidateProperty("IsDocument", value);
                    this._isDocument = value;
                    this.RaiseDataMemberChanged("IsDocument");
                }
            }
        }
        
        [DataMember()]
        public Nullable<bool> IsInMenu
        {
            get
            {
                return this._isInMenu;
            }
            set
            {
                // As with AllowShuffleOfChilds, null and false are distinct, so clearing IsInMenu
                // from false to null notifies.
                if ((this._isInMenu != value))
                {
                    this.RaiseDataMemberChanging("IsInMenu");
                    this.ValidateProperty("IsInMenu", value);
                    this._isInMenu = value;
                    this.RaiseDataMemberChanged("IsInMenu");
                }
            }
        }
        
        /// <summary>
        /// Editable(false) and ReadOnly(true) mark this member as not user-editable in metadata; a
        /// DataMember property still needs a setter for deserialization, and code can assign it
        /// too.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public string LocalizedContent
        {
            get
            {
                return this._localizedContent;
            }
            set
            {
                // There is no RaiseDataMemberChanging call here, so a change is announced only
                // through RaisePropertyChanged and does not pass through the data-member
                // notifications the other properties use.
                if ((this._localizedContent != value))
                {
                    // Validation still runs before the store, so a value that fails leaves
                    // _localizedContent as it was.
                    this.ValidateProperty("LocalizedContent", value);
                    this._localizedContent = value;
                    this.RaisePropertyChanged("LocalizedContent");
                }
            }
        }
        
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public string LocalizedTitle
        {
            get
            {
                return this._localizedTitle;
            }
            set
            {
                // Same reduced sequence as LocalizedContent: validate, store, then
                // RaisePropertyChanged.
                if ((this._localizedTitle != value))
                {
                    this.ValidateProperty("LocalizedTitle", value);
                    this._localizedTitle = value;
                    this.RaisePropertyChanged("LocalizedTitle");
                }
            }
        }
        
        /// <summary>
        /// Display(AutoGenerateField=false) keeps generated forms and grids from creating a field
        /// for this reference.
        /// </summary>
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
                // Assigning a MemberGroup does not set MemberGroupId, and the reverse also holds;
                // a caller changing the link should set both.
                if ((this._memberGroup != value))
                {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // Nullable<int> comparison: 3 to null or null to 3 runs the full sequence, while
                // null to null raises nothing.
                if ((this._memberGroupId != value))
                {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> ParentId
        {
            get
            {
                return this._parentId;
            }
            set
            {
                if ((this._parentId != value))
                {
                    this.RaiseDataMemberChanging("ParentId");
                    this.ValidateProperty("ParentId", value);
                    this._parentId = value;
                    this.RaiseDataMemberChanged("ParentId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                // SortOrder is stored without ordering or range checks here; any int or null is
                // kept unless ValidateProperty rejects it.
                if ((this._sortOrder != value))
                {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        
        [DataMember()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                // Title is set independently of Title2 to Title5 and of LocalizedTitle; none of
                // them is derived from another here.
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        [DataMember()]
        public string Title2
        {
            get
            {
                return this._title2;
            }
            set
            {
                // Title2 to Title5 each carry their own notification name, so changing one raises
                // events for that name only.
                if ((this._title2 != value))
                {
                    this.RaiseDataMemberChanging("Title2");
                    this.ValidateProperty("Title2", value);
                    this._title2 = value;
                    this.RaiseDataMemberChanged("Title2");
                }
            }
        }
        
        [DataMember()]
        public string Title3
        {
            get
            {
                return this._title3;
            }
            set
            {
                if ((this._title3 != value))
                {
                    this.RaiseDataMemberChanging("Title3");
                    this.ValidateProperty("Title3", value);
                    this._title3 = value;
                    this.RaiseDataMemberChanged("Title3");
                }
            }
        }
        
        [DataMember()]
        public string Title4
        {
            get
            {
                return this._title4;
            }
            set
            {
                if ((this._title4 != value))
                {
                    this.RaiseDataMemberChanging("Title4");
                    this.ValidateProperty("Title4", value);
                    this._title4 = value;
                    this.RaiseDataMemberChanged("Title4");
                }
            }
        }
        
        [DataMember()]
        public string Title5
        {
            get
            {
                return this._title5;
            }
            set
            {
                if ((this._title5 != value))
                {
                    // The last member uses the same order as the rest; a new member needs a field,
                    // a DataMember property and this guard, changing, validate, store, changed
                    // sequence, with the name string equal to the property name because the
                    // notifications and validation identify the member by it.
                    this.RaiseDataMemberChanging("Title5");
                    this.ValidateProperty("Title5", value);
                    this._title5 = value;
                    this.RaiseDataMemberChanged("Title5");
                }
            }
        }
    }
}
