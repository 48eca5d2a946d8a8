/*
 * Pairs an integer Id with a Title string as a serializable complex object that also declares
 * Seatmappable. Both setters skip equal values and otherwise notify, validate, store and notify
 * again.
 */
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace NormeVan {
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class Product : ComplexObject, Seatmappable
    {
        private int _id;
        private string _title;

        /// <summary>
        /// Id starts at 0, so setting 0 on a new instance raises no notices and runs no validation.
        /// </summary>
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
        public string Title {
            get { return _title; }
            set {
                if (_title != value) {
                    RaiseDataMemberChanging("Title");
                    ValidateProperty("Title", value);
                    _title = value;
                    RaiseDataMemberChanged("Title");
                }
            }
        }
    }
}
