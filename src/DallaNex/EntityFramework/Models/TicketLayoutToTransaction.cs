/*
 * Client-side data shapes for ticket layouts, ticket type categories, the link between a ticket
 * type and a category, and transactions, each a sealed ComplexObject that keeps its state in
 * private fields behind public properties. Every setter runs the same steps: skip if the new value
 * equals the stored one, raise the changing notification, validate the proposed value, write the
 * field, then raise the changed notification. The DataContract and DataMember attributes drive
 * serialization, so property names and the contract namespace form the wire format. No setter
 * writes any member but its own.
 */
namespace DallaNex.EntityFramework.Models {
    
    
    /// <summary>
    /// The 'TicketLayout' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class TicketLayout : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        
        /// <summary>
        /// Nullable, so the flag has three states: null, false and true. Null is a separate stored
        /// state, not another spelling of false.
        /// </summary>
        private System.Nullable<bool> _cf_Removed;
        
        /// <summary>
        /// A plain int, so a newly built object reads 0 here until a value is assigned.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Non-nullable, unlike CF_Removed, so there is no unset state and a new object reads
        /// false.
        /// </summary>
        private bool _internetTicket;
        
        /// <summary>
        /// Related object held independently of _memberGroupId below. Assigning one never updates
        /// the other, so code that changes the group must set both to keep them consistent.
        /// </summary>
        private MemberGroup _memberGroup;
        
        /// <summary>
        /// Nullable, so "no group" (null) is distinct from an id of 0.
        /// </summary>
        private System.Nullable<int> _memberGroupId;
        
        private string _naam;
        
        /// <summary>
        /// First of five text slots; the first has no numeric suffix and the others run Tekst2 to
        /// Tekst5. All five use the identical setter pattern.
        /// </summary>
        private string _tekst;

        private string _tekst2;
        
        private string _tekst3;
        
        private string _tekst4;
        
        private string _tekst5;
        
        /// <summary>
        /// TekstATaal1 to TekstATaal5 and TekstBTaal1 to TekstBTaal5 form two parallel series of
        /// five strings. Nothing in this class ties a slot in one series to the same-numbered slot
        /// in the other.
        /// </summary>
        private string _tekstATaal1;
        
        private string _tekstATaal2;
        
        private string _tekstATaal3;
        
        private string _tekstATaal4;
        
        private string _tekstATaal5;
        
        private string _tekstBTaal1;
        
        private string _tekstBTaal2;
        
        private string _tekstBTaal3;
        
        private string _tekstBTaal4;
        
        private string _tekstBTaal5;
        
        /// <summary>
        /// TicketTemplateType through TicketTemplateType5 are plain strings. No attribute on their
        /// properties limits what text they may hold.
        /// </summary>
        private string _ticketTemplateType;
        
        private string _ticketTemplateType2;
        
        private string _ticketTemplateType3;
        
        private string _ticketTemplateType4;
        
        private string _ticketTemplateType5;
        
        /// <summary>
        /// Nullable int, so an unset value (null) stays distinct from 0.
        /// </summary>
        private System.Nullable<int> _volgorde;
        
