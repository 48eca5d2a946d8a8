/*
 * Client-side data types for order summaries and shows, carried over the wire by WCF RIA Services
 * as complex objects and serialized through their DataMember properties. Each such property keeps
 * its value in a private field and its setter runs one fixed sequence: the Changing hook, change
 * notification, validation, the store, then the changed notification and the Changed hook. Derived
 * properties such as formatted dates, labels and flags have no DataMember attribute, so they are
 * not serialized and are recomputed from the stored fields on every read. Show.DeepCopy gives a
 * copy its own lists, so adding or removing items on the copy leaves the original's lists
 * untouched.
 */
namespace NormeVan
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using DallaNex.BL.Enums;
    using System.Collections.Generic;
    using BoxOffice.Model;
    using BoxOffice.Model.Pocos;


    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed partial class OrderSummary : ComplexObject
    {
        #region Metadata
        
        /// <summary>
        /// Read-only text form of Status, computed on every read by passing the current Status to
        /// Helper.StatusToLabel; nothing is cached. With no DataMember attribute it stays out of
        /// the serialized contract. The Display attribute gives generated UI the caption "Status"
        /// and position 11.
        /// </summary>
        [Display(Order = 11, Name="Status")]
        public string StatusLabel
        {
            get
            {
                return Helper.StatusToLabel(this.Status);
            }
        }
        
        /// <summary>
        /// A ShowDate still at DateTime.MinValue yields an empty string instead of a formatted
        /// year-one date. That is also the value a new OrderSummary starts with. Any other value is
        /// formatted with the "d" pattern, the current culture's short date, so the time part is
        /// dropped and the text varies by culture.
        /// </summary>
        public string ShowDateFormatted
        {
            get
            {
                if (ShowDate == DateTime.MinValue)
                {
                    return String.Empty;
                }
                return String.Format("{0:d}", this.ShowDate);
            }
        }
 
        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

    
        /// <summary>
        /// Assigns no fields, so every member starts at its type default (0, null, false or
        /// DateTime.MinValue). No notification or validation runs during construction. OnCreated is
        /// the only hook, and if no other part of the class implements it the call does nothing.
        /// </summary>
        public OrderSummary()
        {
            this.OnCreated();
        }
    
        /// <summary>
        /// Setter sequence shared by every DataMember property in this file: return at once if the
        /// value equals the stored one. Otherwise call the partial Changing hook with the new
        /// value, raise the member-changing notification and validate the incoming value. Only then
        /// store it, raise the member-changed notification and call the partial Changed hook.
        /// Unimplemented partial hooks do nothing.
        /// </summary>
        [DataMemberAttribute()]
        public string AccountNameSold
        {
            get
            {
                return this._accountNameSold;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance counts as no change. It raises no events and skips
                // validation.
                if ((this._accountNameSold != value))
                {
                    this.OnAccountNameSoldChanging(value);
                    this.RaiseDataMemberChanging("AccountNameSold");
                    // Validation runs before the field is written, so it sees the incoming value
                    // while the field still holds the old one.
                    this.ValidateProperty("AccountNameSold", value);
                    this._accountNameSold = value;
                    this.RaiseDataMemberChanged("AccountNameSold");
                    this.OnAccountNameSoldChanged();
                }
            }
        }
        private string _accountNameSold;
        partial void OnAccountNameSoldChanging(string value);
        partial void OnAccountNameSoldChanged();
    
        /// <summary>
        /// With int comparison, writing the current count again, for example 3 over 3, returns
        /// early without notification or validation.
        /// </summary>
        [DataMemberAttribute()]
        public int Count
        {
            get
            {
                return this._count;
            }
            set
            {
                if ((this._count != value))
                {
                    this.OnCountChanging(value);
                    this.RaiseDataMemberChanging("Count");
                    this.ValidateProperty("Count", value);
                    this._count = value;
                    this.RaiseDataMemberChanged("Count");
                    this.OnCountChanged();
                }
            }
        }
        private int _count;
        partial void OnCountChanging(int value);
        partial void OnCountChanged();
    
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.OnIdChanging(value);
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        private int _id;
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
    
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. A value with the same ticks as the
        /// stored one but a different Kind counts as unchanged and is not stored.
        /// </summary>
        [DataMemberAttribute()]
        public System.DateTime OrderDateTime
        {
            get
            {
                return this._orderDateTime;
            }
            set
            {
                if ((this._orderDateTime != value))
                {
                    this.OnOrderDateTimeChanging(value);
                    this.RaiseDataMemberChanging("OrderDateTime");
                    this.ValidateProperty("OrderDateTime", value);
                    this._orderDateTime = value;
                    this.RaiseDataMemberChanged("OrderDateTime");
                    this.OnOrderDateTimeChanged();
                }
            }
        }
        private System.DateTime _orderDateTime;
        partial void OnOrderDateTimeChanging(System.DateTime value);
        partial void OnOrderDateTimeChanged();
    
        [DataMemberAttribute()]
        public int OrderId
        {
            get
            {
                return this._orderId;
            }
            set
            {
                if ((this._orderId != value))
                {
                    this.OnOrderIdChanging(value);
                    this.RaiseDataMemberChanging("OrderId");
                    this.ValidateProperty("OrderId", value);
                    this._orderId = value;
                    this.RaiseDataMemberChanged("OrderId");
                    this.OnOrderIdChanged();
                }
            }
        }
        private int _orderId;
        partial void OnOrderIdChanging(int value);
        partial void OnOrderIdChanged();
    
        [DataMemberAttribute()]
        public string PaymentTypeName
        {
            get
            {
                return this._paymentTypeName;
            }
            set
            {
                if ((this._paymentTypeName != value))
                {
                    this.OnPaymentTypeNameChanging(value);
                    this.RaiseDataMemberChanging("PaymentTypeName");
                    this.ValidateProperty("PaymentTypeName", value);
                    this._paymentTypeName = value;
                    this.RaiseDataMemberChanged("PaymentTypeName");
                    this.OnPaymentTypeNameChanged();
                }
            }
        }
        private string _paymentTypeName;
        partial void OnPaymentTypeNameChanging(string value);
        partial void OnPaymentTypeNameChanged();
    
        /// <summary>
        /// ShowDateFormatted reads this field; setting it back to DateTime.MinValue turns that
        /// property into an empty string again.
        /// </summary>
        [DataMemberAttribute()]
        public System.DateTime ShowDate
        {
            get
            {
                return this._showDate;
            }
            set
            {
                if ((this._showDate != value))
                {
                    this.OnShowDateChanging(value);
                    this.RaiseDataMemberChanging("ShowDate");
                    this.ValidateProperty("ShowDate", value);
                    this._showDate = value;
                    this.RaiseDataMemberChanged("ShowDate");
                    this.OnShowDateChanged();
                }
            }
        }
        private System.DateTime _showDate;
        partial void OnShowDateChanging(System.DateTime value);
        partial void OnShowDateChanged();
    
        [DataMemberAttribute()]
        public int ShowId
        {
            get
            {
                return this._showId;
            }
            set
            {
                if ((this._showId != value))
                {
                    this.OnShowIdChanging(value);
                    this.RaiseDataMemberChanging("ShowId");
                    this.ValidateProperty("ShowId", value);
                    this._showId = value;
                    this.RaiseDataMemberChanged("ShowId");
                    this.OnShowIdChanged();
                }
            }
        }
        private int _showId;
        partial void OnShowIdChanging(int value);
        partial void OnShowIdChanged();
    
        /// <summary>
        /// Enum values compare by their underlying number, so assigning the value already stored
        /// raises nothing. StatusLabel is derived from this field each time it is read.
        /// </summary>
        [DataMemberAttribute()]
        public TransactieStatus Status
        {
            get
            {
                return this._status;
            }
            set
            {
                if ((this._status != value))
                {
                    this.OnStatusChanging(value);
                    this.RaiseDataMemberChanging("Status");
                    this.ValidateProperty("Status", value);
                    this._status = value;
                    this.RaiseDataMemberChanged("Status");
                    this.OnStatusChanged();
                }
            }
        }
        private TransactieStatus _status;
        partial void OnStatusChanging(TransactieStatus value);
        partial void OnStatusChanged();
    
        [DataMemberAttribute()]
        public string TicketTypeName
        {
            get
            {
                return this._ticketTypeName;
            }
            set
            {
                if ((this._ticketTypeName != value))
                {
                    this.OnTicketTypeNameChanging(value);
                    this.RaiseDataMemberChanging("TicketTypeName");
                    this.ValidateProperty("TicketTypeName", value);
                    this._ticketTypeName = value;
                    this.RaiseDataMemberChanged("TicketTypeName");
                    this.OnTicketTypeNameChanged();
                }
            }
        }
        private string _ticketTypeName;
        partial void OnTicketTypeNameChanging(string value);
        partial void OnTicketTypeNameChanged();
    
        [DataMemberAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        private string _title;
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
    
        /// <summary>
        /// Decimal equality compares numeric value, not scale. Assigning 1.00m over a stored 1.0m
        /// counts as unchanged, so the stored scale and any formatting that depends on it stay as
        /// they were.
        /// </summary>
        [DataMemberAttribute()]
        public decimal TotalPrice
        {
            get
            {
                return this._totalPrice;
            }
            set
            {
                if ((this._totalPrice != value))
                {
                    this.OnTotalPriceChanging(value);
                    this.RaiseDataMemberChanging("TotalPrice");
                    this.ValidateProperty("TotalPrice", value);
                    this._totalPrice = value;
                    this.RaiseDataMemberChanged("TotalPrice");
                    this.OnTotalPriceChanged();
                }
            }
        }
        private decimal _totalPrice;
        partial void OnTotalPriceChanging(decimal value);
        partial void OnTotalPriceChanged();
    
        /// <summary>
        /// Same sequence as the other int members; a new OrderSummary holds 0 here until a value is
        /// assigned.
        /// </summary>
        [DataMemberAttribute()]
        public int VisitorId
        {
            get
            {
                return this._visitorId;
            }
            set
            {
                if ((this._visitorId != value))
                {
                    this.OnVisitorIdChanging(value);
                    this.RaiseDataMemberChanging("VisitorId");
                    this.ValidateProperty("VisitorId", value);
                    this._visitorId = value;
                    this.RaiseDataMemberChanged("VisitorId");
                    this.OnVisitorIdChanged();
                }
            }
        }
        private int _visitorId;
        partial void OnVisitorIdChanging(int value);
        partial void OnVisitorIdChanged();

    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan")]
    public sealed partial class Show : ComplexObject, Seatmappable
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        #region Metadata

        /// <summary>
        /// Decided only by DateShow compared with DateTime.MinValue. The serialized HasNoDate flag
        /// is not consulted, so the two can disagree. A freshly constructed Show has DateShow at
        /// its default and therefore reports true until a date is assigned.
        /// </summary>
        public bool IsProduct
        {
            // show zonder datum is een product
            get { return DateShow == DateTime.MinValue; }
        }

        /// <summary>
        /// A null or empty Title gives "[Empty]". A title of only whitespace is not caught and is
        /// returned as it stands, so " " yields " ".
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(this.Title))
            {
                return "[Empty]";
            }
            return this.Title;
        }

        /// <summary>
        /// Both times use the "t" pattern, the current culture's short time, and the date parts are
        /// dropped. A show from 22:00 to 01:00 reads "22:00 - 01:00" in a 24-hour culture. An unset
        /// DateTimeEnd formats as midnight.
        /// </summary>
        public string StartTimeEndTimeFormatted
        {
            get
            {
                return string.Format("{0:t} - {1:t}", this.DateTimeStart, this.DateTimeEnd);
            }
        }

        /// <summary>
        /// A DateTimeStart in year 1901 or earlier, including the default DateTime.MinValue in year
        /// 1, falls back to Title alone, which may be null. Otherwise the result is the abbreviated
        /// weekday, two-digit day, abbreviated month, four-digit year and 24-hour time, then " - "
        /// and the title. Weekday and month names follow the current culture.
        /// </summary>
        public string StartTimeAndTitle
        {
            get
            {
                if (this.DateTimeStart.Year > 1901)
                {
                    return string.Format("{0:ddd, dd MMM yyyy HH:mm} - {1}", this.DateTimeStart, this.Title);
                }
                return this.Title;
            }
        }

        /// <summary>
        /// Starts with an hour from 0 through 5 are moved one day forward, keeping the clock time.
        /// Since Hour is never negative, the test amounts to Hour &lt;= 5. A 03:00 start returns
        /// 03:00 on the next day, which then compares after a 23:00 start on the original date. A
        /// 06:00 start comes back unchanged.
        /// </summary>
        public DateTime DateTimeStartModified
        {
            get
            {
                if (DateTimeStart.Hour >= 0 && DateTimeStart.Hour <= 5)
                    return DateTimeStart.AddDays(1);
                else
                    return DateTimeStart;
            }
        }

        /// <summary>
        /// Joins the three durations with "/" in the order pre-show, pause, after-show. Values 15,
        /// 20 and 10 give "15/20/10", and a new Show gives "0/0/0".
        /// </summary>
        public string VPNLabel
        {
            get { return LengthPreShow + "/" + Pause + "/" + LengthAfterShow; }
        }

        /// <summary>
        /// A null, empty or whitespace-only Memo gives false. The separately serialized HasMemoFile
        /// flag plays no part.
        /// </summary>
        public bool HasMemoText
        {
            get { return !string.IsNullOrWhiteSpace(Memo); }
        }

        
        // aantal bij de deur afgeromde tickets (de collectie)
        public int ScanCount { get; set; }

        // aantal uitgaande personen
        public int ScanCountPeopleExit { get; set; }

        //Aantal in te scannen producten
        public int ScanCountForeignTickets { get; set; }

        /// <summary>
        /// Returns a Show that can have items added to or removed from its Ranks, Sections,
        /// TicketTypes and CapacitiesAvailable lists without touching this instance's lists. All
        /// other fields, including the scan counters, are copied as they are.
        /// </summary>
        public Show DeepCopy()
        {
            // MemberwiseClone copies every instance field, inherited ones included, by value. On
            // its own it would leave both objects pointing at the same four lists.
            var copy = (Show)MemberwiseClone();
            // A null list stays null. Otherwise the copy gets a new List holding the same
            // elements. The elements themselves are not passed through DeepCopy, so changing a
            // Rank reached from either list shows in both. Fields are assigned directly, so no
            // setter, notification or validation runs on the copy.
            copy._ranks = this._ranks == null ? null : new List<Rank>(this._ranks);
            copy._sections = this._sections == null ? null : new List<Section>(this._sections);
            copy._ticketTypes = this._ticketTypes == null ? null : new List<TicketType>(this._ticketTypes);
            copy._capacitiesAvailable = this._capacitiesAvailable == null ? null : new List<CapacityAvailable>(this._capacitiesAvailable);
            return copy;
        }

        #endregion


        /// <summary>
        /// Like the OrderSummary constructor, it sets no fields, so the lists start null and the
        /// dates at DateTime.MinValue, which makes IsProduct true.
        /// </summary>
        public Show()
        {
            this.OnCreated();
        }
    
        [DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public List<CapacityAvailable> CapacitiesAvailable
        {
            get
            {
                return this._capacitiesAvailable;
            }
            set
            {
                if ((this._capacitiesAvailable != value))
                {
                    this.OnCapacitiesAvailableChanging(value);
                    this.RaiseDataMemberChanging("CapacitiesAvailable");
                    this.ValidateProperty("CapacitiesAvailable", value);
                    this._capacitiesAvailable = value;
                    this.RaiseDataMemberChanged("CapacitiesAvailable");
                    this.OnCapacitiesAvailableChanged();
                }
            }
        }
        private List<CapacityAvailable> _capacitiesAvailable;
        partial void OnCapacitiesAvailableChanging(IEnumerable<CapacityAvailable> value);
        partial void OnCapacitiesAvailableChanged();
    
        /// <summary>
        /// A single count stored apart from the CapacitiesAvailable list. Nothing in this class
        /// keeps the two in step or checks it against CapacityReserved and CapacitySold.
        /// </summary>
        [DataMemberAttribute()]
        public int CapacityAvailable
        {
            get
            {
                return this._capacityAvailable;
            }
            set
            {
                if ((this._capacityAvailable != value))
                {
                    this.OnCapacityAvailableChanging(value);
                    this.RaiseDataMemberChanging("CapacityAvailable");
                    this.ValidateProperty("CapacityAvailable", value);
                    this._capacityAvailable = value;
                    this.RaiseDataMemberChanged("CapacityAvailable");
                    this.OnCapacityAvailableChanged();
                }
            }
        }
        private int _capacityAvailable;
        partial void OnCapacityAvailableChanging(int value);
        partial void OnCapacityAvailableChanged();
    
        /// <summary>
        /// Stored as given with no arithmetic against the other capacity counts; only
        /// ValidateProperty can refuse a value.
        /// </summary>
        [DataMemberAttribute()]
        public int CapacityReserved
        {
            get
            {
                return this._capacityReserved;
            }
            set
            {
                if ((this._capacityReserved != value))
                {
                    this.OnCapacityReservedChanging(value);
                    this.RaiseDataMemberChanging("CapacityReserved");
                    this.ValidateProperty("CapacityReserved", value);
                    this._capacityReserved = value;
                    this.RaiseDataMemberChanged("CapacityReserved");
                    this.OnCapacityReservedChanged();
                }
            }
        }
        private int _capacityReserved;
        partial void OnCapacityReservedChanging(int value);
        partial void OnCapacityReservedChanged();
    
        /// <summary>
        /// Like CapacityReserved, kept independent: a sold count larger than CapacityAvailable is
        /// stored unless ValidateProperty rejects it.
        /// </summary>
        [DataMemberAttribute()]
        public int CapacitySold
        {
            get
            {
                return this._capacitySold;
            }
            set
            {
                if ((this._capacitySold != value))
                {
                    this.OnCapacitySoldChanging(value);
                    this.RaiseDataMemberChanging("CapacitySold");
                    this.ValidateProperty("CapacitySold", value);
                    this._capacitySold = value;
                    this.RaiseDataMemberChanged("CapacitySold");
                    this.OnCapacitySoldChanged();
                }
            }
        }
        private int _capacitySold;
        partial void OnCapacitySoldChanging(int value);
        partial void OnCapacitySoldChanged();
    
        [DataMemberAttribute()]
        public string Characteristics
        {
            get
            {
                return this._characteristics;
            }
            set
            {
                if ((this._characteristics != value))
                {
                    this.OnCharacteristicsChanging(value);
                    this.RaiseDataMemberChanging("Characteristics");
                    this.ValidateProperty("Characteristics", value);
                    this._characteristics = value;
                    this.RaiseDataMemberChanged("Characteristics");
                    this.OnCharacteristicsChanged();
                }
            }
        }
        private string _characteristics;
        partial void OnCharacteristicsChanging(string value);
        partial void OnCharacteristicsChanged();
    
        /// <summary>
        /// IsProduct is derived from this field alone. Leaving it at or resetting it to
        /// DateTime.MinValue makes the show count as a product.
        /// </summary>
        [DataMemberAttribute()]
        public System.DateTime DateShow
        {
            get
            {
                return this._dateShow;
            }
            set
            {
                if ((this._dateShow != value))
                {
                    this.OnDateShowChanging(value);
                    this.RaiseDataMemberChanging("DateShow");
                    this.ValidateProperty("DateShow", value);
                    this._dateShow = value;
                    this.RaiseDataMemberChanged("DateShow");
                    this.OnDateShowChanged();
                }
            }
        }
        private System.DateTime _dateShow;
        partial void OnDateShowChanging(System.DateTime value);
        partial void OnDateShowChanged();
    
        [DataMemberAttribute()]
        public System.DateTime DateStartSell
        {
            get
            {
                return this._dateStartSell;
            }
            set
            {
                if ((this._dateStartSell != value))
                {
                    this.OnDateStartSellChanging(value);
                    this.RaiseDataMemberChanging("DateStartSell");
                    this.ValidateProperty("DateStartSell", value);
                    this._dateStartSell = value;
                    this.RaiseDataMemberChanged("DateStartSell");
                    this.OnDateStartSellChanged();
                }
            }
        }
        private System.DateTime _dateStartSell;
        partial void OnDateStartSellChanging(System.DateTime value);
        partial void OnDateStartSellChanged();
    
        [DataMemberAttribute()]
        public System.DateTime DateTimeDoorClosed
        {
            get
            {
                return this._dateTimeDoorClosed;
            }
            set
            {
                if ((this._dateTimeDoorClosed != value))
                {
                    this.OnDateTimeDoorClosedChanging(value);
                    this.RaiseDataMemberChanging("DateTimeDoorClosed");
                    this.ValidateProperty("DateTimeDoorClosed", value);
                    this._dateTimeDoorClosed = value;
                    this.RaiseDataMemberChanged("DateTimeDoorClosed");
                    this.OnDateTimeDoorClosedChanged();
                }
            }
        }
        private System.DateTime _dateTimeDoorClosed;
        partial void OnDateTimeDoorClosedChanging(System.DateTime value);
        partial void OnDateTimeDoorClosedChanged();
    
        [DataMemberAttribute()]
        public System.DateTime DateTimeDoorOpen
        {
            get
            {
                return this._dateTimeDoorOpen;
            }
            set
            {
                if ((this._dateTimeDoorOpen != value))
                {
                    this.OnDateTimeDoorOpenChanging(value);
                    this.RaiseDataMemberChanging("DateTimeDoorOpen");
                    this.ValidateProperty("DateTimeDoorOpen", value);
                    this._dateTimeDoorOpen = value;
                    this.RaiseDataMemberChanged("DateTimeDoorOpen");
                    this.OnDateTimeDoorOpenChanged();
                }
            }
        }
        private System.DateTime _dateTimeDoorOpen;
        partial void OnDateTimeDoorOpenChanging(System.DateTime value);
        partial void OnDateTimeDoorOpenChanged();
    
        /// <summary>
        /// Read by StartTimeEndTimeFormatted, which shows only the time part.
        /// </summary>
        [DataMemberAttribute()]
        public System.DateTime DateTimeEnd
        {
            get
            {
                return this._dateTimeEnd;
            }
            set
            {
                if ((this._dateTimeEnd != value))
                {
                    this.OnDateTimeEndChanging(value);
                    this.RaiseDataMemberChanging("DateTimeEnd");
                    this.ValidateProperty("DateTimeEnd", value);
                    this._dateTimeEnd = value;
                    this.RaiseDataMemberChanged("DateTimeEnd");
                    this.OnDateTimeEndChanged();
                }
            }
        }
        private System.DateTime _dateTimeEnd;
        partial void OnDateTimeEndChanging(System.DateTime value);
        partial void OnDateTimeEndChanged();
    
        /// <summary>
        /// Feeds StartTimeEndTimeFormatted, StartTimeAndTitle and DateTimeStartModified, all
        /// recomputed from this field on every read.
        /// </summary>
        [DataMemberAttribute()]
        public System.DateTime DateTimeStart
        {
            get
            {
                return this._dateTimeStart;
            }
            set
            {
                if ((this._dateTimeStart != value))
                {
                    this.OnDateTimeStartChanging(value);
                    this.RaiseDataMemberChanging("DateTimeStart");
                    this.ValidateProperty("DateTimeStart", value);
                    this._dateTimeStart = value;
                    this.RaiseDataMemberChanged("DateTimeStart");
                    this.OnDateTimeStartChanged();
                }
            }
        }
        private System.DateTime _dateTimeStart;
        partial void OnDateTimeStartChanging(System.DateTime value);
        partial void OnDateTimeStartChanged();
    
        [DataMemberAttribute()]
        public int GenreId
        {
            get
            {
                return this._genreId;
            }
            set
            {
                if ((this._genreId != value))
                {
                    this.OnGenreIdChanging(value);
                    this.RaiseDataMemberChanging("GenreId");
                    this.ValidateProperty("GenreId", value);
                    this._genreId = value;
                    this.RaiseDataMemberChanged("GenreId");
                    this.OnGenreIdChanged();
                }
            }
        }
        private int _genreId;
        partial void OnGenreIdChanging(int value);
        partial void OnGenreIdChanged();
    
        /// <summary>
        /// Serialized flag kept apart from HasMemoText, which looks only at the Memo string.
        /// </summary>
        [DataMemberAttribute()]
        public bool HasMemoFile
        {
            get
            {
                return this._hasMemoFile;
            }
            set
            {
                if ((this._hasMemoFile != value))
                {
                    this.OnHasMemoFileChanging(value);
                    this.RaiseDataMemberChanging("HasMemoFile");
                    this.ValidateProperty("HasMemoFile", value);
                    this._hasMemoFile = value;
                    this.RaiseDataMemberChanged("HasMemoFile");
                    this.OnHasMemoFileChanged();
                }
            }
        }
        private bool _hasMemoFile;
        partial void OnHasMemoFileChanging(bool value);
        partial void OnHasMemoFileChanged();
    
        /// <summary>
        /// Serialized independently. IsProduct ignores it and uses DateShow instead, so setting
        /// this flag alone does not change IsProduct.
        /// </summary>
        [DataMemberAttribute()]
        public bool HasNoDate
        {
            get
            {
                return this._hasNoDate;
            }
            set
            {
                if ((this._hasNoDate != value))
                {
                    this.OnHasNoDateChanging(value);
                    this.RaiseDataMemberChanging("HasNoDate");
                    this.ValidateProperty("HasNoDate", value);
                    this._hasNoDate = value;
                    this.RaiseDataMemberChanged("HasNoDate");
                    this.OnHasNoDateChanged();
                }
            }
        }
        private bool _hasNoDate;
        partial void OnHasNoDateChanging(bool value);
        partial void OnHasNoDateChanged();
    
        [DataMemberAttribute()]
        public bool HasRoommap
        {
            get
            {
                return this._hasRoommap;
            }
            set
            {
                if ((this._hasRoommap != value))
                {
                    this.OnHasRoommapChanging(value);
                    this.RaiseDataMemberChanging("HasRoommap");
                    this.ValidateProperty("HasRoommap", value);
                    this._hasRoommap = value;
                    this.RaiseDataMemberChanged("HasRoommap");
                    this.OnHasRoommapChanged();
                }
            }
        }
        private bool _hasRoommap;
        partial void OnHasRoommapChanging(bool value);
        partial void OnHasRoommapChanged();
    
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.OnIdChanging(value);
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        private int _id;
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
    
        /// <summary>
        /// Third part of VPNLabel, after the pre-show length and the pause.
        /// </summary>
        [DataMemberAttribute()]
        public int LengthAfterShow
        {
            get
            {
                return this._lengthAfterShow;
            }
            set
            {
                if ((this._lengthAfterShow != value))
                {
                    this.OnLengthAfterShowChanging(value);
                    this.RaiseDataMemberChanging("LengthAfterShow");
                    this.ValidateProperty("LengthAfterShow", value);
                    this._lengthAfterShow = value;
                    this.RaiseDataMemberChanged("LengthAfterShow");
                    this.OnLengthAfterShowChanged();
                }
            }
        }
        private int _lengthAfterShow;
        partial void OnLengthAfterShowChanging(int value);
        partial void OnLengthAfterShowChanged();
    
        /// <summary>
        /// First part of VPNLabel.
        /// </summary>
        [DataMemberAttribute()]
        public int LengthPreShow
        {
            get
            {
                return this._lengthPreShow;
            }
            set
            {
                if ((this._lengthPreShow != value))
                {
                    this.OnLengthPreShowChanging(value);
                    this.RaiseDataMemberChanging("LengthPreShow");
                    this.ValidateProperty("LengthPreShow", value);
                    this._lengthPreShow = value;
                    this.RaiseDataMemberChanged("LengthPreShow");
                    this.OnLengthPreShowChanged();
                }
            }
        }
        private int _lengthPreShow;
        partial void OnLengthPreShowChanging(int value);
        partial void OnLengthPreShowChanged();
    
        [DataMemberAttribute()]
        public int LocationId
        {
            get
            {
                return this._locationId;
            }
            set
            {
                if ((this._locationId != value))
                {
                    this.OnLocationIdChanging(value);
                    this.RaiseDataMemberChanging("LocationId");
                    this.ValidateProperty("LocationId", value);
                    this._locationId = value;
                    this.RaiseDataMemberChanged("LocationId");
                    this.OnLocationIdChanged();
                }
            }
        }
        private int _locationId;
        partial void OnLocationIdChanging(int value);
        partial void OnLocationIdChanged();
    
        [DataMemberAttribute()]
        public string LocationTitle
        {
            get
            {
                return this._locationTitle;
            }
            set
            {
                if ((this._locationTitle != value))
                {
                    this.OnLocationTitleChanging(value);
                    this.RaiseDataMemberChanging("LocationTitle");
                    this.ValidateProperty("LocationTitle", value);
                    this._locationTitle = value;
                    this.RaiseDataMemberChanged("LocationTitle");
                    this.OnLocationTitleChanged();
                }
            }
        }
        private string _locationTitle;
        partial void OnLocationTitleChanging(string value);
        partial void OnLocationTitleChanged();
    
        /// <summary>
        /// HasMemoText is derived from this text; a value of only spaces counts as no memo there.
        /// </summary>
        [DataMemberAttribute()]
        public string Memo
        {
            get
            {
                return this._memo;
            }
            set
            {
                if ((this._memo != value))
                {
                    this.OnMemoChanging(value);
                    this.RaiseDataMemberChanging("Memo");
                    this.ValidateProperty("Memo", value);
                    this._memo = value;
                    this.RaiseDataMemberChanged("Memo");
                    this.OnMemoChanged();
                }
            }
        }
        private string _memo;
        partial void OnMemoChanging(string value);
        partial void OnMemoChanged();
    
        /// <summary>
        /// Middle part of VPNLabel, between the pre-show and after-show lengths.
        /// </summary>
        [DataMemberAttribute()]
        public int Pause
        {
            get
            {
                return this._pause;
            }
            set
            {
                if ((this._pause != value))
                {
                    this.OnPauseChanging(value);
                    this.RaiseDataMemberChanging("Pause");
                    this.ValidateProperty("Pause", value);
                    this._pause = value;
                    this.RaiseDataMemberChanged("Pause");
                    this.OnPauseChanged();
                }
            }
        }
        private int _pause;
        partial void OnPauseChanging(int value);
        partial void OnPauseChanged();
    
        /// <summary>
        /// Reference-compared like the other lists; DeepCopy gives the copy its own list with the
        /// same elements.
        /// </summary>
        [DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public List<Rank> Ranks
        {
            get
            {
                return this._ranks;
            }
            set
            {
                if ((this._ranks != value))
                {
                    this.OnRanksChanging(value);
                    this.RaiseDataMemberChanging("Ranks");
                    this.ValidateProperty("Ranks", value);
                    this._ranks = value;
                    this.RaiseDataMemberChanged("Ranks");
                    this.OnRanksChanged();
                }
            }
        }
        private List<Rank> _ranks;
        partial void OnRanksChanging(IEnumerable<Rank> value);
        partial void OnRanksChanged();
    
        /// <summary>
        /// Same list rules as Ranks: replacing the list notifies, mutating it in place does not,
        /// and DeepCopy rebuilds it for the copy.
        /// </summary>
        [DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public List<Section> Sections
        {
            get
            {
                return this._sections;
            }
            set
            {
                if ((this._sections != value))
                {
                    this.OnSectionsChanging(value);
                    this.RaiseDataMemberChanging("Sections");
                    this.ValidateProperty("Sections", value);
                    this._sections = value;
                    this.RaiseDataMemberChanged("Sections");
                    this.OnSectionsChanged();
                }
            }
        }
        private List<Section> _sections;
        partial void OnSectionsChanging(IEnumerable<Section> value);
        partial void OnSectionsChanged();
    
        [DataMemberAttribute()]
        public string SubTitle
        {
            get
            {
                return this._subTitle;
            }
            set
            {
                if ((this._subTitle != value))
                {
                    this.OnSubTitleChanging(value);
                    this.RaiseDataMemberChanging("SubTitle");
                    this.ValidateProperty("SubTitle", value);
                    this._subTitle = value;
                    this.RaiseDataMemberChanged("SubTitle");
                    this.OnSubTitleChanged();
                }
            }
        }
        private string _subTitle;
        partial void OnSubTitleChanging(string value);
        partial void OnSubTitleChanged();
    
        [DataMemberAttribute()]
        [Display(AutoGenerateField=false)]
        public List<TicketType> TicketTypes
        {
            get
            {
                return this._ticketTypes;
            }
            set
            {
                if ((this._ticketTypes != value))
                {
                    this.OnTicketTypesChanging(value);
                    this.RaiseDataMemberChanging("TicketTypes");
                    this.ValidateProperty("TicketTypes", value);
                    this._ticketTypes = value;
                    this.RaiseDataMemberChanged("TicketTypes");
                    this.OnTicketTypesChanged();
                }
            }
        }
        private List<TicketType> _ticketTypes;
        partial void OnTicketTypesChanging(IEnumerable<TicketType> value);
        partial void OnTicketTypesChanged();
    
        [DataMemberAttribute()]
        public int TimeSlotId
        {
            get
            {
                return this._timeSlotId;
            }
            set
            {
                if ((this._timeSlotId != value))
                {
                    this.OnTimeSlotIdChanging(value);
                    this.RaiseDataMemberChanging("TimeSlotId");
                    this.ValidateProperty("TimeSlotId", value);
                    this._timeSlotId = value;
                    this.RaiseDataMemberChanged("TimeSlotId");
                    this.OnTimeSlotIdChanged();
                }
            }
        }
        private int _timeSlotId;
        partial void OnTimeSlotIdChanging(int value);
        partial void OnTimeSlotIdChanged();
    
        /// <summary>
        /// ToString and StartTimeAndTitle both read this field. ToString replaces a null or empty
        /// value with "[Empty]", while StartTimeAndTitle passes it through unchanged.
        /// </summary>
        [DataMemberAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        private string _title;
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
    }

    /// <summary>
    /// Declares no members and, unlike the two classes above, carries no DataContract attribute.
    /// </summary>
    public class ShowCollecting
    {
    }

}
