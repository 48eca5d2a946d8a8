/*
 * Describes a card type as a serializable complex object: an id, name and sort position, a default
 * validity date, a per-unit amount, upper limits for devaluing and revaluing, and two rule flags.
 * The class only stores and reports these values, and no member checks one against another.
 * Nothing here ties MaxDevalueAmount to MaxRevalueAmount or rejects a negative AmountPerUnit. Each
 * setter skips equal values; otherwise it raises the changing notification, validates, stores and
 * raises the changed notification, in that order.
 */
namespace DallaNex.SharedLogic.GiftCards
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using System.ServiceModel.DomainServices.Client;

    #endregion

    /// <summary>
    /// The 'CardType' class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DallaNex.SharedLogic.GiftCards")]
    public sealed class CardType : ComplexObject
    {
        #region Primitive Properties

        /// <summary>
        /// The bool field starts false, so a fresh or deserialized instance without this member
        /// reads false.
        /// </summary>
        [DataMember]
        public bool AdditionalPaymentAllowed
        {
            get
            {
                return this._additionalPaymentAllowed;
            }

            set
            {
                if (this._additionalPaymentAllowed != value)
                {
                    this.RaiseDataMemberChanging("AdditionalPaymentAllowed");
                    this.ValidateProperty("AdditionalPaymentAllowed", value);
                    this._additionalPaymentAllowed = value;
                    this.RaiseDataMemberChanged("AdditionalPaymentAllowed");
                }
            }
        }
        private bool _additionalPaymentAllowed;

        [DataMember]
        public int AmountPerUnit
        {
            get
            {
                return this._amountPerUnit;
            }

            set
            {
                if (this._amountPerUnit != value)
                {
                    this.RaiseDataMemberChanging("AmountPerUnit");
                    this.ValidateProperty("AmountPerUnit", value);
                    this._amountPerUnit = value;
                    this.RaiseDataMemberChanged("AmountPerUnit");
                }
            }
        }
        private int _amountPerUnit;

        /// <summary>
        /// A plain DateTime rather than a nullable one, so an unset value reads DateTime.MinValue
        /// instead of null, and unset cannot be told apart from that minimum date.
        /// </summary>
        [DataMember]
        public DateTime DefaultValidity
        {
            get
            {
                return this._defaultValidity;
            }

            set
            {
                // DateTime != compares ticks only and ignores Kind. Assigning the same tick count
                // tagged Utc over a stored Local value counts as equal, so no events fire and the
                // stored Kind stays as it was.
                if (this._defaultValidity != value)
                {
                    this.RaiseDataMemberChanging("DefaultValidity");
                    this.ValidateProperty("DefaultValidity", value);
                    this._defaultValidity = value;
                    this.RaiseDataMemberChanged("DefaultValidity");
                }
            }
        }
        private DateTime _defaultValidity;

        /// <summary>
        /// Integer key of the type; zero is also the unset default, so a new instance and a type
        /// with id 0 look the same.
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
        /// Independent of AdditionalPaymentAllowed; both may be true at once, since no setter looks
        /// at another property.
        /// </summary>
        [DataMember]
        public bool IndividualUseOnly
        {
            get
            {
                return this._individualUseOnly;
            }

            set
            {
                if (this._individualUseOnly != value)
                {
                    this.RaiseDataMemberChanging("IndividualUseOnly");
                    this.ValidateProperty("IndividualUseOnly", value);
                    this._individualUseOnly = value;
                    this.RaiseDataMemberChanged("IndividualUseOnly");
                }
            }
        }
        private bool _individualUseOnly;

        /// <summary>
        /// An int here, while GiftCardInfo holds its MaxDevalueAmount as decimal. Copying this
        /// value there widens implicitly, but copying back needs an explicit cast that drops the
        /// fraction, e.g. 12.75 becomes 12.
        /// </summary>
        [DataMember]
        public int MaxDevalueAmount
        {
            get
            {
                return this._maxDevalueAmount;
            }

            set
            {
                if (this._maxDevalueAmount != value)
                {
                    this.RaiseDataMemberChanging("MaxDevalueAmount");
                    this.ValidateProperty("MaxDevalueAmount", value);
                    this._maxDevalueAmount = value;
                    this.RaiseDataMemberChanged("MaxDevalueAmount");
                }
            }
        }
        private int _maxDevalueAmount;

        [DataMember]
        public int MaxRevalueAmount
        {
            get
            {
                return this._maxRevalueAmount;
            }

            set
            {
                if (this._maxRevalueAmount != value)
                {
                    this.RaiseDataMemberChanging("MaxRevalueAmount");
                    this.ValidateProperty("MaxRevalueAmount", value);
                    this._maxRevalueAmount = value;
                    this.RaiseDataMemberChanged("MaxRevalueAmount");
                }
            }
        }
        private int _maxRevalueAmount;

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
        /// Stored only; this class sorts nothing, so ordering by this value is left to whoever
        /// holds a collection of types.
        /// </summary>
        [DataMember]
        public int SortOrder
        {
            get
            {
                return this._sortOrder;
            }

            set
            {
                if (this._sortOrder != value)
                {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        private int _sortOrder;

        #endregion
    }
}
