/*
 * Exercises the sale screen through ProgramSession. Tickets of the first show go on the order and
 * are paid cash, split between payment types, reserved for a chosen visitor or collected later,
 * and each test checks the screen text together with the order, payments or history stored on the
 * server. AddTwoTickets is the common start. ReserveTwoTickets puts a visitor before it and stores
 * the order as a reservation, and LoadFromTheCollectingList reopens a reservation from the F7
 * list. Each test starts its own program on a fresh server, which is why every test reads its
 * order as id 1.
 */
using System;
using System.IO;
using System.Linq;
using BoxOffice.Model.Pocos;
using BoxOffice.Server;
using DallaNex.BL.Enums;
using Telerik.Windows.Controls;
using Xunit;

namespace BoxOffice.Tests
{
    /// <summary>Selling, paying and collecting reservations, as the cashier does it on the sale screen.</summary>
    public class SaleTests
    {
        /// <summary>Two tickets "Normaal" (€ 11,50) of the first show in the list on the order.</summary>
        private static void AddTwoTickets(ProgramSession pProgram)
        {
            // A single click on btnCountPlus gives the line two tickets, and at 11.50 each the
            // order totals 23.00, the figure the tests below check.
            pProgram.Do("key tabControlMainLeft F4", "select dgShows 0", "wait", "select dgTicketTypes 0", "click btnCountPlus", "click btnAddOrderDetail", "wait");
        }

        /// <summary>A visitor chosen first, then two tickets reserved (payment type Reservering comes with the visitor).</summary>
        private static void ReserveTwoTickets(ProgramSession pProgram)
        {
            // The visitor is chosen before the tickets; according to the summary above, it brings
            // payment type Reservering, so btnOrderItems stores a reservation instead of a sale.
            pProgram.Do("type tbSearch Amrani", "key tbSearch Enter", "wait", "click _dgFoundVisitors[0].Selecteer", "wait");
            AddTwoTickets(pProgram);
            pProgram.Do("click btnOrderItems", "wait");
        }

        [Fact]
        public void TwoTicketsSoldForCashAreStoredWithTheirTotalAndTheScreenIsReset()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            AddTwoTickets(lProgram);
            Assert.Equal("€ 23,00", lProgram.Text("lblTotaal"));

            lProgram.Do("click btnOrderItems", "wait");

            // Paying cash marks every stored line Verkocht and records a single payment of 23.00
            // on payment type id 1.
            Assert.All(lProgram.Server.GetOrderDetails(1).OrderDetails, x => Assert.Equal(TransactieStatus.Verkocht, x.OrderStatus));
            var lPayment = Assert.Single(lProgram.Server.GetPaymentTypes(1).PaymentTypes);
            Assert.Equal(1, lPayment.PaymentTypeId);
            Assert.Equal(23.00m, lPayment.Amount);
            // The screen is reset for the next order, so the total drops to € 0,00 and the order
            // shows as not printed.
            Assert.Equal("€ 0,00", lProgram.Text("lblTotaal"));
            Assert.Contains("Niet geprint", lProgram.Screen);
        }

        [Fact]
        public void TheCapacityGroupFilterLeavesTheTicketTypesOfThatGroupAndThoseOfHigherPriority()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            lProgram.Do("key tabControlMainLeft F4", "select dgShows 0", "wait");

            // Index 1 of the filter is Gastenlijst, and the grid then keeps only two ticket types,
            // those of that group and of higher priority.
            lProgram.Do("select cmbCapGroupFilter 1", "wait");

