/*
 * Drives the whole client through ProgramSession against the in-process server, covering login,
 * logout, the connection status and choosing shows. Each test starts its own session, logs in and
 * feeds Do a sequence of textual UI steps. It then asserts on a named control's text, on the
 * rendered screen or on a grid found by name. Steps that load data are usually followed by "wait"
 * before anything is read.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using BoxOffice.Server;
using Telerik.Windows.Controls;
using Xunit;

namespace BoxOffice.Tests
{
    /// <summary>The shell: logging in, the connection watchdog, choosing a show.</summary>
    public class ShellTests
    {
        /// <summary>
        /// The default LogIn account is expected to land on the sale screen. The account label is
        /// compared exactly, so any change in its format breaks this test.
        /// </summary>
        [Fact]
        public void LoggingInBringsTheSaleScreenWithTodaysShows()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();

            Assert.Equal("Kassamedewerker - Kassa foyer", lProgram.Text("_lblAccount"));
            Assert.Contains("De Zee van Morgen", lProgram.Screen);
        }

        /// <summary>
        /// A bad password must leave the server's refusal text on screen and never reach the main
        /// tab control, which is checked by that control's name being absent from the screen.
        /// </summary>
        [Fact]
        public void AWrongPasswordIsRefusedWithTheServersMessage()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn(pPassword: "fout");

            Assert.Contains("Onjuiste gebruikersnaam of wachtwoord.", lProgram.Screen);
            Assert.DoesNotContain("tabControlMainLeft", lProgram.Screen);
        }

        [Fact]
        public void AfterLoggingOutAndInAgainTheNotificationsStillShow()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            // Logging back in as a different account, beheer, checks that notifications still work
            // after a second login and not only after the first.
            lProgram.Do("click _btnLogout", "wait");
            lProgram.LogIn("beheer", "beheer123");

            // A count of 0 is typed on purpose, because adding an order line with it must raise
            // the "Geef een aantal op" notification. That proves notifications still reach the
            // screen.
            lProgram.Do("key tabControlMainLeft F4", "select dgShows 0", "wait", "select dgTicketTypes 0", "type tbCount 0", "click btnAddOrderDetail");

            Assert.Contains("Geef een aantal op", lProgram.Screen);
        }

        [Fact]
        public void TheConnectionStatusShowsWhenTheServerIsGone()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            Assert.StartsWith("Verbonden", lProgram.Text("_lblConnectionStatus"));

            // Unregistering the server's address makes it unreachable for the client while the
            // test keeps running.
            InProcessServices.Unregister(new Uri(ServerHost.DefaultAddress));
            // The label is polled for up to 25 seconds, about 500 rounds of 50 ms. The host is
            // pumped each round so the program can run and update the status while the test thread
            // waits. The loop ends early once the label no longer starts with "Verbonden".
            var lDeadline = DateTime.Now.AddSeconds(25);
            while (DateTime.Now < lDeadline && lProgram.Text("_lblConnectionStatus").StartsWith("Verbonden"))
            {
                lProgram.Host.Pump();
                Thread.Sleep(50);
            }

            Assert.StartsWith("Geen verbinding", lProgram.Text("_lblConnectionStatus"));
        }

        [Fact]
        public void ChoosingAShowFromTheFilteredListBindsItsTicketTypesAndCapacities()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            // F4 followed by a filter on Jazz must narrow the show grid to exactly one row before
            // that row is selected.
            lProgram.Do("key tabControlMainLeft F4", "type tbFilterShow Jazz", "wait");
            var lShows = lProgram.Find<RadGridView>("dgShows");
            Assert.Single(lShows.Items);

            lProgram.Do("select dgShows 0", "wait");

            // Only the end of the label is checked, so whatever comes before the separator may
            // vary. The ticket type and capacity names must then both appear.
            Assert.EndsWith("| Jazz in de Lantaarn", lProgram.Text("lbShowLabel"));
            Assert.Contains("Normaal", lProgram.Screen);
            Assert.Contains("Vrije verkoop", lProgram.Screen);
        }

        [Fact]
        public void TheMatrixGoesToTheNextDaysShows()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();

            // bntNextDay is the control's name as it stands. After moving on a day, the next day's
            // show must appear and today's must be gone.
            lProgram.Do("click bntNextDay", "wait");

            Assert.Contains("Stille Stad", lProgram.Screen);
            Assert.DoesNotContain("De Zee van Morgen", lProgram.Screen);
        }
    }
}
