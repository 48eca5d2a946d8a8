/*
 * Runs the box office main screen through a fixed login chain. First the member credentials, then
 * a chosen box office with an account, then a preload of shows, genres, products and other lists
 * into BoxOfficeManager, and finally AfterLogin swaps the login panel for the header and work
 * area. Each step starts the next only from inside its server result subscription, so the order
 * member, account, preload, AfterLogin cannot be skipped. The constructor wires the server
 * callbacks, the watchdog callbacks and the buttons once. The Login subject brings back the login
 * panel whenever something pushes a value into it. The connection text in the header is recomputed
 * from both watchdog states.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Subjects;
using System.Windows;
using System.Windows.Input;
using NormeVan;
using NormeVan.Model;
using NormeVan.Views;
using DallaNex.BL.Enums;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// Het hoofdscherm van de kassa: inloggen (organisatie, kassa en kassier), de kopbalk met zoeken, instellingen en
    /// verbindingsstatus, de meldingen, en daaronder het verkoopscherm
    /// </summary>
    public partial class MainPage : BaseUsercontrol
    {
        #region Fields

        /// <summary>
        /// A value pushed into this subject resets the screen to the login panel. The value itself
        /// is ignored.
        /// </summary>
        public readonly Subject<object> Login = new Subject<object>();
        /// <summary>
        /// This manager is replaced in ShowLogin, so each login reads the settings as they are
        /// currently saved.
        /// </summary>
        public ConfigurationManager ConfigurationManager = new ConfigurationManager();

        private readonly PrintManager _printManager = new PrintManager();
        private readonly ConnectionWatchdog _connectionWatchdog = new ConnectionWatchdog();
        /// <summary>
        /// Makes the connection watchdogs and the update check start only on the first AfterLogin,
        /// not again after each new login.
        /// </summary>
        private bool _watchdogsStarted;

        #endregion

        public MainPage()
        {
            InitializeComponent();

            // Server calls show no extra UI before or right after they execute here. Results reach
            // the user only through the completion, error and communication hooks below.
            ServerService.BeforeServerExecute = pShowMask => { };
            ServerService.StartAfterServerExecute = () => { };
            ServerService.OnServerExecuteCompleted = (pMessage, pConfirmationMessage, pNotificationType) =>
            {
                // A confirmation message takes precedence. Otherwise a message is shown only when
                // it is a warning or an error, so a plain informational message is dropped.
                if (!string.IsNullOrWhiteSpace(pConfirmationMessage))
                    PushStandardNotification(pConfirmationMessage, NotificationType.Confirmation);
                // geweigerd (stoel bezet, geen plaats meer...): de server zegt waarom
                else if (!string.IsNullOrWhiteSpace(pMessage) && (pNotificationType == NotificationType.Warning || pNotificationType == NotificationType.Error))
                    PushStandardNotification(pMessage, pNotificationType);
            };
            // Errors appear in a simple message box. The notification type is not used.
            ServerService.OnServerExecuteError = (pMessage, pNotificationType) => SLHelper.ShowSimpleMessage(pMessage, true);
            // A communication failure opens the connection window marked as a problem with the
            // current connection.
            ServerService.OnServerExecuteCommunicationException = () => ShowConnection(true);

            // The status change is pushed through the Dispatcher, so the notification queue is
            // only touched on the UI thread.
            _printManager.WatchDogPrinter.OnPrinterStatusChange = pStatus =>
                Dispatcher.BeginInvoke(() => Singletons.NotificationManagerInstance.PushNotificationQueue(pStatus, string.Format("Printer {0}: {1}", _printManager.PrinterTypeName, pStatus)));
            // Both kinds of watchdog problem just recompute the header text. SetConnectionStatus
            // reads the watchdog's current states, so the status argument is not needed.
            _connectionWatchdog.OnAvailabilityNetworkStatusProblem = pStatus => SetConnectionStatus();
            _connectionWatchdog.OnAvailabilityServerStatusProblem = pStatus => SetConnectionStatus();

            Login.Subscribe(pArgs => ShowLogin());
            _btnLoginMember.Click += (pSender, pArgs) => LoginMember();
            _btnLogin.Click += (pSender, pArgs) => LoginAccount();
            // Logging out restarts the whole box office instead of only showing the login panel.
            _btnLogout.Click += (pSender, pArgs) => SLHelper.ThisApp.RestartBoxOffice();
            _btnPrinters.Click += (pSender, pArgs) => SLHelper.ShowSelectPrinterDialog();
            _btnConnection.Click += (pSender, pArgs) => ShowConnection(false);
            _btnScanner.Click += (pSender, pArgs) => new UCScanning().ShowWindow(600, 500);
            _btnInformation.Click += (pSender, pArgs) => new UCProductInformation().ShowWindow(-1, -1, true);
            _btnHelp.Click += (pSender, pArgs) =>
            {
                var lHelp = new UCHelpDialog { Title = "Help" };
                lHelp.LoadUrl("https://support.vendor.example/category/27-boxoffice");
                lHelp.ShowWindow(800, 600);
            };
            tbSearch.KeyDown += (pSender, pArgs) =>
            {
                // Only Enter with non-blank text does anything.
                if (pArgs.Key != Key.Enter || string.IsNullOrWhiteSpace(tbSearch.Text))
                    return;
                // een gescande pas (voorloopcode van een pas en cijfers) kiest de bezoeker van die pas
                var lCode = tbSearch.Text.Trim();
                // A pass code is recognised when it starts with a known prefix, is longer than
                // that prefix, and has only digits after it. Example with prefix "PAS": "PAS12345"
                // selects the visitor of that pass, while "PAS12A" or "PAS" alone opens the search
                // window. The search window gets the untrimmed text.
                if (BoxOfficeManager.PassPreCodes != null && BoxOfficeManager.PassPreCodes.Any(x => !string.IsNullOrEmpty(x.PreBarcode)
                        && lCode.StartsWith(x.PreBarcode, StringComparison.Ordinal) && lCode.Length > x.PreBarcode.Length && lCode.Substring(x.PreBarcode.Length).All(char.IsDigit)))
                    SLHelper.StartPage.SelectVisitorViaPass.OnNext(lCode);
                else
                    new UCSearchVisitorsAndOpenOrders(tbSearch.Text).ShowWindow(800, 600);
            };
        }

        #region Public

        public IEnumerable<Show> Shows
        {
            // Never returns null, so callers can enumerate even before the preload has run.
            get { return BoxOfficeManager.Shows ?? new ObservableCollection<Show>(); }
        }

        public void SetLastOrderLabel(int? pOrderId = null)
        {
            // Without an order id the label is cleared, which AfterLogin relies on.
            _lblLastOrder.Text = pOrderId.HasValue ? string.Format("Laatste transactie: {0}", pOrderId.Value) : string.Empty;
        }

        public void StartPrinterWatchDog()
        {
            _printManager.StartPrinterWatchDog();
        }

        #endregion

        #region Log-in

        private void ShowLogin()
        {
            // The account panel is hidden as well, so the box office and account step only appears
            // after a successful member login.
            _headerPanel.Visibility = Visibility.Collapsed;
            _workArea.Visibility = Visibility.Collapsed;
            _loginPanel.Visibility = Visibility.Visible;
            _accountPanel.Visibility = Visibility.Collapsed;
            // een herstart maakt een nieuwe NotificationManager (Singletons.RecreateGlobals)
            Singletons.NotificationManagerInstance.OnSubSystemNotification = ShowNotification;

            // na een herstart gelden de instellingen zoals ze nu opgeslagen zijn (verbinding, update)
            ConfigurationManager = new ConfigurationManager();
            // The member name and password are prefilled from the saved configuration. The account
            // password is always cleared.
            var lConfiguration = ConfigurationManager.BoxOfficeConfiguration;
            _tbMemberName.Text = lConfiguration.MemberName ?? string.Empty;
            _pbMemberPassword.Password = lConfiguration.MemberPassword ?? string.Empty;
            _pbPassword.Password = string.Empty;
        }

        private void LoginMember()
        {
            string lMemberName = _tbMemberName.Text.Trim();
            string lPassword = _pbMemberPassword.Password;
            BoxOfficeService.LoginClientMember(lMemberName, lPassword).ExecuteServerFunction(true).Subscribe(pResult =>
            {
                // An error, or a missing member in the result, stops the chain with the server
                // message and leaves the login panel as it is.
                if (pResult.Notification == NotificationType.Error || pResult.ClientMemberEnt == null)
                {
                    SLHelper.ShowSimpleMessage(pResult.Message, true);
                    return;
                }
                Singletons.MemberInstance = pResult.ClientMemberEnt;
                Singletons.MemberControlName = lMemberName;
                BoxOfficeManager.BoxOfficeClients = pResult.BoxOffices;

                // The member credentials are saved only after the server has accepted them.
                var lConfiguration = ConfigurationManager.BoxOfficeConfiguration;
                lConfiguration.MemberName = lMemberName;
                lConfiguration.MemberPassword = lPassword;
                lConfiguration.Save();

                _cmbBoxOffices.ItemsSource = pResult.BoxOffices;
                // The first box office is preselected. LoginAccount still checks for a missing
                // selection, for example when the list is empty.
                _cmbBoxOffices.SelectedIndex = 0;
                _accountPanel.Visibility = Visibility.Visible;
                _tbUserName.Focus();
            });
        }

        private void LoginAccount()
        {
            var lBoxOffice = _cmbBoxOffices.SelectedItem as BoxOfficeClient;
            if (lBoxOffice == null)
            {
                SLHelper.ShowSimpleMessage("Kies een kassa om op in te loggen.", true);
                return;
            }
            BoxOfficeService.LoginAccountOnBoxOffice(lBoxOffice, _tbUserName.Text.Trim(), _pbPassword.Password).ExecuteServerFunction(true).Subscribe(pResult =>
            {
                // The same stop rule as the member step applies: an error or no account shows the
                // message and ends the chain.
                if (pResult.Notification == NotificationType.Error || pResult.Account == null)
                {
                    SLHelper.ShowSimpleMessage(pResult.Message, true);
                    return;
                }
                Singletons.AccountInstance = pResult.Account;
                // This must be set before the preload, because AfterLogin reads the box office
                // name for the header label.
                BoxOfficeManager.CurrentSelectedBoxOffice = lBoxOffice;
                PreLoadBoxOffice();
            });
        }

        private void PreLoadBoxOffice()
        {
            // The member's rank and matrix flags go to the server, so the preload matches the
            // member's setup.
            BoxOfficeService.PreLoadBoxOffice(Member.HasRanks, Member.HasMatrixInSaleScreen).ExecuteServerFunction(true).Subscribe(pResult =>
            {
                if (pResult.Notification == NotificationType.Error || pResult.Inits == null)
                {
                    SLHelper.ShowSimpleMessage(pResult.Message, true);
                    return;
                }
                var lInits = pResult.Inits;
                // Each list falls back to an empty one, so later code can enumerate without null
                // checks. TimeSlots and LocationsOnCapacity instead keep their previous values
                // when the server sends none.
                BoxOfficeManager.Shows = new ObservableCollection<Show>(lInits.Shows ?? new List<Show>());
                BoxOfficeManager.Genres = lInits.Genres ?? new List<BoxOffice.Model.GenreSL>();
                BoxOfficeManager.Series = lInits.Series ?? new List<BoxOffice.Model.Serie>();
                BoxOfficeManager.Products = lInits.Products ?? new List<NormeVan.Product>();
                BoxOfficeManager.PaymentTypes = lInits.PaymentTypes ?? new List<BoxOffice.Model.PaymentTypes>();
                BoxOfficeManager.CapacityGroups = lInits.CapacityGroups ?? new List<BoxOffice.Model.CapacityGroup>();
                if (lInits.TimeSlots != null)
                    Member.TimeSlots = lInits.TimeSlots;
                if (lInits.LocationsOnCapacity != null)
                    Member.LocationsForCurrentMember = lInits.LocationsOnCapacity;

                AfterLogin();
            });
        }

        private void AfterLogin()
        {
            _loginPanel.Visibility = Visibility.Collapsed;
            _headerPanel.Visibility = Visibility.Visible;
            _workArea.Visibility = Visibility.Visible;
            _lblAccount.Text = string.Format("{0} - {1}", Account.Name, BoxOfficeManager.CurrentSelectedBoxOffice.Name);
            SetLastOrderLabel();

            ((StartPage)_contentBorder.Child).DoAfterLogin();

            ConfigurationManager.CheckMissingUserSettingOnMachine();
            // The printer watchdog is started on every login, unlike the connection watchdogs
            // below.
            StartPrinterWatchDog();
            if (!_watchdogsStarted)
            {
                _watchdogsStarted = true;
                _connectionWatchdog.StartNetworkAvailabilityWatchdog();
                _connectionWatchdog.StartServerAvailabilityWatchdog();
                SLHelper.ThisApp.OnApplicationUpdateChange = pUpdateAvailable =>
                {
                    // Only a true value raises a notification. A false value is ignored.
                    if (pUpdateAvailable)
                        PushStandardNotification("Er is een nieuwe versie van DallaNex beschikbaar.", NotificationType.Information);
                };
                SLHelper.ThisApp.CheckForUpdate();
            }
            // Sets the connection text right away instead of waiting for a watchdog problem.
            SetConnectionStatus();
        }

        #endregion

        #region Status en meldingen

        private void SetConnectionStatus()
        {
            // Both network and server must be ConnectionAvailable to count as connected. Any other
            // state of either one shows no connection.
            bool lAvailable = _connectionWatchdog.AvailableStatusNetwork == ConnectionNotificationStatus.ConnectionAvailable
                              && _connectionWatchdog.AvailableStatusServer == ConnectionNotificationStatus.ConnectionAvailable;
            // A fresh Configuration is read each time, so the label follows the saved server
            // choice. Example: LAN off and the server unreachable gives "Geen verbinding
            // (internet)".
            string lServer = new Configuration().UseLanServer ? "lokale server" : "internet";
            _lblConnectionStatus.Text = lAvailable ? string.Format("Verbonden ({0})", lServer) : string.Format("Geen verbinding ({0})", lServer);
        }

        private void ShowConnection(bool pProblemWithCurrentConnection)
        {
            new ucConnection { ProblemWithCurrentConnection = pProblemWithCurrentConnection }.ShowWindow(-1, -1, true);
        }

        private void ShowNotification(INotificationItem pNotificationItem)
        {
            System.Windows.Media.SolidColorBrush lForeground;
            System.Windows.Media.SolidColorBrush lBackground;
            SLHelper.GetColorsForNotification(pNotificationItem.NotificationType, out lForeground, out lBackground);
            // Replacing the content means only the latest notification is visible.
            _notificationArea.Content = new Notification
            {
                Message = pNotificationItem.Message,
                Foreground = lForeground,
                Background = lBackground,
                Visible = Visibility.Visible
            };
        }

        #endregion
    }
}
