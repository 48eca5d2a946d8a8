// Stand-in for the Silverlight runtime: Application, Deployment, the out-of-browser window, MessageBox, and the
// small services the program reaches (XAML attributes, design mode, browser networking, COM automation).
// Everything a browser plug-in would answer comes from the host (System.Windows.Hosting.PluginHost).
using System.Net;
using System.Windows.Hosting;
using System.Windows.Interop;
using System.Windows.Threading;

namespace System.Windows
{
    public delegate void StartupEventHandler(object sender, StartupEventArgs e);
    public delegate void CheckAndDownloadUpdateCompletedEventHandler(object sender, CheckAndDownloadUpdateCompletedEventArgs e);

    public sealed class StartupEventArgs : EventArgs
    {
        internal StartupEventArgs() { }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled) { ExceptionObject = ex; Handled = handled; }
        public Exception ExceptionObject { get; set; }
        public bool Handled { get; set; }
    }

    public sealed class CheckAndDownloadUpdateCompletedEventArgs : EventArgs
    {
        internal CheckAndDownloadUpdateCompletedEventArgs(bool pUpdateAvailable, Exception pError) { UpdateAvailable = pUpdateAvailable; Error = pError; }
        public bool UpdateAvailable { get; }
        public Exception Error { get; }
    }

    public class Application
    {
        private UIElement _rootVisual;
        private InstallState _installState;

        public Application()
        {
            Current = this;
            var lHost = PluginHost.Current;
            Host = new SilverlightHost(lHost?.Settings.Source);
            IsRunningOutOfBrowser = lHost?.Settings.OutOfBrowser ?? false;
            _installState = lHost?.Settings.InstallState ?? InstallState.NotInstalled;
            MainWindow = new Window();
        }

        public static Application Current { get; internal set; }

        public ResourceDictionary Resources { get; set; } = new ResourceDictionary();
        public SilverlightHost Host { get; }
        public bool IsRunningOutOfBrowser { get; }
        public Window MainWindow { get; }
        public InstallState InstallState => _installState;

        public UIElement RootVisual
        {
            get => _rootVisual;
            set
            {
                // The root can be replaced any number of times here, and each swap changes which
                // element is live, unlike Silverlight, which lets RootVisual be set only once.
                if (_rootVisual == value) return;
                _rootVisual?.SetLive(false);
                _rootVisual = value;
                _rootVisual?.SetLive(true);
            }
        }

        public event StartupEventHandler Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;
        public event EventHandler InstallStateChanged;
        public event CheckAndDownloadUpdateCompletedEventHandler CheckAndDownloadUpdateCompleted;

        /// <summary>Installs the application out of browser: the state goes Installing, then (a second later, as the host runs) Installed.</summary>
        public bool Install()
        {
            if (IsRunningOutOfBrowser || _installState == InstallState.Installed || _installState == InstallState.Installing)
                throw new InvalidOperationException("The application is already installed or is being installed.");
            Deployment.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                SetInstallState(InstallState.Installing);
                var lInstalling = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
                lInstalling.Tick += (s, e) =>
                {
                    lInstalling.Stop();
                    SetInstallState(PluginHost.Current?.InstallSucceeds() ?? true ? InstallState.Installed : InstallState.InstallFailed);
                };
                lInstalling.Start();
            }));
            // Always returns true here, with no check for a user-initiated event and no consent
            // prompt, unlike Silverlight, whose Install throws outside a user-initiated event and
            // returns whether the user agreed.
            return true;
        }

        private void SetInstallState(InstallState pState)
        {
            _installState = pState;
            InstallStateChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Asks the origin for a newer version; the answer (update or not) comes from the host.</summary>
        public void CheckAndDownloadUpdateAsync()
        {
            var lUpdate = PluginHost.Current?.Settings.UpdateAvailable ?? false;
            Deployment.Current.Dispatcher.BeginInvoke(new Action(() =>
                CheckAndDownloadUpdateCompleted?.Invoke(this, new CheckAndDownloadUpdateCompletedEventArgs(lUpdate, null))));
        }

        /// <summary>Loads the XAML at <paramref name="resourceLocator"/> ("/Assembly;component/path.xaml") onto <paramref name="component"/>.</summary>
        public static void LoadComponent(object component, Uri resourceLocator) => Markup.XamlLoader.LoadComponent(component, resourceLocator);

        internal void RaiseStartup() => Startup?.Invoke(this, new StartupEventArgs());
        internal void RaiseExit() => Exit?.Invoke(this, EventArgs.Empty);

        /// <summary>Hands an exception that nothing caught to UnhandledException; true when a handler set Handled.</summary>
        internal bool RaiseUnhandledException(Exception pError)
        {
            var lArgs = new ApplicationUnhandledExceptionEventArgs(pError, false);
            UnhandledException?.Invoke(this, lArgs);
            return lArgs.Handled;
        }
    }

    public sealed class Deployment : DependencyObject
    {
        private static Deployment _current;

        private Deployment() { Dispatcher = new Dispatcher(); }

        public static Deployment Current => _current ??= new Deployment();

        public new Dispatcher Dispatcher { get; }

        /// <summary>A fresh deployment whose dispatcher belongs to the calling thread (the host's UI thread).</summary>
        internal static void Reset() => _current = new Deployment();
    }

    /// <summary>The out-of-browser window; closing it ends the program.</summary>
    public sealed class Window : DependencyObject
    {
        public string Title { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }

        public void Close()
        {
            Application.Current?.RaiseExit();
            PluginHost.Current?.OnMainWindowClosed();
        }
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText) => Show(messageBoxText, string.Empty, MessageBoxButton.OK);

        /// <summary>Shows the message; the answer (OK or Cancel) is the one the host was given.</summary>
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
            => PluginHost.Current?.ShowMessageBox(messageBoxText, caption, button) ?? MessageBoxResult.OK;
    }
}

