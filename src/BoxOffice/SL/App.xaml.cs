/*
 * Starts the out-of-browser box office client. In the browser it only shows the install page. Out
 * of browser it reads the configuration, hooks the platform's update result and builds the UI
 * through RestartBoxOffice. CheckForUpdate chooses between the manual and automatic update paths
 * and hands that choice to CheckAndDownloadForUpdate. That method downloads the XAP with an
 * If-None-Match ETag, writes it to disk, stores the new ETag in a per-host slot of Configuration,
 * reinstalls on Windows and prompts for a restart. Results reach listeners through
 * OnApplicationUpdateChange, and unhandled exceptions are turned into a mailed report unless an
 * update has asked for errors to be suppressed.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Browser;
using System.Runtime.InteropServices.Automation;
using System.Security;
using System.Text;
using System.Threading;
using System.Windows;
using NormeVan;
using NormeVan.DomainServiceBoxOffice;
using BoxOffice.SL.Views;




namespace BoxOffice.SL
{
    public partial class App
    {
        #region Fields (5) 
        /// <summary>
        /// Set when the platform's update check reports an available update. While it is set,
        /// ApplicationUnhandledException returns without showing or sending anything. It is cleared
        /// again at the start of every CheckAndDownloadUpdateCompleted result.
        /// </summary>
        private bool _flagSupressAnyErrorsBecauseOfSoftwareUpdate;
        /// <summary>
        /// Invoked with true when an update has been stored and the restart window is about to
        /// show, and with false when no update was found or the check was cancelled or failed. It
        /// is called directly, so a handler must be attached before any update result arrives.
        /// </summary>
        public Action<bool> OnApplicationUpdateChange;

        /// <summary>
        /// Created only the first time RestartBoxOffice finds RootVisual empty, and reused by every
        /// later restart.
        /// </summary>
        private RootUserControl _rootUserControl;
        /// <summary>
        /// Configuration folder read at out-of-browser startup. LogLine appends a backslash and
        /// log.txt to it, so it must be set before anything is logged.
        /// </summary>
        private string _logFolder = null;
        /// <summary>
        /// Copied from Configuration.WasUpdatedWithNewUpdater at startup.
        /// </summary>
        private bool _supressNextMessage;
        #endregion Fields 

        #region Constructors (1) 

        public App()
        {
            // Both schemes go through the client HTTP stack rather than the browser stack. This
            // lets the update check send If-None-Match and read the ETag response header.
            WebRequest.RegisterPrefix("http://", WebRequestCreator.ClientHttp);
            WebRequest.RegisterPrefix("https://", WebRequestCreator.ClientHttp);

            // Startup decides between the install page and the real application; every unhandled
            // exception is routed to the reporting handler.
            this.Startup += this.ApplicationStartup;
            this.UnhandledException += this.ApplicationUnhandledException;
            InitializeComponent();
        }
        #endregion Constructors 

        #region Methods (6) 

        // Public Methods (2) 

        public void RestartBoxOffice()
        {
            // Both culture and UI culture are fixed to nl-NL with a comma decimal separator.
            // Amounts therefore format and parse like 12,50 whatever the machine's regional
            // settings are.
            var lDutchCultureInfo = new CultureInfo("nl-NL");
            Thread.CurrentThread.CurrentCulture = lDutchCultureInfo;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ",";

            Thread.CurrentThread.CurrentUICulture = lDutchCultureInfo;
            Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator = ",";
            // Shared globals are rebuilt before the UI is initialised, and any existing box office
            // manager is cleaned, so a restart starts from fresh state.
            NormeVan.Singletons.RecreateGlobals();
            if (Singletons.BoxOfficeManagerInstance != null)
            {
                Singletons.BoxOfficeManagerInstance.CleanBoxOffice();
            }

            // RootVisual can be assigned only once, so the first call creates the root control and
            // later calls reinitialise the same control in place.
            if (RootVisual == null)
            {
                _rootUserControl = new RootUserControl();
                RootVisual = _rootUserControl;
            }
            _rootUserControl.InitializeUi();
            
        }

        public void CheckForUpdate()
        {
            // Only installed out-of-browser instances look for updates; in the browser this
            // returns immediately.
            if (!Current.IsRunningOutOfBrowser)
                return;

            var lUseManuallyUpdater = false;
            if (App.Current.Host.Source != null)
            {
                // A source URL containing installed=local, in any case, selects the manual
                // updater. That path saves to one fixed file, always uses the default ETag slot
                // and never runs the launcher reinstall.
                var needToUseManualUpdater = App.Current.Host.Source.OriginalString.ToLower().Contains("installed=local");
                lUseManuallyUpdater = needToUseManualUpdater;
            }

            // Non-Windows hosts always take the manual path. A Mac launched from an ordinary URL
            // still gets true here.
            lUseManuallyUpdater = lUseManuallyUpdater || !NormeVan.Helper.IsWindowsOS();
            LogLine("use manual updater: " + lUseManuallyUpdater);

            this.CheckAndDownloadForUpdate(lUseManuallyUpdater);
        }


        // Private Methods (4) 

        private void LogLine(string line)
        {
            // Logging happens only on Windows; on other systems each call writes nothing.
            if (!NormeVan.Helper.IsWindowsOS())
            {
                return;
            }

            // The file is opened in append mode. Only the formatting and the write sit inside the
            // try, so a failure to open the file is not caught here.
            using (var lStreamWriter = new StreamWriter(this._logFolder + @"\log.txt", true))
            {
                try
                {
                    // Each entry is prefixed with the local time to minute precision.
                    line = DateTime.Now.ToString("dd/MM/yyyy HH:mm : ") + line;
                    lStreamWriter.WriteLine(line);
                    lStreamWriter.Close();
                }
                catch
                {
                }

            }
        }

        #region Update

        /// <summary>
        /// Check for application versions and if new version than automatically update.
        /// </summary>
        private void CheckAndDownloadForUpdate(bool UseManuallyUpdater)
        {
            // Retrieve host name
            var hostname = App.Current.Host.Source.DnsSafeHost;

            // Response header names are compared to this case-insensitively when the new ETag is
            // read back.
            var eTagHeaderName = "ETag";

            // Starts from the default ETag. On the automatic path the hostname selects a
            // per-server slot instead, tested in order so the first matching fragment wins; an
            // unmatched host keeps the default.
            var lCurrentConfiguration = new Configuration();
            var lEtagValue = lCurrentConfiguration.XapETag;

            if (!UseManuallyUpdater)
            {
                string lHostnameLower = hostname.ToLower();
                // For example, a host containing boxoffice3 on the company domain reads
                // XapETag_BO3. The kassa and plain boxoffice hosts share BO1, because boxoffice2
                // does not contain the text boxoffice followed by a dot.
                if (lHostnameLower.Contains("releasecandidat"))
                {
                    lEtagValue = lCurrentConfiguration.XapETag_RC;
                }
                else if (lHostnameLower.Contains("kassa.dallanex") || lHostnameLower.Contains("boxoffice.dallanex"))
                {
                    lEtagValue = lCurrentConfiguration.XapETag_BO1;
                }
                else if (lHostnameLower.Contains("boxoffice2.dallanex"))
                {
                    lEtagValue = lCurrentConfiguration.XapETag_BO2;
                }
                else if (lHostnameLower.Contains("boxoffice3.dallanex"))
                {
                    lEtagValue = lCurrentConfiguration.XapETag_BO3;
                }
                else if (lHostnameLower.Contains("boxoffice4.dallanex"))
                {
                    lEtagValue = lCurrentConfiguration.XapETag_BO4;
                }
                else if (lHostnameLower.Contains("boxoffice5.dallanex"))
                {
                    lEtagValue = lCurrentConfiguration.XapETag_BO5;
                }
                else if (lHostnameLower.Contains("boxoffice6.dallanex"))
                {
                    lEtagValue = lCurrentConfiguration.XapETag_BO6;
                }
                else if (lHostnameLower.Contains("boxoffice7.dallanex"))
                {
                    lEtagValue = lCurrentConfiguration.XapETag_BO7;
                }
                else if (lHostnameLower.Contains(".beta"))
                {
                    lEtagValue = lCurrentConfiguration.XapETag_Beta;
                }
            }


            // The XAP is requested over plain http from the host the application was launched
            // from, whatever scheme the source URL used.
            var xapUrl = "http://" + hostname + "/ClientBin/BoxOffice.SL.xap";
            LogLine("Start check update Boxoffice: " + xapUrl);


            var webclient = new WebClient();
            // Sending the stored ETag as If-None-Match lets the server answer 304 with no body
            // when the XAP has not changed since the last stored download.
            webclient.Headers[HttpRequestHeader.IfNoneMatch] = lEtagValue;


            // The completion handler performs the whole update. It checks whether a body arrived,
            // writes it to disk, records the new ETag, reinstalls where applicable and finally
            // prompts for a restart.
            webclient.OpenReadCompleted += (sender, args) =>
            {
                // On cancellation or error, listeners hear false first. An error is then logged
                // and rethrown from the callback, so it surfaces as an unhandled exception.
                if (args.Cancelled || args.Error != null)
                {
                    this.OnApplicationUpdateChange(false);
                    LogLine("Update check cancelled or error.");

                    if (args.Error != null)
                    {
                        LogLine("Exception: " + args.Error.Message);
                       throw args.Error;
                    }
                }

                if (args.Result == null || args.Result.Length == 0)
                {
                    LogLine("Update check. No update found.");
                    //that means a 304 result, no file at all. The etag from headers is equal to the one sent in the request.
                    this.OnApplicationUpdateChange(false);
                    return;
                }

                LogLine("Update check. Update found.");

                // The XAP file needs to be saved to the current drive. To know the new version of the xap is downloaded
                // and not some old cached version. But you can not use the fixed XAP name (DEV and TEST use the same web url)
                // Also the hostname is stable and will always be the same

                string filename;

                // The manual path always overwrites one fixed file. The automatic path prefixes
                // the host, so host a.example gives a.example.BoxOffice.SL.xap and each server
                // keeps its own copy.
                if (UseManuallyUpdater)
                {
                    filename = @"c:\DallaNex\BoxOffice.SL.xap";
                }
                else
                {
                    filename = $@"c:\DallaNex\{hostname}.BoxOffice.SL.xap";

                }

                // On non-Windows systems the download replaces the installed application.xap
                // directly. It is found as the first folder under the OutOfBrowser directory in
                // local application data whose name contains a dot plus the host, compared
                // case-insensitively. Any failure here, including a missing host source, is logged
                // and rethrown.
                if (!NormeVan.Helper.IsWindowsOS())
                {
                    try
                    {
                        LogLine("Update check OSX");
                        if (App.Current.Host.Source != null)
                        {
                            var path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"/microsoft/silverlight/OutOfBrowser/";
                            var pathsToSearch = Directory.EnumerateDirectories(
                                path, "*", SearchOption.TopDirectoryOnly);

                            var folderToSearch = "." + App.Current.Host.Source.DnsSafeHost;
                            var filePath = pathsToSearch.FirstOrDefault(x => x.IndexOf(folderToSearch, StringComparison.OrdinalIgnoreCase) > -1);
                            filename = filePath + @"\application.xap";
                        }
                        else
                        {
                            LogLine("Updating mac went wrong. No Host source.");
                            throw new Exception("Updating mac went wrong. No Host source.");
                        }
                    }
                    catch (Exception ex)
                    {
                        LogLine("Exception: " + ex.Message);
                        LogLine("Update exit");
                        throw;                        
                    }
                }
                else
                {
                    LogLine("Update check MS Windows");
                }

                LogLine("Update check filename to update: " + filename);

                // On non-Windows systems the old file is deleted first. A failed delete is only
                // logged, and the create mode below truncates the file anyway.
                if (!NormeVan.Helper.IsWindowsOS())
                {
                    LogLine("deleting filename: " + filename);
                    try
                    {
                        File.Delete(filename);
                    }
                    catch (Exception ex)
                    {
                        LogLine("deleting filename exception: " + ex.Message);
                    }
             
                    var lStillExists = File.Exists(filename);
                    if (lStillExists)
                    {
                        LogLine("deleting filename failed");
                    }
                }

                // The whole body is copied before any ETag is saved. If writing throws, the old
                // ETag stays stored and the next check downloads the file again.
                var stream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.Write);


                LogLine("Updating end rewriting file. Show confirmation to user.");
                args.Result.CopyTo(stream);
                stream.Close();
                stream.Dispose();

                // The sender is the WebClient whose response headers carry the ETag of the file
                // just written.
                var result = sender as WebClient;

                if (result == null)
                {
                    return;
                }

                // Only the first header named ETag, in any case, is used. It is saved into the
                // same slot the request read from, with unmatched hosts and the manual path both
                // writing the default slot.
                foreach (string key in result.ResponseHeaders)
                {

                    LogLine("Key value in header: " + key);

                    if (eTagHeaderName.ToLower() != key.ToLower())
                        continue;

                    var value = result.ResponseHeaders[key];

                    var lConfiguration = new Configuration();

                    if (UseManuallyUpdater)
                    {
                        lConfiguration.XapETag = value;
                    }
                    else
                    {
                        var lHostnameLower = hostname.ToLower();

                        if (lHostnameLower.Contains("releasecandidat"))
                        {
                            lConfiguration.XapETag_RC = value;
                        }
                        else if (lHostnameLower.Contains("kassa.dallanex") ||
                            lHostnameLower.Contains("boxoffice.dallanex"))
                        {
                            lConfiguration.XapETag_BO1 = value;
                        }
                        else if (lHostnameLower.Contains("boxoffice2.dallanex"))
                        {
                            lConfiguration.XapETag_BO2 = value;
                        }
                        else if (lHostnameLower.Contains("boxoffice3.dallanex"))
                        {
                            lConfiguration.XapETag_BO3 = value;
                        }
                        else if (lHostnameLower.Contains("boxoffice4.dallanex"))
                        {
                            lConfiguration.XapETag_BO4 = value;
                        }
                        else if (lHostnameLower.Contains("boxoffice5.dallanex"))
                        {
                            lConfiguration.XapETag_BO5 = value;
                        }
                        else if (lHostnameLower.Contains("boxoffice6.dallanex"))
                        {
                            lConfiguration.XapETag_BO6 = value;
                        }
                        else if (lHostnameLower.Contains("boxoffice7.dallanex"))
                        {
                            lConfiguration.XapETag_BO7 = value;
                        }
                        else if (lHostnameLower.Contains(".beta"))
                        {
                            lConfiguration.XapETag_Beta = value;
                        }
                        else
                        {
                            lConfiguration.XapETag = value;
                        }
                    }

                    lConfiguration.Save();

                    LogLine("Updating eTag value in config file is updated: " + value);

                    break;
                }

                // Only the automatic path on Windows reinstalls. It runs the platform launcher on
                // the downloaded XAP with the original origin.
                if (Helper.IsWindowsOS() && !UseManuallyUpdater)
                {
                    string lDirectoryName = string.Empty;

                    // COM automation probes both install folders. The x86 folder is checked
                    // second, so when both exist the launcher is taken from there.
                    using (dynamic lShellApplication = AutomationFactory.CreateObject("Shell.Application"))
                    {
                        string lCorrectFolder32Bit = "C:\\Program Files (x86)\\Microsoft Silverlight";
                        string lCorrectFolder64Bit = @"C:\Program Files\Microsoft Silverlight";

                        dynamic lFolder = lShellApplication.NameSpace(lCorrectFolder64Bit);


                        if (lFolder != null)
                        {
                            lDirectoryName = lCorrectFolder64Bit;
                        }


                        dynamic lFolder32 = lShellApplication.NameSpace(lCorrectFolder32Bit);
                        if (lFolder32 != null)
                        {
                            lDirectoryName = lCorrectFolder32Bit;
                        }
                    }


                    using (dynamic lShell = AutomationFactory.CreateObject("WScript.Shell"))
                    {
                        // Double quotes in the source URL are percent-encoded so they cannot close
                        // the quoted /origin argument early.
                        var url = App.Current.Host.Source.OriginalString.Replace("\"", "%22");

                        // Force install
                        string scriptToRun = $@"""{lDirectoryName}\sllauncher.exe"" /install:""{filename}"" /origin:""{url}"" /shortcut:desktop+startmenu  /overwrite";
                        LogLine("Install script to run: " + scriptToRun);
                        // A launcher failure is only logged; the handler still continues to the
                        // restart prompt.
                        try
                        {
                            lShell.Run(scriptToRun);
                        }
                        catch (Exception ex)
                        {
                            LogLine("Update install exception: " + ex.Message);
                        }
                    }
                }

                LogLine("Update exit");

                // Open confirmation window
                var lUpdating = new Configuration().WasUpdatedWithNewUpdater;
                // The restart window shows on the manual path, or once a previous download has run
                // through this handler. On the very first automatic update the stored flag is
                // still false, so the prompt is suppressed. The flag is then set true for all
                // later updates.
                var lShowMessage = UseManuallyUpdater || lUpdating;

                if (lShowMessage)
                {
                    this.OnApplicationUpdateChange(true);
                    NormeVan.SLHelper.ShowWindow(new UCRestartApplication(), -1, -1, true);
                }
                else
                {
                    LogLine("Update message is supressed");
                }

                new Configuration()
                {
                    WasUpdatedWithNewUpdater = true
                }.Save();
            };

            LogLine("Update check boxoffice start");
            // The request is asynchronous: this method returns at once and all of the work above
            // happens in the completion handler.
            webclient.OpenReadAsync(new Uri(xapUrl));


        }


        #region Exception handling

        /// <summary>
        /// handles unhandled exceptions application wide
        /// </summary>
        private void ApplicationUnhandledException(Object pSender, ApplicationUnhandledExceptionEventArgs pE)
        {
            // Marking the exception as handled keeps the application running. Whether to restart
            // is left to the dialog shown below.
            pE.Handled = true;

            var lErrorMessages = string.Empty;

            var lErrorRecord = new StringBuilder();
            // Walks the exception and each inner exception, outermost first, and records the type,
            // message and stack of each.
            for (var lExceptionInfo = pE.ExceptionObject;lExceptionInfo !=null;lExceptionInfo = lExceptionInfo.InnerException)
            {
                lErrorRecord.Append(string.Format("\r\n\r\ntype={0}\r\n\r\nmessage={1}\r\n\r\nstack=\r\n{2}\r\n\r\n",
                lExceptionInfo.GetType().FullName,            lExceptionInfo.Message,lExceptionInfo.StackTrace));   
                                      
            }

            // The stack of this handler itself is appended as well, with all frames run together
            // on a single line.
            var stackTrace = new StackTrace();           // get call stack
            var stackFrames = stackTrace.GetFrames();

            // write call stack method names
            foreach (var lFrame in stackFrames)
            {
                lErrorRecord.Append(String.Format("Method: {0} Line: {1} Column: {2}  ", lFrame.GetMethod(), lFrame.GetFileLineNumber(), lFrame.GetFileColumnNumber()));
            }


            // System information comes before the exception record in the report.
            lErrorMessages += SLHelper.GetCompleteSystemInfo() + Environment.NewLine + Environment.NewLine + lErrorRecord;


            // With a debugger attached, the report is only shown in a message box and no mail is
            // sent.
            if (!Debugger.IsAttached)
            {
                // Errors are dropped silently while the platform has a pending update.
                if (_flagSupressAnyErrorsBecauseOfSoftwareUpdate)
                {
                    return;
                }

                // Any report whose text contains no session found, in any case, is treated as a
                // session timeout. The timeout message is shown and no mail is sent.
                if (lErrorMessages.ToLower().Contains("no session found"))
                {
                    SLHelper.ShowSimpleMessage(Helper.SessionTimeoutMessage, true, false);
                    return;
                }

                // The report is mailed as a bug from the box office. When the send operation
                // completes, the user is told that a restart is needed, and confirming closes the
                // main window if running out of browser.
                var lClient = new BoxOfficeDomainServices();

                var lDialogBoxOperation = lClient.SendMail(lErrorMessages, DallaNex.SharedLogic.GiftCards.ProblemType.Bug, DallaNex.SharedLogic.GiftCards.SenderType.BoxOffice);

                lDialogBoxOperation.Completed += (pO, pArgs) =>
                {
                    if (MessageBox.Show("Er is helaas een fout opgetreden. Er is hiervan automatisch een bericht verstuurd naar DallaNex. " + Environment.NewLine + Environment.NewLine + " U moet de applicatie opnieuw opstarten om verder te gaan.") == MessageBoxResult.OK)
                    {
                        if (App.Current.IsRunningOutOfBrowser)
                        {
                            App.Current.MainWindow.Close();
                        }
                    }
                };

            }
            else
            {
                MessageBox.Show(lErrorMessages);
            }

          
        }

        #endregion

        #endregion

        #endregion Methods 

        /// <summary>
        /// In the browser only the install page is shown and nothing else runs. Out of browser it
        /// loads settings, hooks the platform's update result and builds the UI.
        /// </summary>
        private void ApplicationStartup(Object Sender, StartupEventArgs pE)
        {
            // Application started in browser
            if (!Application.Current.IsRunningOutOfBrowser)
            {
                this.RootVisual = new Install();
                return;
            }

            var lConfiguration = new Configuration();
            // LogLine depends on this folder, so it is read before any update check can log.
            _logFolder = lConfiguration.GetConfigFolder;
            _supressNextMessage = lConfiguration.WasUpdatedWithNewUpdater;

            
            // Handles the platform's own update check. An available update suppresses further
            // error reports and shows the restart window. Otherwise listeners hear false, and a
            // runtime that is too old or missing elevated permissions each get their own message.
            Current.CheckAndDownloadUpdateCompleted += (pSender, pArgs) =>
            {
                _flagSupressAnyErrorsBecauseOfSoftwareUpdate = false;

                if (pArgs.UpdateAvailable)
                {
                    _flagSupressAnyErrorsBecauseOfSoftwareUpdate = true;
                    this.OnApplicationUpdateChange(pArgs.UpdateAvailable);

                    SLHelper.ShowWindow(new UCRestartApplication(), -1, -1, true);


                }
                else
                {
                    this.OnApplicationUpdateChange(false);

                    if (pArgs.Error is PlatformNotSupportedException)
                    {
                        MessageBox.Show("Een nieuwere versie van Silverlight is noodzakelijk." + Environment.NewLine +
                                        "Deze kunt u hier downloaden: http://www.microsoft.com/getsilverlight/Get-Started/Install/");
                    }
                    else if (pArgs.Error is SecurityException)
                    {
                        MessageBox.Show("U heeft meer permissies (elevated) nodig om verder te gaan.");
                    }
                }
            };

            // The UI is built last, after the log folder and the update handler are in place.
            this.RestartBoxOffice();
        }
    }
}
