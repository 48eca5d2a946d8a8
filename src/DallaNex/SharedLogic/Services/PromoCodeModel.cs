/*
 * Holds one promotional code's settings and state as a serializable complex object: ids, the code
 * value, a validity window, a per-visitor limit, message texts, ticket type ids and usage flags.
 * The class stores what it is given; it neither checks the window against any date nor picks which
 * message applies. IsValid and Used are stored flags, not computed results. Each setter compares
 * with the stored field and, only on change, raises the changing notification, validates, stores
 * and raises the changed notification. ActivationDate and VisitorId are nullable, so only those
 * two can express absence as null.
 */
namespace DallaNex.SharedLogic.Services
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using System.ServiceModel.DomainServices.Client;

    #endregion

    /// <summary>
    /// The 'PromoCodeModel' class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DallaNex.SharedLogic.Services")]
    public sealed class PromoCodeModel : ComplexObject
    {
        #region Primitive Properties

        /// <summary>
        /// Nullable, so null marks no activation date, unlike the non-nullable dates below, which
        /// default to DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? ActivationDate
        {
            get
            {
                return this._activationDate;
            }

            set
            {
                // Lifted comparison: null to null is equal and raises nothing, null to a date or a
                // date to null is a change, and two dates compare by ticks.
                if (this._activationDate != value)
                {
                    this.RaiseDataMemberChanging("ActivationDate");
                    this.ValidateProperty("ActivationDate", value);
                    this._activationDate = value;
                    this.RaiseDataMemberChanged("ActivationDate");
                }
            }
        }
        private DateTime? _activationDate;
        
        /// <summary>
        /// An int limit stored as given; zero is both the default and a possible value, and nothing
        /// here counts activations against it.
        /// </summary>
        [DataMember]
        public int CodesPerVisitor
        {
            get
            {
                return this._codesPerVisitor;
            }

            set
            {
                if (this._codesPerVisitor != value)
                {
                    // The changing notification fires before validation and storage, so listeners
                    // still read the old limit at that point.
                    this.RaiseDataMemberChanging("CodesPerVisitor");
                    this.ValidateProperty("CodesPerVisitor", value);
                    this._codesPerVisitor = value;
                    this.RaiseDataMemberChanged("CodesPerVisitor");
                }
            }
        }
        private int _codesPerVisitor;
        
        /// <summary>
        /// One of four message texts kept side by side; this class does not choose among them.
        /// </summary>
        [DataMember]
        public string DuplicateCodeActivationMessage
        {
            get
            {
                return this._duplicateCodeActivationMessage;
            }

            set
            {
                if (this._duplicateCodeActivationMessage != value)
                {
                    this.RaiseDataMemberChanging("DuplicateCodeActivationMessage");
                    this.ValidateProperty("DuplicateCodeActivationMessage", value);
                    this._duplicateCodeActivationMessage = value;
                    this.RaiseDataMemberChanged("DuplicateCodeActivationMessage");
                }
            }
        }
        private string _duplicateCodeActivationMessage;
        
        /// <summary>
        /// Stored text only; this class does not decide when a first activation happens.
        /// </summary>
        [DataMember]
        public string FirstActivationMessage
        {
            get
            {
                return this._firstActivationMessage;
            }

            set
            {
                if (this._firstActivationMessage != value)
                {
                    this.RaiseDataMemberChanging("FirstActivationMessage");
                    this.ValidateProperty("FirstActivationMessage", value);
                    this._firstActivationMessage = value;
                    this.RaiseDataMemberChanged("FirstActivationMessage");
                }
            }
        }
        private string _firstActivationMessage;
        
        /// <summary>
        /// Separate from PromotionalCodeId and KenmerkId; the three are independent ints with no
        /// relation enforced here.
        /// </summary>
        [DataMember]
        public int Id
        {
            get
            {
                return this._id;
            }

            set
            {
                if (this._id != value)
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        private int _id;
        
        /// <summary>
        /// A stored flag; it does not clear or override VisitorId or CodesPerVisitor.
        /// </summary>
        [DataMember]
        public bool IsGlobalPromoCode
        {
            get
            {
                return this._isGlobalPromoCode;
            }

            set
            {
                if (this._isGlobalPromoCode != value)
                {
                    // An equal value returns at once, so true over true raises nothing.
                    this.RaiseDataMemberChanging("IsGlobalPromoCode");
                    this.ValidateProperty("IsGlobalPromoCode", value);
                    this._isGlobalPromoCode = value;
                    this.RaiseDataMemberChanged("IsGlobalPromoCode");
                }
            }
        }
        private bool _isGlobalPromoCode;
        
        /// <summary>
        /// Not computed from ValidFrom, ValidTo or Used; it reports whatever was last assigned or
        /// deserialized.
        /// </summary>
        [DataMember]
        public bool IsValid
        {
            get
            {
                return this._isValid;
            }

            set
            {
                if (this._isValid != value)
                {
                    this.RaiseDataMemberChanging("IsValid");
                    this.ValidateProperty("IsValid", value);
                    this._isValid = value;
                    this.RaiseDataMemberChanged("IsValid");
                }
            }
        }
        private bool _isValid;
        
        /// <summary>
        /// An int, zero by default like the other ids.
        /// </summary>
        [DataMember]
        public int KenmerkId
        {
            get
            {
                return this._kenmerkId;
            }

            set
            {
                if (this._kenmerkId != value)
                {
                    this.RaiseDataMemberChanging("KenmerkId");
                    this.ValidateProperty("KenmerkId", value);
                    this._kenmerkId = value;
                    this.RaiseDataMemberChanged("KenmerkId");
                }
            }
        }
        private int _kenmerkId;
        
        [DataMember]
        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                if (this._name != value)
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        private string _name;
        
        /// <summary>
        /// Held apart from Id; the setter does not compare the two, so equal or different values
        /// are both accepted.
        /// </summary>
        [DataMember]
        public int PromotionalCodeId
        {
            get
            {
                return this._promotionalCodeId;
            }

            set
            {
                if (this._promotionalCodeId != value)
                {
                    this.RaiseDataMemberChanging("PromotionalCodeId");
                    this.ValidateProperty("PromotionalCodeId", value);
                    this._promotionalCodeId = value;
                    this.RaiseDataMemberChanged("PromotionalCodeId");
                }
            }
        }
        private int _promotionalCodeId;
        
        /// <summary>
        /// Kept alongside FirstActivationMessage; which one applies is not decided in this class.
        /// </summary>
        [DataMember]
        public string SubsequentActivationMessage
        {
            get
            {
                return this._subsequentActivationMessage;
            }

            set
            {
                if (this._subsequentActivationMessage != value)
                {
                    this.RaiseDataMemberChanging("SubsequentActivationMessage");
                    this.ValidateProperty("SubsequentActivationMessage", value);
                    this._subsequentActivationMessage = value;
                    this.RaiseDataMemberChanged("SubsequentActivationMessage");
                }
            }
        }
        private string _subsequentActivationMessage;
        
        /// <summary>
        /// The getter returns the stored reference itself, so a caller holding a mutable collection
        /// behind this interface sees the same instance the model holds.
        /// </summary>
        [DataMember]
        public IEnumerable<int> TicketTypeIds
        {
            get
            {
                return this._ticketTypeIds;
            }

            set
            {
                // Compares references. Assigning a new sequence with the same numbers, e.g. a
                // fresh array of 1, 2, 3 over another, raises events, while changing the contents
                // of the held collection raises none.
                if (this._ticketTypeIds != value)
                {
                    this.RaiseDataMemberChanging("TicketTypeIds");
                    this.ValidateProperty("TicketTypeIds", value);
                    // The instance passed in is stored as is; if it is a lazily built query, each
                    // enumeration re-runs it.
                    this._ticketTypeIds = value;
                    this.RaiseDataMemberChanged("TicketTypeIds");
                }
            }
        }
        private IEnumerable<int> _ticketTypeIds;
        
        /// <summary>
        /// Non-nullable, so an unset stamp reads DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime TimeDateStamp
        {
            get
            {
                return this._timeDateStamp;
            }

            set
            {
                if (this._timeDateStamp != value)
                {
                    this.RaiseDataMemberChanging("TimeDateStamp");
                    this.ValidateProperty("TimeDateStamp", value);
                    this._timeDateStamp = value;
                    this.RaiseDataMemberChanged("TimeDateStamp");
                }
            }
        }
        private DateTime _timeDateStamp;
        
        /// <summary>
        /// Text only; the class keeps no count of activations to compare with CodesPerVisitor.
        /// </summary>
        [DataMember]
        public string TooManyActivationsMessage
        {
            get
            {
                return this._tooManyActivationsMessage;
            }

            set
            {
                if (this._tooManyActivationsMessage != value)
                {
                    this.RaiseDataMemberChanging("TooManyActivationsMessage");
                    this.ValidateProperty("TooManyActivationsMessage", value);
                    this._tooManyActivationsMessage = value;
                    this.RaiseDataMemberChanged("TooManyActivationsMessage");
                }
            }
        }
        private string _tooManyActivationsMessage;
        
        /// <summary>
        /// Independent of ActivationDate; setting one does not change the other.
        /// </summary>
        [DataMember]
        public bool Used
        {
            get
            {
                return this._used;
            }

            set
            {
                if (this._used != value)
                {
                    this.RaiseDataMemberChanging("Used");
                    this.ValidateProperty("Used", value);
                    this._used = value;
                    this.RaiseDataMemberChanged("Used");
                }
            }
        }
        private bool _used;
        
        /// <summary>
        /// The window bounds are stored independently. Nothing requires ValidFrom to come before
        /// ValidTo, so an inverted window is kept as given.
        /// </summary>
        [DataMember]
        public DateTime ValidFrom
        {
            get
            {
                return this._validFrom;
            }

            set
            {
                // DateTime comparison ignores Kind, so reassigning the same ticks with a different
                // Kind keeps the old Kind and fires no events.
                if (this._validFrom != value)
                {
                    this.RaiseDataMemberChanging("ValidFrom");
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaiseDataMemberChanged("ValidFrom");
                }
            }
        }
        private DateTime _validFrom;
        
        /// <summary>
        /// Also non-nullable, so an unset end reads DateTime.MinValue and sits before any real
        /// ValidFrom.
        /// </summary>
        [DataMember]
        public DateTime ValidTo
        {
            get
            {
                return this._validTo;
            }

            set
            {
                if (this._validTo != value)
                {
                    this.RaiseDataMemberChanging("ValidTo");
                    this.ValidateProperty("ValidTo", value);
                    this._validTo = value;
                    this.RaiseDataMemberChanged("ValidTo");
                }
            }
        }
        private DateTime _validTo;
        
        [DataMember]
        public string Value
        {
            get
            {
                return this._value;
            }

            set
            {
                // Strings compare ordinally by content, so values differing only in letter case
                // count as a change.
                if (this._value != value)
                {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        private string _value;
        
        /// <summary>
        /// Null and 0 are distinct values here, so going from null to 0 raises events.
        /// </summary>
        [DataMember]
        public int? VisitorId
        {
            get
            {
                return this._visitorId;
            }

            set
            {
                if (this._visitorId != value)
                {
                    this.RaiseDataMemberChanging("VisitorId");
                    this.ValidateProperty("VisitorId", value);
                    this._visitorId = value;
                    this.RaiseDataMemberChanged("VisitorId");
                }
            }
        }
        private int? _visitorId;

        #endregion
    }
}
