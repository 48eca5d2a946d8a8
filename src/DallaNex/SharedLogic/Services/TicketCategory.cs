/*
 * A serializable complex object naming a ticket category with an int id and a sort position. Its
 * three setters share the compare, notify, validate, store, notify sequence, so assigning a value
 * equal to the current one fires no events.
 */
namespace DallaNex.SharedLogic.Services
{
    #region Using Directives

    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    #endregion

    /// <summary>
    /// The 'TicketCategory' class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DallaNex.SharedLogic.Services")]
    public sealed class TicketCategory : ComplexObject
    {
        #region Primitive Properties

        /// <summary>
        /// Zero until assigned, so a default instance and a category with id 0 cannot be told
        /// apart.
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
        
        [DataMember]
        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                // Ordinal content comparison: a new string with the same characters is no change,
                // but a change of letter case is.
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
        /// Stored only; this class sorts nothing and does not prevent equal SortOrder values across
        /// categories.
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
