/*
 * Holds a card name entry as a serializable complex object from the domain services client
 * library: a type name, a code and two flags. Each property uses the same setter sequence. The
 * setter compares the new value with the stored field and does nothing on a match. Otherwise it
 * raises the changing notification, validates, stores the value and raises the changed
 * notification, so reassigning an equal value fires no events.
 */
namespace DallaNex.SharedLogic.GiftCards
{
    #region Using Directives

    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using System.ServiceModel.DomainServices.Client;

    #endregion

    /// <summary>
    /// The 'CardName' class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DallaNex.SharedLogic.GiftCards")]
    public sealed class CardName : ComplexObject
    {
        #region Primitive Properties

        [DataMember]
        public string CardTypeName
        {
            get
            {
                return this._cardTypeName;
            }

            set
            {
                // String != compares contents, so a new string with the same characters counts as
                // no change and raises nothing.
                if (this._cardTypeName != value)
                {
                    // The changing notification fires before validation and storage, while the
                    // field still holds the old value. If ValidateProperty throws, the assignment
                    // below never runs and the old value stays.
                    this.RaiseDataMemberChanging("CardTypeName");
                    this.ValidateProperty("CardTypeName", value);
                    this._cardTypeName = value;
                    this.RaiseDataMemberChanged("CardTypeName");
                }
            }
        }
        private string _cardTypeName;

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
        /// Starts as false until a value is assigned or deserialized.
        /// </summary>
        [DataMember]
        public bool IsUnitCard
        {
            get
            {
                return this._isUnitCard;
            }

            set
            {
                if (this._isUnitCard != value)
                {
                    this.RaiseDataMemberChanging("IsUnitCard");
                    this.ValidateProperty("IsUnitCard", value);
                    this._isUnitCard = value;
                    this.RaiseDataMemberChanged("IsUnitCard");
                }
            }
        }
        private bool _isUnitCard;

        [DataMember]
        public bool IsWallet
        {
            get
            {
                return this._isWallet;
            }

            set
            {
                if (this._isWallet != value)
                {
                    this.RaiseDataMemberChanging("IsWallet");
                    this.ValidateProperty("IsWallet", value);
                    this._isWallet = value;
                    this.RaiseDataMemberChanged("IsWallet");
                }
            }
        }
        private bool _isWallet;

        #endregion
    }
}
