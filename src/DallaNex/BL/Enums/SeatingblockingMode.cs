namespace DallaNex.BL.Enums
{
    /// <summary>
    /// Blokkeren of deblokkeren van een zitplaats
    /// </summary>
    public enum SeatingblockingMode
    {
        /// <summary>  Blokkeer de zitplaats - tijdelijk buiten gebruik </summary>
        Block,  
        /// <summary> deblokkeer zitplaats </summary>
        UnBlock,
        /// <summary>
        /// Members are implicit, so Reservation is 2 and RemoveReservation is 3.
        /// </summary>
        Reservation,
        RemoveReservation
    }
}
