/*
 * Lists the outcomes of processing a scanned barcode, grouped by banner comments into ok results,
 * barcode errors, exits, external cards, visitor metadata, scanner location and deal limits. The
 * Ticket-, Exit-, Card- and other prefixed names at the end are aliases that reuse the values of
 * earlier members.
 */
namespace BarcodeReader
{
    /// <summary>
    /// Result of the reading barcode by user (could be POS or whatever)
    /// </summary>
    public enum BarcodeProcessingResult
    {
        /// <summary>
        /// NullMessage is the first member, so it has value 0, the enum's default. Every later
        /// member up to CanNotScanDeal is numbered implicitly, so inserting a member above shifts
        /// the value of every member after it, and the aliases shift with them.
        /// </summary>
        NullMessage,

        // ----------------------
        // |  ALL OK            |
        // ----------------------
        Okay,
        AlreadyScanned,

        // ----------------------
        // | BARCODE ERRORS     |
        // ----------------------
        ShowTimeFuture,
        ScannedAtWrongLocation,

        // -----------------------------------
        // | EXITING (can be both error/ok)  |
        // -----------------------------------
        ExitBarcodeCounted,
        ExitBarcodeError,

        // --------------------------
        // | EXTERNAL CARD RESULTS  |
        // --------------------------
        ExternalBarcodeOK,
        ExternalBarcodeError,
        /// <summary>
        /// NotFound continues the implicit numbering at 9 because no member above it has an
        /// explicit value.
        /// </summary>
        NotFound,
        NoRepository,
        BlackList,
        NotPaid,
        CardNotValid,
        ShouldUseCard,
        ShouldUseTicket,

        // ----------------
        // | OTHER ERRORS |
        // ----------------
        ShowTimePast,

        // ---------------
        // | SET VISITOR |
        // ---------------
        SetMetaData,
        SetMetaDataError,

        // -----------------------
        // | USE BARCODE AS EXIT |
        // -----------------------
        ExitByTicket,
        NotInside,

        // ---------------------------
        // | SET GATE\SCANNER LOCATION
        // ----------------------------
        SetScannerLocation,
        SetScannerLocation_ScannerNotFound,
        SetScannerLocation_LocationNotFound,

        // -------------
        // | DEAL LIMITS
        // -------------
        CanNotScanDeal,
        /// <summary>
        /// An alias shares its target's value, so a switch cannot list both names, and ToString on
        /// the shared value may return either name.
        /// </summary>
        None = NullMessage,
        TicketOk = Okay,
        TicketAlreadyScanned = AlreadyScanned,
        TicketShowTimeNotStarted = ShowTimeFuture,
        /// <summary>
        /// ShowTimePast is 16 while ShowTimeFuture is 3, so the two show-time results cannot be
        /// tested as one numeric range.
        /// </summary>
        TicketShowTimeEnded = ShowTimePast,
        TicketWrongLocation = ScannedAtWrongLocation,
        TicketNoPayment = NotPaid,
        TicketCardNotValid = CardNotValid,
        TicketShouldUseCard = ShouldUseCard,
        TicketShouldUseTicket = ShouldUseTicket,
        TicketOwnerIsBlocked = BlackList,
        DealScanError = CanNotScanDeal,
        ExitCounted = ExitBarcodeCounted,
        ExitError = ExitBarcodeError,
        ExitCountedWithTicket = ExitByTicket,
        ExitErrorWithTicket = NotInside,
        ExternalBarcodeScannedOk = ExternalBarcodeOK,
        ExternalBarcodeScannedError = ExternalBarcodeError,
        CardMetaDataCounted = SetMetaData,
        CardMetaDataError = SetMetaDataError,
        CardScannerLocationSet = SetScannerLocation,
        CardScannerLocationNotScanner = SetScannerLocation_ScannerNotFound,
        CardScannerLocationNotLocation = SetScannerLocation_LocationNotFound
    }
}
