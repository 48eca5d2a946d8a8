/*
 * Bundles status values and lookup lists into one RIA Services ComplexObject deserialized on the
 * client. It carries message text, a confirmation text, error and message flags, a notification
 * kind, a rank id, three scan counters, and five collections: capacities, ranks, sections, ticket
 * categories and ticket types. Setters compare, raise data-member changing, validate, store and
 * raise changed, except HasError and HasMessage, which raise only PropertyChanged. Collections are
 * compared by reference, and nothing initializes them, so they remain null unless the data
 * supplies them.
 */
namespace NormeVan
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The contract namespace must equal the server's for this type, or deserialization will not
    /// bind to it.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed class ShowStatusServerResult : ComplexObject
    {
        /// <summary>
        /// The constructor sets nothing, and DataContractSerializer leaves absent members at their
        /// default. Every collection field can therefore be null, and callers should check before
        /// enumerating.
        /// </summary>
        private System.Collections.Generic.List<CapacityAvailable> _capacitiesAvailable;
        
        private string _confirmationMessage;
        
        private bool _hasError;
        
        private bool _hasMessage;
        
        private string _message;
        
        private NotificationType _notification;
        
        /// <summary>
        /// RankId is a plain int with no link to the Ranks list in this class. A value of 0 looks
        /// the same whether the server sent 0 or sent nothing.
        /// </summary>
        private int _rankId;
        
        private System.Collections.Generic.List<BoxOffice.Model.Rank> _ranks;
        
        private int _scanCount;
        
        private int _scanCountForeignTickets;
        
        private int _scanCountPeopleExit;
        
        private System.Collections.Generic.List<BoxOffice.Model.Section> _sections;
        
        private System.Collections.Generic.IEnumerable<DallaNex.SharedLogic.Services.TicketCategory> _ticketCategories;
        
        private System.Collections.Generic.List<BoxOffice.Model.Pocos.TicketType> _ticketTypes;
        
		/// <summary>
        /// Initializes a new instance of the <see cref="ShowStatusServerResult"/> class.
        /// </summary>
        public ShowStatusServerResult()
        {
        }
        
        /// <summary>
        /// AutoGenerateField=false stops generated forms from trying to render the list as a field.
        /// The member is still serialized and bindable.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<CapacityAvailable> CapacitiesAvailable
        {
            get
            {
                return this._capacitiesAvailable;
            }
            set
            {
                // List != compares references, not contents. Re-assigning the same instance after
                // adding items raises no notifications and skips validation, while a new list with
                // identical items raises both.
                if ((this._capacitiesAvailable != value))
                {
                    this.RaiseDataMemberChanging("CapacitiesAvailable");
                    this.ValidateProperty("CapacitiesAvailable", value);
                    this._capacitiesAvailable = value;
                    this.RaiseDataMemberChanged("CapacitiesAvailable");
                }
            }
        }
        
        /// <summary>
        /// ConfirmationMessage and Message are independent strings. Compared by content,
        /// re-assigning the same text does nothing.
        /// </summary>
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
        /// HasError and HasMessage are marked not editable for generated UI but keep public setters
        /// so deserialization can fill them. Nothing here ties them to Message: a true HasMessage
        /// does not imply Message is non-null.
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
                    // ValidateProperty runs and the value is stored, but only RaisePropertyChanged
                    // follows. The data-member changing/changed pair used elsewhere is not raised
                    // for this flag.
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
                if ((this._message != value))
                {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        /// <summary>
        /// Enum != compares underlying values. An unset Notification holds the enum's zero value.
        /// </summary>
        [DataMember()]
        public NotificationType Notification
        {
            get
            {
                return this._notification;
            }
            set
            {
                if ((this._notification != value))
                {
                    this.RaiseDataMemberChanging("Notification");
                    this.ValidateProperty("Notification", value);
                    this._notification = value;
                    this.RaiseDataMemberChanged("Notification");
                }
            }
        }
        
        [DataMember()]
        public int RankId
        {
            get
            {
                return this._rankId;
            }
            set
            {
                if ((this._rankId != value))
                {
                    this.RaiseDataMemberChanging("RankId");
                    this.ValidateProperty("RankId", value);
                    this._rankId = value;
                    this.RaiseDataMemberChanged("RankId");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<BoxOffice.Model.Rank> Ranks
        {
            get
            {
                return this._ranks;
            }
            set
            {
                if ((this._ranks != value))
                {
                    this.RaiseDataMemberChanging("Ranks");
                    this.ValidateProperty("Ranks", value);
                    this._ranks = value;
                    this.RaiseDataMemberChanged("Ranks");
                }
            }
        }
        
        /// <summary>
        /// ScanCount, ScanCountForeignTickets and ScanCountPeopleExit are independent ints starting
        /// at 0. No sum or ordering between them is enforced here.
        /// </summary>
        [DataMember()]
        public int ScanCount
        {
            get
            {
                return this._scanCount;
            }
            set
            {
                if ((this._scanCount != value))
                {
                    this.RaiseDataMemberChanging("ScanCount");
                    this.ValidateProperty("ScanCount", value);
                    this._scanCount = value;
                    this.RaiseDataMemberChanged("ScanCount");
                }
            }
        }
        
        [DataMember()]
        public int ScanCountForeignTickets
        {
            get
            {
                return this._scanCountForeignTickets;
            }
            set
            {
                if ((this._scanCountForeignTickets != value))
                {
                    this.RaiseDataMemberChanging("ScanCountForeignTickets");
                    // The new count is validated before it replaces the stored one. The changing
                    // notification still reports the old count as current.
                    this.ValidateProperty("ScanCountForeignTickets", value);
                    this._scanCountForeignTickets = value;
                    this.RaiseDataMemberChanged("ScanCountForeignTickets");
                }
            }
        }
        
        [DataMember()]
        public int ScanCountPeopleExit
        {
            get
            {
                return this._scanCountPeopleExit;
            }
            set
            {
                if ((this._scanCountPeopleExit != value))
                {
                    this.RaiseDataMemberChanging("ScanCountPeopleExit");
                    this.ValidateProperty("ScanCountPeopleExit", value);
                    this._scanCountPeopleExit = value;
                    this.RaiseDataMemberChanged("ScanCountPeopleExit");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<BoxOffice.Model.Section> Sections
        {
            get
            {
                return this._sections;
            }
            set
            {
                if ((this._sections != value))
                {
                    this.RaiseDataMemberChanging("Sections");
                    this.ValidateProperty("Sections", value);
                    this._sections = value;
                    this.RaiseDataMemberChanged("Sections");
                }
            }
        }
        
        /// <summary>
        /// TicketCategories is typed as IEnumerable rather than List, so callers cannot add items
        /// through this property. The inequality guard still compares references only.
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
        
        /// <summary>
        /// TicketTypes is a List of the Pocos TicketType, distinct from the categories sequence.
        /// Both carry AutoGenerateField=false.
        /// </summary>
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
