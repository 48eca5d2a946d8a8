/*
 * Pairs a count with a show id in a serializable complex object. Both setters follow the same
 * compare, notify, validate, store, notify sequence, so writing the value already held does
 * nothing.
 */
namespace DallaNex.SharedLogic.GiftCards
{
    #region Using Directives

    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using System.ServiceModel.DomainServices.Client;

    #endregion

    /// <summary>
    /// The 'Extras' class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DallaNex.SharedLogic.GiftCards")]
    public sealed class Extras : ComplexObject
    {
        #region Primitive Properties

        [DataMember]
        public int Count
        {
            get
            {
                return this._count;
            }

            set
            {
                // Setting Count from 3 to 3 returns at once. From 3 to 4 it raises the changing
                // event, validates 4, stores it and raises the changed event.
                if (this._count != value)
                {
                    this.RaiseDataMemberChanging("Count");
                    this.ValidateProperty("Count", value);
                    this._count = value;
                    this.RaiseDataMemberChanged("Count");
                }
            }
        }
        private int _count;

        /// <summary>
        /// Zero is the default before assignment.
        /// </summary>
        [DataMember]
        public int ShowId
        {
            get
            {
                return this._showId;
            }

            set
            {
                if (this._showId != value)
                {
                    this.RaiseDataMemberChanging("ShowId");
                    this.ValidateProperty("ShowId", value);
                    this._showId = value;
                    this.RaiseDataMemberChanged("ShowId");
                }
            }
        }
        private int _showId;

        #endregion
    }
}
