/*
 * Holds one line of an order as a client-side data object that WCF RIA Services can serialize and
 * track. Each serialized property keeps its value in a private backing field. Its setter does
 * nothing when the new value equals the stored one. Otherwise it raises the changing notification,
 * validates the incoming value, stores it and raises the changed notification, in that order.
 * IsShopProduct is the only derived property: it reads Prio and is neither serialized nor
 * announced by change notifications.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
namespace BoxOffice.Model
{
    /// <summary>
    /// The data contract namespace, together with the member names, must match what the service
    /// side writes, or incoming order items will not deserialize into these properties.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/BoxOffice.Model")]
    public sealed class OrderItem : ComplexObject
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// Backing fields start at their defaults (zero, false or null) and are written only by the
        /// matching property setters below, so every change goes through the notify-and-validate
        /// sequence.
        /// </summary>
        private decimal _bookPrice;
        private decimal _btw;
        private bool _capacityIsUnlimited;
        private int _count;
        private bool _doUpdateExisting;
        private string _externalRef1;
        private string _externalRef2;
        private int _externalTypeId;
        private string _extraInfo;
        private int _orderId;
        private int _orgOrderDetailId;
        private int _prio;
        private decimal _productPrice;
        private int _rankId;
        private decimal _salePrice;
        private int _showId;
        private string _showTitle;
        private int _sortOrder;
        private string _ticketName;
        private int _ticketTypeId;

        public bool IsShopProduct
        {
            // True only when Prio is exactly 5, so a new item, whose Prio is 0, reports false. No
            // setter raises a notification under this name, so a binding to it does not refresh
            // when Prio changes.
            get { return Prio == 5; }
        }

        #endregion Extensibility Method Definitions

        #region Additional Initialization

        /// <summary>
        /// Leaves every field at its default, so a new item has Count 0, all prices 0 and null
        /// strings until the caller sets them.
        /// </summary>
        public OrderItem()
        {
        }

        #endregion

        #region Base Properties
        /// <summary>
        /// DataMember gives no explicit Name, so the value is serialized under the property name,
        /// and renaming the property also changes the name on the wire.
        /// </summary>
        [DataMember]
        public decimal BookPrice
        {
            get
            {
                return this._bookPrice;
            }
            set
            {
                // Equal values return early, so reassigning the current price raises no
                // notifications and skips validation. Decimal equality ignores scale: with 12.5
                // stored, assigning 12.50 counts as equal, and the stored value keeps its original
                // form.
                if ((this._bookPrice != value))
                {
                    // Changing is raised before validation, so listeners hear of the change even
                    // if validation then throws.
                    this.RaiseDataMemberChanging("BookPrice");
                    // Validation sees the incoming value while the field still holds the old one.
                    // If it throws, the assignment and the changed notification are skipped, and
                    // the old value stays.
                    this.ValidateProperty("BookPrice", value);
                    this._bookPrice = value;
                    // Changed is raised only after the field is updated, so a handler that reads
                    // BookPrice gets the new value.
                    this.RaiseDataMemberChanged("BookPrice");
                }
            }
        }

        [DataMember]
        public decimal BTW
        {
            get
            {
                return this._btw;
            }
            set
            {
                // Uses the same decimal equality as the other prices: 21 and 21.00 compare equal,
                // so switching between them is silent.
                if ((this._btw != value))
                {
                    this.RaiseDataMemberChanging("BTW");
                    this.ValidateProperty("BTW", value);
                    this._btw = value;
                    this.RaiseDataMemberChanged("BTW");
                }
            }
        }

        [DataMember]
        public bool CapacityIsUnlimited
        {
            get
            {
                return this._capacityIsUnlimited;
            }
            set
            {
                // For a bool, the guard lets only a real flip, false to true or true to false,
                // reach the notifications.
                if ((this._capacityIsUnlimited != value))
                {
                    this.RaiseDataMemberChanging("CapacityIsUnlimited");
                    this.ValidateProperty("CapacityIsUnlimited", value);
                    this._capacityIsUnlimited = value;
                    this.RaiseDataMemberChanged("CapacityIsUnlimited");
                }
            }
        }

        [DataMember]
        public int Count
        {
            get
            {
                return this._count;
            }
            set
            {
                // There is no range check here. Any int, including zero or a negative number,
                // passes this guard and is limited only by what ValidateProperty enforces.
                if ((this._count != value))
                {
                    this.RaiseDataMemberChanging("Count");
                    this.ValidateProperty("Count", value);
                    this._count = value;
                    this.RaiseDataMemberChanged("Count");
                }
            }
        }

        [DataMember]
        public bool DoUpdateExisting
        {
            get
            {
                return this._doUpdateExisting;
            }
            set
            {
                if ((this._doUpdateExisting != value))
                {
                    this.RaiseDataMemberChanging("DoUpdateExisting");
                    this.ValidateProperty("DoUpdateExisting", value);
                    this._doUpdateExisting = value;
                    this.RaiseDataMemberChanged("DoUpdateExisting");
                }
            }
        }

        [DataMember]
        public string ExternalRef1
        {
            get
            {
                return this._externalRef1;
            }
            set
            {
                // The string comparison is ordinal and by value. Null and the empty string differ,
                // so changing null to empty raises both notifications, while assigning an equal
                // string built elsewhere raises none.
                if ((this._externalRef1 != value))
                {
                    this.RaiseDataMemberChanging("ExternalRef1");
                    this.ValidateProperty("ExternalRef1", value);
                    this._externalRef1 = value;
                    this.RaiseDataMemberChanged("ExternalRef1");
                }
            }
        }

        [DataMember]
        public string ExternalRef2
        {
            get
            {
                return this._externalRef2;
            }
            set
            {
                // ExternalRef1 and ExternalRef2 are independent: setting one never touches the
                // other's field or notifications.
                if ((this._externalRef2 != value))
                {
                    this.RaiseDataMemberChanging("ExternalRef2");
                    this.ValidateProperty("ExternalRef2", value);
                    this._externalRef2 = value;
                    this.RaiseDataMemberChanged("ExternalRef2");
                }
            }
        }

        [DataMember]
        public int ExternalTypeId
        {
            get
            {
                return this._externalTypeId;
            }
            set
            {
                // The initial value is 0, so assigning 0 to a new item is silent and raises
                // nothing.
                if ((this._externalTypeId != value))
                {
                    this.RaiseDataMemberChanging("ExternalTypeId");
                    this.ValidateProperty("ExternalTypeId", value);
                    this._externalTypeId = value;
                    this.RaiseDataMemberChanged("ExternalTypeId");
                }
            }
        }

        [DataMember]
        public string ExtraInfo
        {
            get
            {
                return this._extraInfo;
            }
            set
            {
                // The comparison is case-sensitive, so changing only the letter case counts as a
                // change and is validated and announced.
                if ((this._extraInfo != value))
                {
                    this.RaiseDataMemberChanging("ExtraInfo");
                    this.ValidateProperty("ExtraInfo", value);
                    this._extraInfo = value;
                    this.RaiseDataMemberChanged("ExtraInfo");
                }
            }
        }

        [DataMember]
        public int OrderId
        {
            get
            {
                return this._orderId;
            }
            set
            {
                // The string passed to both notifications must equal the property name exactly. A
                // mismatch would report a different property to listeners.
                if ((this._orderId != value))
                {
                    this.RaiseDataMemberChanging("OrderId");
                    this.ValidateProperty("OrderId", value);
                    this._orderId = value;
                    this.RaiseDataMemberChanged("OrderId");
                }
            }
        }

        [DataMember]
        public int OrgOrderDetailId
        {
            get
            {
                return this._orgOrderDetailId;
            }
            set
            {
                if ((this._orgOrderDetailId != value))
                {
                    this.RaiseDataMemberChanging("OrgOrderDetailId");
                    this.ValidateProperty("OrgOrderDetailId", value);
                    this._orgOrderDetailId = value;
                    this.RaiseDataMemberChanged("OrgOrderDetailId");
                }
            }
        }

        [DataMember]
        public int Prio
        {
            get
            {
                return this._prio;
            }
            set
            {
                // Setting Prio to or from 5 flips IsShopProduct, but only the name Prio is
                // announced to listeners.
                if ((this._prio != value))
                {
                    this.RaiseDataMemberChanging("Prio");
                    this.ValidateProperty("Prio", value);
                    this._prio = value;
                    this.RaiseDataMemberChanged("Prio");
                }
            }
        }

        [DataMember]
        public decimal ProductPrice
        {
            get
            {
                return this._productPrice;
            }
            set
            {
                // The three prices are stored independently; nothing here derives one from another
                // or checks them against each other.
                if ((this._productPrice != value))
                {
                    this.RaiseDataMemberChanging("ProductPrice");
                    this.ValidateProperty("ProductPrice", value);
                    this._productPrice = value;
                    this.RaiseDataMemberChanged("ProductPrice");
                }
            }
        }

        [DataMember]
        public int RankId
        {
            get
            {
                return this._rankId;
            }
            set
            {
                // Stored as given, with no lookup or check against other items.
                if ((this._rankId != value))
                {
                    this.RaiseDataMemberChanging("RankId");
                    this.ValidateProperty("RankId", value);
                    this._rankId = value;
                    this.RaiseDataMemberChanged("RankId");
                }
            }
        }

        [DataMember]
        public decimal SalePrice
        {
            get
            {
                return this._salePrice;
            }
            set
            {
                // A zero or negative price passes this setter unchanged unless validation throws.
                if ((this._salePrice != value))
                {
                    this.RaiseDataMemberChanging("SalePrice");
                    this.ValidateProperty("SalePrice", value);
                    this._salePrice = value;
                    this.RaiseDataMemberChanged("SalePrice");
                }
            }
        }

        [DataMember]
        public int ShowId
        {
            get
            {
                return this._showId;
            }
            set
            {
                // Changing ShowId leaves ShowTitle untouched, so the two are kept consistent only
                // by whoever sets both.
                if ((this._showId != value))
                {
                    this.RaiseDataMemberChanging("ShowId");
                    this.ValidateProperty("ShowId", value);
                    this._showId = value;
                    this.RaiseDataMemberChanged("ShowId");
                }
            }
        }

        [DataMember]
        public string ShowTitle
        {
            get
            {
                return this._showTitle;
            }
            set
            {
                // Null is accepted and stored like any other value, and it compares equal only to
                // another null.
                if ((this._showTitle != value))
                {
                    this.RaiseDataMemberChanging("ShowTitle");
                    this.ValidateProperty("ShowTitle", value);
                    this._showTitle = value;
                    this.RaiseDataMemberChanged("ShowTitle");
                }
            }
        }

        [DataMember]
        public int SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                // Duplicate sort positions across items are not detected here; each item stores
                // its own value as given.
                if ((this._sortOrder != value))
                {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }

        [DataMember]
        public string TicketName
        {
            get
            {
                return this._ticketName;
            }
            set
            {
                // TicketName and TicketTypeId are set separately, so a change to one does not
                // update the other.
                if ((this._ticketName != value))
                {
                    this.RaiseDataMemberChanging("TicketName");
                    this.ValidateProperty("TicketName", value);
                    this._ticketName = value;
                    this.RaiseDataMemberChanged("TicketName");
                }
            }
        }

        [DataMember]
        public int TicketTypeId
        {
            get
            {
                return this._ticketTypeId;
            }
            set
            {
                // As in every setter above, an exception from ValidateProperty leaves the old id
                // in place after the changing notification has already been raised.
                if ((this._ticketTypeId != value))
                {
                    this.RaiseDataMemberChanging("TicketTypeId");
                    this.ValidateProperty("TicketTypeId", value);
                    this._ticketTypeId = value;
                    this.RaiseDataMemberChanged("TicketTypeId");
                }
            }
        }

        #endregion
    }
}
