namespace DallaNex.BL.Enums
{
    /// <summary>
    /// Printer types
    /// </summary>
    public enum PrinterTypes
    {
        /// <summary>
        /// None
        /// </summary>
        NoPrinter,
        /// <summary>
        /// Boca Printer 
        /// </summary>
        BocaPrinter,
        /// <summary>
        /// eTicketPrinter - Normal printer
        /// </summary>
        ETicketPrinter,
        /// <summary>
        /// Bon ticket printer
        /// </summary>
        BonTicketPrinter,
        /// <summary>
        /// None, Geen, Boca and ETicket are aliases of the first four members, values 0 to 3.
        /// </summary>
        None = NoPrinter,
        Geen = NoPrinter,
        Boca = BocaPrinter,
        ETicket = ETicketPrinter,
        /// <summary>
        /// Network is 4, so the three members after it get 5, 6 and 7.
        /// </summary>
        Network = 4,
        SimplePrintingOnlyOnXprinterP100I,
        WindowsPrinterForETickets,
        WindowsPrinterForBons
    }

}
