// Stand-in for the Silverlight plug-in's side of the runtime: the host API. It starts an Application as the
// browser plug-in would, runs the UI thread's dispatcher and timers, keeps the open windows, gives the answers
// to MessageBox/confirm/file dialogs, drives input (click, type, key, select, drag, check) and describes the screen as
// text. The console host (stubs/Host), the tests and the Telerik stand-in all use this one API.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;

namespace System.Windows.Hosting
{
    /// <summary>What the browser plug-in would know: where the application came from, how it runs, what the user answers.</summary>
    public sealed class HostSettings
    {
        /// <summary>The XAP's address (Application.Current.Host.Source); it points at this machine.</summary>
        public Uri Source { get; set; } = new Uri("http://localhost:5080/ClientBin/BoxOffice.SL.xap");
        public bool OutOfBrowser { get; set; } = true;
        /// <summary>The install state at start (installed when running out of browser).</summary>
        public InstallState? StartInstallState { get; set; }
        internal InstallState InstallState => StartInstallState ?? (OutOfBrowser ? InstallState.Installed : InstallState.NotInstalled);
        /// <summary>The answer of CheckAndDownloadUpdateAsync.</summary>
        public bool UpdateAvailable { get; set; }
        /// <summary>Whether Application.Install() ends Installed (else InstallFailed).</summary>
        public bool InstallSucceeds { get; set; } = true;
        /// <summary>Where a SaveFileDialog stores its file.</summary>
        public string DownloadFolder { get; set; } = Path.Combine(Path.GetTempPath(), "BoxOffice.Downloads");
        /// <summary>The application package (XAP) that the site of Source serves under /ClientBin/ (null: none served).</summary>
        public string XapFile { get; set; }
        /// <summary>How long the host waits for work queued from other threads before it calls the program idle.</summary>
        public TimeSpan SettleTime { get; set; } = TimeSpan.FromMilliseconds(100);
    }

    /// <summary>An open window (RadWindow, PopIn dialogs): its content joins the live tree while open.</summary>
    public sealed class HostWindow
    {
        internal HostWindow(UIElement pContent, string pTitle) { Content = pContent; Title = pTitle; }
        public UIElement Content { get; }
        public string Title { get; set; }
    }

    public sealed class PluginHost
    {
        private readonly List<HostWindow> _windows = new List<HostWindow>();
        private readonly Queue<bool> _answers = new Queue<bool>();
        private readonly List<(string Text, Action<bool> Answered)> _questions = new List<(string, Action<bool>)>();
        private readonly List<string> _log = new List<string>();

        private PluginHost(HostSettings pSettings) { Settings = pSettings; }

        public static PluginHost Current { get; private set; }

        public HostSettings Settings { get; }
        public Application Application { get; private set; }
        public Dispatcher Dispatcher { get; private set; }
        /// <summary>True once the out-of-browser window was closed (the program ended).</summary>
        public bool IsClosed { get; private set; }
        public IReadOnlyList<HostWindow> Windows => _windows;
        /// <summary>Exceptions that nothing handled.</summary>
        public List<Exception> Errors { get; } = new List<Exception>();

        #region Start
        /// <summary>Starts the application on the calling thread, which becomes the UI thread: creates it, raises Startup, runs the queued work.</summary>
        public static PluginHost Start(HostSettings pSettings, Func<Application> pCreateApplication)
        {
            var lHost = new PluginHost(pSettings);
            Current = lHost;
            Deployment.Reset();
            Application.Current = null;
            FocusManager.SetFocus(null);
            lHost.Dispatcher = Deployment.Current.Dispatcher;
            XapSite.Serve(pSettings);
            SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(lHost.Dispatcher));
            Dispatcher.UnhandledSink = lHost.OnUnhandled;
            Dispatcher.Run(() => lHost.Application = pCreateApplication());
            if (lHost.Application != null) Dispatcher.Run(lHost.Application.RaiseStartup);
            lHost.Pump();
            return lHost;
        }

        /// <summary>Creates the entry point type (AppManifest's EntryPointAssembly/EntryPointType) of the application.</summary>
        public static Application CreateApplication(string pAssemblyName, string pTypeName)
            => (Application)Activator.CreateInstance(Assembly.Load(pAssemblyName).GetType(pTypeName, true));

        private void OnUnhandled(Exception pError)
        {
            Errors.Add(pError);
            _log.Add("! Onverwerkte fout: " + pError.GetType().Name + ": " + pError.Message);
        }