        /// <summary>
        /// DataMember without a Name serializes under the property name. Renaming this property
        /// changes the member name on the wire, and the other side of the contract must then match
        /// it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CF_Removed {
            get {
                return this._cf_Removed;
            }
            set {
                // Lifted comparison on bool?. Going from null to false counts as a change, so both
                // notifications fire. Assigning null when the field already holds null skips the
                // whole block.
                if ((this._cf_Removed != value)) {
                    // Raised while the field still holds the old value. Placing it after the write
                    // would announce a change that has already been made.
                    this.RaiseDataMemberChanging("CF_Removed");
                    // Validation sees the proposed value before it is stored. If this call throws,
                    // the field keeps its old value, but the changing notification above has
                    // already been raised with no changed notification to follow.
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    // Raised only after the write, so a handler that reads CF_Removed gets the new
                    // value.
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        
        /// <summary>
        /// The same contract-name rule holds for Id as for every DataMember property in these
        /// classes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // Plain int equality. Setting 7 when the field is already 7 does nothing, while 7
                // to 8 runs validation and both notifications.
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool InternetTicket {
            get {
                return this._internetTicket;
            }
            set {
                // Because the field can only be true or false, a new object assigned false raises
                // nothing. Only true counts as a change from the starting state.
                if ((this._internetTicket != value)) {
                    this.RaiseDataMemberChanging("InternetTicket");
                    this.ValidateProperty("InternetTicket", value);
                    this._internetTicket = value;
                    this.RaiseDataMemberChanged("InternetTicket");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false stops auto-generating UI controls, such as a DataGrid or
        /// DataForm, from creating a field or column for this related object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public MemberGroup MemberGroup {
            get {
                return this._memberGroup;
            }
            set {
                // For a class-typed member, != compares references unless that type defines its
                // own operator. Under reference comparison, assigning a different instance with
                // identical contents still counts as a change.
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
                // Changing the id alone leaves the MemberGroup reference untouched. For example,
                // moving from id 3 to id 5 keeps whatever object was assigned for group 3.
                if ((this._memberGroupId != value)) {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam {
            get {
                return this._naam;
            }
            set {
                // String != compares contents, not references. Replacing "X" with a separately
                // built "X" raises nothing, while going from null to any string counts as a
                // change.
                if ((this._naam != value)) {
                    this.RaiseDataMemberChanging("Naam");
                    this.ValidateProperty("Naam", value);
                    this._naam = value;
                    this.RaiseDataMemberChanged("Naam");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tekst {
            get {
                return this._tekst;
            }
            set {
                // The name literal passed to the three calls must match the property name exactly.
                // The calls take a plain string, so nothing catches a misspelled or stale name at
                // compile time.
                if ((this._tekst != value)) {
                    this.RaiseDataMemberChanging("Tekst");
                    this.ValidateProperty("Tekst", value);
                    this._tekst = value;
                    this.RaiseDataMemberChanged("Tekst");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tekst2 {
            get {
                return this._tekst2;
            }
            set {
                // When this block is copied for another slot, the field and all three literals
                // must change together. A literal left as "Tekst" would report changes to Tekst2
                // under the wrong property.
                if ((this._tekst2 != value)) {
                    this.RaiseDataMemberChanging("Tekst2");
                    this.ValidateProperty("Tekst2", value);
                    this._tekst2 = value;
                    this.RaiseDataMemberChanged("Tekst2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tekst3 {
            get {
                return this._tekst3;
            }
            set {
                // Assigning the value Tekst3 already holds is a no-op, so repeating an assignment
                // in a loop triggers no extra validation or notifications.
                if ((this._tekst3 != value)) {
                    this.RaiseDataMemberChanging("Tekst3");
                    this.ValidateProperty("Tekst3", value);
                    this._tekst3 = value;
                    this.RaiseDataMemberChanged("Tekst3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tekst4 {
            get {
                return this._tekst4;
            }
            set {
                if ((this._tekst4 != value)) {
                    this.RaiseDataMemberChanging("Tekst4");
                    this.ValidateProperty("Tekst4", value);
                    this._tekst4 = value;
                    this.RaiseDataMemberChanged("Tekst4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tekst5 {
            get {
                return this._tekst5;
            }
            set {
                // Last of the numbered Tekst slots. It follows the same compare, notify, validate,
                // store and notify order as the rest.
                if ((this._tekst5 != value)) {
                    this.RaiseDataMemberChanging("Tekst5");
                    this.ValidateProperty("Tekst5", value);
                    this._tekst5 = value;
                    this.RaiseDataMemberChanged("Tekst5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TekstATaal1 {
            get {
                return this._tekstATaal1;
            }
            set {
                // Like Tekst, this slot accepts null. Clearing it from "abc" to null is a change
                // that goes through validation and both notifications.
                if ((this._tekstATaal1 != value)) {
                    this.RaiseDataMemberChanging("TekstATaal1");
                    this.ValidateProperty("TekstATaal1", value);
                    this._tekstATaal1 = value;
                    this.RaiseDataMemberChanged("TekstATaal1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TekstATaal2 {
            get {
                return this._tekstATaal2;
            }
            set {
                // Each slot of the A series is guarded on its own, so changing TekstATaal2 raises
                // notifications only for TekstATaal2 and leaves its neighbours alone.
                if ((this._tekstATaal2 != value)) {
                    this.RaiseDataMemberChanging("TekstATaal2");
                    this.ValidateProperty("TekstATaal2", value);
                    this._tekstATaal2 = value;
                    this.RaiseDataMemberChanged("TekstATaal2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TekstATaal3 {
            get {
                return this._tekstATaal3;
            }
            set {
                if ((this._tekstATaal3 != value)) {
                    this.RaiseDataMemberChanging("TekstATaal3");
                    this.ValidateProperty("TekstATaal3", value);
                    this._tekstATaal3 = value;
                    this.RaiseDataMemberChanged("TekstATaal3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TekstATaal4 {
            get {
                return this._tekstATaal4;
            }
            set {
                if ((this._tekstATaal4 != value)) {
                    this.RaiseDataMemberChanging("TekstATaal4");
                    this.ValidateProperty("TekstATaal4", value);
                    this._tekstATaal4 = value;
                    this.RaiseDataMemberChanged("TekstATaal4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TekstATaal5 {
            get {
                return this._tekstATaal5;
            }
            set {
                // Last slot of the A series. There is no property for a sixth slot, so callers
                // work with exactly these five.
                if ((this._tekstATaal5 != value)) {
                    this.RaiseDataMemberChanging("TekstATaal5");
                    this.ValidateProperty("TekstATaal5", value);
                    this._tekstATaal5 = value;
                    this.RaiseDataMemberChanged("TekstATaal5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TekstBTaal1 {
            get {
                return this._tekstBTaal1;
            }
            set {
                // The B series mirrors the A series member for member. Keeping the two consistent
                // is left to whoever assigns them.
                if ((this._tekstBTaal1 != value)) {
                    this.RaiseDataMemberChanging("TekstBTaal1");
                    this.ValidateProperty("TekstBTaal1", value);
                    this._tekstBTaal1 = value;
                    this.RaiseDataMemberChanged("TekstBTaal1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TekstBTaal2 {
            get {
                return this._tekstBTaal2;
            }
            set {
                if ((this._tekstBTaal2 != value)) {
                    this.RaiseDataMemberChanging("TekstBTaal2");
                    this.ValidateProperty("TekstBTaal2", value);
                    this._tekstBTaal2 = value;
                    this.RaiseDataMemberChanged("TekstBTaal2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TekstBTaal3 {
            get {
                return this._tekstBTaal3;
            }
            set {
                if ((this._tekstBTaal3 != value)) {
                    this.RaiseDataMemberChanging("TekstBTaal3");
                    this.ValidateProperty("TekstBTaal3", value);
                    this._tekstBTaal3 = value;
                    this.RaiseDataMemberChanged("TekstBTaal3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TekstBTaal4 {
            get {
                return this._tekstBTaal4;
            }
            set {
                if ((this._tekstBTaal4 != value)) {
                    this.RaiseDataMemberChanging("TekstBTaal4");
                    this.ValidateProperty("TekstBTaal4", value);
                    this._tekstBTaal4 = value;
                    this.RaiseDataMemberChanged("TekstBTaal4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TekstBTaal5 {
            get {
                return this._tekstBTaal5;
            }
            set {
                // Last slot of the B series, with the same guard and order as its siblings.
                if ((this._tekstBTaal5 != value)) {
                    this.RaiseDataMemberChanging("TekstBTaal5");
                    this.ValidateProperty("TekstBTaal5", value);
                    this._tekstBTaal5 = value;
                    this.RaiseDataMemberChanged("TekstBTaal5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TicketTemplateType {
            get {
                return this._ticketTemplateType;
            }
            set {
                // Any string, including null, passes the equality guard. Only the base class
                // validation can reject a value here.
                if ((this._ticketTemplateType != value)) {
                    this.RaiseDataMemberChanging("TicketTemplateType");
                    this.ValidateProperty("TicketTemplateType", value);
                    this._ticketTemplateType = value;
                    this.RaiseDataMemberChanged("TicketTemplateType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TicketTemplateType2 {
            get {
                return this._ticketTemplateType2;
            }
            set {
                if ((this._ticketTemplateType2 != value)) {
                    this.RaiseDataMemberChanging("TicketTemplateType2");
                    this.ValidateProperty("TicketTemplateType2", value);
                    this._ticketTemplateType2 = value;
                    this.RaiseDataMemberChanged("TicketTemplateType2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TicketTemplateType3 {
            get {
                return this._ticketTemplateType3;
            }
            set {
                if ((this._ticketTemplateType3 != value)) {
                    this.RaiseDataMemberChanging("TicketTemplateType3");
                    this.ValidateProperty("TicketTemplateType3", value);
                    this._ticketTemplateType3 = value;
                    this.RaiseDataMemberChanged("TicketTemplateType3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TicketTemplateType4 {
            get {
                return this._ticketTemplateType4;
            }
            set {
                if ((this._ticketTemplateType4 != value)) {
                    this.RaiseDataMemberChanging("TicketTemplateType4");
                    this.ValidateProperty("TicketTemplateType4", value);
                    this._ticketTemplateType4 = value;
                    this.RaiseDataMemberChanged("TicketTemplateType4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TicketTemplateType5 {
            get {
                return this._ticketTemplateType5;
            }
            set {
                // Each TicketTemplateType property stands alone. Setting the first does not fill
                // in or clear the numbered ones.
                if ((this._ticketTemplateType5 != value)) {
                    this.RaiseDataMemberChanging("TicketTemplateType5");
                    this.ValidateProperty("TicketTemplateType5", value);
                    this._ticketTemplateType5 = value;
                    this.RaiseDataMemberChanged("TicketTemplateType5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Volgorde {
            get {
                return this._volgorde;
            }
            set {
                // Lifted int? comparison. Null to 0 is a change, 0 to 0 is not, and 2 to null is a
                // change, so clearing a position also triggers validation and notifications.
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
    /// The 'TicketTypesCategoriesCategory' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class TicketTypesCategoriesCategory : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        
        /// <summary>
        /// This class links a ticket type to a category through two non-nullable ids plus two
        /// related objects. A new link therefore reads 0 for both ids until they are assigned.
        /// </summary>
        private Kaartsoort _kaartsoort;
        
        private int _ticketTypeCategoryId;
        
        private int _ticketTypeId;
        
        private TicketTypesCategory _ticketTypesCategory;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public Kaartsoort Kaartsoort {
            get {
                return this._kaartsoort;
            }
            set {
                // Swapping in a different Kaartsoort instance does not change TicketTypeId. The
                // two are separate fields.
                if ((this._kaartsoort != value)) {
                    this.RaiseDataMemberChanging("Kaartsoort");
                    this.ValidateProperty("Kaartsoort", value);
                    this._kaartsoort = value;
                    this.RaiseDataMemberChanged("Kaartsoort");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TicketTypeCategoryId {
            get {
                return this._ticketTypeCategoryId;
            }
            set {
                // A non-nullable int, so there is no "unset" value here. Assigning 0 to a new
                // object raises nothing because the field already holds 0.
                if ((this._ticketTypeCategoryId != value)) {
                    this.RaiseDataMemberChanging("TicketTypeCategoryId");
                    this.ValidateProperty("TicketTypeCategoryId", value);
                    this._ticketTypeCategoryId = value;
                    this.RaiseDataMemberChanged("TicketTypeCategoryId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TicketTypeId {
            get {
                return this._ticketTypeId;
            }
            set {
                // As with TicketTypeCategoryId, the guard compares ints directly. Only an actual
                // change of number, such as 4 to 9, reaches validation.
                if ((this._ticketTypeId != value)) {
                    this.RaiseDataMemberChanging("TicketTypeId");
                    this.ValidateProperty("TicketTypeId", value);
                    this._ticketTypeId = value;
                    this.RaiseDataMemberChanged("TicketTypeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public TicketTypesCategory TicketTypesCategory {
            get {
                return this._ticketTypesCategory;
            }
            set {
                // Assigning a TicketTypesCategory object leaves TicketTypeCategoryId as it was. A
                // caller relinking to another category must set both.
                if ((this._ticketTypesCategory != value)) {
                    this.RaiseDataMemberChanging("TicketTypesCategory");
                    this.ValidateProperty("TicketTypesCategory", value);
                    this._ticketTypesCategory = value;
                    this.RaiseDataMemberChanged("TicketTypesCategory");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'TicketTypesCategory' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class TicketTypesCategory : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        
        /// <summary>
        /// This class carries the same removal flag, id and member group members as TicketLayout.
        /// Its own members serialize as Name and SortOrder, so payloads for the two classes do not
        /// share those member names.
        /// </summary>
        private System.Nullable<bool> _cf_Removed;
        
        private int _id;
        
        private MemberGroup _memberGroup;
        
        private System.Nullable<int> _memberGroupId;
        
        private string _name;
        
        /// <summary>
        /// Nullable, so an unsorted entry (null) is distinct from SortOrder 0.
        /// </summary>
        private System.Nullable<int> _sortOrder;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CF_Removed {
            get {
                return this._cf_Removed;
            }
            set {
                // Same three-state comparison as TicketLayout.CF_Removed. Null to false is a
                // change, null to null is not.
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
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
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
                // Setting this id leaves the MemberGroup reference as it was. The pairing is kept
                // only by callers that assign both.
                if ((this._memberGroupId != value)) {
                    this.RaiseDataMemberChanging("MemberGroupId");
                    this.ValidateProperty("MemberGroupId", value);
                    this._memberGroupId = value;
                    this.RaiseDataMemberChanged("MemberGroupId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                // Content comparison again. Setting the same name text twice raises notifications
                // only the first time.
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                // Lifted comparison. Going from 10 to null counts as a change and is validated
                // like any other value.
                if ((this._sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'Transaction' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Transaction : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        
        /// <summary>
        /// Account, payment method, visitor and register each appear as a nullable id next to a
        /// name string, and visitor and register also as a related object. All of these are
        /// independent fields, and none is derived from another in this class.
        /// </summary>
        private System.Nullable<int> _accountId;
        
        private string _accountNaam;
        
        private System.Nullable<int> _betaalwijzeId;
        
        private string _betaalwijzeNaam;
        
        /// <summary>
        /// Related visitor object. Its setter does not touch BezoekersId or BezoekersNaam.
        /// </summary>
        private Bezoeker _bezoeker;
        
        private System.Nullable<int> _bezoekersId;
        
        private string _bezoekersNaam;
        
        /// <summary>
        /// An order reference as a plain string. No format or length is enforced by an attribute
        /// here.
        /// </summary>
        private string _externalPaymentProviderOrderId;
        
        private int _id;
        
        /// <summary>
        /// Stored as text. No attribute on the property restricts the format of the address.
        /// </summary>
        private string _ipAdres;
        
        /// <summary>
        /// Nullable, so "not yet known" (null) stays distinct from false.
        /// </summary>
        private System.Nullable<bool> _isBetaald;
        
        private Kassa _kassa;
        
        private System.Nullable<int> _kassaId;
        
        private string _kassaNaam;
        
        private System.Nullable<int> _memberId;
        
        private string _opmerkingen;
        
        /// <summary>
        /// Held separately from _kassaId. Changing KassaId never copies the previous value into
        /// this field.
        /// </summary>
        private System.Nullable<int> _originalKassaId;
        
        /// <summary>
        /// Non-nullable, so a new transaction reads false until set.
        /// </summary>
        private bool _passedToPaymentProvider;
        
        /// <summary>
        /// A non-nullable int, unlike the other ids in this class. A new transaction reads 0, not
        /// null.
        /// </summary>
        private int _reservationId;
        
        /// <summary>
        /// Free text. No set of allowed status values is enforced in this class.
        /// </summary>
        private string _status;
        
        /// <summary>
        /// Nullable, so a transaction without a timestamp holds null rather than DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _timeDateStamp;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AccountId {
            get {
                return this._accountId;
            }
            set {
                // Null to 0 is a change, and 0 to null is too. Only identical values, including
                // null to null, skip the setter body.
                if ((this._accountId != value)) {
                    this.RaiseDataMemberChanging("AccountId");
                    this.ValidateProperty("AccountId", value);
                    this._accountId = value;
                    this.RaiseDataMemberChanged("AccountId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNaam {
            get {
                return this._accountNaam;
            }
            set {
                if ((this._accountNaam != value)) {
                    this.RaiseDataMemberChanging("AccountNaam");
                    this.ValidateProperty("AccountNaam", value);
                    this._accountNaam = value;
                    this.RaiseDataMemberChanged("AccountNaam");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BetaalwijzeId {
            get {
                return this._betaalwijzeId;
            }
            set {
                if ((this._betaalwijzeId != value)) {
                    this.RaiseDataMemberChanging("BetaalwijzeId");
                    this.ValidateProperty("BetaalwijzeId", value);
                    this._betaalwijzeId = value;
                    this.RaiseDataMemberChanged("BetaalwijzeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BetaalwijzeNaam {
            get {
                return this._betaalwijzeNaam;
            }
            set {
                if ((this._betaalwijzeNaam != value)) {
                    this.RaiseDataMemberChanging("BetaalwijzeNaam");
                    this.ValidateProperty("BetaalwijzeNaam", value);
                    this._betaalwijzeNaam = value;
                    this.RaiseDataMemberChanged("BetaalwijzeNaam");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public Bezoeker Bezoeker {
            get {
                return this._bezoeker;
            }
            set {
                // Reference or operator comparison, as with the other related-object setters.
                if ((this._bezoeker != value)) {
                    this.RaiseDataMemberChanging("Bezoeker");
                    this.ValidateProperty("Bezoeker", value);
                    this._bezoeker = value;
                    this.RaiseDataMemberChanged("Bezoeker");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BezoekersId {
            get {
                return this._bezoekersId;
            }
            set {
                // Changing the id from 12 to 15 leaves both Bezoeker and BezoekersNaam at their
                // old values.
                if ((this._bezoekersId != value)) {
                    this.RaiseDataMemberChanging("BezoekersId");
                    this.ValidateProperty("BezoekersId", value);
                    this._bezoekersId = value;
                    this.RaiseDataMemberChanged("BezoekersId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BezoekersNaam {
            get {
                return this._bezoekersNaam;
            }
            set {
                if ((this._bezoekersNaam != value)) {
                    this.RaiseDataMemberChanging("BezoekersNaam");
                    this.ValidateProperty("BezoekersNaam", value);
                    this._bezoekersNaam = value;
                    this.RaiseDataMemberChanged("BezoekersNaam");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalPaymentProviderOrderId {
            get {
                return this._externalPaymentProviderOrderId;
            }
            set {
                // Null to any string counts as a change. Reassigning equal text later raises
                // nothing.
                if ((this._externalPaymentProviderOrderId != value)) {
                    this.RaiseDataMemberChanging("ExternalPaymentProviderOrderId");
                    this.ValidateProperty("ExternalPaymentProviderOrderId", value);
                    this._externalPaymentProviderOrderId = value;
                    this.RaiseDataMemberChanged("ExternalPaymentProviderOrderId");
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
        public string IpAdres {
            get {
                return this._ipAdres;
            }
            set {
                if ((this._ipAdres != value)) {
                    this.RaiseDataMemberChanging("IpAdres");
                    this.ValidateProperty("IpAdres", value);
                    this._ipAdres = value;
                    this.RaiseDataMemberChanged("IpAdres");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsBetaald {
            get {
                return this._isBetaald;
            }
            set {
                // Null to false counts as a change, so recording an explicit false on a fresh
                // transaction raises both notifications.
                if ((this._isBetaald != value)) {
                    this.RaiseDataMemberChanging("IsBetaald");
                    this.ValidateProperty("IsBetaald", value);
                    this._isBetaald = value;
                    this.RaiseDataMemberChanged("IsBetaald");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public Kassa Kassa {
            get {
                return this._kassa;
            }
            set {
                // Assigning a register object does not fill in KassaId or KassaNaam.
                if ((this._kassa != value)) {
                    this.RaiseDataMemberChanging("Kassa");
                    this.ValidateProperty("Kassa", value);
                    this._kassa = value;
                    this.RaiseDataMemberChanged("Kassa");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KassaId {
            get {
                return this._kassaId;
            }
            set {
                // KassaId and OriginalKassaId are guarded separately. Moving KassaId from 1 to 2
                // leaves OriginalKassaId untouched.
                if ((this._kassaId != value)) {
                    this.RaiseDataMemberChanging("KassaId");
                    this.ValidateProperty("KassaId", value);
                    this._kassaId = value;
                    this.RaiseDataMemberChanged("KassaId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KassaNaam {
            get {
                return this._kassaNaam;
            }
            set {
                if ((this._kassaNaam != value)) {
                    this.RaiseDataMemberChanging("KassaNaam");
                    this.ValidateProperty("KassaNaam", value);
                    this._kassaNaam = value;
                    this.RaiseDataMemberChanged("KassaNaam");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MemberId {
            get {
                return this._memberId;
            }
            set {
                if ((this._memberId != value)) {
                    this.RaiseDataMemberChanging("MemberId");
                    this.ValidateProperty("MemberId", value);
                    this._memberId = value;
                    this.RaiseDataMemberChanged("MemberId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Opmerkingen {
            get {
                return this._opmerkingen;
            }
            set {
                if ((this._opmerkingen != value)) {
                    this.RaiseDataMemberChanging("Opmerkingen");
                    this.ValidateProperty("Opmerkingen", value);
                    this._opmerkingen = value;
                    this.RaiseDataMemberChanged("Opmerkingen");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OriginalKassaId {
            get {
                return this._originalKassaId;
            }
            set {
                if ((this._originalKassaId != value)) {
                    this.RaiseDataMemberChanging("OriginalKassaId");
                    this.ValidateProperty("OriginalKassaId", value);
                    this._originalKassaId = value;
                    this.RaiseDataMemberChanged("OriginalKassaId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PassedToPaymentProvider {
            get {
                return this._passedToPaymentProvider;
            }
            set {
                // Only true counts as a change on a new object, because the field starts false.
                if ((this._passedToPaymentProvider != value)) {
                    this.RaiseDataMemberChanging("PassedToPaymentProvider");
                    this.ValidateProperty("PassedToPaymentProvider", value);
                    this._passedToPaymentProvider = value;
                    this.RaiseDataMemberChanged("PassedToPaymentProvider");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReservationId {
            get {
                return this._reservationId;
            }
            set {
                // Since the field starts at 0, assigning 0 to a new transaction skips validation
                // and both notifications.
                if ((this._reservationId != value)) {
                    this.RaiseDataMemberChanging("ReservationId");
                    this.ValidateProperty("ReservationId", value);
                    this._reservationId = value;
                    this.RaiseDataMemberChanged("ReservationId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this._status;
            }
            set {
                // Content comparison. Changing only letter case, such as "open" to "Open", counts
                // as a change because string != is case-sensitive.
                if ((this._status != value)) {
                    this.RaiseDataMemberChanging("Status");
                    this.ValidateProperty("Status", value);
                    this._status = value;
                    this.RaiseDataMemberChanged("Status");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TimeDateStamp {
            get {
                return this._timeDateStamp;
            }
            set {
                // DateTime equality compares ticks and ignores Kind. Replacing a Local value with
                // a Utc value that has the same ticks therefore raises nothing and leaves the
                // stored Kind unchanged.
                if ((this._timeDateStamp != value)) {
                    // Raised while TimeDateStamp still returns the old value. As in every other
                    // setter here, the changed notification follows only after the write.
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
                }
            }
        }
    }
}
