namespace BarcodeReader
{
    /// <summary>
    /// Groups of barcode processing results
    /// </summary>
    public enum BarcodeProcessingResultGroup
    {
        /// <summary>
        /// Generic message set. Visitor can dive in.
        /// </summary>
        OkToEnter,

        /// <summary>
        /// Generic message set. However, visitor may not dive in.
        /// </summary>
        OkButDoNotEnter,

        /// <summary>
        /// These require physical presence of staff or equipment
        /// </summary>
        SolveAtDoor,

        /// <summary>
        /// These have to be solved at the register
        /// </summary>
        SolveAtRegister,

        /// <summary>
        /// Generic PSS 'System Error'
        /// </summary>
        SystemError,
        /// <summary>
        /// Aliases reuse values: TicketOk is 0 and Failure is 4.
        /// </summary>
        TicketOk = OkToEnter,
        TicketFailureButEntryAllowed = OkButDoNotEnter,
        TicketFailureNoAdmittance = SolveAtDoor,
        Failure = SystemError,
        /// <summary>
        /// Follows Failure, so its value is 5; inserting a member above it shifts this.
        /// </summary>
        ExitCounted
    }
}
