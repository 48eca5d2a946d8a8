/*
 * Static helpers for the cash-desk user interface. They find the application and its main and
 * start pages, open screens in pop-in windows and message dialogs, help with grids and keyboard
 * input, hold shared brushes and colour lookups, and build version and system text. Most dialog
 * helpers here (all except AreYouSureMessage) set up a BaseUsercontrol and pass it to ShowWindow.
 * ShowWindow wraps the control in a PopInBase inside a RadWindow and calls the control's DoInits,
 * LoadData, AfterShow and UnLoadData in a fixed order. Several helpers read the shared Singletons
 * account and box-office manager, and every caller shares the same brush instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BoxOffice.Model;
using BoxOffice.Model.Pocos;
using BoxOffice.SL;
using BoxOffice.SL.Views;
using DallaNex.BL.Enums;
using NormeVan.Model;
using NormeVan.Views;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace NormeVan
{
    /// <summary>
    /// Centrale hulpfuncties van de gebruikersinterface: vensters en meldingen, de hoofdschermen, kleuren en grid-hulp
    /// </summary>
    public static class SLHelper
    {
        #region Applicatie en hoofdschermen

        /// <summary>
        /// With no current application this returns null; when the current application is not an
        /// App, the cast throws.
        /// </summary>
        public static App ThisApp
        {
            get { return (App)Application.Current; }
        }

        /// <summary>
        /// Null when there is no current application, when its root visual is not a
        /// RootUserControl, or when that root's LayoutRoot has no children yet; only otherwise is
        /// GetMainPage asked.
        /// </summary>
        public static MainPage MainPage
        {
            get
            {
                var lRoot = Application.Current == null ? null : Application.Current.RootVisual as RootUserControl;
                return lRoot == null || lRoot.LayoutRoot.Children.Count == 0 ? null : lRoot.GetMainPage();
            }
        }

        /// <summary>
        /// This is whatever sits in the main page's content border. When another screen is shown
        /// there, or there is no main page, the result is null.
        /// </summary>
        public static StartPage StartPage
        {
            get
            {
                var lMainPage = MainPage;
                return lMainPage == null ? null : lMainPage._contentBorder.Child as StartPage;
            }
        }

        #endregion

        #region Vensters

        /// <summary>
        /// Opent het scherm in een venster: het scherm komt in een PopInBase (OK/Annuleren, help, bezig-indicator) in een RadWindow
        /// </summary>
        public static void ShowWindow(this BaseUsercontrol pControl, int pWidth = -1, int pHeight = -1, bool windowSizeToContainerChange = false, string wParam = null)
        {
            var lPopIn = new PopInBase();
            // The window sizes itself to the control when the flag asks for it or when either
            // dimension is negative. ShowWindow(400, -1) sets Width 400 but still sizes to content
            // because the height is -1, while ShowWindow(800, 600) keeps the fixed size. A zero
            // dimension is neither applied nor a trigger for sizing to content.
            var lWindow = new RadWindow
            {
                Content = lPopIn,
                CanClose = true,
                SizeToContent = windowSizeToContainerChange || pWidth < 0 || pHeight < 0,
                IsTopmost = true
            };
            // A named window can later be found by GetWindow under this name.
            if (!string.IsNullOrEmpty(wParam))
            {
                lWindow.Name = wParam;
            }
            if (pWidth > 0)
            {
                lWindow.Width = pWidth;
            }
            if (pHeight > 0)
            {
                lWindow.Height = pHeight;
            }

            // Control, pop-in and window are linked both ways before anything runs, so the control
            // can already use PopInBaseInstance (validation, busy indicator) in DoInits.
            lPopIn.ParentWindow = lWindow;
            lPopIn.ContentContainer.Content = pControl;
            pControl.PopInBaseInstance = lPopIn;
            // On close, the pop-in runs its closing logic, then the control unloads its data, and
            // finally the control is detached from the container so it no longer has this pop-in
            // as parent.
            lWindow.Closed += (pSender, pArgs) =>
            {
                lPopIn.DoClosing(pSender, pArgs);
                pControl.UnLoadData(pSender, pArgs);
                lPopIn.ContentContainer.Content = null;
            };

            // Order matters here. DoInits runs before the header is read, so a title it sets is
            // shown. LoadData runs only after Show, with the window already open, and AfterShow
            // comes last.
            pControl.DoInits();
            lWindow.Header = pControl.Title;
            lWindow.Show();
            pControl.LoadData();
            pControl.AfterShow();
        }

        /// <summary>
        /// Het open venster met deze naam, of null
        /// </summary>
        public static RadWindow GetWindow(string pName)
        {
            // Without a plugin host the result is null. Otherwise it returns the first open
            // RadWindow whose Name matches, or null when none does.
            var lHost = System.Windows.Hosting.PluginHost.Current;
            if (lHost == null)
            {
                return null;
            }
            return lHost.Windows.Select(x => x.Content).OfType<RadWindow>().FirstOrDefault(x => x.Name == pName);
        }

        public static void ShowSimpleMessage(string pMessage, bool pIsAlert = false, bool pHasStrongText = false)
        {
            // Alerts get the title "Let op" and other messages "Melding"; the true flag makes the
            // window fit the text.
            var lMessage = new UCSimpleMessage
            {
                Title = pIsAlert ? "Let op" : "Melding",
                IsAlert = pIsAlert,
                HasStrongText = pHasStrongText
            };
            lMessage.lblMessage.Text = pMessage;
            lMessage.ShowWindow(-1, -1, true);
        }

        /// <summary>
        /// Vraagt de gebruiker om bevestiging; pOnConfirmed wordt alleen na "Ja" aangeroepen
        /// </summary>
        public static void AreYouSureMessage(string pMessage, Action<bool> pOnConfirmed)
        {
            // pOnConfirmed is only called on an OK result, and always with true. "Nee" or closing
            // the dialog any other way calls nothing, so this callback cannot report a refusal.
            RadWindow.Confirm(new DialogParameters
            {
                Header = "Zeker weten?",
                Content = pMessage,
                OkButtonContent = "Ja",
                CancelButtonContent = "Nee",
                Closed = (pSender, pArgs) =>
                {
                    if (pArgs.DialogResult == true)
                    {
                        pOnConfirmed(true);
                    }
                }
            });
        }

        /// <summary>
        /// The parameter is an object so the method can be called with a grid row item; anything
        /// that is not an OrderDetail does nothing. Without a signed-in account, a line whose price
        /// is not editable is refused as well.
        /// </summary>
        public static void ShowEditProductPriceDialog(object pOrderDetail, Action pOnComplete, bool pIsGrouped)
        {
            var lOrderDetail = pOrderDetail as OrderDetail;
            if (lOrderDetail == null)
            {
                return;
            }
            // de prijs van een regel met een open prijs mag altijd, andere alleen met het recht om prijzen te wijzigen
            if (!lOrderDetail.PriceIsEditable && (Singletons.AccountInstance == null || !Singletons.AccountInstance.IsInRole(Rollen.ChangePriceOfTicket)))
            {
                return;
            }
            // pOnComplete is handed to the edit screen unchanged; that screen decides when it is
            // called.
            var lEdit = new ucEditOrderItemPrice { CurrentOrderDetail = lOrderDetail, OnComplete = pOnComplete, IsGrouped = pIsGrouped };
            lEdit.ShowWindow(-1, -1, true);
        }

        public static void ShowOrderNoteDialog()
        {
            // Width 400 is applied, but the -1 height still makes the window size to its content.
            new ucEditOrderNote().ShowWindow(400, -1, true);
        }

        public static void ShowSelectPrinterDialog()
        {
            new UcPrintConfiguration().ShowWindow(-1, -1, true);
        }

        public static void ShowPassEdit(HyperlinkButton pSender)
        {
            // A null sender opens nothing; the pass id comes from the button's CommandParameter.
            if (pSender == null)
            {
                return;
            }
            // opgeslagen: de bezoeker opnieuw laden, zodat zijn passen de nieuwe gegevens tonen
            var lPassEdit = new UCPassExtension
            {
                PassId = Helper.SafeConvertToInt(pSender.CommandParameter),
                PassSaved = () => StartPage.SelectVisitor.OnNext(Singletons.BoxOfficeManagerInstance.CurrentSelectedVisitor.Id)
            };
            lPassEdit.ShowWindow(-1, -1, true);
        }

        public static void ShowDocument(byte[] pDocument, string pExtension)
        {
            var lDocument = new UCDocumentView { Title = "Document", Document = pDocument, DocumentExtension = pExtension };
            // Both sizes are positive and the sizing flag defaults to false, so the window stays
            // at a fixed 800 by 600.
            lDocument.ShowWindow(800, 600);
        }

        /// <summary>
        /// Controleert na het afrekenen of de printers van de kassa zijn ingesteld en start de bewaking ervan
        /// </summary>
        public static void ConnectingToPrinterchannel(StartPage pStartPage)
        {
            // Settings are checked before the printer watchdog starts. Both calls go through
            // MainPage, which must exist at this point.
            MainPage.ConfigurationManager.CheckMissingUserSettingOnMachine();
            MainPage.StartPrinterWatchDog();
        }

        #endregion

        #region Grid en invoer

        /// <summary>
        /// Selecteert in de grid de rij waarin op de knop is geklikt
        /// </summary>
        public static void SelectItemInGridOnButtonClick(this RoutedEventArgs pArgs)
        {
            // Same as the overload below, but the grid it finds is discarded.
            RadGridView lGridView;
            SelectItemInGridOnButtonClick(pArgs, out lGridView);
        }

        /// <summary>
        /// Walks up the visual tree from the clicked element. It keeps the first GridViewRow it
        /// meets and stops at the first RadGridView above the click, so with a grid nested in a row
        /// the inner grid and its nearest row are used. For example, Button → cell → GridViewRow →
        /// … → RadGridView selects that row's Item. Without a row, nothing is selected, but
        /// pGridView is still returned when a grid was found.
        /// </summary>
        public static void SelectItemInGridOnButtonClick(this RoutedEventArgs pArgs, out RadGridView pGridView)
        {
            pGridView = null;
            DependencyObject lElement = pArgs.OriginalSource as DependencyObject;
            GridViewRow lRow = null;
            while (lElement != null && pGridView == null)
            {
                if (lRow == null)
                {
                    lRow = lElement as GridViewRow;
                }
                pGridView = lElement as RadGridView;
                lElement = VisualTreeHelper.GetParent(lElement);
            }
            if (pGridView != null && lRow != null)
            {
                pGridView.SelectedItem = lRow.Item;
            }
        }

        public static void SetFocusOnEditControl(object pSender)
        {
            // Only a TextBox sender is handled. Its whole text is selected so that typing replaces
            // it; focus itself is not moved here.
            var lTextBox = pSender as TextBox;
            if (lTextBox != null)
            {
                lTextBox.SelectAll();
            }
        }

        public static bool IsKeyModifierPressed()
        {
            // True for any modifier key (Shift, Control, Alt, …), alone or combined.
            return Keyboard.Modifiers != ModifierKeys.None;
        }

        /// <summary>
        /// Alleen invoervelden en knoppen krijgen de focus met de tab-toets
        /// </summary>
        public static void FixTabStops(this FrameworkElement pElement)
        {
            // Controls of the listed input, button and selector kinds are left as they are, and
            // every other Control that Descendents returns gets IsTabStop false. Nothing is set
            // back to true.
            foreach (var lControl in pElement.Descendents().OfType<Control>())
            {
                if (!(lControl is TextBox || lControl is ButtonBase || lControl is Selector || lControl is PasswordBox
                    || lControl is RadRangeBase || lControl is RadMaskedCurrencyInput || lControl is RadDateTimePicker))
                {
                    lControl.IsTabStop = false;
                }
            }
        }

        /// <summary>
        /// Het contextmenu met kopiëren en plakken
        /// </summary>
        public static void ConfigCopyAndPast(RadContextMenu pContextMenu)
        {
            // Each call appends both items again, so a menu configured twice shows four.
            pContextMenu.Items.Add(new RadMenuItem { Header = "Kopiëren" });
            pContextMenu.Items.Add(new RadMenuItem { Header = "Plakken" });
        }

        public static OrderItem GetOrderItem(TicketType pTicketType, Show pShow)
        {
            // Builds a new one-ticket order line for the show, with ProductPrice starting equal to
            // SalePrice, Prio 5 and Count 1. Both arguments must be non-null.
            return new OrderItem
            {
                ShowId = pShow.Id,
                ShowTitle = pShow.Title,
                TicketTypeId = pTicketType.TicketTypeId,
                TicketName = pTicketType.Name,
                SortOrder = pTicketType.SortOrder,
                SalePrice = pTicketType.SalePrice,
                ProductPrice = pTicketType.SalePrice,
                BookPrice = pTicketType.BookingPrice,
                BTW = pTicketType.Tax,
                CapacityIsUnlimited = pTicketType.CapacityIsUnlimited,
                Prio = 5,
                Count = 1
            };
        }

        #endregion

        #region Uitbreidingen van controls

        /// <summary>
        /// Kiest de betaalwijze van de transactie als die er maar één heeft
        /// </summary>
        public static void AutoSelectIfOnePaymentMomentAvailable(this RadComboBox pComboBox, Order pOrder)
        {
            // Nothing is chosen for a missing order or for zero or several transactions. With
            // exactly one, the combo item whose Id equals that transaction's PaymentTypeId is
            // selected; if no item matches, the current selection stays.
            if (pOrder == null || pOrder.PaymentTypesTransactions.Count != 1)
            {
                return;
            }
            int lPaymentTypeId = pOrder.PaymentTypesTransactions[0].PaymentTypeId;
            var lPaymentType = pComboBox.Items.OfType<PaymentTypes>().FirstOrDefault(x => x.Id == lPaymentTypeId);
            if (lPaymentType != null)
            {
                pComboBox.SelectedItem = lPaymentType;
            }
        }

        public static void ScrollIntoViewCentered(this RadGridView pGridView, object pItem)
        {
            // Sets CurrentItem to pItem and does nothing else.
            pGridView.CurrentItem = pItem;
        }

        /// <summary>
        /// De kassa waarop de organisatie nu is ingelogd, met haar lijsten (betaalwijzen, ...)
        /// </summary>
        public static BoxOfficeManager BoxOffice(this ClientMember pMember)
        {
            // Returns the shared Singletons manager whatever member it is called on, a null member
            // included.
            return Singletons.BoxOfficeManagerInstance;
        }

        #endregion

        #region Kleuren

        /// <summary>
        /// These brushes are created once and shared by every caller. Changing the Color of one
        /// changes it everywhere it is used, so treat them as read-only.
        /// </summary>
        public static readonly SolidColorBrush NeutralForeColor = new SolidColorBrush(Colors.Black);
        public static readonly SolidColorBrush backgroundGridSelected = new SolidColorBrush(Color.FromArgb(255, 255, 220, 130));
        public static readonly SolidColorBrush backgroundGridNotSelectedAlternating = new SolidColorBrush(Color.FromArgb(255, 240, 240, 240));
        public static readonly SolidColorBrush backgroundGridNotSelectedNotAlternating = new SolidColorBrush(Colors.White);

        public static readonly SolidColorBrush foregroundColorProductNotSoldOut = new SolidColorBrush(Colors.Black);
        public static readonly SolidColorBrush backgroundColorProductNotSoldOut = new SolidColorBrush(Color.FromArgb(255, 200, 230, 200));
        public static readonly SolidColorBrush backgroundColorProductSoldOut = new SolidColorBrush(Color.FromArgb(255, 230, 180, 180));

        public static readonly SolidColorBrush backgroundColorShowBusy = new SolidColorBrush(Color.FromArgb(255, 255, 200, 120));
        public static readonly SolidColorBrush foregroundColorShowBusy = new SolidColorBrush(Colors.Black);
        public static readonly SolidColorBrush backgroundColorShowNotStarted = new SolidColorBrush(Color.FromArgb(255, 200, 230, 200));
        public static readonly SolidColorBrush foregroundColorShowNotStarted = new SolidColorBrush(Colors.Black);
        public static readonly SolidColorBrush backgroundColorShowNotStartedButNotToday = new SolidColorBrush(Color.FromArgb(255, 220, 220, 240));
        public static readonly SolidColorBrush foregroundColorShowNotStartedButNotToday = new SolidColorBrush(Colors.Black);
        public static readonly SolidColorBrush backgroundColorShowSoldOutButWithReservations = new SolidColorBrush(Color.FromArgb(255, 255, 160, 60));
        public static readonly SolidColorBrush foregroundColorShowSoldOutButWithReservations = new SolidColorBrush(Colors.White);
        public static readonly SolidColorBrush backgroundColorShowSoldOutNoReservations = new SolidColorBrush(Color.FromArgb(255, 161, 0, 0));
        public static readonly SolidColorBrush foregroundColorShowSoldOutNoReservations = new SolidColorBrush(Colors.White);
        public static readonly SolidColorBrush backgroundColorShowAlreadyStarted = new SolidColorBrush(Color.FromArgb(255, 190, 190, 190));
        public static readonly SolidColorBrush foregroundColorShowAlreadyStarted = new SolidColorBrush(Colors.Black);
        public static readonly SolidColorBrush backgroundColorShowSelected = new SolidColorBrush(Color.FromArgb(255, 23, 179, 254));
        public static readonly SolidColorBrush foregroundColorShowSelected = new SolidColorBrush(Colors.White);

        public static readonly SolidColorBrush ShowNormalFrontColor = new SolidColorBrush(Colors.Black);
        public static readonly SolidColorBrush ShowTodayFrontColor = new SolidColorBrush(Color.FromArgb(255, 0, 100, 0));
        public static readonly SolidColorBrush ShowInPastFrontColor = new SolidColorBrush(Colors.Gray);
        public static readonly SolidColorBrush ShowSoldOutFrontColor = new SolidColorBrush(Colors.Red);
        public static readonly SolidColorBrush TicketTakenFrontColor = new SolidColorBrush(Colors.Gray);
        public static readonly SolidColorBrush BookedBackFrontColor = new SolidColorBrush(Colors.Red);

        public static readonly SolidColorBrush PasExpired = new SolidColorBrush(Colors.Red);
        public static readonly SolidColorBrush PasNotExpired = new SolidColorBrush(Color.FromArgb(255, 0, 128, 0));

        /// <summary>
        /// Voor- en achtergrondkleur van een melding van dit type
        /// </summary>
        public static void GetColorsForNotification(NotificationType pNotificationType, out SolidColorBrush pForeground, out SolidColorBrush pBackground)
        {
            // The foreground is always a new white brush. Error-like types get ARGB 255,161,0,0
            // (as backgroundColorShowSoldOutNoReservations). Warnings and Mandatory get 254,152,0
            // (as the "Gereserveerd" status colour), and success and confirmation get 6,161,6.
            // Every other type falls to 23,179,254, as backgroundColorShowSelected. Each call
            // returns new brushes, unlike the shared fields above.
            pForeground = new SolidColorBrush(Colors.White);
            switch (pNotificationType)
            {
                case NotificationType.Critical:
                case NotificationType.Severe:
                case NotificationType.Error:
                case NotificationType.Errors:
                case NotificationType.ErrorMessage:
                case NotificationType.ErrorPopup:
                case NotificationType.AccessDenied:
                    pBackground = new SolidColorBrush(Color.FromArgb(255, 161, 0, 0));
                    break;
                case NotificationType.Warning:
                case NotificationType.WarningMessage:
                case NotificationType.Mandatory:
                    pBackground = new SolidColorBrush(Color.FromArgb(255, 254, 152, 0));
                    break;
                case NotificationType.Success:
                case NotificationType.Confirmation:
                    pBackground = new SolidColorBrush(Color.FromArgb(255, 6, 161, 6));
                    break;
                default:
                    pBackground = new SolidColorBrush(Color.FromArgb(255, 23, 179, 254));
                    break;
            }
        }

        /// <summary>
        /// Als GetColorsForNotification, maar de kleur van de melding als voorgrond op een neutrale achtergrond
        /// </summary>
        public static void GetColorsForNotificationNeutralBackground(NotificationType pNotificationType, out SolidColorBrush pForeground, out SolidColorBrush pBackground)
        {
            SolidColorBrush lForeground;
            // The out arguments are passed crossed. The notification's background colour lands in
            // pForeground, and its white foreground goes into lForeground, which is then dropped.
            GetColorsForNotification(pNotificationType, out lForeground, out pForeground);
            pBackground = new SolidColorBrush(Colors.Transparent);
        }

        public static SolidColorBrush GetStatusSolidColorBrush(this TransactieStatus pStatus)
        {
            // The colour is chosen by the label text from Helper.StatusToLabel, not by the enum
            // value, so a label changed there loses its colour here. An unmatched label gives
            // black.
            switch (Helper.StatusToLabel(pStatus))
            {
                case "Verkocht":
                    return new SolidColorBrush(Color.FromArgb(255, 0, 128, 0));
                case "Gereserveerd":
                    return new SolidColorBrush(Color.FromArgb(255, 254, 152, 0));
                case "Wachtlijst":
                    return new SolidColorBrush(Color.FromArgb(255, 23, 179, 254));
                case "Geannuleerd":
                case "Wachtlijst geannuleerd":
                    return new SolidColorBrush(Colors.Red);
                case "Afgehaald":
                    return new SolidColorBrush(Colors.Gray);
                default:
                    return new SolidColorBrush(Colors.Black);
            }
        }

        /// <summary>
        /// Een kleur als "#RRGGBB" of "#AARRGGBB"
        /// </summary>
        public static SolidColorBrush GetSolidColorBrushFromHex(object pValue)
        {
            // Convert.ToString turns null into an empty string, and TrimStart strips every leading
            // '#'. Six digits get an opaque "FF" alpha prefix; any other length than six or eight,
            // such as "#F80", gives Transparent. For example, "#FF8800" becomes "FFFF8800", read
            // in pairs as A 255, R 255, G 136, B 0. Non-hex characters make Convert.ToByte throw a
            // FormatException, which is not caught here.
            string lHex = Convert.ToString(pValue).TrimStart('#');
            if (lHex.Length == 6)
            {
                lHex = "FF" + lHex;
            }
            if (lHex.Length != 8)
            {
                return new SolidColorBrush(Colors.Transparent);
            }
            byte[] lBytes = Enumerable.Range(0, 4).Select(i => Convert.ToByte(lHex.Substring(i * 2, 2), 16)).ToArray();
            return new SolidColorBrush(Color.FromArgb(lBytes[0], lBytes[1], lBytes[2], lBytes[3]));
        }

        #endregion

        #region Systeeminformatie

        public static BitmapImage ConvertToBitmap(byte[] pBytes)
        {
            // Null bytes give an empty BitmapImage with no source, never null.
            var lBitmap = new BitmapImage();
            if (pBytes != null)
            {
                lBitmap.SetSource(new MemoryStream(pBytes));
            }
            return lBitmap;
        }

        public static string GetFormattedAssemblyAndFileVersion()
        {
            Assembly lAssembly = typeof(SLHelper).Assembly;
            // The text is "Versie " followed by the assembly's four-part version from its name.
            return string.Format("Versie {0}", lAssembly.GetName().Version);
        }

        public static string GetOsAndVersion()
        {
            return Environment.OSVersion.ToString();
        }

        public static string GetCompleteSystemInfo()
        {
            // Five lines joined by Environment.NewLine, which is reused as {1}: version text, OS,
            // runtime version, the selected box office's name and the account name. Each of the
            // last two is "-" when its singleton or selection is missing.
            return string.Format("{0}{1}{2}{1}Runtime {3}{1}Kassa: {4}{1}Gebruiker: {5}",
                GetFormattedAssemblyAndFileVersion(), Environment.NewLine, GetOsAndVersion(), Environment.Version,
                Singletons.BoxOfficeManagerInstance == null || Singletons.BoxOfficeManagerInstance.CurrentSelectedBoxOffice == null ? "-" : Singletons.BoxOfficeManagerInstance.CurrentSelectedBoxOffice.Name,
                Singletons.AccountInstance == null ? "-" : Singletons.AccountInstance.Name);
        }

        #endregion
    }
}
