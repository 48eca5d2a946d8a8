/*
 * Carries three lists next to the shared reply members (message strings, Notification, and the
 * HasError and HasMessage flags): ShopCategories of HorecaCategory, and ShopDiscounts and
 * ShopProduct of TicketType. Setters return early on an equal value, with the lists compared by
 * reference. ShopCategories and ShopProduct raise changing and changed notices around validation
 * and the write, while ShopDiscounts and the two flags are marked read-only and raise only
 * PropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using BoxOffice.Model.Pocos;

namespace NormeVan {
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class ShopProductsServerResult : ComplexObject {
        private string _confirmationMessage;
        private bool _hasError;
        private bool _hasMessage;
        private string _message;
        private NotificationType _notification;
        /// <summary>
        /// All three lists stay null until assigned or deserialized; nothing here substitutes an
        /// empty list.
        /// </summary>
        private List<HorecaCategory> _shopCategories;
        private List<TicketType> _shopDiscounts;
        private List<TicketType> _shopProduct;

        [DataMember]
        public string ConfirmationMessage {
            get { return _confirmationMessage; }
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
        /// The flags are marked as not editable; their setters still validate and write, then
        /// report through PropertyChanged without a changing notice.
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

        [DataMember]
        [Display(AutoGenerateField = false)]
        public List<HorecaCategory> ShopCategories {
            get { return _shopCategories; }
            set {
                if (_shopCategories != value) {
                    RaiseDataMemberChanging("ShopCategories");
                    ValidateProperty("ShopCategories", value);
                    _shopCategories = value;
                    RaiseDataMemberChanged("ShopCategories");
                }
            }
        }

        /// <summary>
        /// Unlike ShopCategories and ShopProduct, this list is marked read-only and skips
        /// RaiseDataMemberChanging, reporting a new list with RaisePropertyChanged alone.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false), Editable(false), ReadOnly(true)]
        public List<TicketType> ShopDiscounts {
            get { return _shopDiscounts; }
            set {
                if (_shopDiscounts != value) {
                    ValidateProperty("ShopDiscounts", value);
                    _shopDiscounts = value;
                    RaisePropertyChanged("ShopDiscounts");
                }
            }
        }

        /// <summary>
        /// ShopProduct here is a list, while ShopProductServerResult declares a property of the
        /// same name that holds a single TicketType.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public List<TicketType> ShopProduct {
            get { return _shopProduct; }
            set {
                // Assigning the same list back after mutating it is a no-op; assign a new list
                // instance to make validation and both notices run.
                if (_shopProduct != value) {
                    RaiseDataMemberChanging("ShopProduct");
                    ValidateProperty("ShopProduct", value);
                    _shopProduct = value;
                    RaiseDataMemberChanged("ShopProduct");
                }
            }
        }
    }
}
