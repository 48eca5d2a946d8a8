/*
 * Turns a printer status and a printer label into a notification. The two-argument constructor
 * builds a Dutch message prefixed with the label, picks a severity for the status and sets a fixed
 * help link. The parameterless constructor instead gives an empty Information item. A null label
 * skips building entirely, leaving Message and HelperNavigateUrl null.
 */
using System;

namespace NormeVan
{
    public class PrinterNotificationItem : INotificationItem
    {
        public string Message { get; set; }
        public NotificationType NotificationType { get; set; }
        public String HelperNavigateUrl { get; set; }

        /// <summary>
        /// A null pExtraMessage returns before anything is set, so Message and HelperNavigateUrl
        /// stay null and NotificationType keeps its enum default. An empty string still builds a
        /// message.
        /// </summary>
        public PrinterNotificationItem(PrinterNotificationStatus pPrinterNotification, string pExtraMessage)
        {
            if (pExtraMessage == null)
                return;

            BuildNotificationItem(pPrinterNotification, pExtraMessage);
        }

        /// <summary>
        /// Only called from the two-argument constructor, after pExtraMessage is known to be
        /// non-null.
        /// </summary>
        private void BuildNotificationItem(PrinterNotificationStatus pNotification, string pExtraMessage)
        {
            // This prefix is shared by every status. For example, label "Lobby" with OffLine gives
            // "Printer type: Lobby - Controleer de printer".
            Message = string.Format("Printer type: {0} - ", pExtraMessage);

            // Each case appends one status text and sets the severity. Fault states map to Error,
            // IsNotDirect is the only Warning, and progress and idle states map to Information, as
            // do TonerLow and UserIntervention.
            switch (pNotification)
            {
                case PrinterNotificationStatus.OffLine:
                    Message += "Controleer de printer";
                    NotificationType = NotificationType.Error;
                    break;
                case PrinterNotificationStatus.OnLine:
                    Message += "De printer is online";
                    NotificationType = NotificationType.Information;
                    break;
                case PrinterNotificationStatus.NoPrinterFound:
                    Message += "Printer niet gevonden";
                    NotificationType = NotificationType.Error;
                    break;
                case PrinterNotificationStatus.IsNotDirect:
                    Message += "Printer drukt niet direct af";
                    NotificationType = NotificationType.Warning;
                    break;
                case PrinterNotificationStatus.Error:
                    Message += "De printer geeft een fout";
                    NotificationType = NotificationType.Error;
                    break;
                case PrinterNotificationStatus.NotAvailable:
                    Message += "De printer niet beschikbaar";
                    NotificationType = NotificationType.Error;
                    break;
                case PrinterNotificationStatus.PaperJam:
                    Message += "Papier doorvoer storing";
                    NotificationType = NotificationType.Error;
                    break;
                case PrinterNotificationStatus.Paused:
                    Message += "De printer is gepauzeerd";
                    NotificationType = NotificationType.Error;
                    break;
                case PrinterNotificationStatus.PaperProblem:
                    Message += "De printer geeft een algemene papier probleem";
                    NotificationType = NotificationType.Error;
                    break;
                case PrinterNotificationStatus.PaperOut:
                    Message += "De printer heeft geen papier meer";
                    NotificationType = NotificationType.Error;
                    break;
                case PrinterNotificationStatus.DoorOpen:
                    Message += "De printer heeft een deur open";
                    NotificationType = NotificationType.Error;
                    break;
                case PrinterNotificationStatus.UnKnownError:
                    Message += "De printer heeft een algemene fout";
                    NotificationType = NotificationType.Error;
                    break;
                // Default and NoStatus fall through to the same text and severity.
                case PrinterNotificationStatus.Default:
                case PrinterNotificationStatus.NoStatus:
                    Message += "Standaard status";
                    NotificationType = NotificationType.Information;
                    break;
                case PrinterNotificationStatus.Initializing:
                    Message += "Initialisatie";
                    NotificationType = NotificationType.Information;
                    break;
                case PrinterNotificationStatus.IOActive:
                    Message += "IO Actief";
                    NotificationType = NotificationType.Information;
                    break;
                case PrinterNotificationStatus.ManualFeed:
                    Message += "Manuele feed";
                    NotificationType = NotificationType.Information;
                    break;
                case PrinterNotificationStatus.NoToner:
                    Message += "Geen toner";
                    NotificationType = NotificationType.Error;
                    break;
                // OffLine and Offline are separate enum members with separate cases and texts, and
                // both map to Error.
                case PrinterNotificationStatus.Offline:
                    Message += "Offline";
                    NotificationType = NotificationType.Error;
                    break;
                case PrinterNotificationStatus.OutOfMemory:
                    Message += "Geheugen is onvoldoende";
                    NotificationType = NotificationType.Error;
                    break;
                case PrinterNotificationStatus.OutputBinFull:
                    Message += "Papier opvangbak is vol";
                    NotificationType = NotificationType.Error;
                    break;
                case PrinterNotificationStatus.PagePunt:
                    Message += "Kan pagina niet printen";
                    NotificationType = NotificationType.Error;
                    break;
                case PrinterNotificationStatus.PendingDeletion:
                    Message += "In afwachting op wissen";
                    NotificationType = NotificationType.Information;
                    break;
                case PrinterNotificationStatus.Printing:
                    Message += "Afdrukken";
                    NotificationType = NotificationType.Information;
                    break;
                case PrinterNotificationStatus.Processing:
                    Message += "Verwerken..";
                    NotificationType = NotificationType.Information;
                    break;
                case PrinterNotificationStatus.TonerLow:
                    Message += "Toner is laag";
                    NotificationType = NotificationType.Information;
                    break;
                case PrinterNotificationStatus.UserIntervention:
                    Message += "Gebruiker interventie";
                    NotificationType = NotificationType.Information;
                    break;
                case PrinterNotificationStatus.Waiting:
                    Message += "Wachten";
                    NotificationType = NotificationType.Information;
                    break;
                case PrinterNotificationStatus.WarmingUp:
                    Message += "Opwarmen";
                    NotificationType = NotificationType.Information;
                    break;
                // Any status not listed above, including a value cast from an out-of-range
                // integer, is reported as Error.
                default:
                    Message += "Printer onbekend";
                    NotificationType = NotificationType.Error;
                    break;
            }

            // This is set after the switch, so every status gets the same help link.
            HelperNavigateUrl = "https://support.example/category/27-boxoffice";
        }

        /// <summary>
        /// This form leaves no nulls: empty strings and Information severity, unlike the
        /// two-argument constructor given a null label.
        /// </summary>
        public PrinterNotificationItem()
        {
            Message = string.Empty;
            NotificationType = NotificationType.Information;
            HelperNavigateUrl = String.Empty;
        }

        /// <summary>
        /// Neither constructor assigns this, so it holds the enum default until set.
        /// BuildNotificationItem uses its parameter rather than this property.
        /// </summary>
        public PrinterNotificationStatus PrinterNotificationStatus { get; set; }
    }
}
