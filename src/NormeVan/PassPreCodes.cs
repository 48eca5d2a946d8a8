/*
 * Carries an integer Id and a PreBarcode string as a RIA Services complex object. Each setter does
 * nothing when the new value equals the current one; otherwise it raises the changing notice,
 * validates, writes the field and raises the changed notice, in that order.
 */
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace NormeVan {
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class PassPreCodes : ComplexObject {
        private int _id;
        private string _preBarcode;

        [DataMember]
        public int Id {
            get { return _id; }
            set {
                if (_id != value) {
                    RaiseDataMemberChanging("Id");
                    ValidateProperty("Id", value);
                    _id = value;
                    RaiseDataMemberChanged("Id");
                }
            }
        }

        [DataMember]
        public string PreBarcode {
            get { return _preBarcode; }
            set {
                // String != compares content, so assigning a distinct string with the same text
                // raises no notices.
                if (_preBarcode != value) {
                    RaiseDataMemberChanging("PreBarcode");
                    ValidateProperty("PreBarcode", value);
                    _preBarcode = value;
                    RaiseDataMemberChanged("PreBarcode");
                }
            }
        }
    }
}
