/*
 * Carries the state of one gift card as a serializable complex object: codes and ids, a balance,
 * and limits for activation, reloading and devaluing. It also holds validity, status text, voucher
 * data and several flags. Each setter compares against the stored field and, only on change,
 * raises the changing notification, validates, stores and raises the changed notification. Flags
 * and limits are stored independently: HasVouchers is not derived from GiftCardVouchers, and no
 * member checks a minimum against its maximum. IsActivated is the one computed member; it inverts
 * NeedsActivation on each read and is not serialized.
 */
namespace DallaNex.SharedLogic.GiftCards
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using System.ServiceModel.DomainServices.Client;

    #endregion

    /// <summary>
    /// The 'GiftCardInfo' class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DallaNex.SharedLogic.GiftCards")]
    public sealed class GiftCardInfo : ComplexObject
    {
        #region Primitive Properties

        /// <summary>
        /// Int ids start at zero, and nothing in this class tells zero apart from an assigned
        /// value.
        /// </summary>
        [DataMember]
        public int ATProductId
        {
            get
            {
                return this._atProductId;
            }

            set
            {
                if (this._atProductId != value)
                {
                    this.RaiseDataMemberChanging("ATProductId");
                    this.ValidateProperty("ATProductId", value);
                    this._atProductId = value;
                    this.RaiseDataMemberChanged("ATProductId");
                }
            }
        }
        private int _atProductId;

        [DataMember]
        public int ATVisitorId
        {
            get
            {
                return this._atVisitorId;
            }

            set
            {
                if (this._atVisitorId != value)
                {
                    this.RaiseDataMemberChanging("ATVisitorId");
                    this.ValidateProperty("ATVisitorId", value);
                    this._atVisitorId = value;
                    this.RaiseDataMemberChanged("ATVisitorId");
                }
            }
        }
        private int _atVisitorId;

        /// <summary>
        /// Non-nullable DateTime, so a card without this value reads DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime BirthDay
        {
            get
            {
                return this._birthDay;
            }

            set
            {
                if (this._birthDay != value)
                {
                    // Assigning a value that differs only in Kind counts as no change, because
                    // DateTime equality compares ticks alone.
                    this.RaiseDataMemberChanging("BirthDay");
                    this.ValidateProperty("BirthDay", value);
                    this._birthDay = value;
                    this.RaiseDataMemberChanged("BirthDay");
                }
            }
        }
        private DateTime _birthDay;

        /// <summary>
        /// Stored as delivered and not computed from balance, validity or activation state, so it
        /// can disagree with them.
        /// </summary>
        [DataMember]
        public bool CardIsUsable
        {
            get
            {
                return this._cardIsUsable;
            }

            set
            {
                if (this._cardIsUsable != value)
                {
                    this.RaiseDataMemberChanging("CardIsUsable");
                    this.ValidateProperty("CardIsUsable", value);
                    this._cardIsUsable = value;
                    this.RaiseDataMemberChanged("CardIsUsable");
                }
            }
        }
        private bool _cardIsUsable;

        /// <summary>
        /// Text held apart from the CardIsUsable flag; the class does not derive one from the
        /// other.
        /// </summary>
        [DataMember]
        public string CardStatusDescription
        {
            get
            {
                return this._cardStatusDescription;
            }

            set
            {
                if (this._cardStatusDescription != value)
                {
                    this.RaiseDataMemberChanging("CardStatusDescription");
                    this.ValidateProperty("CardStatusDescription", value);
                    this._cardStatusDescription = value;
                    this.RaiseDataMemberChanged("CardStatusDescription");
                }
            }
        }
        private string _cardStatusDescription;

        /// <summary>
        /// The setter compares strings by content, so reassigning an equal code from another source
        /// fires nothing.
        /// </summary>
        [DataMember]
        public string Code
        {
            get
            {
                return this._code;
            }

            set
            {
                if (this._code != value)
                {
                    this.RaiseDataMemberChanging("Code");
                    this.ValidateProperty("Code", value);
                    this._code = value;
                    this.RaiseDataMemberChanged("Code");
                }
            }
        }
        private string _code;

        /// <summary>
        /// Decimal keeps the scale it was given, so 10.5 and 10.50 are different representations of
        /// the same amount.
        /// </summary>
        [DataMember]
        public decimal CurrentBalance
        {
            get
            {
                return this._currentBalance;
            }

            set
            {
                // Decimal != ignores scale. With 10.5 stored, assigning 10.50 counts as equal, so
                // no events fire and the stored value keeps the scale of 10.5.
                if (this._currentBalance != value)
                {
                    this.RaiseDataMemberChanging("CurrentBalance");
                    this.ValidateProperty("CurrentBalance", value);
                    this._currentBalance = value;
                    this.RaiseDataMemberChanged("CurrentBalance");
                }
            }
        }
        private decimal _currentBalance;

        /// <summary>
        /// Hidden from UI controls that generate fields automatically, but still a DataMember that
        /// is serialized with the rest.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public List<GiftCardVoucher> GiftCardVouchers
        {
            get
            {
                return this._giftCardVouchers;
            }

            set
            {
                // Compares references, not contents. Adding or removing vouchers in the held list
                // raises no events, while assigning a different list with identical items raises
                // both.
                if (this._giftCardVouchers != value)
                {
                    this.RaiseDataMemberChanging("GiftCardVouchers");
                    // The whole list is passed to validation as one value; this setter does not
                    // visit the items.
                    this.ValidateProperty("GiftCardVouchers", value);
                    this._giftCardVouchers = value;
                    this.RaiseDataMemberChanged("GiftCardVouchers");
                }
            }
        }
        private List<GiftCardVoucher> _giftCardVouchers;

        /// <summary>
        /// Stored separately from GiftCardVouchers and never recomputed here, so it keeps its last
        /// value even if the list is null or empty.
        /// </summary>
        [DataMember]
        public bool HasVouchers
        {
            get
            {
                return this._hasVouchers;
            }

            set
            {
                if (this._hasVouchers != value)
                {
                    this.RaiseDataMemberChanging("HasVouchers");
                    this.ValidateProperty("HasVouchers", value);
                    this._hasVouchers = value;
                    this.RaiseDataMemberChanged("HasVouchers");
                }
            }
        }
        private bool _hasVouchers;

        /// <summary>
        /// A string key, unlike the int Id on CardType; to the setter's comparison, null and an
        /// empty string are different values.
        /// </summary>
        [DataMember]
        public string Id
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
        private string _id;

        /// <summary>
        /// A stored flag; MinReloadValue and MaxReloadValue keep their values whatever this is set
        /// to.
        /// </summary>
        [DataMember]
        public bool IsRechargable
        {
            get
            {
                return this._isRechargable;
            }

            set
            {
                if (this._isRechargable != value)
                {
                    this.RaiseDataMemberChanging("IsRechargable");
                    this.ValidateProperty("IsRechargable", value);
                    this._isRechargable = value;
                    this.RaiseDataMemberChanged("IsRechargable");
                }
            }
        }
        private bool _isRechargable;

        /// <summary>
        /// Activation bounds are plain stored decimals. Nothing here requires MinActivationValue to
        /// be at most this value or checks an amount against either bound.
        /// </summary>
        [DataMember]
        public decimal MaxActivationValue
        {
            get
            {
                return this._maxActivationValue;
            }

            set
            {
                if (this._maxActivationValue != value)
                {
                    this.RaiseDataMemberChanging("MaxActivationValue");
                    this.ValidateProperty("MaxActivationValue", value);
                    this._maxActivationValue = value;
                    this.RaiseDataMemberChanged("MaxActivationValue");
                }
            }
        }
        private decimal _maxActivationValue;

        /// <summary>
        /// Decimal here, while CardType.MaxDevalueAmount is an int, so values taken from a type
        /// widen without loss.
        /// </summary>
        [DataMember]
        public decimal MaxDevalueAmount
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
        private decimal _maxDevalueAmount;

        /// <summary>
        /// Pairs with MinReloadValue; like the activation limits, it is not checked against its
        /// partner or against CurrentBalance.
        /// </summary>
        [DataMember]
        public decimal MaxReloadValue
        {
            get
            {
                return this._maxReloadValue;
            }

            set
            {
                if (this._maxReloadValue != value)
                {
                    this.RaiseDataMemberChanging("MaxReloadValue");
                    this.ValidateProperty("MaxReloadValue", value);
                    this._maxReloadValue = value;
                    this.RaiseDataMemberChanged("MaxReloadValue");
                }
            }
        }
        private decimal _maxReloadValue;

        /// <summary>
        /// Free text stored as delivered; the setter treats null and an empty string as different,
        /// so switching between them raises events.
        /// </summary>
        [DataMember]
        public string Message
        {
            get
            {
                return this._message;
            }

            set
            {
                if (this._message != value)
                {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        private string _message;

        /// <summary>
        /// Zero until assigned, like each decimal here, so a zero bound looks the same as an unset
        /// one.
        /// </summary>
        [DataMember]
        public decimal MinActivationValue
        {
            get
            {
                return this._minActivationValue;
            }

            set
            {
                if (this._minActivationValue != value)
                {
                    this.RaiseDataMemberChanging("MinActivationValue");
                    this.ValidateProperty("MinActivationValue", value);
                    this._minActivationValue = value;
                    this.RaiseDataMemberChanged("MinActivationValue");
                }
            }
        }
        private decimal _minActivationValue;

        /// <summary>
        /// Each reload bound is stored on its own, so a pair such as 50 as minimum and 20 as
        /// maximum is kept as given.
        /// </summary>
        [DataMember]
        public decimal MinReloadValue
        {
            get
            {
                return this._minReloadValue;
            }

            set
            {
                if (this._minReloadValue != value)
                {
                    this.RaiseDataMemberChanging("MinReloadValue");
                    this.ValidateProperty("MinReloadValue", value);
                    this._minReloadValue = value;
                    this.RaiseDataMemberChanged("MinReloadValue");
                }
            }
        }
        private decimal _minReloadValue;

        /// <summary>
        /// A stored string; null is allowed and compares unequal to an empty string.
        /// </summary>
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
        /// Backs IsActivated, which returns the inverse; setting this to true makes IsActivated
        /// read false.
        /// </summary>
        [DataMember]
        public bool NeedsActivation
        {
            get
            {
                return this._needsActivation;
            }

            set
            {
                if (this._needsActivation != value)
                {
                    this.RaiseDataMemberChanging("NeedsActivation");
                    this.ValidateProperty("NeedsActivation", value);
                    this._needsActivation = value;
                    this.RaiseDataMemberChanged("NeedsActivation");
                }
            }
        }
        private bool _needsActivation;

        /// <summary>
        /// Stored as an opaque string, and no format is checked here.
        /// </summary>
        [DataMember]
        public string PhotoThumb
        {
            get
            {
                return this._photoThumb;
            }

            set
            {
                if (this._photoThumb != value)
                {
                    this.RaiseDataMemberChanging("PhotoThumb");
                    this.ValidateProperty("PhotoThumb", value);
                    this._photoThumb = value;
                    this.RaiseDataMemberChanged("PhotoThumb");
                }
            }
        }
        private string _photoThumb;

        /// <summary>
        /// A long, unlike the int ids around it, so values above int.MaxValue (2147483647) fit
        /// without overflow.
        /// </summary>
        [DataMember]
        public long RefPos
        {
            get
            {
                return this._refPos;
            }

            set
            {
                if (this._refPos != value)
                {
                    this.RaiseDataMemberChanging("RefPos");
                    this.ValidateProperty("RefPos", value);
                    this._refPos = value;
                    this.RaiseDataMemberChanged("RefPos");
                }
            }
        }
        private long _refPos;

        /// <summary>
        /// Passed through as stored; this class attaches no rule to it.
        /// </summary>
        [DataMember]
        public decimal TagDecimal
        {
            get
            {
                return this._tagDecimal;
            }

            set
            {
                if (this._tagDecimal != value)
                {
                    this.RaiseDataMemberChanging("TagDecimal");
                    this.ValidateProperty("TagDecimal", value);
                    this._tagDecimal = value;
                    this.RaiseDataMemberChanged("TagDecimal");
                }
            }
        }
        private decimal _tagDecimal;

        /// <summary>
        /// The same int type as CardType.Id, so the two can be compared directly; this class does
        /// not look the type up.
        /// </summary>
        [DataMember]
        public int TypeId
        {
            get
            {
                return this._typeId;
            }

            set
            {
                if (this._typeId != value)
                {
                    this.RaiseDataMemberChanging("TypeId");
                    this.ValidateProperty("TypeId", value);
                    this._typeId = value;
                    this.RaiseDataMemberChanged("TypeId");
                }
            }
        }
        private int _typeId;

        /// <summary>
        /// Non-nullable like BirthDay, so unset reads DateTime.MinValue. Nothing here compares it
        /// with the current date, and CardIsUsable is not updated from it.
        /// </summary>
        [DataMember]
        public DateTime ValidUntil
        {
            get
            {
                return this._validUntil;
            }

            set
            {
                if (this._validUntil != value)
                {
                    this.RaiseDataMemberChanging("ValidUntil");
                    this.ValidateProperty("ValidUntil", value);
                    this._validUntil = value;
                    this.RaiseDataMemberChanged("ValidUntil");
                }
            }
        }
        private DateTime _validUntil;

        /// <summary>
        /// A string stored independently of GiftCardVouchers; no member here relates the two.
        /// </summary>
        [DataMember]
        public string VoucherId
        {
            get
            {
                return this._voucherId;
            }

            set
            {
                if (this._voucherId != value)
                {
                    this.RaiseDataMemberChanging("VoucherId");
                    this.ValidateProperty("VoucherId", value);
                    this._voucherId = value;
                    this.RaiseDataMemberChanged("VoucherId");
                }
            }
        }
        private string _voucherId;

        #endregion

        #region Extended Properties

        /// <summary>
        /// Computed on each read from NeedsActivation, with no setter and no DataMember, so it is
        /// not serialized. The NeedsActivation setter passes only its own name to the change
        /// notifications.
        /// </summary>
        public bool IsActivated
        {
            get
            {
                // Pure negation with no cached state, so it cannot disagree with NeedsActivation.
                return !NeedsActivation;
            }
        }

        #endregion
    }
}
