namespace DallaNex.SharedLogic.Services
{
    /// <summary>
    /// Type of flag being set from property set back-end service
    /// </summary>
    public enum TicketSetStatusType
    {
        /// <summary>Reset back to default state</summary>
        ClearTakenStatus = 0,

        /// <summary>Hand over ticket unassailable</summary>
        SetScannedStatus = 1,

        /// <summary>Clear the scannded flag. Must be done if a resale should take place</summary>
        ClearScannedStatus = 2,

        /// <summary>Reset the barcode</summary>
        ResetBarcode = 3,

        /// <summary>Set the 'ticket is taken' to overcome the slow read-speed of permanent storages</summary>
        SetIsTakenStatus = 4,

        /// <summary>Mark the scan as an external scan</summary>
        SetExternalScan = 5
    }
}
