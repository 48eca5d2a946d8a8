/*
 * Drives the door scanner and show 101's capacity editor through ProgramSession, then checks what
 * the server holds. FirstShowChosen logs in as kassa by default, or as beheer, and selects the
 * first show. Scan types a barcode into the scanner field and presses Enter, and the tests read
 * the status label afterwards.
 */
using System.Linq;
using DallaNex.BL.Enums;
using Xunit;

namespace BoxOffice.Tests
{
    /// <summary>Scanning tickets at the door and editing a show's capacities.</summary>
    public class DoorAndCapacityTests
    {
        private static ProgramSession FirstShowChosen(string pUser = "kassa", string pPassword = "kassa123")
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn(pUser, pPassword);
            lProgram.Do("key tabControlMainLeft F4", "select dgShows 0", "wait");
            return lProgram;
        }

        private static string Scan(ProgramSession pProgram, string pBarcode)
            => pProgram.Do("type _lblBarcodeValue " + pBarcode, "key _lblBarcodeValue Enter");

        [Fact]
        public void ASoldTicketLetsItsHolderInOnceAndThenIsAlreadyScanned()
        {
            var lProgram = FirstShowChosen();
            // The ticket is sold before the scanner opens, so the barcode read from order 1
            // belongs to a sold ticket.
            lProgram.Do("select dgTicketTypes 0", "click btnAddOrderDetail", "wait", "click btnOrderItems", "wait", "click _btnScanner", "wait");
            var lTicket = lProgram.Server.GetOrderDetails(1).OrderDetails.Single();

            // The first scan takes the ticket in (Ticket_ingenomen); a second scan of the same
            // barcode is reported as already scanned.
            Scan(lProgram, lTicket.Barcode);
            Assert.Equal("Kaartje is geldig. Welkom!", lProgram.Text("_lblStatusTitle"));
            Assert.Equal(TransactieStatus.Ticket_ingenomen, lProgram.Server.GetOrderDetails(1).OrderDetails.Single().OrderStatus);

            Scan(lProgram, lTicket.Barcode);
            Assert.Equal("Kaartje is al gescand.", lProgram.Text("_lblStatusTitle"));
        }

        [Fact]
        public void AnUnknownBarcodeIsNotFound()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            lProgram.Do("click _btnScanner", "wait");

            Scan(lProgram, "12345");

            Assert.Equal("Barcode is onbekend.", lProgram.Text("_lblStatusTitle"));

            // the service does not know the address of a barcode with a slash: an error status, not a result
            Scan(lProgram, "12/345");

            Assert.Equal("Fout. Probeer het opnieuw", lProgram.Text("_lblStatusTitle"));
        }

        [Fact]
        public void ARaisedCapacityIsSavedAndSoldInto()
        {
            var lProgram = FirstShowChosen("beheer", "beheer123");
            // Row 1 is rank 1, group 2. Raising it to 8 grows the total capacity, which asks for
            // confirmation before saving.
            lProgram.Do("click Capaciteit wijzigen", "wait", "type gvCapacities[1].CountColumn 8", "click OKButton", "wait");
            Assert.Contains("De totale capaciteit is groter geworden.", lProgram.Screen);
            lProgram.Do("answer yes", "wait");
            Assert.Equal(8, lProgram.Server.GetCapacities(101).Capacities.Single(x => x.RankId == 1 && x.CapacityGroupId == 2).Count);

            // Ticket type 2 draws on that group. The next test shows 6 free before the change, and
            // now all 8 tickets fit.
            lProgram.Do("select dgTicketTypes 2", "type tbCount 8", "click btnAddOrderDetail", "wait");

            Assert.Equal(8, lProgram.Server.GetOrderDetails(1).OrderDetails.Count);
        }

        [Fact]
        public void SellingBeyondTheCapacityIsRefusedWithTheServersMessage()
        {
            var lProgram = FirstShowChosen();

            // 7 is one more than the 6 free seats, so nothing is added and the server's message is
            // shown.
            lProgram.Do("select dgTicketTypes 2", "type tbCount 7", "click btnAddOrderDetail", "wait");

            Assert.Contains("Niet genoeg plaatsen: nog 6 vrij", lProgram.Screen);
            Assert.Empty(lProgram.Server.GetOrderDetails(1).OrderDetails);
        }

        [Fact]
        public void ADuplicateCapacityGroupIsRefused()
        {
            var lProgram = FirstShowChosen("beheer", "beheer123");

            // Giving row 1 the group from entry 0 repeats a group. The server keeps 1, 2, 1, so
            // nothing was saved.
            lProgram.Do("click Capaciteit wijzigen", "wait", "select gvCapacities[1].CapacityGroupColumn 0", "click OKButton", "wait");

            Assert.Contains("Er zijn geen dubbele capaciteitgroepen mogelijk.", lProgram.Screen);
            Assert.Equal(new[] { 1, 2, 1 }, lProgram.Server.GetCapacities(101).Capacities.Select(x => x.CapacityGroupId));
        }

        [Fact]
        public void AChangedTotalThatIsNotConfirmedIsNotSaved()
        {
            var lProgram = FirstShowChosen("beheer", "beheer123");

            // Removing row 1 shrinks the total. Answering no keeps all three rows on the server.
            lProgram.Do("click Capaciteit wijzigen", "wait", "click gvCapacities[1].Verwijderen", "click OKButton", "wait");
            Assert.Contains("De totale capaciteit is kleiner geworden.", lProgram.Screen);

            lProgram.Do("answer no", "wait");

            Assert.Equal(3, lProgram.Server.GetCapacities(101).Capacities.Count);
        }

        [Fact]
        public void TheCashierCannotEditCapacities()
        {
            var lProgram = FirstShowChosen();

            // The kassa user is not shown the capacity button at all.
            Assert.DoesNotContain("Capaciteit wijzigen", lProgram.Screen);
        }
    }
}
