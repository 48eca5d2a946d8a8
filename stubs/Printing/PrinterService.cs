// Stand-in for the printers of the cash register (NormeVan.SLPrinting, which drives the Windows spooler and IP
// ticket printers). The printers of this machine are named by the setting BOXOFFICE_PRINTERS
// ("Name=Driver;Name=Driver", default below); each job is written as a file into the folder named by
// BOXOFFICE_PRINT_OUTPUT (default: <temp>/boxoffice-print). An IP printer job is sent over TCP to the given
// address, where a NetworkPrinter listener (this machine) writes it into the same folder. A PDF document printed from
// the program (RadPdfViewer.Print, which the host hands to PrintPdf) goes to the default printer: the first one named.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace NormeVan.SLPrinting
{
    public enum PrinterStatus
    {
        OK, Busy, DoorOpen, Error, Initializing, IOActive, ManualFeed, NoToner, NotAvailable, Offline, OutOfMemory,
        OutputBinFull, PagePunt, PaperJam, PaperOut, PaperProblem, Paused, PendingDeletion, Printing, Processing,
        TonerLow, UserIntervention, Waiting, WarmingUp
    }

    public class PrinterInformation
    {
        public string PrinterName { get; set; }
        public string DriverName { get; set; }
        public PrinterStatus Status { get; set; }
        public bool IsOnline { get; set; }
        public bool IsDirect { get; set; }
    }

    public class PrinterService
    {
        private const string DefaultPrinters = "Kantoorprinter=HP LaserJet Pro M404;BOCA Ticketprinter=Boca Systems 46 300 DPI;Bonprinter=EPSON TM-T88V Receipt";

        public List<PrinterInformation> Printers { get; private set; } = new List<PrinterInformation>();

        public static string OutputFolder =>
            Environment.GetEnvironmentVariable("BOXOFFICE_PRINT_OUTPUT") is string lFolder && lFolder.Length > 0
                ? lFolder
                : Path.Combine(Path.GetTempPath(), "boxoffice-print");

        public void LoadPrinters()
        {
            string lSetting = Environment.GetEnvironmentVariable("BOXOFFICE_PRINTERS");
            Printers = (string.IsNullOrWhiteSpace(lSetting) ? DefaultPrinters : lSetting)
                .Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                .Select(pEntry => pEntry.Split('=', 2))
                .Select(pParts => new PrinterInformation
                {
                    PrinterName = pParts[0],
                    DriverName = pParts.Length > 1 ? pParts[1] : pParts[0],
                    Status = PrinterStatus.OK,
                    IsOnline = true,
                    IsDirect = true
                })
                .ToList();
        }

        /// <summary>Prints Boca tickets: every ticket (ended by &lt;p&gt;) is one page.</summary>
        public static void SendStringToPrinterInBatches(string pPrinterName, string pData, int pOrderId, out int pPagesPrinted)
        {
            pPagesPrinted = CountTickets(pData);
            WriteJob(FindPrinter(pPrinterName), pOrderId, Encoding.UTF8.GetBytes(pData ?? string.Empty));
        }

        /// <summary>Prints the whole string as one job (receipt printers).</summary>
        public static void SendStringToPrinterInOne(string pPrinterName, string pData, int pOrderId)
        {
            WriteJob(FindPrinter(pPrinterName), pOrderId, Encoding.UTF8.GetBytes(pData ?? string.Empty));
        }

        /// <summary>Sends Boca tickets to a network ticket printer at pIpAddress:pPort.</summary>
        public static void SendBatchToIpAddressPrinter(string pData, out int pPagesPrinted, string pIpAddress, string pPort)
        {
            if (!int.TryParse(pPort, out int lPort))
            {
                throw new ArgumentException($"Ongeldige poort '{pPort}' voor printer {pIpAddress}.");
            }
            using (var lClient = new TcpClient())
            {
                bool lConnected;
                try
                {
                    lConnected = lClient.ConnectAsync(pIpAddress, lPort).Wait(TimeSpan.FromSeconds(5));
                }
                catch (AggregateException)
                {
                    lConnected = false;
                }
                if (!lConnected)
                {
                    throw new IOException($"Printer {pIpAddress}:{pPort} is niet bereikbaar.");
                }
                byte[] lBytes = Encoding.UTF8.GetBytes(pData);
                lClient.GetStream().Write(lBytes, 0, lBytes.Length);
            }
            pPagesPrinted = CountTickets(pData);
        }

        /// <summary>Prints a PDF document on the default printer of this machine.</summary>
        public static void PrintPdf(byte[] pDocument)
        {
            var lService = new PrinterService();
            lService.LoadPrinters();
            WriteJob(lService.Printers.First(), 0, pDocument, ".pdf");
        }

        private static int CountTickets(string pData) => Regex.Matches(pData ?? string.Empty, "<p>", RegexOptions.IgnoreCase).Count;

        private static PrinterInformation FindPrinter(string pPrinterName)
        {
            var lService = new PrinterService();
            lService.LoadPrinters();
            return lService.Printers.FirstOrDefault(p => p.PrinterName == pPrinterName)
                   ?? throw new InvalidOperationException($"Printer '{pPrinterName}' is niet gevonden.");
        }

        internal static string WriteJob(PrinterInformation pPrinter, int pOrderId, byte[] pData, string pExtension = ".txt")
        {
            Directory.CreateDirectory(OutputFolder);
            string lFile = Path.Combine(OutputFolder,
                $"{DateTime.Now:yyyyMMdd-HHmmss-fff}-{Sanitize(pPrinter.PrinterName)}-order{pOrderId}-{Guid.NewGuid():N}{pExtension}".Replace("-order0-", "-"));
            File.WriteAllBytes(lFile, pData);
            return lFile;
        }

        private static string Sanitize(string pName) => Regex.Replace(pName, "[^A-Za-z0-9]+", "_");
    }
}