        internal void OnMainWindowClosed()
        {
            IsClosed = true;
            _log.Add("Het programma is afgesloten.");
        }
        #endregion

        #region Running the UI thread
        /// <summary>Runs queued work and due timers until nothing is left (waiting briefly for work from other threads).</summary>
        public void Pump()
        {
            for (var i = 0; i < 100000; i++)
            {
                var lRan = Dispatcher.RunQueued();
                lRan |= Dispatcher.RunDueTimers();
                if (!lRan && !Dispatcher.WaitForWork(Settings.SettleTime)) return;
            }
        }

        /// <summary>Pumps, moving the clock ahead through timers that come due within <paramref name="pSpan"/>.</summary>
        public void Wait(TimeSpan pSpan)
        {
            var lDeadline = Dispatcher.Now + pSpan;
            for (var i = 0; i < 10000; i++)
            {
                Pump();
                var lNext = Dispatcher.NextTimerDue;
                if (lNext == null || lNext > lDeadline) break;
                if (lNext > Dispatcher.Now) Dispatcher.ClockOffset += lNext.Value - Dispatcher.Now;
            }
        }

        /// <summary>Runs an action as input on the UI thread would: what it throws goes to Application.UnhandledException.</summary>
        public void Run(Action pAction) => Dispatcher.Run(pAction);
        #endregion

        #region Windows and answers
        public HostWindow OpenWindow(UIElement pContent, string pTitle)
        {
            var lWindow = new HostWindow(pContent, pTitle);
            _windows.Add(lWindow);
            pContent.SetLive(true);
            return lWindow;
        }

        public void CloseWindow(UIElement pContent)
        {
            var lWindow = _windows.FirstOrDefault(w => w.Content == pContent);
            if (lWindow == null) return;
            _windows.Remove(lWindow);
            pContent.SetLive(false);
        }

        /// <summary>Gives the answer to the oldest open question, or keeps it for the next MessageBox/confirm.</summary>
        public void Answer(bool pYes)
        {
            if (_questions.Count > 0)
            {
                var (lText, lAnswered) = _questions[0];
                _questions.RemoveAt(0);
                _log.Add("Antwoord op \"" + lText + "\": " + (pYes ? "ja" : "nee"));
                Dispatcher.BeginInvoke(new Action(() => lAnswered(pYes)));
                return;
            }
            _answers.Enqueue(pYes);
        }

        /// <summary>Asks the user a yes/no question (a confirm dialog): answered at once with a kept answer, else when one comes.</summary>
        public void Ask(string pText, Action<bool> pAnswered)
        {
            if (_answers.Count > 0)
            {
                var lYes = _answers.Dequeue();
                _log.Add("Vraag \"" + pText + "\": " + (lYes ? "ja" : "nee"));
                Dispatcher.BeginInvoke(new Action(() => pAnswered(lYes)));
                return;
            }
            _questions.Add((pText, pAnswered));
        }

        /// <summary>Shows a line to the user (an alert, a note of the host); it is printed with the next screen.</summary>
        public void Report(string pLine) => _log.Add(pLine);

        internal MessageBoxResult ShowMessageBox(string pText, string pCaption, MessageBoxButton pButton)
        {
            var lResult = MessageBoxResult.OK;
            if (pButton == MessageBoxButton.OKCancel && _answers.Count > 0) lResult = _answers.Dequeue() ? MessageBoxResult.OK : MessageBoxResult.Cancel;
            _log.Add("MessageBox" + (string.IsNullOrEmpty(pCaption) ? "" : " (" + pCaption + ")") + ": " + pText + " -> " + lResult);
            return lResult;
        }

        internal string ChooseFile(bool pSave, string pName, string pFilter)
        {
            if (_answers.Count > 0 && !_answers.Dequeue()) { _log.Add("Bestandskeuze geannuleerd."); return null; }
            if (!pSave) return null;
            Directory.CreateDirectory(Settings.DownloadFolder);
            var lPath = Path.Combine(Settings.DownloadFolder, Path.GetFileName(pName));
            _log.Add("Opgeslagen als " + lPath);
            return lPath;
        }

        internal void Navigate(Uri pUri, string pTarget) => _log.Add("Opent " + pUri + (string.IsNullOrEmpty(pTarget) ? "" : " in " + pTarget));

        internal bool InstallSucceeds() => Settings.InstallSucceeds;
        #endregion

        #region Finding elements
        /// <summary>The trees on screen: the root visual, then the open windows (the last opened on top).</summary>
        public IEnumerable<UIElement> Roots
        {
            get
            {
                for (var i = _windows.Count - 1; i >= 0; i--) yield return _windows[i].Content;
                if (Application?.RootVisual != null) yield return Application.RootVisual;
            }
        }

