/*
 * Holds a ClientPrintLine string together with the reply members the other result classes here
 * also carry: ConfirmationMessage, Message, Notification and the HasError and HasMessage flags.
 * Strings and the Notification enum compare by value, so only a real change triggers validation
 * and notices. The flags are marked read-only and raise just PropertyChanged.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace NormeVan {
    /// <summary>
    /// Sealed and derived from ComplexObject, so it has no identity of its own and travels as a
    /// value inside a call result or another object.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class PrintHorecaTicketServerResult : ComplexObject {
        private string _clientPrintLine;
        private string _confirmationMessage;
        private bool _hasError;
        private bool _hasMessage;
        private string _message;
        private NotificationType _notification;

        /// <summary>
        /// An ordinary editable string member; switching between null and an empty string counts as
        /// a change, because != treats the two as different.
        /// </summary>
        [DataMember]
        public string ClientPrintLine {
            get { return _clientPrintLine; }
            set {
                if (_clientPrintLine != value) {
                    RaiseDataMemberChanging("ClientPrintLine");
                    ValidateProperty("ClientPrintLine", value);
                    _clientPrintLine = value;
                    RaiseDataMemberChanged("ClientPrintLine");
                }
            }
        }

        [DataMember]
        public string ConfirmationMessage {
            get { return _confirmationMessage; }
            // RaiseDataMemberChanging comes first so listeners see the changing notice before
            // validation and the write; keep the four calls in this order.
            set {
                if (_confirmationMessage != value) {
                    RaiseDataMemberChanging("ConfirmationMessage");
                    ValidateProperty("ConfirmationMessage", value);
                    _confirmationMessage = value;
                    RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }

        /// <summary>
        /// No changing notice is raised here: a flip from false to true produces only
        /// PropertyChanged, and setting the same value again produces nothing.
        /// </summary>
        [DataMember]
        [Editable(false), ReadOnly(true)]
        public bool HasError {
            get { return _hasError; }
            set {
                if (_hasError != value) {
                    ValidateProperty("HasError", value);
                    _hasError = value;
                    RaisePropertyChanged("HasError");
                }
            }
        }

        [DataMember]
        [Editable(false), ReadOnly(true)]
        public bool HasMessage {
            get { return _hasMessage; }
            set {
                if (_hasMessage != value) {
                    ValidateProperty("HasMessage", value);
                    _hasMessage = value;
                    RaisePropertyChanged("HasMessage");
                }
            }
        }

        [DataMember]
        public string Message {
            get { return _message; }
            set {
                if (_message != value) {
                    RaiseDataMemberChanging("Message");
                    ValidateProperty("Message", value);
                    _message = value;
                    RaiseDataMemberChanged("Message");
                }
            }
        }

        /// <summary>
        /// A new instance starts at the enum's zero value, so assigning that value first runs no
        /// validation and raises no notices.
        /// </summary>
        [DataMember]
        public NotificationType Notification {
            get { return _notification; }
            set {
                if (_notification != value) {
                    RaiseDataMemberChanging("Notification");
                    ValidateProperty("Notification", value);
                    _notification = value;
                    RaiseDataMemberChanged("Notification");
                }
            }
        }
    }
}
