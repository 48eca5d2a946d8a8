/*
 * Picks the configured printer name for the selected box office's printer type, records a display
 * name for that type, and starts the printer watchdog when a name is available.
 */
using DallaNex.BL.Enums;

namespace NormeVan
{
    public class PrintManager : ATBasePoco
    {

        public readonly Configuration BoxOfficeConfiguration = new Configuration();
        public readonly PrinterWatchdog WatchDogPrinter = new PrinterWatchdog();

        /// <summary>
        /// Stays empty until StartPrinterWatchDog matches a known printer type; calls that return
        /// early leave any earlier value in place.
        /// </summary>
        public string PrinterTypeName = string.Empty;


        internal void StartPrinterWatchDog()
        {
            if (BoxOfficeManager.CurrentSelectedBoxOffice.PrinterType == PrinterTypes.None)
                return;

            var printerName = string.Empty;
            switch (BoxOfficeManager.CurrentSelectedBoxOffice.PrinterType)
            {

                case PrinterTypes.Boca:
                    printerName = BoxOfficeConfiguration.PrinternameBoca;
                    PrinterTypeName = "Boca";
                    break;
                case PrinterTypes.ETicket:
                    printerName = BoxOfficeConfiguration.PrinternameETicket;
                    PrinterTypeName = "E-Ticket";
                    break;
                // This type sets a display name but no printer name, so the blank-name check below
                // leaves the watchdog unstarted.
                case PrinterTypes.SimplePrintingOnlyOnXprinterP100I:
                    PrinterTypeName = "Bon";
                    break;
                default:
                    return;
            }


            // Also skips Boca or E-Ticket setups whose configured printer name is blank or
            // whitespace.
            if (!string.IsNullOrWhiteSpace(printerName))
            {
                WatchDogPrinter.StartWatchdog(printerName);
            }
        }

    }
}