            Assert.Equal("Gastenlijst", lProgram.Text("cmbCapGroupFilter"));
            Assert.Equal(new[] { "Cineville", "Vrijkaart" }, lProgram.Find<RadGridView>("dgTicketTypes").Items.Cast<TicketType>().Select(x => x.Name));
        }

        [Fact]
        public void AnOrderLineGetsAnotherTicketTypeAndStaysInThePayment()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            AddTwoTickets(lProgram);

            // The Normaal cell opens the line's ticket type list, and index 1 switches it to "65+
            // / CJP" at 9.50, so the total becomes 9.50 + 11.50 = 21.00 and the stored line
            // changes with it.
            lProgram.Do("click DgOrderDetails[0].Normaal", "wait", "select DgOrderDetails[0].ddTicketTypes 1", "wait");

            Assert.Equal("€ 21,00", lProgram.Text("lblTotaal"));
            Assert.Contains(lProgram.Server.GetOrderDetails(1).OrderDetails, x => x.TicketTypeName == "65+ / CJP" && x.SalePrice == 9.50m);
        }

        [Fact]
        public void TwoShowsOfASeriesGetTheSeriesDiscount()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            // Two shows, found by filtering the show list on their titles, each get one ticket of
            // the first type.
            lProgram.Do("key tabControlMainLeft F4", "type tbFilterShow Verloren", "select dgShows 0", "wait", "select dgTicketTypes 0", "click btnAddOrderDetail", "wait",
                        "key tabControlMainLeft F4", "wait", "key tabControlMainLeft F4", "type tbFilterShow Noorderlicht", "select dgShows 0", "wait",
                        "select dgTicketTypes 0", "click btnAddOrderDetail", "wait");

            // Index 1 of _cmbSerieKorting applies the series discount, which the label confirms
            // and which lowers the total to € 20,70.
            lProgram.Do("select _cmbSerieKorting 1", "wait");

            Assert.Equal("Deze transactie krijgt seriekorting.", lProgram.Text("lblSerie"));
            Assert.Equal("€ 20,70", lProgram.Text("lblTotaal"));
        }

        [Fact]
        public void AReservationMadeForTheSeedsFeeProductCarriesTheReservationFee()
        {
            // Copies the server's seed.json to a fresh temp file with
            // AutomaticReservationProductId set to 40, and points SeedFileSetting at it so the
            // server that Start creates loads this seed. Replace only changes the copy if the seed
            // contains that exact text, spacing included.
            var lSeed = Path.Combine(Path.GetTempPath(), "boxoffice-tests", Guid.NewGuid().ToString("N") + ".json");
            Directory.CreateDirectory(Path.GetDirectoryName(lSeed));
            File.WriteAllText(lSeed, File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(BoxOfficeServer).Assembly.Location), "seed.json"))
                .Replace("\"AutomaticReservationProductId\": 0", "\"AutomaticReservationProductId\": 40"));
            Environment.SetEnvironmentVariable(ServerHost.SeedFileSetting, lSeed);
            try
            {
                var lProgram = ProgramSession.Start();
                lProgram.LogIn();
                lProgram.Do("type tbSearch Amrani", "key tbSearch Enter", "wait", "click _dgFoundVisitors[0].Selecteer", "wait");
                AddTwoTickets(lProgram);

                // With payment type index 2 the fee product adds a "Reserveringskosten" line of
                // 0.50, so the total becomes 23.00 + 0.50 = 23.50.
                lProgram.Do("select cmbPaymentTypes 2", "wait");

                Assert.Equal("€ 23,50", lProgram.Text("lblTotaal"));
                Assert.Contains(lProgram.Server.GetOrderDetails(1).OrderDetails, x => x.TicketTypeName == "Reserveringskosten" && x.SalePrice == 0.50m);
            }
            finally
            {
                // Clearing the setting in finally keeps later tests in this process on the normal
                // seed, even when an assertion fails.
                Environment.SetEnvironmentVariable(ServerHost.SeedFileSetting, null);
            }
        }

        [Fact]
        public void AReservationGetsItsNumber()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();

            ReserveTwoTickets(lProgram);

            // The reservation number appears on screen, the lines are stored as Gereserveerd, and
            // no payment is recorded yet.
            Assert.Contains("Reserveringsnummer: R1001", lProgram.Screen);
            Assert.All(lProgram.Server.GetOrderDetails(1).OrderDetails, x => Assert.Equal(TransactieStatus.Gereserveerd, x.OrderStatus));
            Assert.Empty(lProgram.Server.GetPaymentTypes(1).PaymentTypes);
        }

        [Fact]
        public void PayingWithoutAnOrderIsRefused()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();

            // With no order open, this shortcut only shows "Geen transactie actief."
            lProgram.Do("key tabControlMainLeft Ctrl+Space");

            Assert.Contains("Geen transactie actief.", lProgram.Screen);
        }

        [Fact]
        public void AnOrderSplitOverCashAndPinIsConfirmedAndStoredWithBothPayments()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            AddTwoTickets(lProgram);

            // Index 5 opens the split list: 10 goes on its first row, the rest is added as a
            // second payment type, and btnOrderItems starts the payment.
            lProgram.Do("select cmbPaymentTypes 5", "type _gvPaymentTypes[0].TextBox 10", "click _btnAddOrderTransaction", "click OKButton", "click btnOrderItems", "wait");
            // The PIN answer comes on another thread, so the loop keeps sending "wait" until the
            // confirmation window shows or five seconds pass; after a timeout, the _lblTotal
            // assertion is the one that fails.
            var lDeadline = DateTime.Now.AddSeconds(5);
            while (!lProgram.Screen.Contains("Betaalwijzen bevestigen") && DateTime.Now < lDeadline) lProgram.Do("wait");  // the PIN terminal answers on its own thread
            Assert.Equal("Totaal bedrag: € 23,00", lProgram.Text("_lblTotal"));
            lProgram.Do("click OKButton", "wait");

            var lPayments = lProgram.Server.GetPaymentTypes(1).PaymentTypes;
            // Formatting each payment as id:amount and sorting the strings makes the check
            // independent of the server's order: 10.00 on type 1 plus 13.00 on type 2 gives the
            // 23.00 total.
            Assert.Equal(new[] { "1:10,00", "2:13,00" }, lPayments.Select(x => x.PaymentTypeId + ":" + x.Amount.ToString("0.00")).OrderBy(x => x));
            Assert.All(lProgram.Server.GetOrderDetails(1).OrderDetails, x => Assert.Equal(TransactieStatus.Verkocht, x.OrderStatus));
        }

        [Fact]
        public void ASplitThatDoesNotAddUpToTheTotalIsRefused()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            AddTwoTickets(lProgram);

            // Only 10 of the 23.00 is covered when OK is clicked, so the split is refused, the
            // label shows 23.00 − 10 = 13.00 still open, and nothing is stored.
            lProgram.Do("select cmbPaymentTypes 5", "type _gvPaymentTypes[0].TextBox 10", "click OKButton");

            Assert.Contains("Het totaal klopt niet.", lProgram.Screen);
            Assert.Equal("Betalen/verrekenen: € 13,00", lProgram.Text("_lblTotal"));
            Assert.Empty(lProgram.Server.GetPaymentTypes(1).PaymentTypes);
        }

        /// <summary>Loads the reservation of the first show from the collecting list (F7).</summary>
        private static void LoadFromTheCollectingList(ProgramSession pProgram)
        {
            // F7 opens the list of reservations to collect, and the first row's button loads that
            // reservation onto the sale screen.
            pProgram.Do("key tabControlMainLeft F7", "wait", "click dgToBeCollected[0].Button", "wait");
        }

        [Fact]
        public void ALoadedOrderGetsTheModeOfItsStateAndCollectingTakesItsTickets()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            ReserveTwoTickets(lProgram);

            lProgram.Do("click OKButton");
            LoadFromTheCollectingList(lProgram);
            // A loaded reservation puts the screen in collecting mode: the label says it is not
            // yet paid and btnOrderItems is gone, so collecting goes through
            // btnDoTakePartialOrder.
            Assert.Equal("Af te halen kaarten.  Nog niet betaald.", lProgram.Text("lblBoxOfficeModus"));
            Assert.DoesNotContain("btnOrderItems", lProgram.Screen);
            // After collecting, the order is reopened from the F9 history so its new mode label
            // can be read.
            lProgram.Do("click btnDoTakePartialOrder", "wait", "key tabControlMainLeft F9", "wait", "select _dgOrderHistory 0", "wait");

            Assert.Equal("Onderstaande kaarten zijn afgehaald.", lProgram.Text("lblBoxOfficeModus"));
            // Collecting both tickets marks them Ticket_ingenomen and records payments summing to
            // the full 23.00.
            Assert.All(lProgram.Server.GetOrderDetails(1).OrderDetails, x => Assert.Equal(TransactieStatus.Ticket_ingenomen, x.OrderStatus));
            Assert.Equal(23.00m, lProgram.Server.GetPaymentTypes(1).PaymentTypes.Sum(x => x.Amount));
        }

        [Fact]
        public void APartialPickupPaysTheCheckedTicketsAndTheRestIsPaidWhenItIsCollected()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            ReserveTwoTickets(lProgram);
            lProgram.Do("click OKButton");
            LoadFromTheCollectingList(lProgram);

            // Unchecking the second line collects and pays only the first: that line becomes
            // Ticket_ingenomen, the other stays Gereserveerd, and 11.50 is paid.
            lProgram.Do("uncheck DgOrderDetails[1].CheckBox", "click btnDoTakePartialOrder", "wait");
            // Sorting by OrderItemId ties each expected status to a fixed line.
            Assert.Equal(new[] { TransactieStatus.Ticket_ingenomen, TransactieStatus.Gereserveerd },
                         lProgram.Server.GetOrderDetails(1).OrderDetails.OrderBy(x => x.OrderItemId).Select(x => x.OrderStatus));
            Assert.Equal(11.50m, lProgram.Server.GetPaymentTypes(1).PaymentTypes.Sum(x => x.Amount));

            // Reloading shows only the uncollected 11.50, and collecting it brings both the
            // payments and the history's TotalPrice to 23.00.
            LoadFromTheCollectingList(lProgram);
            Assert.Equal("€ 11,50", lProgram.Text("lblTotaal"));
            lProgram.Do("click btnDoTakePartialOrder", "wait");

            Assert.Equal(23.00m, lProgram.Server.GetPaymentTypes(1).PaymentTypes.Sum(x => x.Amount));
            Assert.Equal(23.00m, lProgram.Server.GetOrderHistory(null, 0, 0, null, null).OrderHistory.Single().TotalPrice);
        }

        [Fact]
        public void DroppingTheReservationsOfAShowAsksFirstAndThenEmptiesTheList()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn("beheer", "beheer123");
            ReserveTwoTickets(lProgram);
            lProgram.Do("click OKButton", "key tabControlMainLeft F7", "wait");

            // Answering no keeps both reserved tickets in the list, while answering yes empties it
            // and sets every stored line to TransactieStatus.l.
            lProgram.Do("click btnDropReservations", "answer no", "wait");
            Assert.Contains("dgToBeCollected [2 rijen", lProgram.Screen);

            lProgram.Do("click btnDropReservations", "answer yes", "wait");
            Assert.Contains("dgToBeCollected [0 rijen", lProgram.Screen);
            Assert.All(lProgram.Server.GetOrderDetails(1).OrderDetails, x => Assert.Equal(TransactieStatus.l, x.OrderStatus));
        }

        [Fact]
        public void OnlyAManagerMayDropReservations()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();

            // The default cashier sees the F7 list without the drop button, which the manager in
            // the test above does get.
            lProgram.Do("key tabControlMainLeft F7");

            Assert.DoesNotContain("btnDropReservations", lProgram.Screen);
            Assert.Contains("dgToBeCollected", lProgram.Screen);
        }
    }
}
