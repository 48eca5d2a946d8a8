/*
 * Holds one UpsellProductGroup row on the client as a WCF RIA Services complex object. It carries
 * an id, two bool flags, an image url, five numbered name slots and five numbered text slots, a
 * sort order, two localized strings, and a MemberGroup reference beside a non-nullable
 * MemberGroupId. Most setters run the guarded sequence of equality check, Changing hook,
 * data-member changing notice, validation, store, data-member changed notice and Changed hook.
 * LocalizedName and LocalizedText differ: they are marked read-only for editing, skip the
 * data-member notices and announce only a plain property change. Because the class is sealed, the
 * partial hooks are its extension points.
 */
namespace DallaNex.EntityFramework.Models
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'UpsellProductGroup' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed partial class UpsellProductGroup : ComplexObject
    {
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook is handed the proposed value before validation and storage, so it
        /// cannot assume the value will be kept; each Changed hook runs after the store. A hook
        /// that no other part of the class implements is never called, and its argument is not
        /// evaluated.
        /// </summary>
        partial void OnCF_RemovedChanging(bool value);
        partial void OnCF_RemovedChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnImageUrlChanging(string value);
        partial void OnImageUrlChanged();
        partial void OnIsGlobalChanging(bool value);
        partial void OnIsGlobalChanged();
        partial void OnLocalizedNameChanging(string value);
        partial void OnLocalizedNameChanged();
        partial void OnLocalizedTextChanging(string value);
        partial void OnLocalizedTextChanged();
        partial void OnMemberGroupChanging(MemberGroup value);
        partial void OnMemberGroupChanged();
        partial void OnMemberGroupIdChanging(int value);
        partial void OnMemberGroupIdChanged();
        partial void OnName1Changing(string value);
        partial void OnName1Changed();
        partial void OnName2Changing(string value);
        partial void OnName2Changed();
        partial void OnName3Changing(string value);
        partial void OnName3Changed();
        partial void OnName4Changing(string value);
        partial void OnName4Changed();
        partial void OnName5Changing(string value);
        partial void OnName5Changed();
        partial void OnSortOrderChanging(int value);
        partial void OnSortOrderChanged();
        partial void OnText1Changing(string value);
        partial void OnText1Changed();
        partial void OnText2Changing(string value);
        partial void OnText2Changed();
        partial void OnText3Changing(string value);
        partial void OnText3Changed();
        partial void OnText4Changing(string value);
        partial void OnText4Changed();
        partial void OnText5Changing(string value);
        partial void OnText5Changed();
        #endregion
        
        /// <summary>
        /// When OnCreated runs, CF_Removed and IsGlobal are false, Id, MemberGroupId and SortOrder
        /// are 0, and every string and the MemberGroup reference are null.
        /// </summary>
        public UpsellProductGroup()
        {
            this.OnCreated();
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
                // CF_Removed is a plain bool, so a new instance already reads false and assigning
                // false is ignored; only a real flip runs the sequence.
                if ((this._cf_Removed != value))
                {
                    this.OnCF_RemovedChanging(value);
                    this.RaiseDataMemberChanging("CF_Removed");
                    // If validation throws, _cf_Removed is not written and no changed notice or
                    // Changed hook follows, though the Changing hook and changing notice have
                    // already run. The same order holds in every setter here that raises the
                    // changing notice.
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                    this.OnCF_RemovedChanged();
                }
            }
        }
        private bool _cf_Removed;
        
        [DataMember()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id uses plain int equality: 7 to 7 does nothing, while 7 to 8 notifies and
                // validates.
                if ((this._id != value))
                {
                    this.OnIdChanging(value);
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        private int _id;
        
        [DataMember()]
        public string ImageUrl
        {
            get
            {
                return this._imageUrl;
            }
            set
            {
                // ImageUrl is compared by string contents; null and the empty string count as
                // different, so switching between them notifies.
                if ((this._imageUrl != value))
                {
                    this.OnImageUrlChanging(value);
                    this.RaiseDataMemberChanging("ImageUrl");
                    this.ValidateProperty("ImageUrl", value);
                    this._imageUrl = value;
                    this.RaiseDataMemberChanged("ImageUrl");
                    this.OnImageUrlChanged();
                }
            }
        }
        private string _imageUrl;
        
        [DataMember()]
        public bool IsGlobal
        {
            get
            {
                return this._isGlobal;
            }
            set
            {
                // IsGlobal, like CF_Removed, is non-nullable and starts false.
                if ((this._isGlobal != value))
                {
                    this.OnIsGlobalChanging(value);
                    this.RaiseDataMemberChanging("IsGlobal");
                    this.ValidateProperty("IsGlobal", value);
                    this._isGlobal = value;
                    this.RaiseDataMemberChanged("IsGlobal");
                    this.OnIsGlobalChanged();
                }
            }
        }
        private bool _isGlobal;
        
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public string LocalizedName
        {
            get
            {
                return this._localizedName;
            }
            set
            {
                // Unlike the data-member setters, this path raises no changing notice and ends
                // with RaisePropertyChanged. Bound views refresh, but the framework is not told
                // that a data member was edited.
                if ((this._localizedName != value))
                {
                    this.OnLocalizedNameChanging(value);
                    // Validation still runs before the store. A failure leaves _localizedName as
                    // it was and skips both the property-changed notice and
                    // OnLocalizedNameChanged.
                    this.ValidateProperty("LocalizedName", value);
                    this._localizedName = value;
                    this.RaisePropertyChanged("LocalizedName");
                    this.OnLocalizedNameChanged();
                }
            }
        }
        private string _localizedName;
        
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public string LocalizedText
        {
            get
            {
                return this._localizedText;
            }
            set
            {
                // LocalizedText uses the same reduced sequence as LocalizedName: equality check,
                // Changing hook, validation, store, RaisePropertyChanged, then the Changed hook.
                if ((this._localizedText != value))
                {
                    this.OnLocalizedTextChanging(value);
                    this.ValidateProperty("LocalizedText", value);
                    this._localizedText = value;
                    this.RaisePropertyChanged("LocalizedText");
                    this.OnLocalizedTextChanged();
                }
            }
        }
        private string _localizedText;
        
        /// <summary>
        /// 'MemberGroup' relationship property.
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
                // MemberGroup and MemberGroupId are stored separately; assigning one leaves the
                // other unchanged.
                if ((this._memberGroup != value))
                {
                    this.OnMemberGroupChanging(value);
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                    this.OnMemberGroupChanged();
                }
            }
        }
        private MemberGroup _memberGroup;

        /// <summary>
        /// 'MemberGroupId' foreign key property.
        /// </summary>
        [DataMember()]
        public int MemberGroupId
        {
            get
            {
                return this._memberGroupId;
            }
            set
            {
                // MemberGroupId is a non-nullable int here, so it starts at 0 and cannot hold
                // null; assigning 0 to a new instance raises nothing.
                if ((this._memberGroupId != value))
                {
                    this.OnMemberGroupIdChanging(value);
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                    this.OnMemberGroupIdChanged();
                }
            }
        }
        private int _memberGroupId;
        
        [DataMember()]
        public string Name1
        {
            get
            {
                return this._name1;
            }
            set
            {
                // Name1 through Name5 are five independent slots with identical setters. Changing
                // one never touches another, and each has its own pair of hooks.
                if ((this._name1 != value))
                {
                    this.OnName1Changing(value);
                    this.RaiseDataMemberChanging("Name1");
                    this.ValidateProperty("Name1", value);
                    this._name1 = value;
                    this.RaiseDataMemberChanged("Name1");
                    this.OnName1Changed();
                }
            }
        }
        private string _name1;
        
        [DataMember()]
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
                    this.OnName2Changing(value);
                    this.RaiseDataMemberChanging("Name2");
                    this.ValidateProperty("Name2", value);
                    this._name2 = value;
                    this.RaiseDataMemberChanged("Name2");
                    this.OnName2Changed();
                }
            }
        }
        private string _name2;
        
        [DataMember()]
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
                    this.OnName3Changing(value);
                    this.RaiseDataMemberChanging("Name3");
                    this.ValidateProperty("Name3", value);
                    this._name3 = value;
                    this.RaiseDataMemberChanged("Name3");
                    this.OnName3Changed();
                }
            }
        }
        private string _name3;
        
        [DataMember()]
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
                    this.OnName4Changing(value);
                    this.RaiseDataMemberChanging("Name4");
                    this.ValidateProperty("Name4", value);
                    this._name4 = value;
                    this.RaiseDataMemberChanged("Name4");
                    this.OnName4Changed();
                }
            }
        }
        private string _name4;
        
        [DataMember()]
        public string Name5
        {
            get
            {
                return this._name5;
            }
            set
            {
                // As in every string setter here, null over null is unchanged, while null over an
                // empty string is a change.
                if ((this._name5 != value))
                {
                    this.OnName5Changing(value);
                    this.RaiseDataMemberChanging("Name5");
                    this.ValidateProperty("Name5", value);
                    this._name5 = value;
                    this.RaiseDataMemberChanged("Name5");
                    this.OnName5Changed();
                }
            }
        }
        private string _name5;
        
        [DataMember()]
        public int SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                // SortOrder is a plain int starting at 0. For example, 3 to 3 is ignored, while 3
                // to 4 runs the full sequence, including validation before the store.
                if ((this._sortOrder != value))
                {
                    this.OnSortOrderChanging(value);
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                    this.OnSortOrderChanged();
                }
            }
        }
        private int _sortOrder;
        
        [DataMember()]
        public string Text1
        {
            get
            {
                return this._text1;
            }
            set
            {
                // Text1 through Text5 mirror the Name slots: separate fields, separate hooks and
                // no coupling between them.
                if ((this._text1 != value))
                {
                    this.OnText1Changing(value);
                    this.RaiseDataMemberChanging("Text1");
                    this.ValidateProperty("Text1", value);
                    this._text1 = value;
                    this.RaiseDataMemberChanged("Text1");
                    this.OnText1Changed();
                }
            }
        }
        private string _text1;
        
        [DataMember()]
        public string Text2
        {
            get
            {
                return this._text2;
            }
            set
            {
                if ((this._text2 != value))
                {
                    this.OnText2Changing(value);
                    this.RaiseDataMemberChanging("Text2");
                    this.ValidateProperty("Text2", value);
                    this._text2 = value;
                    this.RaiseDataMemberChanged("Text2");
                    this.OnText2Changed();
                }
            }
        }
        private string _text2;
        
        [DataMember()]
        public string Text3
        {
            get
            {
                return this._text3;
            }
            set
            {
                if ((this._text3 != value))
                {
                    this.OnText3Changing(value);
                    this.RaiseDataMemberChanging("Text3");
                    this.ValidateProperty("Text3", value);
                    this._text3 = value;
                    this.RaiseDataMemberChanged("Text3");
                    this.OnText3Changed();
                }
            }
        }
        private string _text3;
        
        [DataMember()]
        public string Text4
        {
            get
            {
                return this._text4;
            }
            set
            {
                if ((this._text4 != value))
                {
                    this.OnText4Changing(value);
                    this.RaiseDataMemberChanging("Text4");
                    this.ValidateProperty("Text4", value);
                    this._text4 = value;
                    this.RaiseDataMemberChanged("Text4");
                    this.OnText4Changed();
                }
            }
        }
        private string _text4;
        
        [DataMember()]
        public string Text5
        {
            get
            {
                return this._text5;
            }
            set
            {
                if ((this._text5 != value))
                {
                    this.OnText5Changing(value);
                    // The changing notice goes out before validation, so listeners may see a
                    // change start that validation then rejects, with no matching changed notice.
                    this.RaiseDataMemberChanging("Text5");
                    this.ValidateProperty("Text5", value);
                    this._text5 = value;
                    this.RaiseDataMemberChanged("Text5");
                    this.OnText5Changed();
                }
            }
        }
        private string _text5;
    }
}
