/*
 * Exercises visitor handling end to end: searching by name or by pass number, making a visitor the
 * visitor of the sale, editing and creating visitors, photos, passes and the order history. Tests
 * drive the UI through ProgramSession.Do. They then check either the screen or, for anything that
 * must be persisted, the server directly through Server.GetVisitor and related calls.
 * WithJansenSelected is the shared setup, leaving the first search hit selected as the visitor of
 * the sale.
 */
using System;
using System.Globalization;
using System.Linq;
using Telerik.Windows.Controls;
using Xunit;

namespace BoxOffice.Tests
{
    /// <summary>Visitors: search, the visitor of the sale, create and edit with photo, passes, history.</summary>
    public class VisitorTests
    {
        /// <summary>
        /// Logs in with the given account (kassa by default), searches Jansen with Enter and clicks
        /// Selecteer on the first found row. Callers therefore rely on that search returning at
        /// least one row, and they read the same visitor back from the server as GetVisitor(1).
        /// </summary>
        private static ProgramSession WithJansenSelected(string pUser = "kassa", string pPassword = "kassa123")
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn(pUser, pPassword);
            lProgram.Do("type tbSearch Jansen", "key tbSearch Enter", "wait", "click _dgFoundVisitors[0].Selecteer", "wait");
            return lProgram;
        }

        [Fact]
        public void ASearchedVisitorBecomesTheVisitorOfTheSale()
        {
            var lProgram = WithJansenSelected();

            Assert.Equal("Bezoeker: Marieke Jansen", lProgram.Text("_lblSelectedVisitor"));
            // Selecting the visitor must also close the search results, which is checked by the
            // search panel's text no longer being on screen.
            Assert.DoesNotContain("Zoeken transacties en bezoekers.", lProgram.Screen);
        }

        [Fact]
        public void AScannedPassSelectsItsVisitorAndReleasingClearsThem()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();

            // Entering a pass number in the search box selects its visitor straight away, with no
            // results row to click.
            lProgram.Do("type tbSearch LP000123", "key tbSearch Enter", "wait");
            Assert.Equal("Bezoeker: Marieke Jansen", lProgram.Text("_lblSelectedVisitor"));

