using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DallaNex.SharedLogic.Services;
using DallaNex.BL.Enums;
using NormeVan;


namespace BoxOffice.Model
{
    /// <summary>
    /// OrderDetail class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/BoxOffice.Model")]
    public sealed class OrderDetail : ComplexObject
    {
        /// <summary>
        /// Backing fields for the DataMember properties. Within this class they are written only by
        /// the property setters, so every change goes through the notify-and-validate sequence. On
        /// a new instance, strings and the nullable show start are null, numbers are zero, flags
        /// are false and the enums hold their zero value.
        /// </summary>
        private string _barcode;
        /// <summary>
        /// Read by IsBookedBackMessage, where any value above zero switches the label.
        /// </summary>
        private int _bookedBackIn;
        private int _count;
        private string _externalRef1;
        private string _externalRef2;
        /// <summary>
        /// Together with the two external references, this decides the promo text in
        /// ExtraInfoFormatted when ExtraInfo is blank.
        /// </summary>
        private ExternalType _externalType;
        private string _extraInfo;
        private bool _hasRoommap;
        private bool _isProduct;
        private bool _isShopProduct;
        private string _location;
        private int _minutesBlockagePrinting;
        private string _note;
        private DateTime _orderDateTime;
        private int _orderId;
        private bool _orderIsPayed;
        private int _orderItemId;
        private TransactieStatus _orderStatus;
        private int _packageId;
        private bool _priceIsEditable;
        private int _rankId;
        private string _rankName;
        private string _roommapRow;
        private string _roommapSeat;
        private string _roommapSection;
        private decimal _salePrice;
        /// <summary>
        /// Nullable, so a line may have no show start time. OrderDetailGroupingTitle then renders
        /// an empty date part.
        /// </summary>
        private Nullable<DateTime> _showDateTimeStart;
        private int _showId;
        private string _showTitle;
        private int _ticketId;
        private string _ticketScanStatus;
        private bool _ticketTaken;
        private int _ticketTypeId;
        private string _ticketTypeName;
        private decimal _vat;
        private string _visitorEmail;
        private string _visitorHouseNumber;
        private string _visitorName;
        private string _visitorPhone1;
        private string _visitorZip;
        private int _vistorId;
        private int _walletTypeId;

        #region Constructors

        /// <summary>
        /// Sets nothing, so all fields keep their defaults. Instances built by
        /// DataContractSerializer skip constructors, so any initialisation added here would not
        /// apply to items received from the service.
        /// </summary>
        public OrderDetail()
        {
        }

        #endregion // Constructors

        #region Properties

        [DataMember()]
        [Display(AutoGenerateField=false, Name="Barcode", Order=3)]
        public string Barcode
        {
            get
            {
                // Getters return the field as it is, with no defaulting, so an unset string reads
                // as null.
                return this._barcode;
            }
            set
            {
                // String != compares content, so assigning an equal string is a no-op that raises
                // no events. Null and empty count as different, so switching between them does
                // raise them.
                if ((this._barcode != value))
                {
                    // The changing notice goes out before validation and assignment, so listeners
                    // reading Barcode at this point still get the old value. Keep this order when
                    // adding properties.
                    this.RaiseDataMemberChanging("Barcode");
                    // The incoming value is validated under this property name before the field is
                    // overwritten.
                    this.ValidateProperty("Barcode", value);
                    this._barcode = value;
                    // The changed notice is raised only after the field holds the new value, so
                    // handlers reading the property see the update.
                    this.RaiseDataMemberChanged("Barcode");
                }
            }
        }

        /// <summary>
        /// Not a DataMember, so this flag stays on the client and is not carried through the
        /// service. Being an auto-property, it raises no change notification, so bound views are
        /// not told when code sets it.
        /// </summary>
        [Display(AutoGenerateField=false)]
        public bool Checked
        {
            get;
            set;
        }

        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public int BookedBackIn
        {
            get
            {
                return this._bookedBackIn;
            }
            set
            {
                // Int comparison by value, so only a real change raises events.
                if ((this._bookedBackIn != value))
                {
                    this.RaiseDataMemberChanging("BookedBackIn");
                    this.ValidateProperty("BookedBackIn", value);
                    this._bookedBackIn = value;
                    this.RaiseDataMemberChanged("BookedBackIn");
                }
            }
        }

