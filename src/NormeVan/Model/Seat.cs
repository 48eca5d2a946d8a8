/*
 * Holds one seat of a hall plan as a RIA Services complex object. Its data members come from the
 * server, and extra client-only state is used to draw the seat. SetColor picks border and
 * background brushes from Status, HotStatus, ColorType and the id of the order open in the box
 * office manager, then writes them to a lazily created Border. Setting HotStatus recolours the
 * seat at once. SetHoverColor paints a temporary highlight that lasts until the next SetColor
 * call.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ServiceModel.DomainServices.Client;

namespace NormeVan.Model
{
    /// <summary>
    /// Eén stoel op de zaalplattegrond: positie, labels, status ("0" vrij, "b" geblokkeerd, "g" geen stoel, ...) en de order/bezoeker die hem bezet
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/NormeVan.Model")]
    public sealed class Seat : ComplexObject
    {
        private int _id;
        private int _rankId;
        private string _sectionName;
        private int _row;
        private int _column;
        private string _rowLabel;
        private string _seatLabel;
        private string _status;
        private int _orderId;
        private string _accountName;
        private string _lastName;
        private string _organisation;
        private System.DateTime _dateTimeLocked;
        private int _basResult;

        /// <summary>
        /// Each data member follows the same pattern: equal values are skipped, and
        /// ValidateProperty runs before the field is written, between the changing and changed
        /// events.
        /// </summary>
        [DataMember]
        public int Id
        {
            get { return _id; }
            set { if (_id != value) { RaiseDataMemberChanging("Id"); ValidateProperty("Id", value); _id = value; RaiseDataMemberChanged("Id"); } }
        }

        [DataMember]
        public int RankId
        {
            get { return _rankId; }
            set { if (_rankId != value) { RaiseDataMemberChanging("RankId"); ValidateProperty("RankId", value); _rankId = value; RaiseDataMemberChanged("RankId"); } }
        }

        [DataMember]
        public string SectionName
        {
            get { return _sectionName; }
            set { if (_sectionName != value) { RaiseDataMemberChanging("SectionName"); ValidateProperty("SectionName", value); _sectionName = value; RaiseDataMemberChanged("SectionName"); } }
        }

        [DataMember]
        public int Row
        {
            get { return _row; }
            set { if (_row != value) { RaiseDataMemberChanging("Row"); ValidateProperty("Row", value); _row = value; RaiseDataMemberChanged("Row"); } }
        }

        [DataMember]
        public int Column
        {
            get { return _column; }
            set { if (_column != value) { RaiseDataMemberChanging("Column"); ValidateProperty("Column", value); _column = value; RaiseDataMemberChanged("Column"); } }
        }

        [DataMember]
        public string RowLabel
        {
            get { return _rowLabel; }
            set { if (_rowLabel != value) { RaiseDataMemberChanging("RowLabel"); ValidateProperty("RowLabel", value); _rowLabel = value; RaiseDataMemberChanged("RowLabel"); } }
        }

        [DataMember]
        public string SeatLabel
        {
            get { return _seatLabel; }
            set { if (_seatLabel != value) { RaiseDataMemberChanging("SeatLabel"); ValidateProperty("SeatLabel", value); _seatLabel = value; RaiseDataMemberChanged("SeatLabel"); } }
        }

        [DataMember]
        public string Status
        {
            get { return _status; }
            // SetColor compares this case-insensitively. A null Status is treated as an empty
            // string and falls to the default branch.
            set { if (_status != value) { RaiseDataMemberChanging("Status"); ValidateProperty("Status", value); _status = value; RaiseDataMemberChanged("Status"); } }
        }

        [DataMember]
        public int OrderId
        {
            get { return _orderId; }
            set { if (_orderId != value) { RaiseDataMemberChanging("OrderId"); ValidateProperty("OrderId", value); _orderId = value; RaiseDataMemberChanged("OrderId"); } }
        }

        [DataMember]
        public string AccountName
        {
            get { return _accountName; }
            set { if (_accountName != value) { RaiseDataMemberChanging("AccountName"); ValidateProperty("AccountName", value); _accountName = value; RaiseDataMemberChanged("AccountName"); } }
        }

        [DataMember]
        public string LastName
        {
            get { return _lastName; }
            set { if (_lastName != value) { RaiseDataMemberChanging("LastName"); ValidateProperty("LastName", value); _lastName = value; RaiseDataMemberChanged("LastName"); } }
        }

        [DataMember]
        public string Organisation
        {
            get { return _organisation; }
            set { if (_organisation != value) { RaiseDataMemberChanging("Organisation"); ValidateProperty("Organisation", value); _organisation = value; RaiseDataMemberChanged("Organisation"); } }
        }

        [DataMember]
        public System.DateTime DateTimeLocked
        {
            get { return _dateTimeLocked; }
            set { if (_dateTimeLocked != value) { RaiseDataMemberChanging("DateTimeLocked"); ValidateProperty("DateTimeLocked", value); _dateTimeLocked = value; RaiseDataMemberChanged("DateTimeLocked"); } }
        }

        [DataMember]
        public int BasResult
        {
            get { return _basResult; }
            set { if (_basResult != value) { RaiseDataMemberChanging("BasResult"); ValidateProperty("BasResult", value); _basResult = value; RaiseDataMemberChanged("BasResult"); } }
        }
    
        #region Weergave op de zaalplattegrond (client)

        private bool _hotStatus;
        /// <summary>
        /// Created on first read of Border and reused afterwards, so every recolouring targets the
        /// same element.
        /// </summary>
        private Border _border;

        /// <summary>
        /// Hoe de stoel gekleurd wordt (status, of rang)
        /// </summary>
        public SeatColorType ColorType { get; set; }

        /// <summary>
        /// Door de kassier aangewezen (geselecteerd) om vast te zetten of aan te slaan
        /// </summary>
        public bool HotStatus
        {
            get { return _hotStatus; }
            set
            {
                // There is no equality check, so assigning the same value still runs SetColor. No
                // property change is raised, so bindings to HotStatus are not notified.
                _hotStatus = value;
                SetColor();
            }
        }

        /// <summary>
        /// Positie op het tekenvlak
        /// </summary>
        public int X { get; set; }
        public int Y { get; set; }

        public Border Border
        {
            // Built on first read with the shared border thickness. SetColor and SetHoverColor go
            // through this getter, so they never write to a null border.
            get { return _border ?? (_border = new Border { BorderThickness = ATConstants.BorderThickness }); }
        }

        /// <summary>
        /// Kleurt de stoel naar zijn status: vrij, geselecteerd, vastgezet (door deze of een andere transactie), bezet, binnen, geblokkeerd of geen stoel
        /// </summary>
        public void SetColor()
        {
            SolidColorBrush lBorder;
            SolidColorBrush lBackground;
            // Falls back to 0 when there is no box office manager or open order. The
            // order-dependent cases below compare against this value.
            int lCurrentOrderId = Singletons.BoxOfficeManagerInstance == null || Singletons.BoxOfficeManagerInstance.Order == null ? 0 : Singletons.BoxOfficeManagerInstance.Order.Id;
            // ToLower makes "B" and "b" equivalent. A null Status becomes empty and reaches the
            // default branch.
            switch ((Status ?? string.Empty).ToLower())
            {
                case "g":
                    lBorder = ATConstants.NoSeatStyleBorderColor;
                    lBackground = ATConstants.NoSeatStyleBackgroundColor;
                    break;
                case "b":
                    lBorder = ATConstants.BlockedStyleBorderColor;
                    // A selected blocked seat keeps the blocked border and changes only its
                    // background.
                    lBackground = HotStatus ? ATConstants.BlockedSelectedStyleBackgroundColor : ATConstants.BlockedStyleBackgroundColor;
                    break;
                case "1":
                case "r":
                    // A seat counts as part of the open order only when OrderId is positive and
                    // equal to it. For example, OrderId 42 with open order 42 gets the same-order
                    // brushes, and with open order 43 it gets the taken brushes. OrderId 0 never
                    // matches, even when no order is open.
                    lBorder = OrderId > 0 && OrderId == lCurrentOrderId ? ATConstants.SameOrderStyleBorderColor : ATConstants.TakenSeatStyleBorderColor;
                    lBackground = OrderId > 0 && OrderId == lCurrentOrderId ? ATConstants.SameOrderStyleBackgroundColor : ATConstants.TakenSeatStyleBackgroundColor;
                    break;
                case "i":
                    lBorder = ATConstants.TakenSeatAndInsideStyleBorderColor;
                    lBackground = ATConstants.TakenSeatAndInsideStyleBackgroundColor;
                    break;
                case "m":
                    // There is no positive check here, unlike the case above. With no open order
                    // (current id 0), a seat with OrderId 0 matches and gets the current-order
                    // locked brushes.
                    lBorder = OrderId == lCurrentOrderId ? ATConstants.LockedSeatCurrentOrderStyleBorderColor : ATConstants.LockedSeatOtherOrderStyleBorderColor;
                    lBackground = OrderId == lCurrentOrderId ? ATConstants.LockedSeatCurrentOrderStyleBackgroundColor : ATConstants.LockedSeatOtherOrderStyleBackgroundColor;
                    break;
                default:
                    lBorder = ATConstants.UnSelectedStyleBorderColor;
                    lBackground = HotStatus ? ATConstants.SelectedStyleBackgroundColor : ATConstants.UnSelectedStyleBackgroundColor;
                    // Rank colouring applies only to unselected seats when ColorType is
                    // RanksRgbaSvg. If RankBrush returns null, the unselected background set above
                    // stays.
                    if (!HotStatus && ColorType == SeatColorType.RanksRgbaSvg)
                        lBackground = RankBrush() ?? lBackground;
                    break;
            }
            // Both brushes are written on every call, so an earlier hover highlight is always
            // replaced.
            Border.BorderBrush = lBorder;
            Border.Background = lBackground;
        }

        /// <summary>
        /// Kleur van een stoel van dezelfde transactie als de stoel onder de muis
        /// </summary>
        public void SetHoverColor()
        {
            // Leaves Status and HotStatus untouched, so the next SetColor call puts back the
            // status colours.
            Border.BorderBrush = ATConstants.SameOrderStyleBorderColor;
            Border.Background = ATConstants.SameOrderStyleBackgroundColor;
        }

        private SolidColorBrush RankBrush()
        {
            // Uses the show currently selected in the box office manager. Without a manager, a
            // show or a rank list, no colour is returned.
            var lShow = Singletons.BoxOfficeManagerInstance == null ? null : Singletons.BoxOfficeManagerInstance.CurrentSelectedShow;
            if (lShow == null || lShow.Ranks == null)
                return null;
            // The rank's position in the show's rank list selects the colour, not the RankId
            // itself.
            int lIndex = lShow.Ranks.FindIndex(x => x.Id == RankId);
            // The modulo wraps around the 10 colours: index 3 gives colour 3 and index 12 gives
            // colour 2. A RankId that is missing from the list gives index -1 and returns null.
            return lIndex < 0 ? null : SLHelper.GetSolidColorBrushFromHex(Helper.RankColors[lIndex % Helper.RankColors.Length]);
        }

        #endregion
}
}
