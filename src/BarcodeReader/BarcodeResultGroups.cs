/*
 * Maps each scan outcome to one of five display groups with a single switch: admitted, admitted
 * although something is off, refused, exit counted, and everything else as a plain failure.
 * Several outcomes share a group, so the scan screen only needs to know the group and not every
 * individual outcome.
 */
namespace BarcodeReader
{
    /// <summary>
    /// Deelt de uitkomst van een scan in bij een groep, die de kleur van het scanscherm bepaalt
    /// </summary>
    public static class BarcodeResultGroups
    {
        /// <summary>
        /// The group is chosen only by which case list the value appears in. The order of the case
        /// blocks does not matter, because no value is listed twice.
        /// </summary>
        public static BarcodeProcessingResultGroup Result2Group(BarcodeProcessingResult pResult)
        {
            switch (pResult)
            {
                case BarcodeProcessingResult.TicketOk:
                // A scan of an external barcode that was accepted counts as a normal admission.
                case BarcodeProcessingResult.ExternalBarcodeScannedOk:
                    return BarcodeProcessingResultGroup.TicketOk;

                // de bezoeker mag naar binnen, maar er klopt iets niet (of het was een instelkaart)
                case BarcodeProcessingResult.TicketShouldUseCard:
                case BarcodeProcessingResult.TicketShouldUseTicket:
                case BarcodeProcessingResult.CardMetaDataCounted:
                case BarcodeProcessingResult.CardScannerLocationSet:
                    return BarcodeProcessingResultGroup.TicketFailureButEntryAllowed;

                case BarcodeProcessingResult.TicketAlreadyScanned:
                case BarcodeProcessingResult.TicketNoPayment:
                case BarcodeProcessingResult.TicketCardNotValid:
                case BarcodeProcessingResult.TicketShowTimeNotStarted:
                case BarcodeProcessingResult.TicketShowTimeEnded:
                case BarcodeProcessingResult.TicketWrongLocation:
                case BarcodeProcessingResult.TicketOwnerIsBlocked:
                case BarcodeProcessingResult.DealScanError:
                    return BarcodeProcessingResultGroup.TicketFailureNoAdmittance;

                case BarcodeProcessingResult.ExitCounted:
                case BarcodeProcessingResult.ExitCountedWithTicket:
                    return BarcodeProcessingResultGroup.ExitCounted;

                // Any value not listed above falls through to Failure. That includes an unknown
                // number cast to the enum.
                default:
                    return BarcodeProcessingResultGroup.Failure;
            }
        }
    }
}