        /// <summary>
        /// Computed on each read. The BookedBackIn setter announces only BookedBackIn, so a view
        /// showing this label refreshes only when it rereads the item.
        /// </summary>
        [Display(AutoGenerateField=false)]
        public string IsBookedBackMessage
        {
            get
            {
                // Worked example: BookedBackIn 2 gives "Teruggeboekt", while 0 or any negative
                // value gives "Totaal".
                return BookedBackIn > 0 ? "Teruggeboekt" : "Totaal";
            }
        }
        
        /// <summary>
        /// One of the properties left to auto-generation, shown under the header "#" at Order 7.
        /// </summary>
        [DataMember()]
        [Display(Name="#", Order=7)]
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
                    this.RaiseDataMemberChanging("Count");
                    this.ValidateProperty("Count", value);
                    this._count = value;
                    this.RaiseDataMemberChanged("Count");
                }
            }
        }

        /// <summary>
        /// Shown in parentheses after ExternalRef2 in the promo text built by ExtraInfoFormatted.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public string ExternalRef1
        {
            get
            {
                return this._externalRef1;
            }
            set
            {
                if ((this._externalRef1 != value))
                {
                    this.RaiseDataMemberChanging("ExternalRef1");
                    this.ValidateProperty("ExternalRef1", value);
                    this._externalRef1 = value;
                    this.RaiseDataMemberChanged("ExternalRef1");
                }
            }
        }

        /// <summary>
        /// Printed first in the promo text built by ExtraInfoFormatted, before ExternalRef1.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public string ExternalRef2
        {
            get
            {
                return this._externalRef2;
            }
            set
            {
                if ((this._externalRef2 != value))
                {
                    this.RaiseDataMemberChanging("ExternalRef2");
                    this.ValidateProperty("ExternalRef2", value);
                    this._externalRef2 = value;
                    this.RaiseDataMemberChanged("ExternalRef2");
                }
            }
        }

        /// <summary>
        /// The two promo values of this enum make ExtraInfoFormatted produce promo text and
        /// ExtraInfoVisible return Visible when ExtraInfo is blank.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public ExternalType ExternalType
        {
            get
            {
                return this._externalType;
            }
            set
            {
                // Enum != compares the underlying numbers, so a numeric value with no named member
                // is stored like any other.
                if ((this._externalType != value))
                {
                    this.RaiseDataMemberChanging("ExternalType");
                    this.ValidateProperty("ExternalType", value);
                    this._externalType = value;
                    this.RaiseDataMemberChanged("ExternalType");
                }
            }
        }

        /// <summary>
        /// Raw text. ExtraInfoFormatted and ExtraInfoVisible derive from it, but neither is
        /// announced when it changes.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public string ExtraInfo
        {
            get
            {
                return this._extraInfo;
            }
            set
            {
                if ((this._extraInfo != value))
                {
                    this.RaiseDataMemberChanging("ExtraInfo");
                    this.ValidateProperty("ExtraInfo", value);
                    this._extraInfo = value;
                    this.RaiseDataMemberChanged("ExtraInfo");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public bool HasRoommap
        {
            get
            {
                return this._hasRoommap;
            }
            set
            {
                // Bool flags compare by value, so only a real flip raises the changing and changed
                // notices.
                if ((this._hasRoommap != value))
                {
                    this.RaiseDataMemberChanging("HasRoommap");
                    this.ValidateProperty("HasRoommap", value);
                    this._hasRoommap = value;
                    this.RaiseDataMemberChanged("HasRoommap");
                }
            }
        }
        
        /// <summary>
        /// Precedence is fixed: non-blank ExtraInfo wins over any promo type, then the unique promo
        /// text, then the non-unique one, and otherwise the empty string, never null.
        /// </summary>
        [Display(AutoGenerateField=false)]
        public string ExtraInfoFormatted
        {
            get
            {
                // Whitespace-only ExtraInfo counts as blank and falls through to the promo checks.
                if (!String.IsNullOrWhiteSpace(ExtraInfo))
                {
                    // String.Contains is ordinal and case-sensitive, so only the exact marker text
                    // triggers the prefix strip.
                    if (ExtraInfo.Contains("[Unit card]"))
                    {
                        // LastIndexOf finds the final "] ", so only text after the last bracketed
                        // tag is kept. For "[Unit card] 12345" it returns 10.
                        var startPosition = ExtraInfo.LastIndexOf("] ", StringComparison.Ordinal);
                        // Steps past the bracket but not the space: 10 becomes 11. When no "] "
                        // exists, the -1 becomes 0.
                        startPosition += 1;

                        // Removing 11 characters from "[Unit card] 12345" leaves " 12345" with its
                        // leading space, because this branch does not trim. With position 0, the
                        // string is returned unchanged.
                        return ExtraInfo.Remove(0, startPosition);
                    }
                    // Any other non-blank text is returned with surrounding whitespace removed.
                    return ExtraInfo.Trim();
                }
                if (ExternalType == ExternalType.PromoCodeUnique)
                {
                    // With ExternalRef2 "ZOMER" and ExternalRef1 "42", this yields "Unieke actie
                    // code: ZOMER (42)". A null reference interpolates as empty text, giving for
                    // example " (42)" after the colon.
                    return $"Unieke actie code: {ExternalRef2} ({ExternalRef1})";
                }
                if (ExternalType == ExternalType.PromoCodeNotUnique)
                {
                    // Same layout as the unique case, with the non-unique prefix.
                    return $"Standaard actie code: {ExternalRef2} ({ExternalRef1})";
                }
                // Empty rather than null, so bindings show nothing. ExtraInfoVisible is Collapsed
                // in exactly this case.
                return string.Empty;
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public bool IsProduct
        {
            get
            {
                return this._isProduct;
            }
            set
            {
                if ((this._isProduct != value))
                {
                    this.RaiseDataMemberChanging("IsProduct");
                    this.ValidateProperty("IsProduct", value);
                    this._isProduct = value;
                    this.RaiseDataMemberChanged("IsProduct");
                }
            }
        }

        [DataMember()]
        public bool IsShopProduct
        {
            get
            {
                return this._isShopProduct;
            }
            set
            {
                if ((this._isShopProduct != value))
                {
                    this.RaiseDataMemberChanging("IsShopProduct");
                    this.ValidateProperty("IsShopProduct", value);
                    this._isShopProduct = value;
                    this.RaiseDataMemberChanged("IsShopProduct");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false, Name="Locatie", Order=5)]
        public string Location
        {
            get
            {
                return this._location;
            }
            set
            {
                if ((this._location != value))
                {
                    this.RaiseDataMemberChanging("Location");
                    this.ValidateProperty("Location", value);
                    this._location = value;
                    this.RaiseDataMemberChanged("Location");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public int MinutesBlockagePrinting
        {
            get
            {
                return this._minutesBlockagePrinting;
            }
            set
            {
                if ((this._minutesBlockagePrinting != value))
                {
                    this.RaiseDataMemberChanging("MinutesBlockagePrinting");
                    this.ValidateProperty("MinutesBlockagePrinting", value);
                    this._minutesBlockagePrinting = value;
                    this.RaiseDataMemberChanged("MinutesBlockagePrinting");
                }
            }
        }
        
        [DataMember()]
        [Display(Name="Notitie", Order=19)]
        public string Note
        {
            get
            {
                return this._note;
            }
            set
            {
                if ((this._note != value))
                {
                    this.RaiseDataMemberChanging("Note");
                    this.ValidateProperty("Note", value);
                    this._note = value;
                    this.RaiseDataMemberChanged("Note");
                }
            }
        }

        [DataMember()]
        [Display(Name="Transactietijd", Order=30), DisplayFormat(NullDisplayText="", DataFormatString="{0:g}")]
        public DateTime OrderDateTime
        {
            get
            {
                return this._orderDateTime;
            }
            set
            {
                // DateTime != compares ticks only, so a value that differs only in Kind counts as
                // equal and raises nothing.
                if ((this._orderDateTime != value))
                {
                    this.RaiseDataMemberChanging("OrderDateTime");
                    this.ValidateProperty("OrderDateTime", value);
                    this._orderDateTime = value;
                    this.RaiseDataMemberChanged("OrderDateTime");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false, Name="Trans.Id", Order=1)]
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
                    this.RaiseDataMemberChanging("OrderId");
                    this.ValidateProperty("OrderId", value);
                    this._orderId = value;
                    this.RaiseDataMemberChanged("OrderId");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public bool OrderIsPayed
        {
            get
            {
                return this._orderIsPayed;
            }
            set
            {
                if ((this._orderIsPayed != value))
                {
                    this.RaiseDataMemberChanging("OrderIsPayed");
                    this.ValidateProperty("OrderIsPayed", value);
                    this._orderIsPayed = value;
                    this.RaiseDataMemberChanged("OrderIsPayed");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public int OrderItemId
        {
            get
            {
                return this._orderItemId;
            }
            set
            {
                if ((this._orderItemId != value))
                {
                    this.RaiseDataMemberChanging("OrderItemId");
                    this.ValidateProperty("OrderItemId", value);
                    this._orderItemId = value;
                    this.RaiseDataMemberChanged("OrderItemId");
                }
            }
        }

        /// <summary>
        /// StatusLabel is derived from this value but is not announced when it changes.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public TransactieStatus OrderStatus
        {
            get
            {
                return this._orderStatus;
            }
            set
            {
                if ((this._orderStatus != value))
                {
                    this.RaiseDataMemberChanging("OrderStatus");
                    this.ValidateProperty("OrderStatus", value);
                    this._orderStatus = value;
                    this.RaiseDataMemberChanged("OrderStatus");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public int PackageId
        {
            get
            {
                return this._packageId;
            }
            set
            {
                if ((this._packageId != value))
                {
                    this.RaiseDataMemberChanging("PackageId");
                    this.ValidateProperty("PackageId", value);
                    this._packageId = value;
                    this.RaiseDataMemberChanged("PackageId");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public bool PriceIsEditable
        {
            get
            {
                return this._priceIsEditable;
            }
            set
            {
                if ((this._priceIsEditable != value))
                {
                    this.RaiseDataMemberChanging("PriceIsEditable");
                    this.ValidateProperty("PriceIsEditable", value);
                    this._priceIsEditable = value;
                    this.RaiseDataMemberChanged("PriceIsEditable");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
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
        [Display(AutoGenerateField=false, Name="Rang", Order=5)]
        public string RankName
        {
            get
            {
                return this._rankName;
            }
            set
            {
                if ((this._rankName != value))
                {
                    this.RaiseDataMemberChanging("RankName");
                    this.ValidateProperty("RankName", value);
                    this._rankName = value;
                    this.RaiseDataMemberChanged("RankName");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false, Name="Rij", Order=3)]
        public string RoommapRow
        {
            get
            {
                return this._roommapRow;
            }
            set
            {
                if ((this._roommapRow != value))
                {
                    this.RaiseDataMemberChanging("RoommapRow");
                    this.ValidateProperty("RoommapRow", value);
                    this._roommapRow = value;
                    this.RaiseDataMemberChanged("RoommapRow");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false, Name="Stoel", Order=3)]
        public string RoommapSeat
        {
            get
            {
                return this._roommapSeat;
            }
            set
            {
                if ((this._roommapSeat != value))
                {
                    this.RaiseDataMemberChanging("RoommapSeat");
                    this.ValidateProperty("RoommapSeat", value);
                    this._roommapSeat = value;
                    this.RaiseDataMemberChanged("RoommapSeat");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false, Name="Vak", Order=3)]
        public string RoommapSection
        {
            get
            {
                return this._roommapSection;
            }
            set
            {
                if ((this._roommapSection != value))
                {
                    this.RaiseDataMemberChanging("RoommapSection");
                    this.ValidateProperty("RoommapSection", value);
                    this._roommapSection = value;
                    this.RaiseDataMemberChanged("RoommapSection");
                }
            }
        }

        /// <summary>
        /// Price of the line. This property, like VAT, is a decimal, so the equality check below
        /// follows decimal rules.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false, Name="Prijs", Order=6)]
        public decimal SalePrice
        {
            get
            {
                return this._salePrice;
            }
            set
            {
                // Decimal equality ignores scale: with 10.0 stored, assigning 10.00 is a no-op, so
                // the stored scale stays 10.0 and no events fire.
                if ((this._salePrice != value))
                {
                    this.RaiseDataMemberChanging("SalePrice");
                    this.ValidateProperty("SalePrice", value);
                    this._salePrice = value;
                    this.RaiseDataMemberChanged("SalePrice");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false, Name="Datum", Order=4), DisplayFormat(DataFormatString="{0:g}")]
        public Nullable<DateTime> ShowDateTimeStart
        {
            get
            {
                return this._showDateTimeStart;
            }
            set
            {
                // Lifted != treats two nulls as equal and null against a value as different, so
                // clearing a set start time raises both notices.
                if ((this._showDateTimeStart != value))
                {
                    this.RaiseDataMemberChanging("ShowDateTimeStart");
                    this.ValidateProperty("ShowDateTimeStart", value);
                    this._showDateTimeStart = value;
                    this.RaiseDataMemberChanged("ShowDateTimeStart");
                }
            }
        }
        
        /// <summary>
        /// Lines with the same title and start produce equal strings. Nothing is announced when
        /// either source property changes.
        /// </summary>
        [Display(AutoGenerateField=false)]
        public string OrderDetailGroupingTitle
        {
            get
            {
                // string.Format renders a null ShowDateTimeStart as empty, so the result is "Title
                // / ". A null ShowTitle concatenates as empty, giving " / " followed by the date.
                return ShowTitle + string.Format(" / {0:g}", ShowDateTimeStart);
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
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
                    this.RaiseDataMemberChanging("ShowId");
                    this.ValidateProperty("ShowId", value);
                    this._showId = value;
                    this.RaiseDataMemberChanged("ShowId");
                }
            }
        }

        /// <summary>
        /// Feeds OrderDetailGroupingTitle as its leading text.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false, Name="Titel", Order=3)]
        public string ShowTitle
        {
            get
            {
                return this._showTitle;
            }
            set
            {
                if ((this._showTitle != value))
                {
                    this.RaiseDataMemberChanging("ShowTitle");
                    this.ValidateProperty("ShowTitle", value);
                    this._showTitle = value;
                    this.RaiseDataMemberChanged("ShowTitle");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public int TicketId
        {
            get
            {
                return this._ticketId;
            }
            set
            {
                if ((this._ticketId != value))
                {
                    this.RaiseDataMemberChanging("TicketId");
                    this.ValidateProperty("TicketId", value);
                    this._ticketId = value;
                    this.RaiseDataMemberChanged("TicketId");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public string TicketScanStatus
        {
            get
            {
                return this._ticketScanStatus;
            }
            set
            {
                if ((this._ticketScanStatus != value))
                {
                    this.RaiseDataMemberChanging("TicketScanStatus");
                    this.ValidateProperty("TicketScanStatus", value);
                    this._ticketScanStatus = value;
                    this.RaiseDataMemberChanged("TicketScanStatus");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public bool TicketTaken
        {
            get
            {
                return this._ticketTaken;
            }
            set
            {
                if ((this._ticketTaken != value))
                {
                    this.RaiseDataMemberChanging("TicketTaken");
                    this.ValidateProperty("TicketTaken", value);
                    this._ticketTaken = value;
                    this.RaiseDataMemberChanged("TicketTaken");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public int TicketTypeId
        {
            get
            {
                return this._ticketTypeId;
            }
            set
            {
                if ((this._ticketTypeId != value))
                {
                    this.RaiseDataMemberChanging("TicketTypeId");
                    this.ValidateProperty("TicketTypeId", value);
                    this._ticketTypeId = value;
                    this.RaiseDataMemberChanged("TicketTypeId");
                }
            }
        }

        [DataMember()]
        [Display(Name="Kaartsoort", Order=5)]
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
                    this.RaiseDataMemberChanging("TicketTypeName");
                    this.ValidateProperty("TicketTypeName", value);
                    this._ticketTypeName = value;
                    this.RaiseDataMemberChanged("TicketTypeName");
                }
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public decimal VAT
        {
            get
            {
                return this._vat;
            }
            set
            {
                // Same decimal rule as SalePrice: a value that differs only in scale is treated as
                // unchanged.
                if ((this._vat != value))
                {
                    this.RaiseDataMemberChanging("VAT");
                    this.ValidateProperty("VAT", value);
                    this._vat = value;
                    this.RaiseDataMemberChanged("VAT");
                }
            }
        }

        [DataMember()]
        [Display(Name="E-mail", Order=20)]
        public string VisitorEmail
        {
            get
            {
                return this._visitorEmail;
            }
            set
            {
                if ((this._visitorEmail != value))
                {
                    this.RaiseDataMemberChanging("VisitorEmail");
                    this.ValidateProperty("VisitorEmail", value);
                    this._visitorEmail = value;
                    this.RaiseDataMemberChanged("VisitorEmail");
                }
            }
        }

        [DataMember()]
        [Display(Name="Huis nr.", Order=22)]
        public string VisitorHouseNumber
        {
            get
            {
                return this._visitorHouseNumber;
            }
            set
            {
                if ((this._visitorHouseNumber != value))
                {
                    this.RaiseDataMemberChanging("VisitorHouseNumber");
                    this.ValidateProperty("VisitorHouseNumber", value);
                    this._visitorHouseNumber = value;
                    this.RaiseDataMemberChanged("VisitorHouseNumber");
                }
            }
        }

        [DataMember()]
        [Display(Name="Achternaam", Order=18)]
        public string VisitorName
        {
            get
            {
                return this._visitorName;
            }
            set
            {
                if ((this._visitorName != value))
                {
                    this.RaiseDataMemberChanging("VisitorName");
                    this.ValidateProperty("VisitorName", value);
                    this._visitorName = value;
                    this.RaiseDataMemberChanged("VisitorName");
                }
            }
        }

        [DataMember()]
        [Display(Name="Telefoon", Order=23)]
        public string VisitorPhone1
        {
            get
            {
                return this._visitorPhone1;
            }
            set
            {
                if ((this._visitorPhone1 != value))
                {
                    this.RaiseDataMemberChanging("VisitorPhone1");
                    this.ValidateProperty("VisitorPhone1", value);
                    this._visitorPhone1 = value;
                    this.RaiseDataMemberChanged("VisitorPhone1");
                }
            }
        }

        [DataMember()]
        [Display(Name="Postcode", Order=21)]
        public string VisitorZip
        {
            get
            {
                return this._visitorZip;
            }
            set
            {
                if ((this._visitorZip != value))
                {
                    this.RaiseDataMemberChanging("VisitorZip");
                    this.ValidateProperty("VisitorZip", value);
                    this._visitorZip = value;
                    this.RaiseDataMemberChanged("VisitorZip");
                }
            }
        }
        
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public int VistorId
        {
            get
            {
                return this._vistorId;
            }
            set
            {
                if ((this._vistorId != value))
                {
                    this.RaiseDataMemberChanging("VistorId");
                    this.ValidateProperty("VistorId", value);
                    this._vistorId = value;
                    this.RaiseDataMemberChanged("VistorId");
                }
            }
        }

        /// <summary>
        /// Not serialized and recomputed on every read by passing OrderStatus to
        /// Helper.StatusToLabel.
        /// </summary>
        [Display(AutoGenerateField=false)]
        public string StatusLabel
        {
            get
            {
                return Helper.StatusToLabel(OrderStatus);
            }
        }

        [DataMember()]
        [Display(AutoGenerateField=false)]
        public int WalletTypeId
        {
            get
            {
                return this._walletTypeId;
            }
            set
            {
                if ((this._walletTypeId != value))
                {
                    this.RaiseDataMemberChanging("WalletTypeId");
                    this.ValidateProperty("WalletTypeId", value);
                    this._walletTypeId = value;
                    this.RaiseDataMemberChanged("WalletTypeId");
                }
            }
        }

        /// <summary>
        /// Visible under the same conditions in which ExtraInfoFormatted takes any branch other
        /// than its final empty-string return. If one set of conditions changes, change the other
        /// to keep them in step.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Visibility ExtraInfoVisible
        {
            get
            {
                // Whitespace-only ExtraInfo is treated as absent, as in ExtraInfoFormatted. Either
                // promo type alone is enough to show the block.
                if (!String.IsNullOrWhiteSpace(this.ExtraInfo) || this.ExternalType == ExternalType.PromoCodeUnique || this.ExternalType == ExternalType.PromoCodeNotUnique)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }
        #endregion // Properties
    }
}
