/*
 * Watches one named printer by polling it once a second on a new thread. Each poll maps the
 * printer's reported state to a PrinterNotificationStatus, and OnPrinterStatusChange is raised
 * only when that status differs from the last one reported. The last reported status is kept in
 * _printerNotificationStatus across ticks and starts at the enum's default value. On non-Windows
 * systems, starting the watchdog and looking up a status both return without doing anything. Each
 * lookup reloads the printer list from PrinterService, finds the printer by exact name, and
 * derives the status from its Status, IsOnline and IsDirect values.
 */
using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using NormeVan.SLPrinting;
using DallaNex.SharedLogic.GiftCards;

namespace NormeVan
{
    public class PrinterWatchdog
    {
        private readonly PrinterService _printService = new PrinterService();
        private PrinterNotificationStatus _printerNotificationStatus;
        /// <summary>
        /// Invoked on the thread supplied by NewThreadScheduler, not on the UI dispatcher.
        /// </summary>
        public Action<PrinterNotificationStatus> OnPrinterStatusChange;


        public void StartWatchdog(string pSelectedPrinter)
        {
            // Returns before any timer is created, so OnPrinterStatusChange is never raised on
            // these systems.
            if (!Helper.IsWindowsOS())
                return;

            // Repeats at one second interval
            Observable.Interval(TimeSpan.FromSeconds(1), new NewThreadScheduler()).Subscribe(pX =>
            {
                // The status is looked up on every tick, even when no handler is attached.
                var newStatus = GetStatusPrinter(pSelectedPrinter);

                // Without a handler the stored status is not updated. Example: Offline is
                // reported, the handler is detached, the printer recovers and goes Offline again,
                // then the handler is reattached; because Offline still equals the stored value,
                // no event fires.
                if (OnPrinterStatusChange != null)
                {
                    // Only transitions are reported: PaperOut on ten consecutive ticks raises the
                    // callback once.
                    if (newStatus != _printerNotificationStatus)
                    {
                        _printerNotificationStatus = newStatus;
                        OnPrinterStatusChange(newStatus);
                    }
                }

            });


        }

        private PrinterNotificationStatus GetStatusPrinter(string pPrinterName)
        {
            var result = PrinterNotificationStatus.Unknown;


            if (!Helper.IsWindowsOS())
                return result;
            // The list is reloaded on every call, so state changes and added or removed printers
            // show up on the next tick.
            _printService.LoadPrinters();

            // Matches names with ordinal, case-sensitive equality and takes the first match if
            // several printers share a name.
            var foundprinter = _printService.Printers.Where(a => a.PrinterName == pPrinterName).FirstOrDefault();

            if (foundprinter == null)
            {
                result = PrinterNotificationStatus.PrinterNotFound;
                return result;
            }

            result = PrinterNotificationStatus.Unknown;
            // Most PrinterStatus values map one-to-one onto a notification status. Busy stays
            // Unknown, and OK is refined by connection state.
            switch (foundprinter.Status)
            {
                case PrinterStatus.Busy:
                    /* do nothing*/
                    break;
                case PrinterStatus.DoorOpen:
                    result = PrinterNotificationStatus.DoorOpen;
                    break;
                case PrinterStatus.Error:
                    result = PrinterNotificationStatus.PrinterError;
                    break;
                case PrinterStatus.Initializing:
                    result = PrinterNotificationStatus.PrinterInitializing;
                    break;
                case PrinterStatus.IOActive:
                    result = PrinterNotificationStatus.IOActive;
                    break;
                case PrinterStatus.ManualFeed:
                    result = PrinterNotificationStatus.ManualFeed;
                    break;
                case PrinterStatus.NoToner:
                    result = PrinterNotificationStatus.NoToner;
                    break;
                case PrinterStatus.NotAvailable:
                    result = PrinterNotificationStatus.PrinterNotAvailable;
                    break;
                case PrinterStatus.Offline:
                    result = PrinterNotificationStatus.Offline;
                    break;
                case PrinterStatus.OutOfMemory:
                    result = PrinterNotificationStatus.OutOfMemory;
                    break;
                case PrinterStatus.OutputBinFull:
                    result = PrinterNotificationStatus.OutputBinFull;
                    break;
                case PrinterStatus.PagePunt:
                    result = PrinterNotificationStatus.PagePunt;
                    break;
                case PrinterStatus.PaperJam:
                    result = PrinterNotificationStatus.PaperJam;
                    break;
                case PrinterStatus.PaperOut:
                    result = PrinterNotificationStatus.PaperOut;
                    break;
                case PrinterStatus.PaperProblem:
                    result = PrinterNotificationStatus.PaperProblem;
                    break;
                case PrinterStatus.Paused:
                    result = PrinterNotificationStatus.PrinterPaused;
                    break;
                case PrinterStatus.PendingDeletion:
                    result = PrinterNotificationStatus.PendingDeletion;
                    break;
                case PrinterStatus.Printing:
                    result = PrinterNotificationStatus.PrinterPrinting;
                    break;
                case PrinterStatus.Processing:
                    result = PrinterNotificationStatus.ProcessingDocument;
                    break;
                case PrinterStatus.TonerLow:
                    result = PrinterNotificationStatus.TonerLow;
                    break;
                case PrinterStatus.UserIntervention:
                    result = PrinterNotificationStatus.UserIntervention;
                    break;
                case PrinterStatus.Waiting:
                    result = PrinterNotificationStatus.WaitingOnDocument;
                    break;
                case PrinterStatus.WarmingUp:
                    result = PrinterNotificationStatus.WarmingUp;
                    break;
                case PrinterStatus.OK:
                    // The order of checks matters. A printer that is offline and not direct
                    // reports PrinterDisconnected, an online non-direct one reports
                    // PrinterNotDirect, and only one that is online and direct reports PrinterOk.
                    if (!foundprinter.IsOnline)
                    {
                        result = PrinterNotificationStatus.PrinterDisconnected;
                    }
                    else if (!foundprinter.IsDirect)
                    {
                        result = PrinterNotificationStatus.PrinterNotDirect;
                    }
                    else if (foundprinter.IsOnline)
                    {
                        result = PrinterNotificationStatus.PrinterOk;
                    }
                    break;
                // A status not listed above sends a mail containing the raw value and yields
                // Unknown. Because polling runs every second, this repeats on each tick for as
                // long as that status persists.
                default:
                    Helper.SendMail(
                        "Printer exception: status = " + foundprinter.Status.ToString(),
                        ProblemType.SilverLightException,
                        SenderType.Boxoffice);
                    break;
            }

            return result;
        }
    }
}
