/*
 * Drives the running box office program through ProgramSession's text commands and checks both the
 * screen and what the server stored. Sell builds the starting order for most tests, and Lines
 * reads an order's stored lines back from the server. The tests cover editing the open order,
 * reopening a last receipt for correction, booking part of an order back, a card visit that blocks
 * a bookback, and the rights behind bookback and price changes.
 */
using System.Collections.Generic;
using System.Linq;
using BoxOffice.Model;
using DallaNex.BL.Enums;
using NormeVan;
using Telerik.Windows.Controls;
using Xunit;

namespace BoxOffice.Tests
{
    /// <summary>Changing the open order, booking an order back, the last receipts and corrections.</summary>
    public class OrderChangeTests
    {
        private const int KassaCafe = 3;

        /// <summary>
        /// Reads the lines the server stored for the order, so assertions check stored prices and
        /// statuses and not only the grid.
        /// </summary>
        private static List<OrderDetail> Lines(ProgramSession pProgram, int pOrderId) => pProgram.Server.GetOrderDetails(pOrderId).OrderDetails;

        /// <summary>Adds pCount tickets "Normaal" of the first show and, if pPay, pays them cash.</summary>
        private static void Sell(ProgramSession pProgram, int pCount, bool pPay = true)
        {
            pProgram.Do("key tabControlMainLeft F4", "select dgShows 0", "wait", "select dgTicketTypes 0");
            // The loop starts at 1, so pCount 3 clicks btnCountPlus twice and pCount 1 or less
            // does not click it at all.
            for (int lIndex = 1; lIndex < pCount; lIndex++) pProgram.Do("click btnCountPlus");
            pProgram.Do("click btnAddOrderDetail", "wait");
            if (pPay) pProgram.Do("click btnOrderItems", "wait");
        }

        [Fact]
        public void ThePriceTheNoteAndTheLinesOfTheOpenOrderAreChangedOnTheServer()
        {
            var lProgram = ProgramSession.Start();
            // The manager account is used because, as the last test shows, the default cashier
            // gets no price editor.
            lProgram.LogIn("beheer", "beheer123");
            Sell(lProgram, 3, false);

            // Enter on the second line opens the price editor, and 9 replaces its 11.50, so the
            // total becomes 11.50 + 9 + 11.50 = 32.00.
            lProgram.Do("select DgOrderDetails 1", "key DgOrderDetails[1] Enter", "type tbEditPrice 9", "click OKButton", "wait");
            Assert.Equal(new[] { 11.50m, 9m, 11.50m }, Lines(lProgram, 1).Select(x => x.SalePrice));
            Assert.Equal("€ 32,00", lProgram.Text("lblTotaal"));

            lProgram.Do("click BtnOrderNote", "type tbOrderNote Rolstoel bij rij 3", "click OKButton", "wait");
            Assert.Equal("Rolstoel bij rij 3", lProgram.Server.GetOrderDetails(1).Note);

            // With all lines checked, selecting a first count of 1 leaves only the first line
            // selected, so the total shows 11.50.
            lProgram.Do("click chkAllDetailItems", "type numSelectFirstCount 1", "click Eerste aantal selecteren");
            Assert.Equal("€ 11,50", lProgram.Text("lblTotaal"));
            // The deletion asks first; answering yes removes the selected first line, leaving the
            // 9 and 11.50 lines on the server and two grid rows.
            lProgram.Do("click btnDeleteOrderItems", "answer yes", "wait");

            Assert.Equal(new[] { 9m, 11.50m }, Lines(lProgram, 1).Select(x => x.SalePrice));
            Assert.Equal(2, lProgram.Find<RadGridView>("DgOrderDetails").Items.Count);
        }

        [Fact]
        public void ALastReceiptIsReopenedForCorrectionWithAllItsLines()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn("beheer", "beheer123", pBoxOffice: KassaCafe);
            Sell(lProgram, 2);

            lProgram.Do("click BtnLastBon", "wait");
            Assert.Equal(2, lProgram.Find<RadGridView>("dgLastOrders").Items.Count);
            lProgram.Do("select dgLastOrders 0", "click btnCorrect", "wait");

            // Correcting closes "Laatste bonnen" and loads the receipt's lines, all of order 1 and
            // still Verkocht, with IsCorrecting set on the shared manager's order.
            Assert.DoesNotContain(lProgram.Host.Windows, x => x.Title == "Laatste bonnen");
            var lLines = lProgram.Find<RadGridView>("DgOrderDetails").Items.Cast<OrderDetail>().ToList();
            Assert.Equal(new[] { 1, 1 }, lLines.Select(x => x.OrderId));
            Assert.All(lLines, x => Assert.Equal(TransactieStatus.Verkocht, x.OrderStatus));
            Assert.True(Singletons.BoxOfficeManagerInstance.Order.IsCorrecting);
        }