        private static readonly Regex RowPath = new Regex(@"^(?<grid>[^\[\]]+)\[(?<row>\d+)\](\.(?<rest>.+))?$");

        /// <summary>Finds NAME (x:Name, or the text shown), or GRID[ROW].NAME-or-text inside a row; visible elements first.</summary>
        public UIElement Find(string pPath)
        {
            var lMatch = RowPath.Match(pPath);
            if (lMatch.Success)
            {
                var lGrid = Find(lMatch.Groups["grid"].Value) ?? throw new InvalidOperationException("Niet gevonden: " + lMatch.Groups["grid"].Value);
                var lRow = lGrid.HostItem(int.Parse(lMatch.Groups["row"].Value, CultureInfo.InvariantCulture))
                           ?? throw new InvalidOperationException("Geen rij " + lMatch.Groups["row"].Value + " in " + lMatch.Groups["grid"].Value);
                return lMatch.Groups["rest"].Success ? FindIn(new[] { lRow }, lMatch.Groups["rest"].Value) : lRow;
            }
            return FindIn(Roots, pPath);
        }

        private static UIElement FindIn(IEnumerable<UIElement> pRoots, string pName)
        {
            var lAll = pRoots.SelectMany(ElementTree.DescendantsAndSelf).ToList();
            bool ByName(UIElement e) => e is FrameworkElement f && f.Name == pName;
            bool ByText(UIElement e) => string.Equals(ElementTree.TextOf(e), pName, StringComparison.OrdinalIgnoreCase);
            return lAll.FirstOrDefault(e => ByName(e) && ElementTree.IsShown(e))
                   ?? lAll.FirstOrDefault(e => ByText(e) && ElementTree.IsShown(e) && e is Control)
                   ?? lAll.FirstOrDefault(e => ByText(e) && ElementTree.IsShown(e))
                   ?? lAll.FirstOrDefault(ByName)
                   ?? lAll.FirstOrDefault(e => e.GetType().Name == pName && ElementTree.IsShown(e));
        }

        private UIElement FindUsable(string pPath)
        {
            var lElement = Find(pPath) ?? throw new InvalidOperationException("Niet gevonden: " + pPath);
            if (!ElementTree.IsShown(lElement)) throw new InvalidOperationException(pPath + " is niet zichtbaar.");
            if (!ElementTree.IsEnabled(lElement)) throw new InvalidOperationException(pPath + " is uitgeschakeld.");
            return lElement;
        }
        #endregion

        #region Input
        public void Click(string pPath) { var lElement = FindUsable(pPath); Run(lElement.HostClick); }

        public void Type(string pPath, string pText)
        {
            var lElement = FindUsable(pPath);
            var lTaken = true;
            Run(() => lTaken = lElement.HostType(pText));
            if (!lTaken) throw new InvalidOperationException(pPath + " neemt geen tekst.");
        }

        public void Key(string pPath, string pKey)
        {
            if (!KeyboardInput.TryParse(pKey, out var lKey, out var lModifiers)) throw new InvalidOperationException("Onbekende toets: " + pKey);
            var lElement = FindUsable(pPath);
            Run(() =>
            {
                (lElement as Control)?.Focus();
                Keyboard.Modifiers = lModifiers;
                try
                {
                    lElement.RaiseRoutedEvent(UIElement.KeyDownEvent, new KeyEventArgs(lKey));
                    lElement.RaiseRoutedEvent(UIElement.KeyUpEvent, new KeyEventArgs(lKey));
                }
                finally { Keyboard.Modifiers = ModifierKeys.None; }
            });
        }

        public void Select(string pPath, int pIndex)
        {
            var lElement = FindUsable(pPath);
            var lDone = true;
            Run(() => lDone = lElement.HostSelect(pIndex));
            if (!lDone) throw new InvalidOperationException(pPath + " heeft geen item " + pIndex + ".");
        }

        /// <summary>Presses the mouse on FROM, moves it onto TO (TO hears MouseEnter and MouseMove) and lets go there.</summary>
        public void Drag(string pFrom, string pTo)
        {
            var lFrom = FindUsable(pFrom);
            var lTo = FindUsable(pTo);
            Run(() =>
            {
                var lEnd = lTo.PointerPoint();
                lFrom.RaiseRoutedEvent(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventArgs { Position = lFrom.PointerPoint() });
                lTo.RaiseRoutedEvent(UIElement.MouseEnterEvent, new MouseEventArgs { Position = lEnd });
                lTo.RaiseRoutedEvent(UIElement.MouseMoveEvent, new MouseEventArgs { Position = lEnd });
                lTo.RaiseRoutedEvent(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventArgs { Position = lEnd });
            });
        }

