// Stand-in for the Silverlight browser plug-in: starts the application (out of browser, or in the browser with
// --in-browser) with Host.Source from appsettings.json beside it (or BOXOFFICE_SOURCE), runs its UI thread, and
// reads commands on standard input, one a line, printing the screen as text after each (System.Windows.Hosting).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Windows;
using System.Windows.Hosting;
using NormeVan.SLPrinting;
using Telerik.Windows.Controls;

namespace BoxOffice.Host
{
    internal static class Program
    {
        private static int Main(string[] pArgs)
        {
            var lSettingsFile = Path.Combine(AppContext.BaseDirectory, "appsettings.json");
            var lConfig = JsonDocument.Parse(File.ReadAllText(lSettingsFile)).RootElement;
            string Setting(string pName) => lConfig.TryGetProperty(pName, out var lValue) ? lValue.GetString() : null;

            var lSettings = new HostSettings
            {
                Source = new Uri(Environment.GetEnvironmentVariable("BOXOFFICE_SOURCE") ?? Setting("Source")),
                OutOfBrowser = !pArgs.Contains("--in-browser"),
                XapFile = Path.Combine(AppContext.BaseDirectory, "BoxOffice.SL.dll")
            };
            var lAssembly = Environment.GetEnvironmentVariable("BOXOFFICE_ENTRY_ASSEMBLY") ?? Setting("EntryPointAssembly");
            var lType = Environment.GetEnvironmentVariable("BOXOFFICE_ENTRY_TYPE") ?? Setting("EntryPointType");

            // The user's Documents folder, as every Mac has: the program keeps its settings (Init.Ini) there.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Documents"));
            BoxOffice.Server.ServerHost.Start();
            // The printers of this machine: a PDF printed from the program goes to its default printer; the network
            // ticket printer listens on this machine.
            RadPdfViewer.PrintHandler = (pDocument, pPrintSettings) => PrinterService.PrintPdf(pDocument);
            try
            {
                Console.WriteLine("Netwerkprinter op " + NetworkPrinter.Start(lSettings.Source.Host).Address);
            }
            catch (System.Net.Sockets.SocketException lEx)
            {
                Console.WriteLine("! Geen netwerkprinter: " + lEx.Message);
            }
            var lHost = PluginHost.Start(lSettings, () => CreateApplication(lAssembly, lType));
            Console.Write(lHost.TakeLog());
            Console.Write(lHost.Describe());
            if (lHost.Application == null) return 1;

            string lLine;
            while (!lHost.IsClosed && (lLine = Console.ReadLine()) != null)
            {
                if (lLine.Trim() is "quit" or "exit") break;
                Console.WriteLine("> " + lLine);
                Console.Write(lHost.Execute(lLine));
            }
            return 0;
        }

        /// <summary>The entry point of the application package (an assembly name, or a path to one).</summary>
        private static Application CreateApplication(string pAssembly, string pType)
        {
            try
            {
                var lAssembly = pAssembly.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) ? Assembly.LoadFrom(pAssembly) : Assembly.Load(pAssembly);
                var lEntry = lAssembly.GetType(pType) ?? throw new TypeLoadException(pType + " is not in " + lAssembly.GetName().Name + " (its code is not in the build yet).");
                return (Application)Activator.CreateInstance(lEntry);
            }
            catch (Exception lEx)
            {
                var lError = lEx is TargetInvocationException && lEx.InnerException != null ? lEx.InnerException : lEx;
                PluginHost.Current.Report("! De applicatie start niet: " + lError.GetType().Name + ": " + lError.Message);
                return null;
            }
        }
    }
}
