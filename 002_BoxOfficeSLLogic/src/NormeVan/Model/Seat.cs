using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace NormeVan.Model
{
    /// <summary>
    /// Eén stoel op de zaalplattegrond: positie, labels, status ("0" vrij, "b" geblokkeerd, "g" geen stoel, ...) en de order/bezoeker die hem bezet
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan.Model")]
    public sealed class Seat : ComplexObject
    {
        private int _id;
        private int _rankId;
        private string _sectionName;
        private int _row;
        private int _column;
        private string _rowLabel;
        private string _seatLabel;
        private string _status;
        private int _orderId;
        private string _accountName;
        private string _lastName;
        private string _organisation;
        private System.DateTime? _dateTimeLocked;
        private int _basResult;

        [DataMember]
        public int Id
        {
            get { return _id; }
            set { if (_id != value) { RaiseDataMemberChanging("Id"); ValidateProperty("Id", value); _id = value; RaiseDataMemberChanged("Id"); } }
        }

        [DataMember]
        public int RankId
        {
            get { return _rankId; }
            set { if (_rankId != value) { RaiseDataMemberChanging("RankId"); ValidateProperty("RankId", value); _rankId = value; RaiseDataMemberChanged("RankId"); } }
        }

        [DataMember]
        public string SectionName
        {
            get { return _sectionName; }
            set { if (_sectionName != value) { RaiseDataMemberChanging("SectionName"); ValidateProperty("SectionName", value); _sectionName = value; RaiseDataMemberChanged("SectionName"); } }
        }

        [DataMember]
        public int Row
        {
            get { return _row; }
            set { if (_row != value) { RaiseDataMemberChanging("Row"); ValidateProperty("Row", value); _row = value; RaiseDataMemberChanged("Row"); } }
        }

        [DataMember]
        public int Column
        {
            get { return _column; }
            set { if (_column != value) { RaiseDataMemberChanging("Column"); ValidateProperty("Column", value); _column = value; RaiseDataMemberChanged("Column"); } }
        }

        [DataMember]
        public string RowLabel
        {
            get { return _rowLabel; }
            set { if (_rowLabel != value) { RaiseDataMemberChanging("RowLabel"); ValidateProperty("RowLabel", value); _rowLabel = value; RaiseDataMemberChanged("RowLabel"); } }
        }

        [DataMember]
        public string SeatLabel
        {
            get { return _seatLabel; }
            set { if (_seatLabel != value) { RaiseDataMemberChanging("SeatLabel"); ValidateProperty("SeatLabel", value); _seatLabel = value; RaiseDataMemberChanged("SeatLabel"); } }
        }

        [DataMember]
        public string Status
        {
            get { return _status; }
            set { if (_status != value) { RaiseDataMemberChanging("Status"); ValidateProperty("Status", value); _status = value; RaiseDataMemberChanged("Status"); } }
        }

        [DataMember]
        public int OrderId
        {
            get { return _orderId; }
            set { if (_orderId != value) { RaiseDataMemberChanging("OrderId"); ValidateProperty("OrderId", value); _orderId = value; RaiseDataMemberChanged("OrderId"); } }
        }

        [DataMember]
        public string AccountName
        {
            get { return _accountName; }
            set { if (_accountName != value) { RaiseDataMemberChanging("AccountName"); ValidateProperty("AccountName", value); _accountName = value; RaiseDataMemberChanged("AccountName"); } }
        }

        [DataMember]
        public string LastName
        {
            get { return _lastName; }
            set { if (_lastName != value) { RaiseDataMemberChanging("LastName"); ValidateProperty("LastName", value); _lastName = value; RaiseDataMemberChanged("LastName"); } }
        }

        [DataMember]
        public string Organisation
        {
            get { return _organisation; }
            set { if (_organisation != value) { RaiseDataMemberChanging("Organisation"); ValidateProperty("Organisation", value); _organisation = value; RaiseDataMemberChanged("Organisation"); } }
        }

        [DataMember]
        public System.DateTime? DateTimeLocked
        {
            get { return _dateTimeLocked; }
            set { if (_dateTimeLocked != value) { RaiseDataMemberChanging("DateTimeLocked"); ValidateProperty("DateTimeLocked", value); _dateTimeLocked = value; RaiseDataMemberChanged("DateTimeLocked"); } }
        }

        [DataMember]
        public int BasResult
        {
            get { return _basResult; }
            set { if (_basResult != value) { RaiseDataMemberChanging("BasResult"); ValidateProperty("BasResult", value); _basResult = value; RaiseDataMemberChanged("BasResult"); } }
        }
    }
}
