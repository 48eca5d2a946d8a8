/*
 * Holds client-side copies of records exchanged with a domain service. Each class is a sealed
 * ComplexObject serialized through DataContract, so it travels as a value inside an owning entity
 * rather than being tracked on its own. Every property write follows one path: compare with the
 * stored field, announce the coming change, validate the incoming value, store it, then announce
 * the finished change. Several classes keep both an integer key and an object reference for the
 * same relation, and no setter updates one from the other, so callers must keep each pair
 * consistent. Beyond these guarded writes the classes contain no logic.
 */
namespace DallaNex.EntityFramework.Models
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'MemberConfiguration' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class MemberConfiguration : ComplexObject
    {
        /// <summary>
        /// Leaves every field at its default: ints at 0, strings and references null.
        /// DataContractSerializer creates instances without calling constructors or running field
        /// initializers, so an object arriving from the service gets its state only from the
        /// serialized members. Any setup added here would reach only instances created in client
        /// code.
        /// </summary>
        public MemberConfiguration()
        {
        }
        
        /// <summary>
        /// The explicit 0 is the same as the int default, so new and deserialized instances agree.
        /// For the same reason, assigning 0 to a fresh instance changes nothing and raises no
        /// notifications.
        /// </summary>
        private int _configurationId = 0;

        /// <summary>
        /// Gets or sets the 'ConfigurationId' property value.
        /// </summary>
        [DataMember()]
        public int ConfigurationId
        {
            // Reads return the stored field directly; no validation or notification happens on the
            // read path.
            get
            {
                return this._configurationId;
            }
            set
            {
                // Equal values are skipped so change tracking stays quiet. Without this guard, a
                // binding that writes back the same number would still raise both notifications
                // and could mark the owning entity as modified.
                if ((this._configurationId != value))
                {
                    // Must run before the field changes so the owner's change tracking can capture
                    // the old state. Moving it after the assignment would record the new number as
                    // the original.
                    this.RaiseDataMemberChanging("ConfigurationId");
                    // Receives the incoming value because the field still holds the old one at
                    // this point. It runs after the changing notification, so listeners of that
                    // notification cannot assume the value has passed validation.
                    this.ValidateProperty("ConfigurationId", value);
                    // The field is written only after ValidateProperty returns, so anything that
                    // reads ConfigurationId during validation still sees the previous number.
                    this._configurationId = value;
                    // Raised after the write so handlers that read ConfigurationId get the new
                    // number; data bindings react to this notification.
                    this.RaiseDataMemberChanged("ConfigurationId");
                }
            }
        }
        
        private ConfigurationKey _configurationKey;

        /// <summary>
        /// Gets or sets the 'ConfigurationKey' value.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember()]
        public ConfigurationKey ConfigurationKey
        {
            get
            {
                return this._configurationKey;
            }
            set
            {
                // The guard uses ConfigurationKey's != operator. For a class without its own
                // operator that is reference identity, so assigning a different instance with
                // identical contents still counts as a change and raises both notifications.
                if ((this._configurationKey != value))
                {
                    this.RaiseDataMemberChanging("ConfigurationKey");
                    this.ValidateProperty("ConfigurationKey", value);
                    this._configurationKey = value;
                    this.RaiseDataMemberChanged("ConfigurationKey");
                }
            }
        }
        
        /// <summary>
        /// Separate from ConfigurationId and MemberId. Nothing in this class ties the three
        /// together or checks that Id is unique.
        /// </summary>
        private int _id;

        /// <summary>
        /// Gets or sets the 'Id' property value.
        /// </summary>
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
        /// Together with MemberId, this describes the same link in two forms. Assigning Member
        /// leaves MemberId untouched and the reverse is also true, so code that replaces one should
        /// set the other too, or the two will disagree.
        /// </summary>
        private Member _member;

        /// <summary>
        /// Gets or sets the 'Member' value.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember()]
        public Member Member
        {
            get
            {
                return this._member;
            }
            set
            {
                // As with ConfigurationKey, a new Member instance counts as a change even if it
                // mirrors the current one, unless Member defines its own equality operator.
                if ((this._member != value))
                {
                    this.RaiseDataMemberChanging("Member");
                    this.ValidateProperty("Member", value);
                    this._member = value;
                    this.RaiseDataMemberChanged("Member");
                }
            }
        }
        
        /// <summary>
        /// Because the type is a non-nullable int, an unset key reads as 0 and cannot be told apart
        /// from a real key of 0.
        /// </summary>
        private int _memberId;

        /// <summary>
        /// Gets or sets the 'MemberId' property value.
        /// </summary>
        [DataMember()]
        public int MemberId
        {
            get
            {
                return this._memberId;
            }
            set
            {
                if ((this._memberId != value))
                {
                    this.RaiseDataMemberChanging("MemberId");
                    this.ValidateProperty("MemberId", value);
                    this._memberId = value;
                    this.RaiseDataMemberChanged("MemberId");
                }
            }
        }
        
        /// <summary>
        /// A free-form string with no format rule in the setter. Null and the empty string are
        /// stored as different values.
        /// </summary>
        private string _value;

        /// <summary>
        /// Gets or sets the 'Value' property value.
        /// </summary>
        [DataMember()]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // String != compares characters ordinally. Changing only letter case, for example
                // "abc" to "ABC", counts as a change. Assigning a different string instance with
                // the same characters does not. Going from null to "" also counts as a change.
                if ((this._value != value))
                {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'MemberGroup' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class MemberGroup : ComplexObject
    {
        /// <summary>
        /// A fresh group has CF_Removed null, Id 0 and Name null. No other default state is set up.
        /// </summary>
        public MemberGroup()
        {
        }
        
        /// <summary>
        /// A three-state flag: null, false and true are all distinct stored values, so "not set"
        /// can be told apart from an explicit false.
        /// </summary>
        private Nullable<bool> _cf_Removed;

        /// <summary>
        /// Gets or sets the 'CF_Removed' property value.
        /// </summary>
        [DataMember()]
        public Nullable<bool> CF_Removed
        {
            get
            {
                return this._cf_Removed;
            }
            set
            {
                // Nullable != is lifted. Null compared with false gives true, so moving CF_Removed
                // from null to false raises both notifications even though neither value is true.
                // Null compared with null is equal, so writing null again does nothing.
                if ((this._cf_Removed != value))
                {
                    this.RaiseDataMemberChanging("CF_Removed");
                    this.ValidateProperty("CF_Removed", value);
                    this._cf_Removed = value;
                    this.RaiseDataMemberChanged("CF_Removed");
                }
            }
        }
        
        /// <summary>
        /// Membership and Ontvanger point at groups through a MemberGroupId integer and a
        /// MemberGroup reference, but nothing here checks that either matches this Id.
        /// </summary>
        private int _id;

        /// <summary>
        /// Gets or sets the 'Id' property value.
        /// </summary>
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
        /// The setter applies no length or emptiness rule of its own. Any such rule comes only from
        /// what ValidateProperty checks.
        /// </summary>
        private string _name;

        /// <summary>
        /// Gets or sets the 'Name' property value.
        /// </summary>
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
                    // Validation sees the proposed name before it is stored, so a rejected name
                    // never replaces the old one in this field.
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'Membership' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Membership : ComplexObject
    {
        /// <summary>
        /// Starts with all four bool? flags null, so a fresh membership carries no explicit
        /// permission values. Code that reads them must decide how to treat null; for example,
        /// GetValueOrDefault() turns null into false.
        /// </summary>
        public Membership()
        {
        }
        
        /// <summary>
        /// Null means "not specified", which the stored value keeps apart from an explicit false.
        /// </summary>
        private Nullable<bool> _allowDisplay;

        /// <summary>
        /// Gets or sets the 'AllowDisplay' property value.
        /// </summary>
        [DataMember()]
        public Nullable<bool> AllowDisplay
        {
            get
            {
                return this._allowDisplay;
            }
            set
            {
                // Going from true to null counts as a change under the lifted comparison. This
                // lets a caller clear an explicit setting back to unspecified and still have
                // bindings notified.
                if ((this._allowDisplay != value))
                {
                    this.RaiseDataMemberChanging("AllowDisplay");
                    this.ValidateProperty("AllowDisplay", value);
                    this._allowDisplay = value;
                    this.RaiseDataMemberChanged("AllowDisplay");
                }
            }
        }
        
        /// <summary>
        /// Stored independently. Setting it never touches AllowDisplay or AllowRemoval, because
        /// each setter writes only its own field.
        /// </summary>
        private Nullable<bool> _allowEditing;

        /// <summary>
        /// Gets or sets the 'AllowEditing' property value.
        /// </summary>
        [DataMember()]
        public Nullable<bool> AllowEditing
        {
            get
            {
                return this._allowEditing;
            }
            set
            {
                if ((this._allowEditing != value))
                {
                    this.RaiseDataMemberChanging("AllowEditing");
                    this.ValidateProperty("AllowEditing", value);
                    this._allowEditing = value;
                    this.RaiseDataMemberChanged("AllowEditing");
                }
            }
        }
        
        /// <summary>
        /// Follows the same three-state rule as the other flags. Null here is not coerced to false
        /// anywhere in this class.
        /// </summary>
        private Nullable<bool> _allowRemoval;

        /// <summary>
        /// Gets or sets the 'AllowRemoval' property value.
        /// </summary>
        [DataMember()]
        public Nullable<bool> AllowRemoval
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
        
        /// <summary>
        /// The membership's own key, separate from MemberId and MemberGroupId. Nothing links it to
        /// either of them.
        /// </summary>
        private int _id;

        /// <summary>
        /// Gets or sets the 'Id' property value.
        /// </summary>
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
        /// Paired with MemberId below. The two are set separately and never synchronized, so
        /// replacing the Member object does not update MemberId.
        /// </summary>
        private Member _member;

        /// <summary>
        /// Gets or sets the 'Member' value.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember()]
        public Member Member
        {
            get
            {
                return this._member;
            }
            set
            {
                if ((this._member != value))
                {
                    this.RaiseDataMemberChanging("Member");
                    this.ValidateProperty("Member", value);
                    this._member = value;
                    this.RaiseDataMemberChanged("Member");
                }
            }
        }
        
        private MemberGroup _memberGroup;

        /// <summary>
        /// Gets or sets the 'MemberGroup' value.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember()]
        public MemberGroup MemberGroup
        {
            get
            {
                return this._memberGroup;
            }
            set
            {
                // For a class-typed value without its own equality operator, only a different
                // instance passes this check. Reassigning the same object raises nothing.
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
        /// Defaults to 0 like every int key here. A membership created in client code has no group
        /// link until a caller sets this value or the reference.
        /// </summary>
        private int _memberGroupId;

        /// <summary>
        /// Gets or sets the 'MemberGroupId' property value.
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
        /// Independent of the Member reference above. Code that sends this object should confirm
        /// that the two still describe the same member.
        /// </summary>
        private int _memberId;

        /// <summary>
        /// Gets or sets the 'MemberId' property value.
        /// </summary>
        [DataMember()]
        public int MemberId
        {
            get
            {
                return this._memberId;
            }
            set
            {
                if ((this._memberId != value))
                {
                    this.RaiseDataMemberChanging("MemberId");
                    this.ValidateProperty("MemberId", value);
                    this._memberId = value;
                    this.RaiseDataMemberChanged("MemberId");
                }
            }
        }
        
        /// <summary>
        /// Another nullable flag. Setting it from false to true raises changing, validation and
        /// changed in that order, exactly like the other properties.
        /// </summary>
        private Nullable<bool> _showAllTransactions;

        /// <summary>
        /// Gets or sets the 'ShowAllTransactions' property value.
        /// </summary>
        [DataMember()]
        public Nullable<bool> ShowAllTransactions
        {
            get
            {
                return this._showAllTransactions;
            }
            set
            {
                if ((this._showAllTransactions != value))
                {
                    this.RaiseDataMemberChanging("ShowAllTransactions");
                    this.ValidateProperty("ShowAllTransactions", value);
                    this._showAllTransactions = value;
                    this.RaiseDataMemberChanged("ShowAllTransactions");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'Ontvanger' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class Ontvanger : ComplexObject
    {
        /// <summary>
        /// A fresh instance has every string null, Geslacht and IsTestOntvanger null, and both int
        /// members 0.
        /// </summary>
        public Ontvanger()
        {
        }
        
        /// <summary>
        /// Stored exactly as given. The setter does no trimming or casing, so "Smit " and "Smit"
        /// are different values.
        /// </summary>
        private string _achternaam;

        /// <summary>
        /// Gets or sets the 'Achternaam' property value.
        /// </summary>
        [DataMember()]
        public string Achternaam
        {
            get
            {
                return this._achternaam;
            }
            set
            {
                if ((this._achternaam != value))
                {
                    this.RaiseDataMemberChanging("Achternaam");
                    this.ValidateProperty("Achternaam", value);
                    this._achternaam = value;
                    this.RaiseDataMemberChanged("Achternaam");
                }
            }
        }
        
        /// <summary>
        /// Held as a plain string. The setter applies no format check; only ValidateProperty could
        /// reject a value.
        /// </summary>
        private string _emailadres;

        /// <summary>
        /// Gets or sets the 'Emailadres' property value.
        /// </summary>
        [DataMember()]
        public string Emailadres
        {
            get
            {
                return this._emailadres;
            }
            set
            {
                if ((this._emailadres != value))
                {
                    this.RaiseDataMemberChanging("Emailadres");
                    this.ValidateProperty("Emailadres", value);
                    this._emailadres = value;
                    this.RaiseDataMemberChanged("Emailadres");
                }
            }
        }
        
        /// <summary>
        /// A nullable int, so null and 0 are different stored values. The setter applies no range
        /// check, and any int is accepted as given.
        /// </summary>
        private Nullable<int> _geslacht;

        /// <summary>
        /// Gets or sets the 'Geslacht' property value.
        /// </summary>
        [DataMember()]
        public Nullable<int> Geslacht
        {
            get
            {
                return this._geslacht;
            }
            set
            {
                // Lifted comparison: null compared with 0 gives true, so setting 0 on a fresh
                // instance raises both notifications, while setting null again does nothing.
                if ((this._geslacht != value))
                {
                    this.RaiseDataMemberChanging("Geslacht");
                    this.ValidateProperty("Geslacht", value);
                    this._geslacht = value;
                    this.RaiseDataMemberChanged("Geslacht");
                }
            }
        }
        
        /// <summary>
        /// This object's own key. It is not related to MemberGroupId by any code here.
        /// </summary>
        private int _id;

        /// <summary>
        /// Gets or sets the 'Id' property value.
        /// </summary>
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
        /// A three-state flag like the others. A fresh instance reads null, not false.
        /// </summary>
        private Nullable<bool> _isTestOntvanger;

        /// <summary>
        /// Gets or sets the 'IsTestOntvanger' property value.
        /// </summary>
        [DataMember()]
        public Nullable<bool> IsTestOntvanger
        {
            get
            {
                return this._isTestOntvanger;
            }
            set
            {
                if ((this._isTestOntvanger != value))
                {
                    this.RaiseDataMemberChanging("IsTestOntvanger");
                    this.ValidateProperty("IsTestOntvanger", value);
                    this._isTestOntvanger = value;
                    this.RaiseDataMemberChanged("IsTestOntvanger");
                }
            }
        }
        
        /// <summary>
        /// Paired with MemberGroupId below. Assigning the reference does not copy its key into
        /// MemberGroupId.
        /// </summary>
        private MemberGroup _memberGroup;

        /// <summary>
        /// Gets or sets the 'MemberGroup' value.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember()]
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
        /// Holds 0 until set. Because nothing syncs it with MemberGroup, the integer and the
        /// reference can name different groups.
        /// </summary>
        private int _memberGroupId;

        /// <summary>
        /// Gets or sets the 'MemberGroupId' property value.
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
        /// One of several name parts kept as separate strings. No setter combines them or
        /// normalizes spacing.
        /// </summary>
        private string _tussenvoegsel;

        /// <summary>
        /// Gets or sets the 'Tussenvoegsel' property value.
        /// </summary>
        [DataMember()]
        public string Tussenvoegsel
        {
            get
            {
                return this._tussenvoegsel;
            }
            set
            {
                if ((this._tussenvoegsel != value))
                {
                    this.RaiseDataMemberChanging("Tussenvoegsel");
                    this.ValidateProperty("Tussenvoegsel", value);
                    this._tussenvoegsel = value;
                    this.RaiseDataMemberChanged("Tussenvoegsel");
                }
            }
        }
        
        /// <summary>
        /// Stored verbatim. Null, "" and whitespace are all distinct values as far as the change
        /// guard is concerned.
        /// </summary>
        private string _voorletters;

        /// <summary>
        /// Gets or sets the 'Voorletters' property value.
        /// </summary>
        [DataMember()]
        public string Voorletters
        {
            get
            {
                return this._voorletters;
            }
            set
            {
                if ((this._voorletters != value))
                {
                    this.RaiseDataMemberChanging("Voorletters");
                    this.ValidateProperty("Voorletters", value);
                    this._voorletters = value;
                    this.RaiseDataMemberChanged("Voorletters");
                }
            }
        }
        
        /// <summary>
        /// The change guard compares ordinally, so a case-only edit such as "jan" to "Jan" still
        /// raises both notifications.
        /// </summary>
        private string _voornaam;

        /// <summary>
        /// Gets or sets the 'Voornaam' property value.
        /// </summary>
        [DataMember()]
        public string Voornaam
        {
            get
            {
                return this._voornaam;
            }
            set
            {
                if ((this._voornaam != value))
                {
                    this.RaiseDataMemberChanging("Voornaam");
                    this.ValidateProperty("Voornaam", value);
                    this._voornaam = value;
                    this.RaiseDataMemberChanged("Voornaam");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'OpenAuthAccount' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class OpenAuthAccount : ComplexObject
    {
        /// <summary>
        /// Starts with both references null, all int members 0, LastUsed at DateTime.MinValue and
        /// every string null.
        /// </summary>
        public OpenAuthAccount()
        {
        }
        
        /// <summary>
        /// Paired with BezoekerId below. As with the other pairs, the reference and the integer are
        /// written separately.
        /// </summary>
        private Bezoeker _bezoeker;

        /// <summary>
        /// Gets or sets the 'Bezoeker' value.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember()]
        public Bezoeker Bezoeker
        {
            get
            {
                return this._bezoeker;
            }
            set
            {
                if ((this._bezoeker != value))
                {
                    this.RaiseDataMemberChanging("Bezoeker");
                    this.ValidateProperty("Bezoeker", value);
                    this._bezoeker = value;
                    this.RaiseDataMemberChanged("Bezoeker");
                }
            }
        }
        
        /// <summary>
        /// Defaults to 0 and is not derived from Bezoeker. Callers that set the reference should
        /// set this key as well.
        /// </summary>
        private int _bezoekerId;

        /// <summary>
        /// Gets or sets the 'BezoekerId' property value.
        /// </summary>
        [DataMember()]
        public int BezoekerId
        {
            get
            {
                return this._bezoekerId;
            }
            set
            {
                if ((this._bezoekerId != value))
                {
                    this.RaiseDataMemberChanging("BezoekerId");
                    this.ValidateProperty("BezoekerId", value);
                    this._bezoekerId = value;
                    this.RaiseDataMemberChanged("BezoekerId");
                }
            }
        }
        
        /// <summary>
        /// The account's own key, separate from both MemberId and BezoekerId.
        /// </summary>
        private int _id;

        /// <summary>
        /// Gets or sets the 'Id' property value.
        /// </summary>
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
        /// Non-nullable, so "never set" reads as DateTime.MinValue rather than null. Code that
        /// needs to tell a missing value apart has to check for MinValue.
        /// </summary>
        private DateTime _lastUsed;

        /// <summary>
        /// Gets or sets the 'LastUsed' property value.
        /// </summary>
        [DataMember()]
        public DateTime LastUsed
        {
            get
            {
                return this._lastUsed;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. For example, stored 10:00
                // Local and assigned 10:00 Utc have equal ticks, so the guard treats them as
                // equal, the field keeps Kind Local and no notification fires.
                if ((this._lastUsed != value))
                {
                    this.RaiseDataMemberChanging("LastUsed");
                    this.ValidateProperty("LastUsed", value);
                    this._lastUsed = value;
                    this.RaiseDataMemberChanged("LastUsed");
                }
            }
        }
        
        private Member _member;

        /// <summary>
        /// Gets or sets the 'Member' value.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember()]
        public Member Member
        {
            get
            {
                return this._member;
            }
            set
            {
                if ((this._member != value))
                {
                    this.RaiseDataMemberChanging("Member");
                    this.ValidateProperty("Member", value);
                    this._member = value;
                    this.RaiseDataMemberChanged("Member");
                }
            }
        }
        
        /// <summary>
        /// Holds 0 until set. It is not read from Member, so the two can disagree.
        /// </summary>
        private int _memberId;

        /// <summary>
        /// Gets or sets the 'MemberId' property value.
        /// </summary>
        [DataMember()]
        public int MemberId
        {
            get
            {
                return this._memberId;
            }
            set
            {
                if ((this._memberId != value))
                {
                    this.RaiseDataMemberChanging("MemberId");
                    this.ValidateProperty("MemberId", value);
                    this._memberId = value;
                    this.RaiseDataMemberChanged("MemberId");
                }
            }
        }
        
        /// <summary>
        /// Provider name, provider user id and provider username are three independent strings.
        /// Setting one never fills in the others.
        /// </summary>
        private string _providerName;

        /// <summary>
        /// Gets or sets the 'ProviderName' property value.
        /// </summary>
        [DataMember()]
        public string ProviderName
        {
            get
            {
                return this._providerName;
            }
            set
            {
                if ((this._providerName != value))
                {
                    this.RaiseDataMemberChanging("ProviderName");
                    this.ValidateProperty("ProviderName", value);
                    this._providerName = value;
                    this.RaiseDataMemberChanged("ProviderName");
                }
            }
        }
        
        /// <summary>
        /// Compared ordinally, so ids that differ only in case are different values.
        /// </summary>
        private string _providerUserId;

        /// <summary>
        /// Gets or sets the 'ProviderUserId' property value.
        /// </summary>
        [DataMember()]
        public string ProviderUserId
        {
            get
            {
                return this._providerUserId;
            }
            set
            {
                if ((this._providerUserId != value))
                {
                    this.RaiseDataMemberChanging("ProviderUserId");
                    this.ValidateProperty("ProviderUserId", value);
                    this._providerUserId = value;
                    this.RaiseDataMemberChanged("ProviderUserId");
                }
            }
        }
        
        /// <summary>
        /// Kept separately from ProviderUserId. Changing one leaves the other as it was.
        /// </summary>
        private string _providerUsername;

        /// <summary>
        /// Gets or sets the 'ProviderUsername' property value.
        /// </summary>
        [DataMember()]
        public string ProviderUsername
        {
            get
            {
                return this._providerUsername;
            }
            set
            {
                if ((this._providerUsername != value))
                {
                    this.RaiseDataMemberChanging("ProviderUsername");
                    this.ValidateProperty("ProviderUsername", value);
                    this._providerUsername = value;
                    this.RaiseDataMemberChanged("ProviderUsername");
                }
            }
        }
        
        /// <summary>
        /// A plain string with no expiry logic of its own. TokenExpires is stored beside it and is
        /// not checked when Token is set.
        /// </summary>
        private string _token;

        /// <summary>
        /// Gets or sets the 'Token' property value.
        /// </summary>
        [DataMember()]
        public string Token
        {
            get
            {
                return this._token;
            }
            set
            {
                if ((this._token != value))
                {
                    this.RaiseDataMemberChanging("Token");
                    this.ValidateProperty("Token", value);
                    this._token = value;
                    this.RaiseDataMemberChanged("Token");
                }
            }
        }
        
        /// <summary>
        /// Null means no expiry value is stored. A non-null value follows the same ticks-only
        /// comparison as LastUsed.
        /// </summary>
        private Nullable<DateTime> _tokenExpires;

        /// <summary>
        /// Gets or sets the 'TokenExpires' property value.
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> TokenExpires
        {
            get
            {
                return this._tokenExpires;
            }
            set
            {
                // Lifted comparison: null compared with any date is unequal, so clearing an expiry
                // back to null raises both notifications. Two dates with equal ticks but different
                // Kind count as the same value.
                if ((this._tokenExpires != value))
                {
                    this.RaiseDataMemberChanging("TokenExpires");
                    this.ValidateProperty("TokenExpires", value);
                    this._tokenExpires = value;
                    this.RaiseDataMemberChanged("TokenExpires");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'OpenAuthProvider' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DallaNex.EntityFramework.Models")]
    public sealed class OpenAuthProvider : ComplexObject
    {
        /// <summary>
        /// Starts with every string null, Id 0, MemberId 0 and Member null.
        /// </summary>
        public OpenAuthProvider()
        {
        }
        
        /// <summary>
        /// An opaque string passed through unchanged. The setter applies no format rule.
        /// </summary>
        private string _appId;

        /// <summary>
        /// Gets or sets the 'AppId' property value.
        /// </summary>
        [DataMember()]
        public string AppId
        {
            get
            {
                return this._appId;
            }
            set
            {
                if ((this._appId != value))
                {
                    this.RaiseDataMemberChanging("AppId");
                    this.ValidateProperty("AppId", value);
                    this._appId = value;
                    this.RaiseDataMemberChanged("AppId");
                }
            }
        }
        
        /// <summary>
        /// A data member like the rest, so it is serialized whenever the object is, and it follows
        /// the same guarded write path.
        /// </summary>
        private string _appSecret;

        /// <summary>
        /// Gets or sets the 'AppSecret' property value.
        /// </summary>
        [DataMember()]
        public string AppSecret
        {
            get
            {
                return this._appSecret;
            }
            set
            {
                if ((this._appSecret != value))
                {
                    this.RaiseDataMemberChanging("AppSecret");
                    this.ValidateProperty("AppSecret", value);
                    this._appSecret = value;
                    this.RaiseDataMemberChanged("AppSecret");
                }
            }
        }
        
        /// <summary>
        /// Independent of Name below. Setting one does not derive or update the other.
        /// </summary>
        private string _displayName;

        /// <summary>
        /// Gets or sets the 'DisplayName' property value.
        /// </summary>
        [DataMember()]
        public string DisplayName
        {
            get
            {
                return this._displayName;
            }
            set
            {
                if ((this._displayName != value))
                {
                    this.RaiseDataMemberChanging("DisplayName");
                    this.ValidateProperty("DisplayName", value);
                    this._displayName = value;
                    this.RaiseDataMemberChanged("DisplayName");
                }
            }
        }
        
        /// <summary>
        /// The provider record's own key. Nothing here checks it against MemberId.
        /// </summary>
        private int _id;

        /// <summary>
        /// Gets or sets the 'Id' property value.
        /// </summary>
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
        /// Paired with MemberId below, and, as in the other classes, never synchronized with it.
        /// </summary>
        private Member _member;

        /// <summary>
        /// Gets or sets the 'Member' value.
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember()]
        public Member Member
        {
            get
            {
                return this._member;
            }
            set
            {
                if ((this._member != value))
                {
                    this.RaiseDataMemberChanging("Member");
                    this.ValidateProperty("Member", value);
                    this._member = value;
                    this.RaiseDataMemberChanged("Member");
                }
            }
        }
        
        /// <summary>
        /// Defaults to 0. An unset key cannot be told apart from a real key of 0 because the type
        /// is not nullable.
        /// </summary>
        private int _memberId;

        /// <summary>
        /// Gets or sets the 'MemberId' property value.
        /// </summary>
        [DataMember()]
        public int MemberId
        {
            get
            {
                return this._memberId;
            }
            set
            {
                if ((this._memberId != value))
                {
                    this.RaiseDataMemberChanging("MemberId");
                    this.ValidateProperty("MemberId", value);
                    this._memberId = value;
                    this.RaiseDataMemberChanged("MemberId");
                }
            }
        }
        
        /// <summary>
        /// Stored separately from DisplayName. Any rule that ties the two must live outside this
        /// class.
        /// </summary>
        private string _name;

        /// <summary>
        /// Gets or sets the 'Name' property value.
        /// </summary>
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
    }
}
