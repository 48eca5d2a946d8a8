/*
 * Handles a USB barcode scanner that types into a text box and ends each code with Enter. Each
 * code is sent to a barcode web service, the JSON reply becomes a ScannerResult, and a coloured
 * status panel is built from it. Key handlers on the layout root and on the text box both send
 * Enter to ProcessInput, which calls ProcessTicketStatus once the lookup succeeds.
 * ProcessTicketStatus gets the panel brush from GetColorForTicketStatus, which also sets the
 * shared _lStatusForeground that every label from AddNameAndValueToStatus reads, so the colour
 * must be chosen before any label is added. _hotBarcode carries the scanned code from ProcessInput
 * into the status display.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using NormeVan;
using System.Reactive;
using System.Net.Http;
using Newtonsoft.Json;
// add to project reference
using BarcodeReader;
using BoxOffice.SL.Logic;
using Telerik.Windows.Controls;

using DateTime = System.DateTime;

namespace BoxOffice.SL.Views
{
    public partial class UCScanning : BaseUsercontrol
    {
        /// <summary>
        /// Member name read from NormeVan.Singletons in DoInits and sent as the m query parameter
        /// with every lookup; it stays null until DoInits has run.
        /// </summary>
        private string _member;

        /// <summary>
        /// Last trimmed barcode sent to the service; ProcessTicketStatus shows it as the first
        /// "Barcode" entry.
        /// </summary>
        private string _hotBarcode;

        /// <summary>
        /// Wires the keyboard so scanner input, which ends with Enter, reaches ProcessInput whether
        /// or not the text box held focus when scanning began.
        /// </summary>
        public UCScanning()
            : base()
        {
            InitializeComponent();

            Title = "USB Scanner";

            // register event to process keys
            this._layoutRoot.KeyDown += new KeyEventHandler(DoProcessKey);

            // If Enter reaches both this handler and DoProcessKey, the later call finds the box
            // already emptied by ProcessInput, and the empty check there skips it, so one scan is
            // looked up once.
            this._lblBarcodeValue.KeyUp += (pSender, pArgs) =>
            {
                if (pArgs.Key == Key.Enter)
                {
                    this.ProcessInput(this._lblBarcodeValue.Text);
                    pArgs.Handled = true;
                }
            };

            // Focus as soon as the box is loaded so the first scan lands in it without a click.
            this._lblBarcodeValue.Loaded += (pSender, pArgs) =>
            {
                this._lblBarcodeValue.Focus();
            };
        }

        /// <summary>
        /// Any key that reaches the layout root pulls focus back to the barcode box so the
        /// following characters land there; Enter then submits whatever the box holds.
        /// </summary>
        private void DoProcessKey(object pSender, KeyEventArgs pE)
        {
            if (FocusManager.GetFocusedElement() != this._lblBarcodeValue)
            {
                this._lblBarcodeValue.Focus();
            }

            if (pE.Key == Key.Enter)
            {
                this.ProcessInput(this._lblBarcodeValue.Text);
                pE.Handled = true;
            }
        }

        #region BaseUserControl

        /// <summary>
        /// Sets up the popup for scanning: the cancel button is hidden, OK is relabelled "Sluiten",
        /// the input is emptied and focused, and the status title is hidden until a result arrives.
        /// </summary>
        public override void DoInits()
        {
            _member = NormeVan.Singletons.MemberControlName;
            PopInBaseInstance.CancelButton.Visibility = Visibility.Collapsed;
            PopInBaseInstance.OKButton.Content = "Sluiten";
            _lblBarcodeValue.Text = "";
            _lblBarcodeValue.Focus();
            _lblStatusTitle.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Focus again after the base show logic, since showing the popup can move focus away from
        /// the input.
        /// </summary>
        public override void AfterShow()
        {
            base.AfterShow();

            this._lblBarcodeValue.Focus();
        }

        #endregion

        #region ProcessInput

        /// <summary>
        /// Null or empty input is ignored completely. Otherwise the code is trimmed, stored in
        /// _hotBarcode and looked up, and either an error message or the full ticket status is
        /// shown; both paths finish with an empty, focused input box.
        /// </summary>
        private void ProcessInput(string pBarcodeString)
        {
            if (String.IsNullOrEmpty(pBarcodeString) == false)
            {
                // The box text is replaced with the current time in "G" format before the lookup,
                // and both the failure path and the success path empty it again.
                _lblBarcodeValue.Text = DateTime.Now.ToString("G");

                // The green barcode panel marks that a scan was received; HidePreviousTicketStatus
                // resets it to transparent afterwards.
                _pnlBarcode.Background = new SolidColorBrush(Colors.Green);
                _lblBarcodeTitle.Background = new SolidColorBrush(Colors.Transparent);
                _lblBarcodeValue.Background = new SolidColorBrush(Colors.Transparent);

                // Trimming removes whitespace or line endings the scanner may add, and the trimmed
                // value is both sent and displayed.
                pBarcodeString = pBarcodeString.Trim();

                _hotBarcode = pBarcodeString;

                ScannerResult lScanResult = null;

                // A new HttpClient is created for this single request and disposed when the block
                // ends.
                using (var httpClient = new HttpClient())
                {
                    // The barcode, the member name and the fixed name "BoxOffice" are joined into
                    // the request address as they are.
                    var channelString =
                        "http://barcodeservice.example/api/barcode/" + pBarcodeString + "?m=" + _member + "&d=" + "BoxOffice";

                try 
                { 
                    // Waiting on .Result makes the call synchronous, so the UI thread waits here
                    // until a reply or an exception arrives.
                    var response = httpClient.GetAsync(channelString).Result;
                    // A non-success status throws here; together with network errors, bad JSON and
                    // a null result, it lands in the catch block below.
                    response.EnsureSuccessStatusCode();
                    lScanResult = JsonConvert.DeserializeObject<ScannerResult>(response.Content.ReadAsStringAsync().Result);
                    // A body that deserializes to null, such as the JSON literal null, is treated
                    // as a failed lookup.
                    if (lScanResult == null)
                    {
                        throw new InvalidOperationException();
                    }
                } catch {
                    // On any failure the old status is cleared, a retry message is shown, the
                    // input is emptied, and the method returns without calling
                    // ProcessTicketStatus.
                    HidePreviousTicketStatus();

                    _lblStatusTitle.Visibility = Visibility.Visible;
                    _lblStatusTitle.Content = "Fout. Probeer het opnieuw";

                    _lblBarcodeValue.Text = "";
                    _lblBarcodeValue.Focus();
                    
                    return;
                }
                }

                // ProcessTicketStatus clears the panels again through ShowNewTicketStatus; this
                // call also resets the green barcode panel.
                HidePreviousTicketStatus();

                this.ProcessTicketStatus(lScanResult);

                this._lblBarcodeValue.Text = "";
                this._lblBarcodeValue.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Casts the service result to BarcodeProcessingResult, colours the panel, and picks a
        /// message and the detail groups to show. It then adds entries in a fixed order: barcode,
        /// valid dates, last scan time, title, buyer, card type and ticket type, showtime,
        /// location, seating, then the scan summary. pScanResult must not be null.
        /// </summary>
        public void ProcessTicketStatus(ScannerResult pScanResult)
        {
            ShowNewTicketStatus();

            // Values that match no case below fall through to the default branch with
            // Resource.Unexpected, while the colour still comes from the group lookup.
            var lJustProcessingresult = (BarcodeProcessingResult)pScanResult.ProcessingResult;

            String statusMessage;

            // Each flag turns on one group of detail entries below; all start false, so results
            // such as ExitCounted show only the barcode and the scan summary.
            bool wantToShowActName = false;
            bool wantToShowShowtime = false;
            bool wantToShowLocationOfEvent = false;
            bool wantToShowTicketType = false;
            bool wantToShowValidDate = false;
            bool wantToShowTimeOfLastScan = false;

            //format result
            // set color

            Brush lColor = GetColorForTicketStatus(lJustProcessingresult);
            // GetColorForTicketStatus has just set _lStatusForeground, which this line and every
            // AddNameAndValueToStatus call read.
            _pnlStatus.Background = lColor;
            _lblStatusTitle.Foreground = _lStatusForeground;
            _lblStatusTitle.Visibility = Visibility.Visible;

            // Example: TicketAlreadyScanned turns on act name, location, last scan time and ticket
            // type, so after Barcode the panel lists scan time, title, buyer, card type, ticket
            // type, location, then section, category, row and seat.
            switch (lJustProcessingresult)
            {
                case BarcodeProcessingResult.None:
                    statusMessage = Resource.NullMessage;
                    break;


                case BarcodeProcessingResult.TicketOk:
                    wantToShowActName = true;

                    wantToShowTicketType = true;
                    statusMessage = Resource.Okay;
                    break;
                case BarcodeProcessingResult.TicketNoPayment:
                    wantToShowActName = true;
                    wantToShowLocationOfEvent = true;

                    wantToShowTicketType = true;
                    wantToShowShowtime = true;
                    wantToShowShowtime = true;

                    statusMessage = Resource.NotPaid;
                    break;
                case BarcodeProcessingResult.TicketCardNotValid:
                    wantToShowActName = true;
                    wantToShowLocationOfEvent = true;

                    wantToShowTicketType = true;
                    wantToShowShowtime = true;
                    wantToShowValidDate = true;

                    statusMessage = Resource.CardNotValid;
                    break;
                case BarcodeProcessingResult.TicketAlreadyScanned:
                    wantToShowActName = true;

                    wantToShowLocationOfEvent = true;

                    wantToShowTimeOfLastScan = true;
                    wantToShowTicketType = true;

                    statusMessage = Resource.AlreadyScanned;
                    break;

                case BarcodeProcessingResult.TicketShowTimeNotStarted:
                    wantToShowActName = true;
                    wantToShowLocationOfEvent = true;

                    wantToShowShowtime = true;
                    statusMessage = Resource.ShowTimeFuture;
                    break;
                case BarcodeProcessingResult.TicketShowTimeEnded:
                    wantToShowActName = true;
                    wantToShowLocationOfEvent = true;

                    wantToShowShowtime = true;
                    statusMessage = Resource.ShowTimePast;
                    break;
                case BarcodeProcessingResult.TicketShouldUseCard:
                    wantToShowActName = true;
                    wantToShowLocationOfEvent = true;

                    wantToShowTicketType = true;
                    wantToShowShowtime = true;
                    statusMessage = Resource.ShouldUseCard;
                    break;
                case BarcodeProcessingResult.TicketShouldUseTicket:
                    wantToShowActName = true;
                    wantToShowLocationOfEvent = true;

                    wantToShowTicketType = true;
                    wantToShowShowtime = true;
                    statusMessage = Resource.ShouldUseTicket;
                    break;
                case BarcodeProcessingResult.DealScanError:
                    wantToShowActName = true;
                    wantToShowLocationOfEvent = true;

                    wantToShowTicketType = true;
                    wantToShowShowtime = true;
                    statusMessage = Resource.CanNotScanDeal;
                    break;

                case BarcodeProcessingResult.TicketWrongLocation:
                    wantToShowActName = true;
                    wantToShowLocationOfEvent = true;

                    wantToShowShowtime = true;
                    statusMessage = Resource.ScannedAtWrongLocation;
                    break;
                case BarcodeProcessingResult.TicketOwnerIsBlocked:
                    wantToShowActName = true;
                    wantToShowLocationOfEvent = true;

                    wantToShowTicketType = true;
                    wantToShowShowtime = true;
                    statusMessage = Resource.BlackList;
                    break;

                case BarcodeProcessingResult.ExitCounted:
                    statusMessage = Resource.ExitBarcodeCounted;
                    break;

                case BarcodeProcessingResult.ExitError:
                    statusMessage = Resource.ExitBarcodeError;
                    break;

                case BarcodeProcessingResult.ExternalBarcodeScannedOk:
                    statusMessage = Resource.ExternalBarcodeOK;
                    break;
                case BarcodeProcessingResult.ExternalBarcodeScannedError:
                    statusMessage = Resource.ExternalBarcodeError;
                    break;


                case BarcodeProcessingResult.ExitCountedWithTicket:
                    statusMessage = Resource.ExitByTicket;
                    wantToShowActName = true;
                    break;

                case BarcodeProcessingResult.ExitErrorWithTicket:
                    statusMessage = Resource.ExitByTicketError;
                    wantToShowActName = true;
                    break;

                case BarcodeProcessingResult.CardMetaDataCounted:
                    statusMessage = Resource.SetMetaData;
                    break;

                case BarcodeProcessingResult.CardMetaDataError:
                    statusMessage = Resource.SetMetaDataError;
                    break;


                case BarcodeProcessingResult.CardScannerLocationSet:
                    statusMessage = Resource.SetScannerLocation;
                    wantToShowLocationOfEvent = true;
                    break;

                case BarcodeProcessingResult.CardScannerLocationNotScanner:
                    statusMessage = Resource.SetScannerLocation_ScannerNotFound;

                    break;

                case BarcodeProcessingResult.CardScannerLocationNotLocation:
                    statusMessage = Resource.SetScannerLocation_LocationNotFound;

                    break;

                case BarcodeProcessingResult.NoRepository:
                    statusMessage = Resource.NoRepository;
                    break;

                case BarcodeProcessingResult.NotFound:
                    statusMessage = Resource.NotFound;
                    break;

                default:
                    statusMessage = Resource.Unexpected;
                    break;
            }

            _lblStatusTitle.Content = statusMessage;

            AddNameAndValueToStatus("Barcode", _hotBarcode);

            // Dates use the short date format "d"; this reads TicketInfo.Card without a null
            // check, so results that set this flag need the card filled in.
            if (wantToShowValidDate)
            {
                AddNameAndValueToStatus(Resource.ValidFrom, pScanResult.TicketInfo.Card.ValidFrom.ToString("d"));
                AddNameAndValueToStatus(Resource.ValidTo, pScanResult.TicketInfo.Card.ValidTo.ToString("d"));
            }

            // Last scan time is shown in the "g" short date and time format.
            if (wantToShowTimeOfLastScan)
            {
                AddNameAndValueToStatus(Resource.ScanTime, pScanResult.TicketInfo.ScanTime.ToString("g"));
            }

            // Besides the act, this group reads TicketInfo.Card.CardTypeName, so every case that
            // sets wantToShowActName depends on TicketInfo, Act and Card being present.
            if (wantToShowActName)
            {
                AddNameAndValueToStatus("Titel", pScanResult.TicketInfo.Act.Name);

                AddNameAndValueToStatus(Resource.BuyerName, pScanResult.TicketInfo.BuyerName);
                AddNameAndValueToStatus(Resource.CardTypeName, pScanResult.TicketInfo.Card.CardTypeName);
                AddNameAndValueToStatus(Resource.TicketTypeName, pScanResult.TicketInfo.TicketTypeName);
            }

            if (wantToShowShowtime)
            {
                // Argument 2 (DoorsOpen) gives the abbreviated weekday, argument 0 the opening
                // date and short time, and argument 1 only the closing time, so the result reads
                // weekday, opening moment, dash, closing time.
                AddNameAndValueToStatus(Resource.Valid, String.Format("{2:ddd} {0:g} - {1:t}",
                        pScanResult.TicketInfo.Act.DoorsOpen,
                        pScanResult.TicketInfo.Act.DoorsClosed,
                        pScanResult.TicketInfo.Act.DoorsOpen));
            }

            if (wantToShowLocationOfEvent)
            {
                AddNameAndValueToStatus(Resource.Location, pScanResult.TicketInfo.Act.Location);
            }

            if (wantToShowTicketType)
            {
                AddNameAndValueToStatus(Resource.Section, pScanResult.TicketInfo.Seating.Section);
                AddNameAndValueToStatus(Resource.Category, pScanResult.TicketInfo.Seating.Category);
                AddNameAndValueToStatus(Resource.Row, pScanResult.TicketInfo.Seating.Row);
                AddNameAndValueToStatus(Resource.Seat, pScanResult.TicketInfo.Seating.Seat);
            }

            // Strips the leading label from the summary, since the entry is already named "Scan
            // status"; the entry is added even when the summary is empty, and then only its name
            // shows.
            if (!string.IsNullOrWhiteSpace(pScanResult.ScanShowSummary))
            {
                pScanResult.ScanShowSummary = pScanResult.ScanShowSummary.Replace("Scan status show:", "");
            }
            AddNameAndValueToStatus("Scan status", pScanResult.ScanShowSummary);
        }

        /// <summary>
        /// _tblStatusValue holds one horizontal StackPanel, created on the first call after a
        /// clear. Each call appends a vertical column with a name label above a bold value label. A
        /// blank name or value leaves out that label, but the column is still added, so the columns
        /// keep call order.
        /// </summary>
        private void AddNameAndValueToStatus(string name, string value, bool isBold = false)
        {
            StackPanel lStackPanel;
            if (_tblStatusValue.Content == null)
            {
                lStackPanel = new StackPanel();
                lStackPanel.Orientation = Orientation.Horizontal;
                _tblStatusValue.Content = lStackPanel;
            }
            else
            {
                // Content is only set here to a StackPanel or cleared to null by
                // HidePreviousTicketStatus, so this cast finds the row built by earlier calls.
                lStackPanel = _tblStatusValue.Content as StackPanel;
            }

            StackPanel lLocalStackPanel = new StackPanel();
            lLocalStackPanel.Orientation = Orientation.Vertical;
            lStackPanel.Children.Add(lLocalStackPanel);

            if (!string.IsNullOrWhiteSpace(name))
            {
                System.Windows.Controls.Label lLocalLabel = new System.Windows.Controls.Label();
                lLocalLabel.Content = name;
                lLocalLabel.Margin = new Thickness(5);
                lLocalLabel.FontSize = 20;
                lLocalLabel.Foreground = _lStatusForeground;

                lLocalStackPanel.Children.Add(lLocalLabel);
            }

            if (!string.IsNullOrWhiteSpace(value))
            {
                System.Windows.Controls.Label lLocalLabel = new System.Windows.Controls.Label();
                lLocalLabel.Content = value;
                lLocalLabel.Margin = new Thickness(5);
                lLocalLabel.FontSize = 20;
                lLocalLabel.FontWeight = FontWeights.Bold;
                lLocalLabel.Foreground = _lStatusForeground;

                lLocalStackPanel.Children.Add(lLocalLabel);
            }
        }

        // build a different color for each group
        private Brush _lStatusForeground;

        /// <summary>
        /// Maps the result through BarcodeResultGroups.Result2Group to a background: green for OK,
        /// yellow when entry is still allowed, orange for no admittance, red for failure, cyan for
        /// a counted exit and magenta for any other group. As a side effect it sets
        /// _lStatusForeground, white on green and red and black otherwise.
        /// </summary>
        public Brush GetColorForTicketStatus(BarcodeProcessingResult scanResult)
        {
            Brush lColorBrush;

            // Reset to black first so a white foreground from the previous scan never carries over
            // onto a yellow, orange, cyan or magenta panel.
            _lStatusForeground = new SolidColorBrush(Colors.Black);

            switch (BarcodeResultGroups.Result2Group(scanResult))
            {
                case BarcodeProcessingResultGroup.TicketOk:
                    _lStatusForeground = new SolidColorBrush(Colors.White);
                    lColorBrush = new SolidColorBrush(Colors.Green);
                    break;

                case BarcodeProcessingResultGroup.TicketFailureButEntryAllowed:
                    lColorBrush = new SolidColorBrush(Colors.Yellow);
                    break;

                case BarcodeProcessingResultGroup.TicketFailureNoAdmittance:
                    lColorBrush = new SolidColorBrush(Colors.Orange);
                    break;

                case BarcodeProcessingResultGroup.Failure:
                    _lStatusForeground = new SolidColorBrush(Colors.White);
                    lColorBrush = new SolidColorBrush(Colors.Red);
                    break;
                case BarcodeProcessingResultGroup.ExitCounted:
                    lColorBrush = new SolidColorBrush(Colors.Cyan);
                    break;

                default:
                    lColorBrush = new SolidColorBrush(Colors.Magenta);
                    break;
            }

            return lColorBrush;
        }

        /// <summary>
        /// Clears the backgrounds, hides the status title and removes all detail columns. Setting
        /// Content to null makes the next AddNameAndValueToStatus build a fresh row panel.
        /// </summary>
        private void HidePreviousTicketStatus()
        {
            _pnlBarcode.Background = new SolidColorBrush(Colors.Transparent);
            _pnlStatus.Background = new SolidColorBrush(Colors.Transparent);


            _lblBarcodeValue.Background = new SolidColorBrush(Colors.Transparent);
            _lblStatusTitle.Visibility = Visibility.Collapsed;

            if (_tblStatusValue.Content != null)
            {
                StackPanel lStackPanel = _tblStatusValue.Content as StackPanel;

                if (lStackPanel != null)
                {
                    lStackPanel.Children.Clear();
                }
            }

            _tblStatusValue.Content = null;
        }

        /// <summary>
        /// Starts from a cleared panel and then shows the barcode and status areas, so entries from
        /// the previous scan never mix with the new ones.
        /// </summary>
        private void ShowNewTicketStatus()
        {
            this.HidePreviousTicketStatus();

            _lblBarcodeTitle.Visibility = Visibility.Visible;
            _lblBarcodeValue.Visibility = Visibility.Visible;

            _lblStatusTitle.Visibility = Visibility.Visible;
            _tblStatusValue.Visibility = Visibility.Visible;
        }

    }
}
