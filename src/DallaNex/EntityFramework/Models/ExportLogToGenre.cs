/*
 * Holds three serializable client-side record types, each deriving from ComplexObject and carrying
 * data through DataMember properties under one data-contract namespace. Every property has the
 * same setter path: compare the new value with the stored one and stop if they are equal;
 * otherwise raise the changing notification, pass the value to ValidateProperty, store it, and
 * raise the changed notification. Because DataMember sits on the properties,
 * DataContractSerializer reads and writes them through these same getters and setters. The types
 * share no state. ExportLog and Genre (and Factuur) hold an object reference next to a matching
 * integer id, and no code here keeps the two in step.
 */
namespace DallaNex.EntityFramework.Models {
    #region 'ExportLog' Entity

    /// <summary>
    /// 'ExportLog' Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class ExportLog : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        /// <summary>
        /// Backing fields start at their defaults: null for strings, the Member reference and every
        /// nullable field, and 0 for Id and MemberId. Only the setters below write them.
        /// </summary>
        private string _automationType;
        
        private string _exportType;
        
        /// <summary>
        /// _from and _to are stored independently; nothing here compares them, so a To earlier than
        /// From is kept exactly as assigned.
        /// </summary>
        private System.Nullable<System.DateTime> _from;
        
        private int _id;
        
        private Member _member;
        
        /// <summary>
        /// _memberId and _member are separate fields. Assigning one leaves the other unchanged, so
        /// a caller that changes the member must set both itself.
        /// </summary>
        private int _memberId;
        
        private string _message;
        
        private System.Nullable<int> _recordCount;
        
        /// <summary>
        /// Holds three states: null, true and false. Null is the starting value and stays distinct
        /// from false.
        /// </summary>
        private System.Nullable<bool> _successState;
        
        private System.Nullable<System.DateTime> _timeDateStamp;
        
        private System.Nullable<System.DateTime> _to;
        
