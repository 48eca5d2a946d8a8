/*
 * Defines six sealed client-side data classes that derive from the RIA Services ComplexObject and
 * are serialized through data-contract attributes. Every property works the same way: the getter
 * returns a private backing field. The setter does nothing unless the new value differs from the
 * stored one. When it does differ, the setter raises the changing notification, validates the
 * incoming value, writes the field and raises the changed notification, in that order. State lives
 * only in per-instance fields, and the classes neither inherit from nor call one another. Where a
 * class holds both a related object and an integer id for it, the two setters run independently.
 */
namespace DallaNex.EntityFramework.Models {
    /// <summary>
    /// The namespace here must match the namespace of the serialized data the client reads. If it
    /// differs, the serializer no longer recognises the element. All six classes in this file use
    /// the same value.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Kenmerk : System.ServiceModel.DomainServices.Client.ComplexObject {
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states (null, false, true). A new instance starts at
        /// null, which the setter's comparison treats as different from false.
        /// </summary>
        private System.Nullable<bool> _actief;
        /// <summary>
        /// The Allow... fields are plain bool, so unlike the nullable flags they have no unset
        /// state and start as false.
        /// </summary>
        private bool _allowCreationOfChilds;
        private bool _allowCreationOfGrandChilds;
        private bool _allowEditing;
        private bool _allowRemoval;
        private bool _allowShuffleOfChilds;
        private System.Nullable<bool> _cf_Removed;
        private string _code;
        /// <summary>
        /// Plain int starting at 0, so assigning 0 to a fresh instance counts as no change and
        /// raises no notifications.
        /// </summary>
        private int _id;
        private global::System.Nullable<bool> _inArchive;
        private System.Nullable<bool> _isPubliek;
        private System.Nullable<bool> _isStandaardAan;
        /// <summary>
        /// _memberGroup and _memberGroupId are stored apart. Neither setter reads or updates the
        /// other, so one instance can hold an object and an id that refer to different groups.
        /// </summary>
        private DallaNex.EntityFramework.Models.MemberGroup _memberGroup;
        private System.Nullable<int> _memberGroupId;
        private string _naam1;
        private string _naam2;
        private string _naam3;
        private string _naam4;
        private string _naam5;
        private string _omschrijving1;
        private string _omschrijving2;
        private string _omschrijving3;
        private string _omschrijving4;
        private string _omschrijving5;
        private System.Nullable<int> _parentId;
        /// <summary>
        /// Equality on DateTime compares ticks only. A new value that differs from the stored one
        /// just in DateTimeKind therefore counts as unchanged.
        /// </summary>
        private System.Nullable<System.DateTime> _timeDateStamp;
        private global::System.Nullable<int> _volgorde;
        
        /// <summary>
        /// The constructor does no work, so every field starts at its type default: false for bool,
        /// 0 for int, and null for strings and nullable types.
        /// </summary>
        public Kenmerk() {
        }
        