            // Clearing asks for confirmation, which is answered yes. Afterwards the
            // selected-visitor label must not be rendered at all.
            lProgram.Do("click btnSelectedVisitorClear", "answer yes", "wait");
            Assert.DoesNotContain("_lblSelectedVisitor", lProgram.Screen);
        }

        [Fact]
        public void TheVisitorFormFollowsTheVisitorOfTheSale()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            lProgram.Do("type tbSearch Berg", "key tbSearch Enter", "wait", "click _dgFoundVisitors[0].Selecteer", "wait", "key tabControlMainLeft F8", "wait");
            Assert.Equal("Berg", lProgram.Text("Lastname"));

            // The form opened with F8 shows the visitor selected first. Searching a pass of a
            // different visitor must switch that open form to the new visitor without reopening
            // it.
            lProgram.Do("type tbSearch LP000123", "key tbSearch Enter", "wait");

            Assert.Equal("Jansen", lProgram.Text("Lastname"));
        }

        [Fact]
        public void AnEditedEmailAndInterestAreSaved()
        {
            var lProgram = WithJansenSelected();

            // Tab 1 is selected before typing the email and checking cbAssociation2. The result is
            // verified on the server rather than on screen.
            lProgram.Do("key tabControlMainLeft F8", "wait", "select _tabControlVisitor 1", "wait", "type Email m.jansen@example.nl",
                "check cbAssociation2", "click btnSaveVisitor", "wait");

            var lVisitor = lProgram.Server.GetVisitor(1).Visitor;
            Assert.Equal("m.jansen@example.nl", lVisitor.Email);
            // Interests are sorted before comparing, so the stored order does not affect the
            // assertion.
            Assert.Equal(new[] { 1, 2, 3 }, lVisitor.Interests.OrderBy(x => x));
        }

        [Fact]
        public void AnInvalidEmailIsRefused()
        {
            var lProgram = WithJansenSelected();

            lProgram.Do("key tabControlMainLeft F8", "wait", "type Email geen-adres", "click btnSaveVisitor", "wait");

            Assert.Contains("E-Mail is niet geldig", lProgram.Screen);
            // The server's email being unchanged shows the invalid value was never saved, not
            // merely flagged.
            Assert.Equal("marieke.jansen@voorbeeld.nl", lProgram.Server.GetVisitor(1).Visitor.Email);
        }

        [Fact]
        public void ANewVisitorIsStoredAndBecomesTheVisitorOfTheSale()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();

            lProgram.Do("type tbSearch Pietersen", "key tbSearch Enter", "wait", "click _btnNewVisitor", "wait",
                "type Firstname Piet", "type Lastname Pietersen", "click btnSaveVisitor", "wait");

            // Single rules out both a failed save and a duplicate record. The new visitor must
            // also become the visitor of the sale.
            Assert.Single(lProgram.Server.GetVisitorsAndOpenOrders("Pietersen", false).Visitors);
            Assert.Equal("Bezoeker: Piet Pietersen", lProgram.Text("_lblSelectedVisitor"));
        }

        [Fact]
        public void ACameraPhotoIsSavedAsJpeg()
        {
            var lProgram = WithJansenSelected();

            // The picture is taken on tab 2 and the visitor is then saved, before the server is
            // read.
            lProgram.Do("key tabControlMainLeft F8", "wait", "select _tabControlVisitor 2", "wait", "click btnTakePicture", "wait",
                "click btnSaveVisitor", "wait");

            var lPhoto = lProgram.Server.GetVisitor(1).Visitor.Photo;
            // 0xFF 0xD8 is the JPEG start-of-image marker, so the first two bytes are enough to
            // tell that the stored photo is JPEG.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, lPhoto.Take(2));
        }

        [Fact]
        public void AnExtendedPassKeepsItsNewEndDate()
        {
            // Uses the beheer account. Single assumes the visitor has exactly one pass, and its
            // DisplayText is the text clicked to open it.
            var lProgram = WithJansenSelected("beheer", "beheer123");
            var lPass = lProgram.Server.GetVisitor(1).Passes.Single();
            var lTo = DateTime.Today.AddYears(3);

            // The end date is typed in the current culture's short date format. The comparison
            // uses DateTime.Today plus three years, so the stored end date must carry no time of
            // day.
            lProgram.Do("key tabControlMainLeft F8", "wait", "click " + lPass.DisplayText, "wait",
                "type _dtpTo " + lTo.ToString("d", CultureInfo.CurrentCulture), "click OKButton", "wait");

            Assert.Equal(lTo, lProgram.Server.GetVisitor(1).Passes.Single().ValidTo.Value);
        }

        [Fact]
        public void ATemporaryPassIsPrintedFromTheServersDocument()
        {
            var lProgram = WithJansenSelected();

            lProgram.Do("key tabControlMainLeft F8", "wait", "click Tijdelijke pas", "wait", "click btnPrintTemporaryPass", "wait");

            // The temporary pass document returned by the server must open in the PDF viewer as a
            // single page.
            Assert.Single(lProgram.Find<RadPdfViewer>("pdfViewer").Document.Pages);
        }

        [Fact]
        public void AnExpiredPassSelectsItsVisitorWithAWarningAndGivesNoTemporaryPass()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();

            // An expired pass still selects its visitor, but a warning is added. Printing its
            // temporary pass must then fail with a message and show no PDF viewer.
            lProgram.Do("type tbSearch LP000077", "key tbSearch Enter", "wait");
            Assert.Equal("Bezoeker: Kees van der Berg", lProgram.Text("_lblSelectedVisitor"));
            Assert.Contains("is verlopen op", lProgram.Screen);

            lProgram.Do("key tabControlMainLeft F8", "wait", "click Tijdelijke pas", "wait", "click btnPrintTemporaryPass", "wait");
            Assert.Contains("Het document van de pas kon niet worden opgehaald", lProgram.Screen);
            Assert.DoesNotContain("pdfViewer", lProgram.Screen);
        }

        [Fact]
        public void TheHistoryShowsEveryOrderAndAVisitorsHistoryOnlyTheirs()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            // The same sale steps run twice: first with no visitor selected, then with the
            // searched visitor. This gives two orders, of which only the second belongs to that
            // visitor. No count is typed before the line is added.
            string[] lSale = { "key tabControlMainLeft F4", "select dgShows 0", "wait", "select dgTicketTypes 0", "click btnAddOrderDetail", "wait", "click btnOrderItems", "wait" };
            lProgram.Do(lSale);
            lProgram.Do("type tbSearch Jansen", "key tbSearch Enter", "wait", "click _dgFoundVisitors[0].Selecteer", "wait");
            lProgram.Do(lSale);

            // F9 opens the history with every order, so two rows are expected.
            lProgram.Do("key tabControlMainLeft F9", "wait");
            Assert.Equal(2, lProgram.Find<RadGridView>("_dgOrderHistory").Items.Count);

            // Opening the visitor's form and toggling its history narrows the same grid to that
            // visitor's single order.
            lProgram.Do("type tbSearch Jansen", "key tbSearch Enter", "wait", "click _dgFoundVisitors[0].Selecteer", "wait",
                "key tabControlMainLeft F8", "wait", "click btnToggleVisitorHistory", "wait");
            Assert.Single(lProgram.Find<RadGridView>("_dgOrderHistory").Items);
        }

        [Fact]
        public void AnOrderChosenInTheHistoryIsLoadedIntoTheSaleWithItsVisitor()
        {
            var lProgram = WithJansenSelected();
            lProgram.Do("key tabControlMainLeft F4", "select dgShows 0", "wait", "select dgTicketTypes 0", "click btnAddOrderDetail", "wait", "click btnOrderItems", "wait");

            // Selecting the first history row must load that order back into the sale, with one
            // detail line and the visitor shown as the visitor of the sale.
            lProgram.Do("key tabControlMainLeft F9", "wait", "select _dgOrderHistory 0", "wait");

            Assert.Single(lProgram.Find<RadGridView>("DgOrderDetails").Items);
            Assert.Equal("Bezoeker: Marieke Jansen", lProgram.Text("_lblSelectedVisitor"));
        }
    }
}
