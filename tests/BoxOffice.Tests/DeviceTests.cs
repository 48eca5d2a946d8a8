/*
 * Checks the printers and the PIN terminal through whole sales. Jobs reads the print jobs, network
 * and PDF alike, as files in the folder named by BOXOFFICE_PRINT_OUTPUT. The terminal's answer and
 * port come from environment variables, and each test that sets one clears it in finally. Devices
 * report back from their own thread, so the tests wait with Until before asserting.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using DallaNex.BL.Enums;
using NormeVan.SLPrinting;
using Xunit;

namespace BoxOffice.Tests
{
    /// <summary>The printers and the PIN terminal.</summary>
    public class DeviceTests
    {
        #region Printers

        [Fact]
        public void TheNetworkPrinterIsSetAndTestPrints()
        {
            // Created with 0; the test then uses whatever port it reports through Port. using
            // closes the printer at the end.
            using var lPrinter = new NetworkPrinter(0);
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();

            // SetNetworkPrinter also presses the test print button, so the first job is the test
            // print.
            SetNetworkPrinter(lProgram, lPrinter.Port);

            Assert.Contains("<F9>DALLANEX TEST", Until(() => Jobs().SingleOrDefault()));
            // The IP and port must also be saved in Init.Ini under HOME.
            var lSettings = File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Documents", "ActiveTickets", "Config", "Init.Ini"));
            Assert.Contains("PrinterNetworkIp=127.0.0.1", lSettings);
            Assert.Contains("PrinterNetworkPort=" + lPrinter.Port, lSettings);
        }

        [Fact]
        public void ASoldSeatIsPrintedAsABocaTicketWithShowAndSeat()
        {
            using var lPrinter = new NetworkPrinter(0);
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            SetNetworkPrinter(lProgram, lPrinter.Port);
            // Waiting for the test print first makes it job 0, so the ticket is the second job.
            Until(() => Jobs().SingleOrDefault());

            // F5 opens the seat view, and 48_30 is a seat clicked there before the ticket type is
            // added.
            lProgram.Do("key tabControlMainLeft F4", "select dgShows 0", "wait", "key tabControlMainLeft F5", "wait", "click 48_30", "wait",
                "select dgTicketTypes 0", "click btnAddOrderDetail", "wait", "check cbPrint", "click btnOrderItems", "wait");

            string lTicket = Until(() => Jobs().Skip(1).SingleOrDefault());
            Assert.Contains("<F9><HW1,1>De Zee van Morgen", lTicket);
            Assert.Contains("Zaal Rij 1 Stoel 2", lTicket);
            Assert.EndsWith("<p>", lTicket);
            Assert.Contains("Klaar met printen van 1 kaart(en)", lProgram.Screen);
        }

        [Fact]
        public void ETicketsArePrintedAsPdfOnTheDefaultPrinter()
        {
            var lProgram = ProgramSession.Start();
            // Logs in as another member at box office 2 instead of using LogIn, and presses
            // CancelButton after the login.
            lProgram.Do("type _tbMemberName lantaarn", "type _pbMemberPassword lantaarn", "click _btnLoginMember", "wait",
                "select _cmbBoxOffices 2", "type _tbUserName beheer", "type _pbPassword beheer123", "click _btnLogin", "wait", "click CancelButton");

            // The ticket opens in a one-page PDF viewer. After OKButton, exactly one PDF for
            // Kantoorprinter must exist and the viewer must be gone.
            SellOneTicket(lProgram, "check cbPrint");
            Assert.Contains("RadPdfViewer #pdfViewer \"PDF, 1 pagina('s)\"", lProgram.Screen);
            lProgram.Do("click OKButton");

            string lJob = File.ReadAllText(Assert.Single(Directory.GetFiles(PrintFolder, "*Kantoorprinter*.pdf")));
            Assert.StartsWith("%PDF", lJob);
            Assert.Contains("(E-ticket) Tj", lJob);
            Assert.DoesNotContain("pdfViewer", lProgram.Screen);
        }

        [Fact]
        public void AnInvoiceOnAccountIsShownAndPrinted()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            // A visitor found by name is attached before the sale, so the invoice carries that
            // visitor's name.
            lProgram.Do("type tbSearch Jansen", "key tbSearch Enter", "wait", "click _dgFoundVisitors[0].Selecteer", "wait");

            // With the visitor chosen, entry 3 of the payment types produces the invoice as a
            // single PDF.
            SellOneTicket(lProgram, "select cmbPaymentTypes 3");
            lProgram.Do("click OKButton");

            string lJob = File.ReadAllText(Assert.Single(Directory.GetFiles(PrintFolder, "*.pdf")));
            Assert.Contains("(Factuur 1  -  ", lJob);
            Assert.Contains("(Marieke Jansen) Tj", lJob);
        }

        [Fact]
        public void AnUnreachableTicketPrinterIsReportedAndTheSaleStands()
        {
            int lPort;
            // Disposing the printer straight away keeps its port number, but nothing listens on
            // it.
            using (var lGone = new NetworkPrinter(0)) lPort = lGone.Port;
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            // The address is saved without a test print, so the failure only shows when the sale
            // prints.
            lProgram.Do("click _btnPrinters", "type tbIpAdres 127.0.0.1", "type tbIpPort " + lPort, "click OKButton");

            SellOneTicket(lProgram, "check cbPrint");

            Assert.Contains("Printer 127.0.0.1:" + lPort + " is niet bereikbaar", lProgram.Screen);
            // The print failure does not undo the sale: the line is still Verkocht.
            Assert.Equal(TransactieStatus.Verkocht, lProgram.Server.GetOrderDetails(1).OrderDetails.Single().OrderStatus);
        }

        [Fact]
        public void BocaTicketsNeedANetworkPrinterOnThisPlatform()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();

            // No network printer is set, so ticket printing is refused with a message and no job
            // file appears.
            SellOneTicket(lProgram, "check cbPrint");

            Assert.Contains("Printen boca kaarten op dit platform is alleen ondersteunt via een direct IP adres.", lProgram.Screen);
            Assert.Empty(Jobs());
        }

        #endregion

        #region PIN terminal

        [Fact]
        public void APinPaymentIsApprovedOnTheTerminal()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();

            // Entry 1 of the payment types is PIN, which starts the terminal.
            SellOneTicket(lProgram, "select cmbPaymentTypes 1");

            // Passing lProgram lets Until pump the UI while it waits for the terminal's payment to
            // reach the server.
            var lPayment = Until(() => lProgram.Server.GetPaymentTypes(1).PaymentTypes.SingleOrDefault(), lProgram);
            Assert.Equal((int)NormeVan.Betaalwijzen.Pin, lPayment.PaymentTypeId);
            Assert.Equal(11.50m, lPayment.Amount);
            Assert.Equal("complete", lPayment.ExtraInfo);
            Assert.DoesNotContain("Pin dialoog", lProgram.Screen);
        }

        [Theory]
        [InlineData("decline", "Uitlezen pinpas niet gelukt.")]
        [InlineData("timeout", "Tijdslimiet is verstreken. Controleer PIN terminal of er betaald is.")]
        public void ATerminalThatDoesNotPayStopsTheSale(string pAnswer, string pMessage)
        {
            // The terminal's answer is read from this variable, and finally clears it for later
            // tests.
            Environment.SetEnvironmentVariable("BOXOFFICE_PINTERMINAL_ANSWER", pAnswer);
            try
            {
                var lProgram = ProgramSession.Start();
                lProgram.LogIn();

                SellOneTicket(lProgram, "select cmbPaymentTypes 1");

                // Until returns null if the message has not shown within five seconds, which makes
                // NotNull fail.
                Assert.NotNull(Until(lProgram, pMessage));
                lProgram.Do("click OKButton");
                Assert.DoesNotContain("Pin dialoog", lProgram.Screen);
                // The failed payment leaves the order Gekozen, with its 11,50 total unchanged.
                Assert.Equal(TransactieStatus.Gekozen, lProgram.Server.GetOrderDetails(1).OrderDetails.Single().OrderStatus);
                Assert.Equal("€ 11,50", lProgram.Text("lblTotaal"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("BOXOFFICE_PINTERMINAL_ANSWER", null);
            }
        }

        [Fact]
        public void NoTerminalOnThePortIsACommunicationError()
        {
            // Nothing answers on COM4, which the screen reports as a communication error.
            Environment.SetEnvironmentVariable("BOXOFFICE_PINTERMINAL_PORT", "COM4");
            try
            {
                var lProgram = ProgramSession.Start();
                lProgram.LogIn();

                SellOneTicket(lProgram, "select cmbPaymentTypes 1");

                Assert.Contains("C-Tap protocol sendmessage: [CommunicationError]", Until(lProgram, "Aansturen PIN terminal mislukt."));
                Assert.Equal(TransactieStatus.Gekozen, lProgram.Server.GetOrderDetails(1).OrderDetails.Single().OrderStatus);
            }
            finally
            {
                Environment.SetEnvironmentVariable("BOXOFFICE_PINTERMINAL_PORT", null);
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Null when the variable is unset. Directory.Exists then returns false, and Jobs returns
        /// an empty array, so callers can poll before the first print.
        /// </summary>
        private static string PrintFolder => Environment.GetEnvironmentVariable("BOXOFFICE_PRINT_OUTPUT");

        /// <summary>The print jobs so far, oldest first.</summary>
        private static string[] Jobs() =>
            Directory.Exists(PrintFolder) ? Directory.GetFiles(PrintFolder).OrderBy(x => x).Select(File.ReadAllText).ToArray() : new string[0];

        private static void SetNetworkPrinter(ProgramSession pProgram, int pPort)
        {
            pProgram.Do("click _btnPrinters", "type tbIpAdres 127.0.0.1", "type tbIpPort " + pPort, "click _btnIpPrinterTestprint", "click OKButton");
        }

        private static void SellOneTicket(ProgramSession pProgram, string pChoice)
        {
            // pChoice runs between adding the ticket and paying, either to turn on printing or to
            // pick a payment type.
            pProgram.Do("key tabControlMainLeft F4", "select dgShows 0", "wait", "select dgTicketTypes 0",
                "click btnAddOrderDetail", "wait", pChoice, "click btnOrderItems", "wait");
        }

        /// <summary>Waits (a few seconds at most) for what a device does on its own thread, running what it hands to the UI thread.</summary>
        private static T Until<T>(Func<T> pResult, ProgramSession pProgram = null) where T : class
        {
            // Polls every 20 ms for up to 5 seconds and returns the last result, which is null on
            // timeout.
            var lDeadline = DateTime.Now.AddSeconds(5);
            T lResult;
            while ((lResult = pResult()) == null && DateTime.Now < lDeadline)
            {
                Thread.Sleep(20);
                // Without a session, only pResult is polled and nothing is handed to the program.
                pProgram?.Do("show");
            }
            return lResult;
        }

        /// <summary>The screen once it shows pText.</summary>
        private static string Until(ProgramSession pProgram, string pText) => Until(() => pProgram.Screen.Contains(pText) ? pProgram.Screen : null, pProgram);

        #endregion
    }
}
