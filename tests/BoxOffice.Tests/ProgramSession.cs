using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Hosting;
using BoxOffice.Server;

namespace BoxOffice.Tests
{
    /// <summary>
    /// The program as the host starts it (stubs/Host): a fresh server on the seed, a fresh user folder, the App out of
    /// browser with its package served at this machine; commands go in as the host takes them.
    /// </summary>
    internal sealed class ProgramSession
    {
        /// <summary>
        /// Default package address; BOXOFFICE_SOURCE replaces it.
        /// </summary>
        public const string Source = "http://localhost/ClientBin/BoxOffice.SL.xap?installed=local";

        public PluginHost Host { get; private set; }
        public BoxOfficeServer Server { get; private set; }
        /// <summary>The screen after the last command.</summary>
        public string Screen { get; private set; }

        /// <summary>Starts the program; pHome keeps the user folder of an earlier start, pXapFile is the package the host serves.</summary>
        public static ProgramSession Start(string pHome = null, string pXapFile = null)
        {
            // Without pHome each start gets a new folder, so outbox and print output never mix
            // between starts.
            var lHome = pHome ?? Path.Combine(Path.GetTempPath(), "boxoffice-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(lHome, "Documents"));
            // Environment variables are process-wide; this only holds because the tests never run
            // in parallel.
            Environment.SetEnvironmentVariable("HOME", lHome);
            Environment.SetEnvironmentVariable(ServerHost.OutboxSetting, Path.Combine(lHome, "outbox"));
            Environment.SetEnvironmentVariable("BOXOFFICE_PRINT_OUTPUT", Path.Combine(lHome, "print"));
            // Printing goes to the PDF printer service instead of a real printer.
            Telerik.Windows.Controls.RadPdfViewer.PrintHandler = (pDocument, pSettings) => NormeVan.SLPrinting.PrinterService.PrintPdf(pDocument);
            // The server is started before the host, so the App finds it at its first call.
            var lSession = new ProgramSession { Server = ServerHost.Start() };
            lSession.Host = PluginHost.Start(new HostSettings
            {
                Source = new Uri(Environment.GetEnvironmentVariable("BOXOFFICE_SOURCE") ?? Source),
                XapFile = pXapFile ?? typeof(BoxOffice.SL.App).Assembly.Location
            }, () => new BoxOffice.SL.App());
            // Start-up output is kept, so a test can assert on it before its first command.
            lSession.Screen = lSession.Host.TakeLog() + lSession.Host.Describe();
            return lSession;
        }

        /// <summary>Runs the commands one by one and returns the screen after the last.</summary>
        public string Do(params string[] pCommands)
        {
            // Each command replaces Screen, so only the last command's screen can be asserted on.
            foreach (var lCommand in pCommands) Screen = Host.Execute(lCommand);
            return Screen;
        }

        /// <summary>Logs in with the organisation of the seed and the cashier, as at the start; the printer settings window
        /// that a first start opens is cancelled.</summary>
        public string LogIn(string pUser = "kassa", string pPassword = "kassa123", string pMember = "lantaarn", string pMemberPassword = "lantaarn", int pBoxOffice = 0)
        {
            Do("type _tbMemberName " + pMember, "type _pbMemberPassword " + pMemberPassword, "click _btnLoginMember", "wait",
               "select _cmbBoxOffices " + pBoxOffice, "type _tbUserName " + pUser, "type _pbPassword " + pPassword, "click _btnLogin", "wait");
            // The printer settings window appears only on a first start; with a reused pHome there
            // may be nothing to cancel.
            if (Host.Windows.Any(w => ElementTree.DescendantsAndSelf(w.Content).OfType<BoxOffice.SL.Views.UcPrintConfiguration>().Any())) Do("click CancelButton");
            return Screen;
        }

        /// <summary>
        /// The cast throws if the element at pPath is not a T.
        /// </summary>
        public T Find<T>(string pPath) where T : UIElement => (T)Host.Find(pPath);

        public string Text(string pPath) => ElementTree.TextOf(Host.Find(pPath));
    }
}