        /// <summary>
        /// DataMember is on the property, not the field. The serializer therefore reads and writes
        /// through this getter and setter under the member name Actief.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Actief {
            get {
                return this._actief;
            }
            // Every setter in this file runs the same four steps inside an equality guard.
            // Assigning the value already stored is silent and raises no notification and no
            // validation.
            set {
                // This is the lifted != on Nullable<bool>. Null against null is equal and skips
                // the block, while null against false is unequal, so assigning false to a fresh
                // instance still raises both notifications.
                if ((this._actief != value)) {
                    // The changing notification goes out while the field still holds the old
                    // value, so listeners see the state before the write.
                    this.RaiseDataMemberChanging("Actief");
                    // Validation is handed the incoming value, because the field has not been
                    // written yet. The property name tells it which member's rules apply.
                    this.ValidateProperty("Actief", value);
                    this._actief = value;
                    // The changed notification comes after the assignment, so a listener that
                    // reads Actief sees the new value. Raising it before the write would hand
                    // listeners the old value.
                    this.RaiseDataMemberChanged("Actief");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowCreationOfChilds {
            get {
                return this._allowCreationOfChilds;
            }
            set {
                // Both sides are plain bool here, so the block runs only on a real flip, such as
                // false to true. Setting false on a fresh instance does nothing.
                if ((this._allowCreationOfChilds != value)) {
                    this.RaiseDataMemberChanging("AllowCreationOfChilds");
                    this.ValidateProperty("AllowCreationOfChilds", value);
                    this._allowCreationOfChilds = value;
                    this.RaiseDataMemberChanged("AllowCreationOfChilds");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowCreationOfGrandChilds {
            get {
                return this._allowCreationOfGrandChilds;
            }
            set {
                // Same pattern as AllowCreationOfChilds. This flag has its own field and
                // notification name, so changing one of the two never notifies for the other.
                if ((this._allowCreationOfGrandChilds != value)) {
                    this.RaiseDataMemberChanging("AllowCreationOfGrandChilds");
                    this.ValidateProperty("AllowCreationOfGrandChilds", value);
                    this._allowCreationOfGrandChilds = value;
                    this.RaiseDataMemberChanged("AllowCreationOfGrandChilds");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowEditing {
            get {
                return this._allowEditing;
            }
            set {
                if ((this._allowEditing != value)) {
                    this.RaiseDataMemberChanging("AllowEditing");
                    this.ValidateProperty("AllowEditing", value);
                    this._allowEditing = value;
                    this.RaiseDataMemberChanged("AllowEditing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowRemoval {
            get {
                return this._allowRemoval;
            }
            set {
                // Example: with _allowRemoval false, assigning true raises
                // Changing("AllowRemoval"), validates true, stores it and raises
                // Changed("AllowRemoval"). Assigning true a second time raises nothing.
                if ((this._allowRemoval != value)) {
                    this.RaiseDataMemberChanging("AllowRemoval");
                    this.ValidateProperty("AllowRemoval", value);
                    this._allowRemoval = value;
                    this.RaiseDataMemberChanged("AllowRemoval");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowShuffleOfChilds {
            get {
                return this._allowShuffleOfChilds;
            }
            set {
                if ((this._allowShuffleOfChilds != value)) {
                    this.RaiseDataMemberChanging("AllowShuffleOfChilds");
                    this.ValidateProperty("AllowShuffleOfChilds", value);
                    this._allowShuffleOfChilds = value;
                    this.RaiseDataMemberChanged("AllowShuffleOfChilds");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CF_Removed {
            get {
                return this._cf_Removed;
            }
            set {
                // CF_Removed is nullable, like Actief. Moving from true to null is a change and
                // notifies, so clearing the value is distinguishable from setting it to false.
                if ((this._cf_Removed != value)) {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this._code;
            }
            set {
                // String != compares characters, not references. Assigning a separately built "A1"
                // over a stored "A1" raises nothing, while null against an empty string counts as
                // a change.
                if ((this._code != value)) {
                    this.RaiseDataMemberChanging("Code");
                    this.ValidateProperty("Code", value);
                    this._code = value;
                    this.RaiseDataMemberChanged("Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // Example: on a fresh instance Id is 0. Assigning 7 notifies and stores 7, a
                // repeated 7 is silent, and assigning 0 again notifies once more.
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> InArchive {
            get {
                return this._inArchive;
            }
            set {
                // The global:: prefix only fixes how the type name is looked up. InArchive is the
                // same Nullable<bool> as Actief and behaves identically.
                if ((this._inArchive != value)) {
                    this.RaiseDataMemberChanging("InArchive");
                    this.ValidateProperty("InArchive", value);
                    this._inArchive = value;
                    this.RaiseDataMemberChanged("InArchive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsPubliek {
            get {
                return this._isPubliek;
            }
            set {
                if ((this._isPubliek != value)) {
                    this.RaiseDataMemberChanging("IsPubliek");
                    this.ValidateProperty("IsPubliek", value);
                    this._isPubliek = value;
                    this.RaiseDataMemberChanged("IsPubliek");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsStandaardAan {
            get {
                return this._isStandaardAan;
            }
            set {
                if ((this._isStandaardAan != value)) {
                    this.RaiseDataMemberChanging("IsStandaardAan");
                    this.ValidateProperty("IsStandaardAan", value);
                    this._isStandaardAan = value;
                    this.RaiseDataMemberChanged("IsStandaardAan");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false tells UI controls that build fields automatically to leave this
        /// property out. It is still serialized because it also carries DataMember.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DallaNex.EntityFramework.Models.MemberGroup MemberGroup {
            get {
                return this._memberGroup;
            }
            set {
                // Assigning the instance already stored raises nothing. Assigning null over a
                // stored group counts as a change and notifies, and MemberGroupId keeps whatever
                // value it had.
                if ((this._memberGroup != value)) {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MemberGroupId {
            get {
                return this._memberGroupId;
            }
            set {
                // Null and 0 are distinct under lifted !=, so moving MemberGroupId from null to 0
                // counts as a change and raises both notifications.
                if ((this._memberGroupId != value)) {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
        
        /// <summary>
        /// Naam1 through Naam5 are independent members, each with its own field, notification name
        /// and validation call. Changing one never notifies for the others.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam1 {
            get {
                return this._naam1;
            }
            set {
                // Example: with _naam1 null, assigning "" is a change and notifies. Assigning ""
                // again is silent, and assigning null afterwards notifies again.
                if ((this._naam1 != value)) {
                    this.RaiseDataMemberChanging("Naam1");
                    this.ValidateProperty("Naam1", value);
                    this._naam1 = value;
                    this.RaiseDataMemberChanged("Naam1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam2 {
            get {
                return this._naam2;
            }
            set {
                if ((this._naam2 != value)) {
                    this.RaiseDataMemberChanging("Naam2");
                    this.ValidateProperty("Naam2", value);
                    this._naam2 = value;
                    this.RaiseDataMemberChanged("Naam2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam3 {
            get {
                return this._naam3;
            }
            set {
                if ((this._naam3 != value)) {
                    this.RaiseDataMemberChanging("Naam3");
                    this.ValidateProperty("Naam3", value);
                    this._naam3 = value;
                    this.RaiseDataMemberChanged("Naam3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam4 {
            get {
                return this._naam4;
            }
            set {
                if ((this._naam4 != value)) {
                    this.RaiseDataMemberChanging("Naam4");
                    this.ValidateProperty("Naam4", value);
                    this._naam4 = value;
                    this.RaiseDataMemberChanged("Naam4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam5 {
            get {
                return this._naam5;
            }
            set {
                if ((this._naam5 != value)) {
                    this.RaiseDataMemberChanging("Naam5");
                    this.ValidateProperty("Naam5", value);
                    this._naam5 = value;
                    this.RaiseDataMemberChanged("Naam5");
                }
            }
        }
        
        /// <summary>
        /// Omschrijving1 through Omschrijving5 follow the same independent pattern as the Naam
        /// members, with value comparison on strings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Omschrijving1 {
            get {
                return this._omschrijving1;
            }
            set {
                if ((this._omschrijving1 != value)) {
                    this.RaiseDataMemberChanging("Omschrijving1");
                    this.ValidateProperty("Omschrijving1", value);
                    this._omschrijving1 = value;
                    this.RaiseDataMemberChanged("Omschrijving1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Omschrijving2 {
            get {
                return this._omschrijving2;
            }
            set {
                if ((this._omschrijving2 != value)) {
                    this.RaiseDataMemberChanging("Omschrijving2");
                    this.ValidateProperty("Omschrijving2", value);
                    this._omschrijving2 = value;
                    this.RaiseDataMemberChanged("Omschrijving2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Omschrijving3 {
            get {
                return this._omschrijving3;
            }
            set {
                if ((this._omschrijving3 != value)) {
                    this.RaiseDataMemberChanging("Omschrijving3");
                    this.ValidateProperty("Omschrijving3", value);
                    this._omschrijving3 = value;
                    this.RaiseDataMemberChanged("Omschrijving3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Omschrijving4 {
            get {
                return this._omschrijving4;
            }
            set {
                if ((this._omschrijving4 != value)) {
                    this.RaiseDataMemberChanging("Omschrijving4");
                    this.ValidateProperty("Omschrijving4", value);
                    this._omschrijving4 = value;
                    this.RaiseDataMemberChanged("Omschrijving4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Omschrijving5 {
            get {
                return this._omschrijving5;
            }
            set {
                if ((this._omschrijving5 != value)) {
                    this.RaiseDataMemberChanging("Omschrijving5");
                    this.ValidateProperty("Omschrijving5", value);
                    this._omschrijving5 = value;
                    this.RaiseDataMemberChanged("Omschrijving5");
                }
            }
        }
        
        /// <summary>
        /// ParentId holds only a nullable integer, with no related object alongside it. Null and 0
        /// are different values here, so switching between them notifies.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ParentId {
            get {
                return this._parentId;
            }
            set {
                if ((this._parentId != value)) {
                    this.RaiseDataMemberChanging("ParentId");
                    this.ValidateProperty("ParentId", value);
                    this._parentId = value;
                    this.RaiseDataMemberChanged("ParentId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TimeDateStamp {
            get {
                return this._timeDateStamp;
            }
            set {
                // Example: a stored value with Kind Utc and an incoming value with the same ticks
                // but Kind Local compare equal. The block is skipped and the field keeps the Utc
                // value.
                if ((this._timeDateStamp != value)) {
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Volgorde {
            get {
                return this._volgorde;
            }
            set {
                // Assigning 3 when 3 is stored is silent. Assigning 0 when the field is null
                // notifies, because lifted != treats null and 0 as unequal.
                if ((this._volgorde != value)) {
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    this.RaiseDataMemberChanged("Volgorde");
                }
            }
        }
    }
    
    /// <summary>
    /// Every member of KenmerkOpvoering appears in Kenmerk with the same name and type. The two
    /// classes share no base beyond ComplexObject, so a change to one instance never affects the
    /// other.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class KenmerkOpvoering : System.ServiceModel.DomainServices.Client.ComplexObject {
        /// <summary>
        /// Nullable flag with the same three-state behavior as Kenmerk.CF_Removed: null, false and
        /// true each count as distinct.
        /// </summary>
        private System.Nullable<bool> _cf_Removed;
        private int _id;
        private global::System.Nullable<bool> _inArchive;
        /// <summary>
        /// As in Kenmerk, _memberGroup and _memberGroupId are stored apart and neither setter keeps
        /// the other in step.
        /// </summary>
        private DallaNex.EntityFramework.Models.MemberGroup _memberGroup;
        private System.Nullable<int> _memberGroupId;
        private string _naam1;
        private string _naam2;
        private string _naam3;
        private string _naam4;
        private string _naam5;
        /// <summary>
        /// Written without global:: while the property below uses it, but both name the same
        /// Nullable&lt;int&gt; type.
        /// </summary>
        private System.Nullable<int> _volgorde;
        
        /// <summary>
        /// No work in the constructor. Fields start at false, 0 or null according to their types.
        /// </summary>
        public KenmerkOpvoering() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CF_Removed {
            get {
                return this._cf_Removed;
            }
            set {
                // Lifted comparison: assigning false over null notifies, and assigning null over
                // null does not.
                if ((this._cf_Removed != value)) {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // Plain int: the first assignment of a nonzero value notifies, while assigning 0
                // to a fresh instance does nothing.
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> InArchive {
            get {
                return this._inArchive;
            }
            set {
                if ((this._inArchive != value)) {
                    this.RaiseDataMemberChanging("InArchive");
                    this.ValidateProperty("InArchive", value);
                    this._inArchive = value;
                    this.RaiseDataMemberChanged("InArchive");
                }
            }
        }
        
        /// <summary>
        /// Hidden from automatically generated UI fields but still serialized, the same as
        /// Kenmerk.MemberGroup.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DallaNex.EntityFramework.Models.MemberGroup MemberGroup {
            get {
                return this._memberGroup;
            }
            set {
                // Assigning the instance already stored is silent. Replacing it with null notifies
                // and leaves MemberGroupId unchanged.
                if ((this._memberGroup != value)) {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MemberGroupId {
            get {
                return this._memberGroupId;
            }
            set {
                if ((this._memberGroupId != value)) {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam1 {
            get {
                return this._naam1;
            }
            set {
                // Each NaamN here is independent of the others and of the same-named members on
                // Kenmerk. Strings are compared by content, so an equal string assigned again
                // raises nothing.
                if ((this._naam1 != value)) {
                    this.RaiseDataMemberChanging("Naam1");
                    this.ValidateProperty("Naam1", value);
                    this._naam1 = value;
                    this.RaiseDataMemberChanged("Naam1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam2 {
            get {
                return this._naam2;
            }
            set {
                if ((this._naam2 != value)) {
                    this.RaiseDataMemberChanging("Naam2");
                    this.ValidateProperty("Naam2", value);
                    this._naam2 = value;
                    this.RaiseDataMemberChanged("Naam2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam3 {
            get {
                return this._naam3;
            }
            set {
                if ((this._naam3 != value)) {
                    this.RaiseDataMemberChanging("Naam3");
                    this.ValidateProperty("Naam3", value);
                    this._naam3 = value;
                    this.RaiseDataMemberChanged("Naam3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam4 {
            get {
                return this._naam4;
            }
            set {
                if ((this._naam4 != value)) {
                    this.RaiseDataMemberChanging("Naam4");
                    this.ValidateProperty("Naam4", value);
                    this._naam4 = value;
                    this.RaiseDataMemberChanged("Naam4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam5 {
            get {
                return this._naam5;
            }
            set {
                if ((this._naam5 != value)) {
                    this.RaiseDataMemberChanging("Naam5");
                    this.ValidateProperty("Naam5", value);
                    this._naam5 = value;
                    this.RaiseDataMemberChanged("Naam5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Volgorde {
            get {
                return this._volgorde;
            }
            set {
                // Null and 0 are distinct, so a first assignment of 0 on a fresh instance
                // notifies.
                if ((this._volgorde != value)) {
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    this.RaiseDataMemberChanged("Volgorde");
                }
            }
        }
    }
    
    /// <summary>
    /// Kijkwijzer holds a single Naam string rather than numbered ones, plus Icon, Id and a
    /// nullable MemberGroupId. It has no related MemberGroup object, only the id.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Kijkwijzer : System.ServiceModel.DomainServices.Client.ComplexObject {
        private string _icon;
        private int _id;
        private System.Nullable<int> _memberGroupId;
        private string _naam;
        
        /// <summary>
        /// Empty constructor: Icon and Naam start null, Id starts at 0 and MemberGroupId starts
        /// null.
        /// </summary>
        public Kijkwijzer() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Icon {
            get {
                return this._icon;
            }
            set {
                // Icon is an ordinary string compared by content. Replacing it with an equal
                // string raises nothing, and null versus empty counts as a change.
                if ((this._icon != value)) {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MemberGroupId {
            get {
                return this._memberGroupId;
            }
            set {
                // Only the id is kept here. Null and 0 are different values, so moving from one to
                // the other notifies.
                if ((this._memberGroupId != value)) {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam {
            get {
                return this._naam;
            }
            set {
                // Example: with _naam null, assigning "X" notifies and stores it. Assigning "X"
                // again is silent because string != compares characters.
                if ((this._naam != value)) {
                    this.RaiseDataMemberChanging("Naam");
                    this.ValidateProperty("Naam", value);
                    this._naam = value;
                    this.RaiseDataMemberChanged("Naam");
                }
            }
        }
    }
    
    /// <summary>
    /// KijkwijzerEvent holds two object-and-id pairs, Event with EventId and Kijkwijzer with
    /// KijkwijzerId. Each pair's setters run separately, so nothing here keeps an object and its id
    /// in agreement.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class KijkwijzerEvent : System.ServiceModel.DomainServices.Client.ComplexObject {
        private DallaNex.EntityFramework.Models.Event _event;
        /// <summary>
        /// EventId and KijkwijzerId are non-nullable ints. They start at 0 and cannot be cleared to
        /// null, unlike the nullable ids elsewhere in this file.
        /// </summary>
        private int _eventId;
        private int _id;
        private DallaNex.EntityFramework.Models.Kijkwijzer _kijkwijzer;
        private int _kijkwijzerId;
        
        public KijkwijzerEvent() {
        }
        
        /// <summary>
        /// Both related-object properties in this class are hidden from automatically generated UI
        /// fields. Both are still data members and so travel in serialized form.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DallaNex.EntityFramework.Models.Event Event {
            get {
                return this._event;
            }
            set {
                // Assigning the instance already stored raises nothing. Assigning a different
                // Event leaves EventId as it was.
                if ((this._event != value)) {
                    this.RaiseDataMemberChanging("Event");
                    this.ValidateProperty("Event", value);
                    this._event = value;
                    this.RaiseDataMemberChanged("Event");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EventId {
            get {
                return this._eventId;
            }
            set {
                // Example: on a fresh instance EventId is 0. Assigning 12 notifies and stores 12,
                // while assigning 0 on a fresh instance does nothing at all.
                if ((this._eventId != value)) {
                    this.RaiseDataMemberChanging("EventId");
                    this.ValidateProperty("EventId", value);
                    this._eventId = value;
                    this.RaiseDataMemberChanged("EventId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DallaNex.EntityFramework.Models.Kijkwijzer Kijkwijzer {
            get {
                return this._kijkwijzer;
            }
            set {
                // Replacing or clearing Kijkwijzer leaves KijkwijzerId unchanged. The two are
                // written only by their own setters.
                if ((this._kijkwijzer != value)) {
                    this.RaiseDataMemberChanging("Kijkwijzer");
                    this.ValidateProperty("Kijkwijzer", value);
                    this._kijkwijzer = value;
                    this.RaiseDataMemberChanged("Kijkwijzer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KijkwijzerId {
            get {
                return this._kijkwijzerId;
            }
            set {
                // Plain int comparison: only an actual numeric change runs the notify, validate
                // and write sequence.
                if ((this._kijkwijzerId != value)) {
                    this.RaiseDataMemberChanging("KijkwijzerId");
                    this.ValidateProperty("KijkwijzerId", value);
                    this._kijkwijzerId = value;
                    this.RaiseDataMemberChanged("KijkwijzerId");
                }
            }
        }
    }
    
    /// <summary>
    /// Land has an id, a nullable MemberGroupId, five independent Naam strings and a nullable
    /// Volgorde. It holds no related objects.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Land : System.ServiceModel.DomainServices.Client.ComplexObject {
        private int _id;
        private System.Nullable<int> _memberGroupId;
        private string _naam1;
        private string _naam2;
        private string _naam3;
        private string _naam4;
        private string _naam5;
        private global::System.Nullable<int> _volgorde;
        
        /// <summary>
        /// Empty constructor: strings and nullable ints start null, and Id starts at 0.
        /// </summary>
        public Land() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MemberGroupId {
            get {
                return this._memberGroupId;
            }
            set {
                // Null and 0 count as different values, so the first assignment of 0 on a fresh
                // instance notifies.
                if ((this._memberGroupId != value)) {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam1 {
            get {
                return this._naam1;
            }
            set {
                if ((this._naam1 != value)) {
                    this.RaiseDataMemberChanging("Naam1");
                    this.ValidateProperty("Naam1", value);
                    this._naam1 = value;
                    this.RaiseDataMemberChanged("Naam1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam2 {
            get {
                return this._naam2;
            }
            set {
                // Naam2 here is unrelated to the Naam2 members of the other classes. Each instance
                // keeps its own field and raises its own notification.
                if ((this._naam2 != value)) {
                    this.RaiseDataMemberChanging("Naam2");
                    this.ValidateProperty("Naam2", value);
                    this._naam2 = value;
                    this.RaiseDataMemberChanged("Naam2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam3 {
            get {
                return this._naam3;
            }
            set {
                if ((this._naam3 != value)) {
                    this.RaiseDataMemberChanging("Naam3");
                    this.ValidateProperty("Naam3", value);
                    this._naam3 = value;
                    this.RaiseDataMemberChanged("Naam3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam4 {
            get {
                return this._naam4;
            }
            set {
                if ((this._naam4 != value)) {
                    this.RaiseDataMemberChanging("Naam4");
                    this.ValidateProperty("Naam4", value);
                    this._naam4 = value;
                    this.RaiseDataMemberChanged("Naam4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam5 {
            get {
                return this._naam5;
            }
            set {
                if ((this._naam5 != value)) {
                    this.RaiseDataMemberChanging("Naam5");
                    this.ValidateProperty("Naam5", value);
                    this._naam5 = value;
                    this.RaiseDataMemberChanged("Naam5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Volgorde {
            get {
                return this._volgorde;
            }
            set {
                // Lifted != on Nullable<int>: 5 over 5 is silent, and null over 5 notifies.
                if ((this._volgorde != value)) {
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    this.RaiseDataMemberChanged("Volgorde");
                }
            }
        }
    }
    
    /// <summary>
    /// Language holds only Code, Id and Name, all compared by value. It has no nullable members and
    /// no related objects.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Language : System.ServiceModel.DomainServices.Client.ComplexObject {
        private string _code;
        private int _id;
        private string _name;
        
        /// <summary>
        /// No work in the constructor: Code and Name start null and Id starts at 0.
        /// </summary>
        public Language() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this._code;
            }
            set {
                // String comparison is by content. Assigning "nl" over a stored "nl" from another
                // source raises nothing, while changing the case, as in "NL", counts as a change.
                if ((this._code != value)) {
                    this.RaiseDataMemberChanging("Code");
                    this.ValidateProperty("Code", value);
                    this._code = value;
                    this.RaiseDataMemberChanged("Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                // Validation receives the incoming Name before the write, while notifications go
                // out before and after it, the same order as every setter above.
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
    }
}