        public void Check(string pPath, bool pChecked)
        {
            var lElement = FindUsable(pPath) as ToggleButton ?? throw new InvalidOperationException(pPath + " is geen vinkje of keuzeknop.");
            if ((lElement.IsChecked == true) == pChecked) return;
            if (!pChecked && lElement is RadioButton) throw new InvalidOperationException(pPath + " gaat alleen uit door een andere keuze.");
            Run(lElement.HostClick);
        }
        #endregion

        #region Commands and the screen
        /// <summary>Runs one command line and returns what the host prints: the notes since the last screen and the screen.</summary>
        public string Execute(string pLine)
        {
            var lLine = (pLine ?? string.Empty).Trim();
            var lParts = lLine.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            var lCommand = lParts.Length > 0 ? lParts[0].ToLowerInvariant() : "show";
            string Arg(int i) => lParts.Length > i ? lParts[i] : throw new InvalidOperationException("Te weinig gegevens: " + lLine);
            try
            {
                switch (lCommand)
                {
                    case "show": break;
                    case "click": Click(lLine.Substring(lParts[0].Length).Trim()); break;
                    case "type": Type(Arg(1), lParts.Length > 2 ? lParts[2] : string.Empty); break;
                    case "key": Key(Arg(1), Arg(2)); break;
                    case "select": Select(Arg(1), int.Parse(Arg(2), CultureInfo.InvariantCulture)); break;
                    case "drag": Drag(Arg(1), Arg(2)); break;
                    case "check": Check(Arg(1), true); break;
                    case "uncheck": Check(Arg(1), false); break;
                    case "answer": Answer(Arg(1).StartsWith("y", StringComparison.OrdinalIgnoreCase) || Arg(1).StartsWith("j", StringComparison.OrdinalIgnoreCase)); break;
                    case "wait": Wait(TimeSpan.FromSeconds(lParts.Length > 1 ? double.Parse(lParts[1], CultureInfo.InvariantCulture) : 5)); break;
                    default: throw new InvalidOperationException("Onbekend commando: " + lCommand + " (show, click, type, key, select, drag, check, uncheck, answer, wait)");
                }
            }
            catch (Exception lEx) when (lEx is InvalidOperationException || lEx is FormatException)
            {
                _log.Add("! " + lEx.Message);
            }
            Pump();
            return TakeLog() + Describe();
        }

        /// <summary>The notes (message boxes, alerts, errors) since the last call.</summary>
        public string TakeLog()
        {
            var lText = string.Concat(_log.Select(l => l + Environment.NewLine));
            _log.Clear();
            return lText;
        }