        /// <summary>
        /// Creates a new instance of the <see cref="ExportLog"/> class.
        /// </summary>
        public ExportLog() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AutomationType {
            get {
                return this._automationType;
            }
            // The four steps run in a fixed order. The changing notification fires while the old
            // value is still stored. Validation sees the proposed value before it is kept. The
            // changed notification fires only after the field holds the new value, so a listener
            // reading the property then gets the new one. If ValidateProperty throws, the field
            // keeps its old value and no changed notification is raised.
            set {
                // String != compares contents, not references. Assigning a different string object
                // with the same characters raises no notification and keeps the old instance.
                if ((this._automationType != value)) {
                    this.RaiseDataMemberChanging("AutomationType");
                    this.ValidateProperty("AutomationType", value);
                    this._automationType = value;
                    this.RaiseDataMemberChanged("AutomationType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExportType {
            get {
                return this._exportType;
            }
            set {
                // An equal value skips all four steps, so repeated assignment of the same text is
                // silent.
                if ((this._exportType != value)) {
                    this.RaiseDataMemberChanging("ExportType");
                    this.ValidateProperty("ExportType", value);
                    this._exportType = value;
                    this.RaiseDataMemberChanged("ExportType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> From {
            get {
                return this._from;
            }
            set {
                // For DateTime? the lifted != treats null and null as equal, and null and any date
                // as different. DateTime equality compares ticks only, so assigning the same
                // instant with a different DateTimeKind counts as equal. Nothing is raised, and
                // the old Kind is kept.
                if ((this._from != value)) {
                    this.RaiseDataMemberChanging("From");
                    this.ValidateProperty("From", value);
                    this._from = value;
                    this.RaiseDataMemberChanged("From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // Id starts at 0, so setting 0 on a new instance raises nothing. Setting 7 runs
                // the full changing, validate, store, changed sequence.
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false keeps UI controls that build fields from properties from showing
        /// this reference. DataMember still includes it in serialization.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Member Member {
            get {
                return this._member;
            }
            set {
                if ((this._member != value)) {
                    this.RaiseDataMemberChanging("Member");
                    this.ValidateProperty("Member", value);
                    // Only the reference is replaced here. MemberId keeps whatever value it
                    // already had.
                    this._member = value;
                    this.RaiseDataMemberChanged("Member");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MemberId {
            get {
                return this._memberId;
            }
            set {
                // Changing the id does not touch the Member reference held in _member.
                if ((this._memberId != value)) {
                    this.RaiseDataMemberChanging("MemberId");
                    this.ValidateProperty("MemberId", value);
                    this._memberId = value;
                    this.RaiseDataMemberChanged("MemberId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this._message;
            }
            set {
                if ((this._message != value)) {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RecordCount {
            get {
                return this._recordCount;
            }
            set {
                // With int? a change from null to 0 counts as different and raises notifications,
                // while null to null does not. For example, stored 5 and assigned null runs all
                // four steps and leaves null.
                if ((this._recordCount != value)) {
                    this.RaiseDataMemberChanging("RecordCount");
                    this.ValidateProperty("RecordCount", value);
                    this._recordCount = value;
                    this.RaiseDataMemberChanged("RecordCount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SuccessState {
            get {
                return this._successState;
            }
            set {
                // Moving from null to false is a change and raises notifications, even though both
                // may read as not successful to a caller.
                if ((this._successState != value)) {
                    this.RaiseDataMemberChanging("SuccessState");
                    this.ValidateProperty("SuccessState", value);
                    this._successState = value;
                    this.RaiseDataMemberChanged("SuccessState");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TimeDateStamp {
            get {
                return this._timeDateStamp;
            }
            set {
                // Uses the same tick-only DateTime comparison as From and To, so a value differing
                // only in Kind is ignored.
                if ((this._timeDateStamp != value)) {
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> To {
            get {
                return this._to;
            }
            set {
                // To follows the same order as From. Setting To before From is allowed because
                // neither setter reads the other field.
                if ((this._to != value)) {
                    this.RaiseDataMemberChanging("To");
                    this.ValidateProperty("To", value);
                    this._to = value;
                    this.RaiseDataMemberChanged("To");
                }
            }
        }
    }
    #endregion

    #region 'Factuur' Entity

    /// <summary>
    /// 'Factuur' Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Factuur : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        /// <summary>
        /// In Factuur every field except _id is nullable or a reference, so a new instance has Id 0
        /// and null everywhere else.
        /// </summary>
        private System.Nullable<int> _bezoekerId;
        
        private System.Nullable<int> _factuurNummer;
        
        private int _id;
        
        /// <summary>
        /// _bezoekerId and _medewerkerId are plain nullable ints. No code here links them to any
        /// object or checks that they are present.
        /// </summary>
        private System.Nullable<int> _medewerkerId;
        
        private MemberGroup _memberGroup;
        
        /// <summary>
        /// _memberGroupId and _memberGroup are set through separate properties, and neither setter
        /// updates the other.
        /// </summary>
        private System.Nullable<int> _memberGroupId;
        
        private System.Nullable<System.DateTime> _timeDateStamp;
        
        private System.Nullable<decimal> _totaalBedrag;
        
        private System.Nullable<int> _type;
        
        /// <summary>
        /// Creates a new instance of the <see cref="Factuur"/> class.
        /// </summary>
        public Factuur() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BezoekerId {
            get {
                return this._bezoekerId;
            }
            set {
                if ((this._bezoekerId != value)) {
                    this.RaiseDataMemberChanging("BezoekerId");
                    this.ValidateProperty("BezoekerId", value);
                    this._bezoekerId = value;
                    this.RaiseDataMemberChanged("BezoekerId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FactuurNummer {
            get {
                return this._factuurNummer;
            }
            set {
                // A null FactuurNummer is a valid stored state; nothing here assigns or checks
                // uniqueness of the number.
                if ((this._factuurNummer != value)) {
                    this.RaiseDataMemberChanging("FactuurNummer");
                    this.ValidateProperty("FactuurNummer", value);
                    this._factuurNummer = value;
                    this.RaiseDataMemberChanged("FactuurNummer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MedewerkerId {
            get {
                return this._medewerkerId;
            }
            set {
                if ((this._medewerkerId != value)) {
                    this.RaiseDataMemberChanging("MedewerkerId");
                    this.ValidateProperty("MedewerkerId", value);
                    this._medewerkerId = value;
                    this.RaiseDataMemberChanged("MedewerkerId");
                }
            }
        }
        
        /// <summary>
        /// Hidden from automatic field generation like the other navigation references, but still
        /// serialized as a DataMember.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MemberGroup MemberGroup {
            get {
                return this._memberGroup;
            }
            set {
                if ((this._memberGroup != value)) {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TimeDateStamp {
            get {
                return this._timeDateStamp;
            }
            set {
                if ((this._timeDateStamp != value)) {
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotaalBedrag {
            get {
                return this._totaalBedrag;
            }
            set {
                // Decimal equality ignores scale. With 1.0 stored, assigning 1.00 compares equal,
                // so nothing is raised and the stored value keeps its one-digit scale.
                if ((this._totaalBedrag != value)) {
                    this.RaiseDataMemberChanging("TotaalBedrag");
                    this.ValidateProperty("TotaalBedrag", value);
                    this._totaalBedrag = value;
                    this.RaiseDataMemberChanged("TotaalBedrag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Type {
            get {
                return this._type;
            }
            set {
                // Type accepts any int or null. ValidateProperty is the only check applied before
                // the value is stored.
                if ((this._type != value)) {
                    this.RaiseDataMemberChanging("Type");
                    this.ValidateProperty("Type", value);
                    this._type = value;
                    this.RaiseDataMemberChanged("Type");
                }
            }
        }
    }
    #endregion

    #region 'Genre' Entity

    /// <summary>
    /// 'Genre' Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Genre : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        /// <summary>
        /// Genre fields default to null except _id, which starts at 0. The two nullable bool flags
        /// each hold null, true or false independently.
        /// </summary>
        private System.Nullable<bool> _cf_Removed;
        
        private int _id;
        
        private System.Nullable<bool> _inArchive;
        
        private string _kleur;
        
        private MemberGroup _memberGroup;
        
        private System.Nullable<int> _memberGroupId;
        
        private string _naam1;
        
        private string _naam2;
        
        private string _naam3;
        
        private string _naam4;
        
        private string _naam5;
        
        private System.Nullable<int> _volgorde;
        
        /// <summary>
        /// Creates a new instance of the <see cref="Genre"/> class.
        /// </summary>
        public Genre() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CF_Removed {
            get {
                return this._cf_Removed;
            }
            set {
                // CF_Removed and InArchive are set separately. No code here makes one depend on
                // the other, so both may be true at once.
                if ((this._cf_Removed != value)) {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> InArchive {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Kleur {
            get {
                return this._kleur;
            }
            set {
                // Kleur is stored as given. Apart from ValidateProperty, nothing checks its
                // format, and an empty string is different from null, so switching between them
                // raises notifications.
                if ((this._kleur != value)) {
                    this.RaiseDataMemberChanging("Kleur");
                    this.ValidateProperty("Kleur", value);
                    this._kleur = value;
                    this.RaiseDataMemberChanged("Kleur");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MemberGroup MemberGroup {
            get {
                return this._memberGroup;
            }
            set {
                // Replacing the MemberGroup reference leaves MemberGroupId unchanged. Keep the two
                // consistent at the call site.
                if ((this._memberGroup != value)) {
                    this.RaiseDataMemberChanging("MemberGroup");
                    this.ValidateProperty("MemberGroup", value);
                    this._memberGroup = value;
                    this.RaiseDataMemberChanged("MemberGroup");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Naam1 through Naam5 are five independent slots with identical setters. Assigning null to
        /// one clears only that slot and raises notifications only for that property name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Volgorde {
            get {
                return this._volgorde;
            }
            set {
                // Volgorde is a nullable int with no range or uniqueness check here, so two Genre
                // instances can hold the same value and null remains allowed.
                if ((this._volgorde != value)) {
                    this.RaiseDataMemberChanging("Volgorde");
                    this.ValidateProperty("Volgorde", value);
                    this._volgorde = value;
                    this.RaiseDataMemberChanged("Volgorde");
                }
            }
        }
    }
    #endregion
}
