/*
 * Describes one location row of the capacity scheme as a serializable RIA Services complex object.
 * Id, Name and SortOrder are data members whose setters notify and validate only when the value
 * actually changes. Index is client-only state and is not serialized.
 */
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace NormeVan
{
    /// <summary>
    /// Locatie in het capaciteitenschema: een rij van de voorstellingenmatrix
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class LocationOnCapacityScheme : ComplexObject
    {
        private int _id;
        private string _name;
        private int _sortOrder;

        [DataMember]
        public int Id
        {
            get { return _id; }
            // Order matters: the changing event and validation run before the field is written,
            // and the changed event runs after it. Name and SortOrder follow the same pattern.
            set { if (_id != value) { RaiseDataMemberChanging("Id"); ValidateProperty("Id", value); _id = value; RaiseDataMemberChanged("Id"); } }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { if (_name != value) { RaiseDataMemberChanging("Name"); ValidateProperty("Name", value); _name = value; RaiseDataMemberChanged("Name"); } }
        }

        [DataMember]
        public int SortOrder
        {
            get { return _sortOrder; }
            set { if (_sortOrder != value) { RaiseDataMemberChanging("SortOrder"); ValidateProperty("SortOrder", value); _sortOrder = value; RaiseDataMemberChanged("SortOrder"); } }
        }

        /// <summary>
        /// Positie in de matrix (client)
        /// </summary>
        public int Index { get; set; }
    }
}
