/*
 * Carries one payment line of an order between server and client as a RIA Services complex object.
 * Each data member setter ignores an unchanged value. Otherwise it raises the changing event,
 * validates, stores the value and raises the changed event. IsForPinTerminal and IsPin are
 * computed from PaymentTypeId and are not serialized.
 */
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace NormeVan.Model
{
    /// <summary>
    /// Eén betaalregel van een order: betaalwijze, bedrag en externe referentie (kaart, PIN-transactie)
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan.Model")]
    public sealed class OrderPayment : ComplexObject
    {
        private int _paymentTypeId;
        private decimal _amount;
        private string _externalRef1;
        private int _externalTypeId;
        private string _extraInfo;

        [DataMember]
        public int PaymentTypeId
        {
            get { return _paymentTypeId; }
            // Changing the payment type also changes IsForPinTerminal and IsPin, but no change
            // notification is raised for those two properties.
            set { if (_paymentTypeId != value) { RaiseDataMemberChanging("PaymentTypeId"); ValidateProperty("PaymentTypeId", value); _paymentTypeId = value; RaiseDataMemberChanged("PaymentTypeId"); } }
        }

        [DataMember]
        public decimal Amount
        {
            get { return _amount; }
            set { if (_amount != value) { RaiseDataMemberChanging("Amount"); ValidateProperty("Amount", value); _amount = value; RaiseDataMemberChanged("Amount"); } }
        }

        [DataMember]
        public string ExternalRef1
        {
            get { return _externalRef1; }
            // Free-text reference of the payment, such as a card or terminal transaction. It is
            // stored as received, and null is allowed.
            set { if (_externalRef1 != value) { RaiseDataMemberChanging("ExternalRef1"); ValidateProperty("ExternalRef1", value); _externalRef1 = value; RaiseDataMemberChanged("ExternalRef1"); } }
        }

        [DataMember]
        public int ExternalTypeId
        {
            get { return _externalTypeId; }
            set { if (_externalTypeId != value) { RaiseDataMemberChanging("ExternalTypeId"); ValidateProperty("ExternalTypeId", value); _externalTypeId = value; RaiseDataMemberChanged("ExternalTypeId"); } }
        }

        /// <summary>
        /// Extra informatie, bv. "complete" wanneer de PIN-betaling op de terminal is afgerond
        /// </summary>
        [DataMember]
        public string ExtraInfo
        {
            get { return _extraInfo; }
            set { if (_extraInfo != value) { RaiseDataMemberChanging("ExtraInfo"); ValidateProperty("ExtraInfo", value); _extraInfo = value; RaiseDataMemberChanged("ExtraInfo"); } }
        }

        /// <summary>
        /// Betaling die via de PIN-terminal moet lopen
        /// </summary>
        public bool IsForPinTerminal
        {
            // True only when PaymentTypeId equals the Pin value of Betaalwijzen. Any other id
            // gives false.
            get { return PaymentTypeId == (int)Betaalwijzen.Pin; }
        }

        public bool IsPin
        {
            // Returns the same value as IsForPinTerminal under a second name.
            get { return IsForPinTerminal; }
        }
    }
}