namespace System.Windows.Interop
{
    public sealed class SilverlightHost
    {
        internal SilverlightHost(Uri pSource) { Source = pSource; }
        public Uri Source { get; }
    }
}

namespace System.Windows.Markup
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class XmlnsDefinitionAttribute : Attribute
    {
        public XmlnsDefinitionAttribute(string xmlNamespace, string clrNamespace) { XmlNamespace = xmlNamespace; ClrNamespace = clrNamespace; }
        public string XmlNamespace { get; }
        public string ClrNamespace { get; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    public sealed class XmlLanguage
    {
        private XmlLanguage(string pTag) { IetfLanguageTag = pTag; }
        public string IetfLanguageTag { get; }
        /// <summary>
        /// A null tag becomes an empty tag in this stub, unlike Silverlight, which throws
        /// ArgumentNullException.
        /// </summary>
        public static XmlLanguage GetLanguage(string ietfLanguageTag) => new XmlLanguage(ietfLanguageTag ?? string.Empty);
        public override bool Equals(object obj) => obj is XmlLanguage l && string.Equals(l.IetfLanguageTag, IetfLanguageTag, StringComparison.OrdinalIgnoreCase);
        public override int GetHashCode() => IetfLanguageTag.ToLowerInvariant().GetHashCode();
    }
}

namespace System.ComponentModel
{
    public static class DesignerProperties
    {
        /// <summary>Never a designer here: the program runs.</summary>
        public static bool IsInDesignTool => false;
    }
}

namespace System.Net.Browser
{
    public static class WebRequestCreator
    {
        /// <summary>The client HTTP stack: plain .NET HTTP requests (made without going back through WebRequest.Create).</summary>
        public static IWebRequestCreate ClientHttp { get; } = new ClientHttpCreator();
        /// <summary>
        /// BrowserHttp gives back the client stack, so the browser's cookies and HTTP handling are
        /// never used, unlike Silverlight, where the browser stack is a separate creator.
        /// </summary>
        public static IWebRequestCreate BrowserHttp => ClientHttp;

        private sealed class ClientHttpCreator : IWebRequestCreate
        {
#pragma warning disable SYSLIB0014
            public WebRequest Create(Uri uri) => WebRequest.CreateHttp(uri);
#pragma warning restore SYSLIB0014
        }
    }
}

namespace System.Net
{
    public delegate void OpenReadCompletedEventHandler(object sender, OpenReadCompletedEventArgs e);

    public class OpenReadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly IO.Stream _result;
        internal OpenReadCompletedEventArgs(IO.Stream pResult, Exception pError) : base(pError, false, null) { _result = pResult; }
        public IO.Stream Result { get { RaiseExceptionIfNecessary(); return _result; } }
    }

    /// <summary>Silverlight's WebClient (it stands in for the framework's, which the program does not see): the
    /// request goes through WebRequest.Create (so the registered client stack), the whole body is read before
    /// OpenReadCompleted is raised on the UI thread, and a 304 Not Modified answers with an empty body.</summary>
    public class WebClient
    {
        public WebHeaderCollection Headers { get; set; } = new WebHeaderCollection();
        public WebHeaderCollection ResponseHeaders { get; private set; }
        public event OpenReadCompletedEventHandler OpenReadCompleted;

        public void OpenReadAsync(Uri address)
        {
            var lDispatcher = Windows.Deployment.Current.Dispatcher;
            var lRequest = WebRequest.Create(address);
            foreach (string lKey in Headers) lRequest.Headers[lKey] = Headers[lKey];
            Threading.Tasks.Task.Run(() =>
            {
                IO.Stream lBody = null;
                Exception lError = null;
                try
                {
                    WebResponse lResponse;
                    try { lResponse = lRequest.GetResponse(); }
                    catch (WebException lEx) when ((lEx.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotModified) { lResponse = lEx.Response; }
                    using (lResponse)
                    {
                        var lBuffer = new IO.MemoryStream();
                        using (var lStream = lResponse.GetResponseStream()) lStream.CopyTo(lBuffer);
                        lBuffer.Position = 0;
                        lBody = lBuffer;
                        ResponseHeaders = lResponse.Headers;
                    }
                }
                catch (Exception lEx) { lError = lEx; }
                lDispatcher.BeginInvoke(new Action(() => OpenReadCompleted?.Invoke(this, new OpenReadCompletedEventArgs(lBody, lError))));
            });
        }
    }
}

namespace System.Runtime.InteropServices.Automation
{
    /// <summary>COM automation: not available on this host (as in the browser or on a Mac).</summary>
    public static class AutomationFactory
    {
        public static bool IsAvailable => false;

        public static dynamic CreateObject(string progID)
            => throw new NotSupportedException("COM automation is not available on this host (" + progID + ").");

        public static dynamic GetObject(string progID)
            => throw new NotSupportedException("COM automation is not available on this host (" + progID + ").");
    }
}
