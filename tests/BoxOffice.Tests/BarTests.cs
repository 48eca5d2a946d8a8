/*
 * Runs whole bar sessions through ProgramSession. StartBar gives each test its own temporary home
 * with an Init.Ini, then logs in at bar box office 1. The test clicks products, discounts and the
 * pay button by control name. It then checks order 1 and its payments on the server, and the
 * receipt files written for the receipt printer. Receipts and the settings check read the folder
 * named by HOME, not lHome.
 */
using System;
using System.IO;
using System.Linq;
using DallaNex.BL.Enums;
using NormeVan;
using Xunit;

namespace BoxOffice.Tests
{
    /// <summary>Selling bar (horeca) products in the bar box office.</summary>
    public class BarTests
    {
        private const int Bar = 1;

        /// <summary>
        /// The default settings name the receipt printer Bonprinter, and Receipts filters on that
        /// name. Any other pSettings becomes the whole file, so a test that passes its own settings
        /// sets no receipt printer.
        /// </summary>
        private static ProgramSession StartBar(string pSettings = "PrinterNameHoreca=Bonprinter\n")
        {
            // A new GUID folder on each call keeps one test's settings and print files apart from
            // another's.
            var lHome = Path.Combine(Path.GetTempPath(), "boxoffice-tests", Guid.NewGuid().ToString("N"));
            // Init.Ini is written before Start so the session has it from the beginning;
            // CreateDirectory returns the Config folder and creates the folders above it.
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(lHome, "Documents", "ActiveTickets", "Config")).FullName, "Init.Ini"), pSettings);
            var lProgram = ProgramSession.Start(lHome);
            lProgram.LogIn("bar", "bar123", pBoxOffice: Bar);
            lProgram.Do("wait");
            return lProgram;
        }

        /// <summary>
        /// Sorting by file name gives the list the test compares against; with no receipt printed
        /// the array is empty and Single fails.
        /// </summary>
        private static string[] Receipts() =>
            Directory.GetFiles(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "print"), "*Bonprinter*").OrderBy(x => x).Select(File.ReadAllText).ToArray();

        /// <summary>
        /// Sorted so the checks do not depend on line order; discounts appear as negative lines.
        /// </summary>
        private static decimal[] Prices(ProgramSession pProgram) =>
            pProgram.Server.GetOrderDetails(1).OrderDetails.Select(x => x.SalePrice).OrderBy(x => x).ToArray();

        [Fact]
        public void TwoCoffeesAndABeerWithAStaffDiscountArePaidAndTheReceiptIsPrintedAndPrintedAgain()
        {
            var lProgram = StartBar();

            // btnCountPlus raises the coffee count to 2 before adding. The beer makes 2.60 + 2.60
            // + 3.20 = 8.40, and 20% off that is 1.68, leaving 6.72.
            lProgram.Do("click Koffie", "wait", "click btnCountPlus", "click btnAddOrderDetail", "wait", "click Bier en wijn", "click Pils", "wait",
                "click btnShowDiscount", "click Personeelskorting 20%", "wait");
            Assert.Equal("€ 6,72", lProgram.Text("lblTotaal"));
            lProgram.Do("check cbPrint", "click btnOrderItems", "wait");

            var lLines = lProgram.Server.GetOrderDetails(1).OrderDetails;
            Assert.Equal(new[] { -1.68m, 2.60m, 2.60m, 3.20m }, lLines.Select(x => x.SalePrice).OrderBy(x => x));
            Assert.All(lLines, x => Assert.Equal(TransactieStatus.Verkocht, x.OrderStatus));
            Assert.Equal(6.72m, lProgram.Server.GetPaymentTypes(1).PaymentTypes.Single(x => x.PaymentTypeId == (int)Betaalwijzen.Contant).Amount);
            string lReceipt = Receipts().Single();
            Assert.Contains("2 x Koffie                € 5,20", lReceipt);
            Assert.Contains("Totaal                    € 6,72", lReceipt);

            // btnLastBon prints the last receipt again, so two identical files must now exist.
            lProgram.Do("click btnLastBon", "wait");

            Assert.Equal(new[] { lReceipt, lReceipt }, Receipts());
        }

        [Fact]
        public void PayingWithNothingOnTheOrderIsRefused()
        {
            var lProgram = StartBar();
            lProgram.Do("click Koffie", "wait", "click btnDeleteOrderItems", "wait");

            lProgram.Do("click btnOrderItems", "wait");

            Assert.Contains("Geen transactie actief.", lProgram.Screen);
            // An empty order history shows the refusal stored nothing on the server.
            Assert.Empty(lProgram.Server.GetOrderHistory(null, 0, 0, null, null).OrderHistory);
        }

        [Fact]
        public void AProductDiscountIsTakenOffTheChosenProductOnly()
        {
            var lProgram = StartBar();
            lProgram.Do("click Koffie", "wait", "click Bier en wijn", "click Pils", "wait");

            lProgram.Do("click btnShowDiscount", "click Happy hour 50%", "wait");
            Assert.Contains("Kies een product voor de korting", lProgram.Screen);
            // Row 0 of the order grid gets the discount, and the checks show it is the beer: 50%
            // of 3.20 is -1.60, so 2.60 + 3.20 - 1.60 = 4.20.
            lProgram.Do("select DgOrderDetails 0", "wait");

            Assert.Equal(new[] { -1.60m, 2.60m, 3.20m }, Prices(lProgram));
            Assert.Equal("Pils - Happy hour 50%", lProgram.Server.GetOrderDetails(1).OrderDetails.Single(x => x.SalePrice < 0).TicketTypeName);
            Assert.Equal("€ 4,20", lProgram.Text("lblTotaal"));
        }

        [Fact]
        public void TheTransactionDiscountFollowsTheOrderAndIsGivenOnlyOnce()
        {
            var lProgram = StartBar();
            lProgram.Do("click Koffie", "wait", "click btnShowDiscount", "click Personeelskorting 20%", "wait");
            // 20% of the single 2.60 coffee is -0.52.
            Assert.Equal(new[] { -0.52m, 2.60m }, Prices(lProgram));

            lProgram.Do("click Bier en wijn", "click Pils", "wait", "click btnShowDiscount", "click Personeelskorting 20%", "wait");

            Assert.Contains("Transactie korting al aanwezig", lProgram.Screen);
            // The one discount line is recalculated over the new total (20% of 5.80 = 1.16)
            // instead of a second line being added.
            Assert.Equal(new[] { -1.16m, 2.60m, 3.20m }, Prices(lProgram));
        }

        [Fact]
        public void TheProductGridIsRememberedAndTheCountGoesDown()
        {
            var lProgram = StartBar("HorecaTab=1\n");
            Assert.Contains("RadRadioButton #rbGridView [checked]", lProgram.Screen);

            // With the count raised twice, three 2.60 lines are added.
            lProgram.Do("select dgProducts 0", "wait", "click btnCountPlus", "click btnCountPlus", "click btnAddOrderDetail", "wait");
            Assert.Equal(new[] { 2.60m, 2.60m, 2.60m }, Prices(lProgram));
            // The minus press and the next add take the order from three lines to two; switching
            // to the matrix view stores HorecaTab=0.
            lProgram.Do("click btnCountMinus", "click btnAddOrderDetail", "wait", "click rbMatrixView");

            Assert.Equal(new[] { 2.60m, 2.60m }, Prices(lProgram));
            Assert.Contains("HorecaTab=0", File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Documents", "ActiveTickets", "Config", "Init.Ini")));
        }
    }
}
