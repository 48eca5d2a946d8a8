// Stand-in for the BoxOffice server's database: the records the server stand-in keeps in memory beside the seed
// (seats of the halls, orders with their lines, seat blockades, card movements).
using System;
using System.Collections.Generic;
using BoxOffice.Model;
using NormeVan.Model;

namespace BoxOffice.Server
{
    /// <summary>Eén plek in een zaal; een gat (IsGap) is een plek zonder stoel</summary>
    internal sealed class HallSeat
    {
        public int Id;
        public int HallId;
        public int RankId;
        public int SectionId;
        public int Row;
        public int Column;
        public string RowLabel;
        public string SeatLabel;
        public bool IsGap;
    }

    internal sealed class StoredOrder
    {
        public int Id;
        public int VisitorId;
        public int BoxOfficeId;
        public string AccountName;
        public DateTime Created;
        public bool IsPayed;
        public string Note;
        public int ReservationId;
        public int BookbackOfOrderId;
        public readonly List<StoredLine> Lines = new List<StoredLine>();
        public readonly List<OrderPayment> Payments = new List<OrderPayment>();
    }

    /// <summary>Eén kaartje of product van een order, met de stoel die het bezet en de capaciteitsgroep die het gebruikt</summary>
    internal sealed class StoredLine
    {
        public OrderDetail Detail;
        public int SeatId;
        public int CapacityGroupId;
        public bool CountsCapacity;
        public DateTime Locked;
        /// <summary>Betaald: afgerekend, niet op rekening (een deels afgehaalde reservering houdt onbetaalde regels)</summary>
        public bool IsPayed;
    }

    /// <summary>Een geblokkeerde stoel van een voorstelling, verplaatst naar een capaciteitsgroep</summary>
    internal sealed class SeatBlock
    {
        public int ShowId;
        public int SeatId;
        public int CapacityGroupId;
        public int FromCapacityGroupId;
    }

    internal sealed class CardCharge
    {
        public string Code;
        public string OrderId;
        public decimal Amount;
        public bool Cancelled;
    }

    internal sealed class CardVisit
    {
        public string Code;
        public string ShowId;
        public string VisitId;
    }
}
