namespace DallaNex.BL.Enums
{
    /// <summary>
    /// Values are implicit and follow declaration order, with c as 0, so inserting a member shifts
    /// every later value.
    /// </summary>
    public enum TransactieStatus
    {
        c, /* Beëindigd (Closed) */
        m, /* In bewerking (Mutation) */
        r, /* Gereserveerd */
        l, /* Geannuleerd (Liquidated) */
        w, /* Wachtlijst */
        x  /* Wachtlijst en geannuleerd */,
        Verkocht,
        Ticket_ingenomen,
        RESERVERING,
        Gekozen,
        Gekocht,
        New,
        Booked,
        Sold,
        PartialPickUp,
        Error,
        Returned,
        Reservation,
        Pending,
        Waitinglist,
        Gereserveerd
    }
}
