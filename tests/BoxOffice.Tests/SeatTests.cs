/*
 * Works the seat map of show 101 through clicks and drags on the screen, then reads the server's
 * seat list to see which seats ended up in which status. SeatMapOfTheFirstShow logs in and opens
 * the first show with its first ticket type ready for picking seats, and SeatsOf turns the seats
 * of one status into "row-seat" labels. The tests cover locking, a seat held by another order,
 * unlocking, freeing reserved seats, blocking and the legend.
 */
using System.Linq;
using Xunit;

namespace BoxOffice.Tests
{
    /// <summary>The seat map: picking, locking, freeing and blocking seats of "De Zee van Morgen" (show 101, row 8 is the Balkon).</summary>
    public class SeatTests
    {
        private static ProgramSession SeatMapOfTheFirstShow(string pUser = "kassa", string pPassword = "kassa123")
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn(pUser, pPassword);
            lProgram.Do("key tabControlMainLeft F4", "select dgShows 0", "wait", "select dgTicketTypes 0");
            return lProgram;
        }

        /// <summary>
        /// The labels come out in the server's seat order, and the status is compared as the string
        /// the server stores.
        /// </summary>
        private static string[] SeatsOf(ProgramSession pProgram, string pStatus)
            => pProgram.Server.GetSeats(101, -1, -1).Seats.Where(x => x.Status == pStatus).Select(x => x.RowLabel + "-" + x.SeatLabel).ToArray();

        [Fact]
        public void DragSelectedSeatsAreLockedIntoTheOrderAndSoldOnPayment()
        {
            var lProgram = SeatMapOfTheFirstShow();

            // The drag picks three seats, as the button label's count shows, and adding them locks
            // 8-1 to 8-3 with status "m".
            lProgram.Do("drag 48_156 84_156");
            Assert.Equal("Aanslaan + Lock (3)", lProgram.Text("btnAddOrderDetail"));
            lProgram.Do("click btnAddOrderDetail", "wait");
            Assert.Equal(new[] { "8-1", "8-2", "8-3" }, SeatsOf(lProgram, "m"));

            // After payment, F5 reopens the seat map, and the same seats are then reported with
            // status "1".
            lProgram.Do("click btnOrderItems", "wait", "key tabControlMainLeft F5", "wait", "drag 48_156 66_156");

            Assert.Equal(new[] { "8-1", "8-2", "8-3" }, SeatsOf(lProgram, "1"));
            Assert.Contains("Transactie:", lProgram.Screen);
        }

        [Fact]
        public void ASeatHeldByAnotherOrderCannotBeLockedAndTheMessageSaysSo()
        {
            var lProgram = SeatMapOfTheFirstShow();
            // Locks a seat for another order straight on the server, so the screen's attempt on
            // row 8 seat 2 collides with it.
            var lOther = lProgram.Server.LockSeats(0, "10803", 101, -1);

            lProgram.Do("click 66_156", "click btnAddOrderDetail", "wait");

            // The message names the other order, which remains the only order holding "m" seats.
            Assert.Contains("Rij 8 stoel 2 is al bezet door transactie " + lOther.OrderDetails[0].OrderId, lProgram.Screen);
            Assert.Equal(new[] { lOther.OrderDetails[0].OrderId }, lProgram.Server.GetSeats(101, -1, -1).Seats.Where(x => x.Status == "m").Select(x => x.OrderId));
        }

        [Fact]
        public void SeatsLockedOntoTheOrdersTicketsCanBeUnlockedAgain()
        {
            var lProgram = SeatMapOfTheFirstShow();
            // Two tickets are added first and two seats are locked onto them afterwards, so two
            // stored lines get row 8.
            lProgram.Do("type tbCount 2", "click btnAddOrderDetail", "wait", "drag 48_156 66_156", "click btnSeatsLock", "wait");
            Assert.Equal(new[] { "8-1", "8-2" }, SeatsOf(lProgram, "m"));
            Assert.Equal(2, lProgram.Server.GetOrderDetails(1).OrderDetails.Count(x => x.RoommapRow == "8"));

            // Unlocking frees the seats and clears RoommapRow on both lines, while the tickets
            // stay on the order.
            lProgram.Do("drag 84_156 84_156", "click btnSeatsUnlock", "wait");

            Assert.Empty(SeatsOf(lProgram, "m"));
            Assert.Equal(2, lProgram.Server.GetOrderDetails(1).OrderDetails.Count(x => string.IsNullOrEmpty(x.RoommapRow)));
        }

