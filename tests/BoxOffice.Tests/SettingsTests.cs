/*
 * Checks program-wide behaviour: the restart prompt after a newer package, mailed crash and
 * problem reports, switching to the LAN server, refusing to mail tickets from it, and help. Mails
 * reads the outbox folder that ProgramSession.Start places in the user folder. Tests that set
 * process environment variables clear them in finally, so later tests, which run one at a time,
 * see the defaults.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using BoxOffice.Server;
using Xunit;

namespace BoxOffice.Tests
{
    /// <summary>Self-update, crash and problem reports, the server connection, help and notifications.</summary>
    public class SettingsTests
    {
        private const string RestartPrompt = "Nieuwe versie DallaNex.";

        /// <summary>
        /// "wait" runs first so pending work has finished before the windows are searched for the
        /// prompt.
        /// </summary>
        private static bool Prompted(ProgramSession pProgram)
        {
            pProgram.Do("wait");
            return pProgram.Host.Windows.Any(w => w.Title == RestartPrompt);
        }

        private static string[] Mails()
        {
            var lOutbox = Environment.GetEnvironmentVariable(ServerHost.OutboxSetting);
            // Returns no mails when nothing has created the outbox folder yet.
            return Directory.Exists(lOutbox) ? Directory.GetFiles(lOutbox).Select(File.ReadAllText).ToArray() : new string[0];
        }

        [Fact]
        public void ANewerPackageOnTheHostLeadsToTheRestartPrompt()
        {
            // One home folder and one package file serve all three starts, so each later start
            // sees the user folder the earlier one left behind.
            var lHome = Path.Combine(Path.GetTempPath(), "boxoffice-tests", Guid.NewGuid().ToString("N"));
            var lXap = Path.Combine(lHome, "BoxOffice.SL.xap");
            Directory.CreateDirectory(lHome);
            File.WriteAllText(lXap, "versie 1");
            // The first start prompts, a second start with the same package does not, and the
            // prompt only returns once the package content changes; OK then closes the host.
            var lFirst = ProgramSession.Start(lHome, lXap);
            lFirst.LogIn();
            Assert.True(Prompted(lFirst));

            var lSame = ProgramSession.Start(lHome, lXap);
            lSame.LogIn();
            Assert.False(Prompted(lSame));

            File.WriteAllText(lXap, "versie 2");
            var lNewer = ProgramSession.Start(lHome, lXap);
            lNewer.LogIn();
            Assert.True(Prompted(lNewer));
            lNewer.Do("click OKButton");
            Assert.True(lNewer.Host.IsClosed);
        }

        [Fact]
        public void AnUnhandledErrorIsMailedToTheVendor()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();

            // The exception is thrown on the program's side, and "wait" then lets the error
            // handling write its mail into the outbox.
            lProgram.Host.Run(() => throw new InvalidOperationException("Kassalade klemt"));
            lProgram.Do("wait");

            var lMail = Assert.Single(Mails());
            Assert.Contains("Onderwerp: Probleemmelding (Bug) van BoxOffice", lMail);
            Assert.Contains("message=Kassalade klemt", lMail);
        }

        [Fact]
        public void AProblemReportFromTheAboutScreenIsMailedToTheVendor()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();
            lProgram.Do("click _btnInformation", "wait");
            Assert.StartsWith("Versie ", lProgram.Text("lblClientVersion"));

            // OK without a description is refused and no UserProblem mail is written; after the
            // message is closed and a description typed, exactly one mail holds it.
            lProgram.Do("click btnReportProblem", "click OKButton");
            Assert.Contains("Beschrijf eerst het probleem.", lProgram.Screen);
            Assert.DoesNotContain(Mails(), x => x.Contains("UserProblem"));
            lProgram.Do("click OKButton", "type tbProblem De bonprinter snijdt niet af.", "click OKButton");

            var lMail = Assert.Single(Mails());
            Assert.Contains("Onderwerp: Probleemmelding (UserProblem) van BoxOffice", lMail);
            Assert.Contains("De bonprinter snijdt niet af.", lMail);
            Assert.Contains("Uw melding is verstuurd", lProgram.Screen);
        }

        [Fact]
        public void AfterSwitchingToTheLanServerTheRestartedProgramWorksOnItsAddress()
        {
            // the internet server on another address of this machine; the seed's LAN server is localhost:8123
            Environment.SetEnvironmentVariable(ServerHost.AddressSetting, "http://localhost:8124/");
            try
            {
                var lProgram = ProgramSession.Start();
                lProgram.LogIn();
                Assert.Equal("Verbonden (internet)", lProgram.Text("_lblConnectionStatus"));
                // Switching to the LAN server ends the session and brings back the member login.
                lProgram.Do("click _btnConnection", "uncheck _cbWanAddressEnabled", "select _cmbLanServerAddresses 0", "click OKButton", "wait");
                Assert.Contains("_btnLoginMember", lProgram.Screen);

                // The server moves in the in-process registry from port 8124 to the LAN address on
                // 8123, so the next login reaches the same server and its data there.
                InProcessServices.Unregister(new Uri("http://localhost:8124/"));
                InProcessServices.Register(new Uri("http://localhost:8123/"), lProgram.Server);
                lProgram.LogIn();

                Assert.Equal("Verbonden (lokale server)", lProgram.Text("_lblConnectionStatus"));
                Assert.Contains("De Zee van Morgen", lProgram.Screen);
            }
            finally
            {
                // Clearing the address setting in finally keeps later tests on the default
                // address.
                Environment.SetEnvironmentVariable(ServerHost.AddressSetting, null);
            }
        }

        [Fact]
        public void MailingTicketsIsRefusedWhileOnTheLanServer()
        {
            // HOME has to point at the new folder before Configuration.Save, so the saved LAN
            // choice lands in the user folder that Start then reuses through pHome.
            var lHome = Path.Combine(Path.GetTempPath(), "boxoffice-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(lHome, "Documents"));
            Environment.SetEnvironmentVariable("HOME", lHome);
            new NormeVan.Configuration { SelectedLanAddress = "localhost:8123", UseLanServer = true }.Save();
            var lProgram = ProgramSession.Start(lHome);
            lProgram.LogIn();
            Assert.Equal("Verbonden (lokale server)", lProgram.Text("_lblConnectionStatus"));
            lProgram.Do("type tbSearch Jansen", "key tbSearch Enter", "wait", "click _dgFoundVisitors[0].Selecteer", "wait", "key tabControlMainLeft F4", "select dgShows 0", "wait", "select dgTicketTypes 0", "click btnAddOrderDetail", "wait");

            // Checking cbSendMail on the LAN server shows the refusal and leaves the box
            // unchecked.
            lProgram.Do("check cbSendMail");

            Assert.Contains("het is niet mogelijk om vanaf een lokale database een e-mail te verzenden", lProgram.Screen);
            Assert.False(lProgram.Find<System.Windows.Controls.CheckBox>("cbSendMail").IsChecked == true);
        }

        [Fact]
        public void HelpOpensTheSupportPagesAndTheHelpLinkOfAScreen()
        {
            var lProgram = ProgramSession.Start();
            lProgram.LogIn();

            // _btnHelp opens the support pages in a placeholder, and the printer screen's help
            // button then reports opening that same page.
            lProgram.Do("click _btnHelp");
            Assert.Contains("RadHtmlPlaceholder \"https://support.vendor.example/category/27-boxoffice\"", lProgram.Screen);

            lProgram.Do("click OKButton", "key tabControlMainLeft F4", "select dgShows 0", "wait", "click _btnBioscoopBon", "wait", "click btnHelpForPrinter");
            Assert.Contains("Opent https://support.vendor.example/category/27-boxoffice", lProgram.Screen);
        }
    }
}