        [Fact]
        public void APartOfAnOrderFromTheHistoryIsBookedBackToTheChosenPaymentType()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            Sell(lProgram, 2);
            lProgram.Do("key tabControlMainLeft F9", "wait", "select _dgOrderHistory 0", "wait");

            lProgram.Do("uncheck DgOrderDetails[0].chkDetailItem", "click btnBookBackOrderItems", "check rbQuestion0", "click OKButton", "wait");
            Assert.False(lProgram.Find<RadComboBox>("cmbBoxOffices").IsEnabled);
            lProgram.Do("select cmbPaymentType 1", "click OKButton", "wait");

            Assert.Contains("Transactie 1 is gedeeltelijk teruggeboekt.", lProgram.Text("lblSummary"));
            var lLines = Lines(lProgram, 1);
            Assert.Equal(new[] { TransactieStatus.Verkocht, TransactieStatus.Returned }, lLines.Select(x => x.OrderStatus));
            // BookedBackIn holds the id of the new order that records the bookback, and both its
            // Pin payment and its single line are -11.50.
            int lBookbackId = lLines[1].BookedBackIn;
            Assert.Equal(-11.50m, lProgram.Server.GetPaymentTypes(lBookbackId).PaymentTypes.Single(x => x.PaymentTypeId == (int)Betaalwijzen.Pin).Amount);
            Assert.Equal(new[] { -11.50m }, Lines(lProgram, lBookbackId).Select(x => x.SalePrice));
        }

        [Fact]
        public void ACinevilleVisitIsDeregisteredBeforeItsTicketIsBookedBack()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            lProgram.Do("key tabControlMainLeft F4", "select dgShows 0", "wait", "select dgTicketTypes 1", "click btnAddOrderDetail", "wait", "click btnOrderItems", "wait",
                "click OKButton", "click OKButton", "type dgCards[0].tbCardId CV4001", "click dgCards[0].btnRegister", "wait", "click OKButton", "wait");
            // Booking back this ticket leads to the card window again, and until the card is
            // handled there the line stays Verkocht.
            lProgram.Do("key tabControlMainLeft F9", "wait", "select _dgOrderHistory 0", "wait",
                "check DgOrderDetails[0].chkDetailItem", "click btnBookBackOrderItems", "check rbQuestion0", "click OKButton", "wait", "click OKButton", "wait");
            Assert.Contains("Aanmelden Cineville passen", lProgram.Screen);
            Assert.Equal(TransactieStatus.Verkocht, Lines(lProgram, 1).Single().OrderStatus);

            lProgram.Do("click dgCards[0].btnRegister", "wait", "click OKButton", "wait");

            Assert.Equal(TransactieStatus.Returned, Lines(lProgram, 1).Single().OrderStatus);
            // The server accepts a new visit for card CV4001 on show 101, which the test takes as
            // proof that the earlier visit was deregistered.
            Assert.False(lProgram.Server.RegisterVisit(DallaNex.SharedLogic.GiftCards.GiftCardKind.Cineville, "CV4001", "101").HasError);
        }

        [Fact]
        public void AnAccountWithoutTheBookbackRoleCannotBookBack()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn("stagiair", "stagiair123");
            Sell(lProgram, 1);
            lProgram.Do("key tabControlMainLeft F9", "wait", "select _dgOrderHistory 0", "wait");

            lProgram.Do("click btnBookBackOrderItems");

            Assert.Contains("btnBookBackOrderItems is uitgeschakeld.", lProgram.Screen);
            Assert.Equal(TransactieStatus.Verkocht, Lines(lProgram, 1).Single().OrderStatus);
        }

        [Fact]
        public void APriceIsOnlyChangedWithTheRightToChangePrices()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            Sell(lProgram, 1, false);

            // For the manager, Enter opens the price editor, but for the default cashier no
            // tbEditPrice appears and the stored price stays 11.50.
            lProgram.Do("select DgOrderDetails 0", "key DgOrderDetails[0] Enter");

            Assert.DoesNotContain("tbEditPrice", lProgram.Screen);
            Assert.Equal(11.50m, Lines(lProgram, 1).Single().SalePrice);
        }
    }
}