        [Fact]
        public void AReservationsSeatsAreFreedFromTheSeatMap()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            // A visitor is picked, two seats are dragged onto a ticket, and the order is stored
            // with payment type index 2, leaving 8-1 and 8-2 in status "r".
            lProgram.Do("type tbSearch Jansen", "key tbSearch Enter", "wait", "click _dgFoundVisitors[0].Selecteer", "wait",
                        "key tabControlMainLeft F4", "select dgShows 0", "wait", "select dgTicketTypes 0", "drag 48_156 66_156", "click btnAddOrderDetail", "wait",
                        "select cmbPaymentTypes 2", "wait", "click btnOrderItems", "wait", "click OKButton");
            Assert.Equal(new[] { "8-1", "8-2" }, SeatsOf(lProgram, "r"));

            // The reservation is loaded from the visitor's collecting list, and after the map is
            // refreshed btnSeatsRemoveReservation frees its seats.
            lProgram.Do("type tbSearch Jansen", "key tbSearch Enter", "wait", "click _dgAvailOrdersToBeCollected[0].1", "wait",
                        "key tabControlMainLeft F5", "wait", "click btnRefreshMap", "wait", "click btnSeatsRemoveReservation", "wait");

            Assert.Empty(SeatsOf(lProgram, "r"));
        }

        [Fact]
        public void BlockedSeatsMoveOutOfTheirCapacityGroup()
        {
            var lProgram = SeatMapOfTheFirstShow("beheer", "beheer123");
            // The manager moves two picked seats into the capacity group at index 0, which marks
            // them "b".
            lProgram.Do("key tabControlMainLeft F5", "wait", "drag 48_156 66_156", "select cmbTargetCapacityGroup 0",
                        "click btnDoChangeCapacityGroupForSelectedSeats", "wait");

            Assert.Equal(new[] { "8-1", "8-2" }, SeatsOf(lProgram, "b"));
            var lCapacities = lProgram.Server.GetCapacities(101).Capacities;
            // For rank 2, group 1 then counts 18 and group 2 counts the 2 moved seats.
            Assert.Equal(18, lCapacities.Single(x => x.RankId == 2 && x.CapacityGroupId == 1).Count);
            Assert.Equal(2, lCapacities.Single(x => x.RankId == 2 && x.CapacityGroupId == 2).Count);
            Assert.Contains("2 stoelen geblokkeerd", lProgram.Screen);
        }

        [Fact]
        public void BlockedAndFreeSeatsCannotBeBlockedTogether()
        {
            var lProgram = SeatMapOfTheFirstShow("beheer", "beheer123");
            // 8-1 is blocked first, and the second drag takes it together with a free seat, a mix
            // the program refuses, so only 8-1 stays blocked.
            lProgram.Do("key tabControlMainLeft F5", "wait", "click 48_156", "select cmbTargetCapacityGroup 0",
                        "click btnDoChangeCapacityGroupForSelectedSeats", "wait", "drag 48_156 66_156",
                        "click btnDoChangeCapacityGroupForSelectedSeats", "wait");

            Assert.Contains("Selecteer alleen vrije stoelen of alleen geblokkeerde stoelen.", lProgram.Screen);
            Assert.Equal(new[] { "8-1" }, SeatsOf(lProgram, "b"));
        }

        [Fact]
        public void TheLegendShowsThePaymentTypes()
        {
            var lProgram = SeatMapOfTheFirstShow();

            lProgram.Do("click rbLegend", "wait");

            Assert.Contains("== Window: Legenda betaalwijzen ==", lProgram.Screen);
            // The search starts at the legend window's title, so a "Reservering" elsewhere on the
            // screen does not count.
            Assert.Contains("Reservering", lProgram.Screen.Substring(lProgram.Screen.IndexOf("Legenda betaalwijzen")));
        }
    }
}
