/*
 * Returns ticket categories and ticket types together with the message, confirmation text, error
 * and message flags and notification kind also found in the other result classes in this
 * namespace. It is a RIA Services ComplexObject whose setters ignore equal assignments, then raise
 * data-member changing, validate, store and raise changed. HasError and HasMessage raise only
 * PropertyChanged. Fields are never initialized, so the two collections are null unless sent.
 */
namespace NormeVan
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class TicketTypesServerResult : ComplexObject
    {
        /// <summary>
        /// Backing fields start at their defaults because the constructor does nothing: null
        /// strings and collections, false flags, and the zero notification value.
        /// </summary>
        private string _confirmationMessage;
        
        private bool _hasError;
        
        private bool _hasMessage;
        
        private string _message;
        
        private NotificationType _notification;
        
        private System.Collections.Generic.IEnumerable<DallaNex.SharedLogic.Services.TicketCategory> _ticketCategories;
        
        private System.Collections.Generic.List<BoxOffice.Model.Pocos.TicketType> _ticketTypes;
        
		/// <summary>
        /// Initializes a new instance of the <see cref="TicketTypesServerResult"/> class.
        /// </summary>
        public TicketTypesServerResult()
        {
        }
        
        [DataMember()]
        public string ConfirmationMessage
        {
            get
            {
                return this._confirmationMessage;
            }
            set
            {
                if ((this._confirmationMessage != value))
                {
                    this.RaiseDataMemberChanging("ConfirmationMessage");
                    this.ValidateProperty("ConfirmationMessage", value);
                    this._confirmationMessage = value;
                    this.RaiseDataMemberChanged("ConfirmationMessage");
                }
            }
        }
        
        /// <summary>
        /// Not editable in generated UI, but publicly settable for deserialization. Its setter
        /// skips the data-member pair and raises only PropertyChanged.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasError
        {
            get
            {
                return this._hasError;
            }
            set
            {
                if ((this._hasError != value))
                {
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaisePropertyChanged("HasError");
                }
            }
        }
        
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public bool HasMessage
        {
            get
            {
                return this._hasMessage;
            }
            set
            {
                // The flag compares by value, so setting it to its current state does not validate
                // or notify.
                if ((this._hasMessage != value))
                {
                    this.ValidateProperty("HasMessage", value);
                    this._hasMessage = value;
                    this.RaisePropertyChanged("HasMessage");
                }
            }
        }
        
        [DataMember()]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                // Message is compared by content. The changing notification fires before
                // validation, and the changed notification fires after the new text is stored.
                if ((this._message != value))
                {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        [DataMember()]
        public NotificationType Notification
        {
            get
            {
                return this._notification;
            }
            set
            {
                // Enum comparison is by underlying value. A Notification never assigned keeps the
                // enum's zero value.
                if ((this._notification != value))
                {
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                }
            }
        }
        
        /// <summary>
        /// The guard compares sequence references, so replacing the sequence with another instance
        /// holding equal items still raises notifications.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.IEnumerable<DallaNex.SharedLogic.Services.TicketCategory> TicketCategories
        {
            get
            {
                return this._ticketCategories;
            }
            set
            {
                if ((this._ticketCategories != value))
                {
                    this.RaiseDataMemberChanging("TicketCategories");
                    this.ValidateProperty("TicketCategories", value);
                    this._ticketCategories = value;
                    this.RaiseDataMemberChanged("TicketCategories");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<BoxOffice.Model.Pocos.TicketType> TicketTypes
        {
            get
            {
                return this._ticketTypes;
            }
            set
            {
                // Re-assigning the same List instance after mutating it raises nothing. Only a
                // different instance passes the inequality check.
                if ((this._ticketTypes != value))
                {
                    this.RaiseDataMemberChanging("TicketTypes");
                    this.ValidateProperty("TicketTypes", value);
                    this._ticketTypes = value;
                    this.RaiseDataMemberChanged("TicketTypes");
                }
            }
        }
    }
}