        /// <summary>The screen as text: the root visual and each open window, visible elements only.</summary>
        public string Describe()
        {
            var lText = new StringBuilder();
            if (IsClosed) lText.AppendLine("(afgesloten)");
            if (Application?.RootVisual != null)
            {
                lText.AppendLine("== " + (Application.IsRunningOutOfBrowser ? "Venster" : "Browser") + " ==");
                ElementTree.Describe(Application.RootVisual, 1, lText);
            }
            foreach (var lWindow in _windows)
            {
                lText.AppendLine("== Window: " + lWindow.Title + " ==");
                ElementTree.Describe(lWindow.Content, 1, lText);
            }
            foreach (var (lQuestion, _) in _questions)
                lText.AppendLine("?? " + lQuestion + "  (answer yes|no)");
            return lText.ToString();
        }
        #endregion
    }

    /// <summary>Reading the element tree as the host sees it.</summary>
    public static class ElementTree
    {
        public static IEnumerable<UIElement> Children(UIElement pElement) => pElement.LogicalChildren;

        public static IEnumerable<UIElement> Descendants(UIElement pElement)
            => pElement.LogicalChildren.ToList().SelectMany(DescendantsAndSelf);

        public static IEnumerable<UIElement> DescendantsAndSelf(UIElement pElement)
            => new[] { pElement }.Concat(Descendants(pElement));

        public static UIElement Parent(UIElement pElement) => pElement.LogicalParent;

        /// <summary>The text the element shows (content, text, selected item), or null.</summary>
        public static string TextOf(UIElement pElement) => pElement.HostText;

        /// <summary>True when the element and all its parents are visible (and no closed popup hides it).</summary>
        public static bool IsShown(UIElement pElement)
        {
            for (var lElement = pElement; lElement != null; lElement = lElement.LogicalParent)
            {
                if (lElement.Visibility != Visibility.Visible) return false;
                if (lElement != pElement && !lElement.HostShowsChildren && !(lElement is Selector)) return false;
            }
            return true;
        }

        public static bool IsEnabled(UIElement pElement)
        {
            for (var lElement = pElement; lElement != null; lElement = lElement.LogicalParent)
                if (lElement is Control lControl) return lControl.IsEnabled;
            return true;
        }

        internal static void Describe(UIElement pElement, int pDepth, StringBuilder pText)
        {
            if (pElement.Visibility != Visibility.Visible) return;
            var lName = (pElement as FrameworkElement)?.Name;
            var lTextShown = pElement.HostText;
            var lState = pElement.HostState;
            var lShowLine = !string.IsNullOrEmpty(lName) || !string.IsNullOrEmpty(lTextShown) || lState != null
                            || (pElement is Control && !(pElement is UserControl) && !(pElement is ScrollViewer));
            if (lShowLine)
            {
                pText.Append(new string(' ', pDepth * 2)).Append(pElement.GetType().Name);
                if (!string.IsNullOrEmpty(lName)) pText.Append(" #").Append(lName);
                if (!string.IsNullOrEmpty(lTextShown)) pText.Append(" \"").Append(Shorten(lTextShown)).Append('"');
                if (lState != null) pText.Append(" [").Append(Shorten(lState)).Append(']');
                if (pElement is Control lControl && !lControl.IsEnabled) pText.Append(" (uitgeschakeld)");
                pText.AppendLine();
            }
            if (!pElement.HostShowsChildren) return;
            foreach (var lChild in pElement.LogicalChildren.ToList())
                Describe(lChild, lShowLine ? pDepth + 1 : pDepth, pText);
        }

        private static string Shorten(string pText)
        {
            var lText = pText.Replace("\r", "").Replace("\n", "\\n");
            return lText.Length > 160 ? lText.Substring(0, 157) + "..." : lText;
        }
    }

    /// <summary>
    /// The web site the application came from (Host.Source): it serves the XAP under /ClientBin/ with its ETag
    /// (304 when the client already has it), so the program's update check finds it; and the out-of-browser
    /// install folder of the plug-in, where an installed application's XAP lives.
    /// </summary>
    internal static class XapSite
    {
        private static System.Net.HttpListener _listener;
        private static string _prefix;
        private static string _xapFile;

        internal static void Serve(HostSettings pSettings)
        {
            if (pSettings.OutOfBrowser)
            {
                Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
                    "microsoft", "silverlight", "OutOfBrowser", "1." + pSettings.Source.DnsSafeHost));
            }
            _xapFile = pSettings.XapFile;
            if (_xapFile == null || !pSettings.Source.IsLoopback) return;
            var lPrefix = new Uri(pSettings.Source, "/ClientBin/").GetLeftPart(UriPartial.Path);
            if (_listener != null && _prefix == lPrefix) return;
            _listener?.Close();
            _listener = new System.Net.HttpListener();
            _listener.Prefixes.Add(lPrefix);
            _prefix = lPrefix;
            _listener.Start();
            _listener.BeginGetContext(OnRequest, _listener);
        }

        private static void OnRequest(IAsyncResult pResult)
        {
            var lListener = (System.Net.HttpListener)pResult.AsyncState;
            System.Net.HttpListenerContext lContext;
            try { lContext = lListener.EndGetContext(pResult); }
            catch (Exception) { return; }
            lListener.BeginGetContext(OnRequest, lListener);
            using (var lResponse = lContext.Response)
            {
                if (_xapFile == null || !File.Exists(_xapFile) || !lContext.Request.Url.AbsolutePath.EndsWith(".xap", StringComparison.OrdinalIgnoreCase))
                {
                    lResponse.StatusCode = 404;
                    return;
                }
                var lBytes = File.ReadAllBytes(_xapFile);
                var lETag = "\"" + Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(lBytes)) + "\"";
                lResponse.Headers["ETag"] = lETag;
                if (lContext.Request.Headers["If-None-Match"] == lETag)
                {
                    lResponse.StatusCode = 304;
                    return;
                }
                lResponse.ContentType = "application/x-silverlight-app";
                lResponse.OutputStream.Write(lBytes, 0, lBytes.Length);
            }
        }
    }
}
