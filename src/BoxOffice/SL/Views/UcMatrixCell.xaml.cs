/*
 * A user control that shows one show as a cell of a matrix. RenderButtonCell fills the labels and
 * sets which memo, roommap and memo-file buttons are visible from the assigned show, then calls
 * RepaintCell. RepaintCell picks brushes from the show's timing, capacity and the shared
 * BoxOfficeManager.CurrentSelectedShow. Arrow keys are passed up through OnNavigation, and clicks
 * are passed up through OnCellClicked and OnCellRoommapClicked. The show field must be set before
 * rendering; a null show collapses the cell.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using NormeVan;
using Telerik.Windows.Controls;

namespace BoxOffice.SL.Views
{
    public partial class UcMatrixCell : BaseUsercontrol
    {
        private const int marginBetweenColumns = 5;
        private const double SHOW_ROW_HEIGHT = 118;
        private const double SHOW_COLUMN_WIDTH = 118;
        private const double LOCATION_COLUMN_HEIGHT = 118;
        private const double LOCATION_COLUMN_WIDTH = 60;
        private const double TIMESLOT_COLUMN_HEIGHT = 60;
        private const double TIMESLOT_COLUMN_WIDTH = SHOW_COLUMN_WIDTH;

        public int R { get; set; }
        public int C { get; set; }
        public Grid Grid { get; set; }

        /// <summary>
        /// Forcibly not paint
        /// </summary>
        public bool ForceDoNotPaintCell = false; 

        public delegate void NavigationEventHandler(object pSender, KeyEventArgs pE);
        public event NavigationEventHandler OnNavigation;

        public delegate void CellSetEventHandler(object pSender, EventArgs pE);
        public event CellSetEventHandler OnCellSetActive;

        public delegate void ClickedEventHandler(object pSender, EventArgs pE);
        public event ClickedEventHandler OnCellClicked;
        public event ClickedEventHandler OnCellRoommapClicked;

        /// <summary>
        /// When null, RenderButtonCell collapses the cell button and RepaintCell does nothing.
        /// </summary>
        public NormeVan.Show show;

        /// <summary>
        /// Constructor.
        /// </summary>
        public UcMatrixCell()
        {
            this.InitializeComponent();

            // On focus the cell's background brush drops to half opacity and gets a
            // semi-transparent white border on the right and bottom only; LostFocus undoes this.
            this._btnCell.GotFocus += (pSender, pArgs) =>
            {
                this._btnCell.Background.Opacity = 0.5;
                this._btnCell.BorderThickness = new Thickness(0, 0, 1, 1);
                this._btnCell.BorderBrush = new SolidColorBrush(Colors.White) { Opacity = 0.5 };
            };

            this._btnCell.LostFocus += (pSender, pArgs) =>
            {
                this._btnCell.Background.Opacity = 1.0;
                this._btnCell.BorderThickness = new Thickness(1);
                // The border is given the same brush object as the background, so the next line
                // also sets the background's opacity back to 1.
                this._btnCell.BorderBrush = this._btnCell.Background;
                this._btnCell.BorderBrush.Opacity = 1.0;
            };

            this._layoutRoot.KeyDown += (pSender, pKeyEventArgs) =>
            {
                // Only the four arrow keys are caught; any other key keeps bubbling unhandled.
                if ((pKeyEventArgs.Key == Key.Up) ||
                    (pKeyEventArgs.Key == Key.Right) ||
                    (pKeyEventArgs.Key == Key.Left) ||
                    (pKeyEventArgs.Key == Key.Down))
                {
                    if (this.OnNavigation != null)
                    {
                        this.OnNavigation(this, pKeyEventArgs);
                    }

                    // Marked handled even when nobody subscribes, so arrow keys never reach the
                    // parent's own key handling.
                    pKeyEventArgs.Handled = true;
                }
            };

            // AddHandler with handledEventsToo set to true makes these handlers run even though
            // the buttons mark MouseLeftButtonUp as handled themselves.
            this._btnCell.AddHandler(Button.MouseLeftButtonUpEvent, new MouseButtonEventHandler(BtnCellClick), true);
            this._btnRoommap.AddHandler(Button.MouseLeftButtonUpEvent, new MouseButtonEventHandler(_btnRoommap_OnMouseLeftButtonUp), true);
            this._btnNote.AddHandler(Button.MouseLeftButtonUpEvent, new MouseButtonEventHandler(BtnNoteClick), true);
            this._btnNoteFile.AddHandler(Button.MouseLeftButtonUpEvent, new MouseButtonEventHandler(BtnNoteFileClick), true);
        }

        /// <summary>
        /// Do some magic in order to get this cell ready for painting
        /// </summary>
        public void RenderButtonCell()
        {
            // Visibility is reset first because the cell can be rendered again, for example after
            // a click.
            this._btnCell.Visibility = System.Windows.Visibility.Visible;

            // If, show is not in list, so do not draw a cell
            if (this.show == null)
            {
                this._btnCell.Visibility = System.Windows.Visibility.Collapsed;
                return; // do nothing
            }

            // Fill data content cell
            if (!string.IsNullOrEmpty(this.show.Title))
            {
                // Labels are only written when the text is non-empty, so an empty value leaves
                // whatever text was already there.
                this.lblTitle.Text = this.show.Title;
            }

            if (!string.IsNullOrEmpty(this.show.StartTimeEndTimeFormatted))
            {
                this.lblTime.Content = this.show.StartTimeEndTimeFormatted;
            }

            // Builds the pre-show, pause and after-show summary from the positive values only; for
            // pre-show 10, pause 0 and after-show 5 the result is "V:10 N:5".
            string vpn = string.Empty;
            if (this.show.LengthPreShow > 0)
            {
                vpn = AddtoVPN(vpn, "V:" + this.show.LengthPreShow + " ");
            }

            if (this.show.Pause > 0)
            {
                vpn = AddtoVPN(vpn, "P:" + this.show.Pause + " ");
            }

            if (this.show.LengthAfterShow > 0)
            {
                vpn = AddtoVPN(vpn, "N:" + this.show.LengthAfterShow);
            }

            this.lblVpn.Content = vpn;
            // The label is only switched to visible here, when at least one part was added.
            if (!string.IsNullOrEmpty(vpn))
            {
                this.lblVpn.Visibility = Visibility.Visible;
            }

            // For 20 available, 5 sold and 3 reserved this shows "VR:20 VK:5 RE:3".
            this.lblCapacity.Content = string.Format("VR:{0} VK:{1} RE:{2}", this.show.CapacityAvailable, this.show.CapacitySold, this.show.CapacityReserved);

            // Visibility of memo text
            this._btnNote.Visibility = System.Windows.Visibility.Collapsed;
            if (this.show.HasMemoText)
            {
                this._btnNote.Visibility = System.Windows.Visibility.Visible;
            }

            // Visibility of roommap
            this._btnRoommap.Visibility = System.Windows.Visibility.Collapsed;
            // The roommap button needs both the global Member flag and the show's own flag.
            if (Member.HasRoommap && this.show.HasRoommap)
            {
                this._btnRoommap.Visibility = System.Windows.Visibility.Visible;
            }

            // Visibility of memo file
            this._btnNoteFile.Visibility = System.Windows.Visibility.Collapsed;
            if (this.show.HasMemoFile)
            {
                this._btnNoteFile.Visibility = System.Windows.Visibility.Visible;
                // Only the inner button of the memo-file control gets the white background.
                this._btnNoteFile.Button.Background = new SolidColorBrush(Colors.White);          // !!! special color
            }

            // Repainting last applies the colours that match the current selection and time.
            this.RepaintCell();
        }

        public void RepaintCell()
        {
            if (this.show == null)
            {
                return;
            }

            // The busy brushes are the fallback, and each later check overrides the earlier ones.
            // For a show tomorrow that is sold out with no reservations, the not-started brushes
            // are replaced first by the not-today brushes, and then by the
            // sold-out-no-reservations brushes.
            SolidColorBrush backgroundColor = NormeVan.SLHelper.backgroundColorShowBusy;
            SolidColorBrush foregroundColor = NormeVan.SLHelper.foregroundColorShowBusy;

            // DateShow minus today; Days truncates toward zero, so only a show date at least a
            // full day ahead gives a positive value, and past dates give zero or less.
            TimeSpan difference = this.show.DateShow - DateTime.Today;

            // Determine the color based on the state
            // State:: Not Started, wanneer nu kleiner of datum is dan starttijd
            if (DateTime.Now <= this.show.DateTimeStart)
            {
                backgroundColor = NormeVan.SLHelper.backgroundColorShowNotStarted;
                foregroundColor = NormeVan.SLHelper.foregroundColorShowNotStarted;
            }

            // Bij het het verkeerde dag moet een kleur worden veranderd
            if (difference.Days > 0)
            {
                backgroundColor = NormeVan.SLHelper.backgroundColorShowNotStartedButNotToday;
                foregroundColor = NormeVan.SLHelper.foregroundColorShowNotStartedButNotToday;
            }

            // o-: gevuld met bezet
            if (this.show.CapacityAvailable <= 0 && this.show.CapacityReserved > 0)
            {
                // Capacity checks run after the date checks, so a sold-out show keeps its sold-out
                // colour whether or not it is today.
                backgroundColor = NormeVan.SLHelper.backgroundColorShowSoldOutButWithReservations;
                foregroundColor = NormeVan.SLHelper.foregroundColorShowSoldOutButWithReservations;
            }
                // o-: Not Started, State: Sold (no tickets available), no reservations (totally sold)
            else if (this.show.CapacityAvailable <= 0 && this.show.CapacityReserved == 0)
            {
                foregroundColor = NormeVan.SLHelper.foregroundColorShowSoldOutNoReservations;
                backgroundColor = NormeVan.SLHelper.backgroundColorShowSoldOutNoReservations;
            }

            // Already started, when the endtime has become < nowtime
            if (DateTime.Now > this.show.DateTimeEnd) 
            {
                // A show whose end time has passed overrides every state above except selection.
                backgroundColor = NormeVan.SLHelper.backgroundColorShowAlreadyStarted;
                foregroundColor = NormeVan.SLHelper.foregroundColorShowAlreadyStarted;
            }

            // Is selected, via other methods. This color has highest priority. 
            if ((BoxOfficeManager.CurrentSelectedShow != null) && 
                (BoxOfficeManager.CurrentSelectedShow.Id == this.show.Id))
            {
                // Selection is matched by Id against the shared current show, so it wins over all
                // other states.
                backgroundColor = NormeVan.SLHelper.backgroundColorShowSelected;
                foregroundColor = NormeVan.SLHelper.foregroundColorShowSelected;
                if (this.OnCellSetActive != null)
                {
                    // Raised on every repaint of the selected cell, with null event arguments.
                    this.OnCellSetActive(this, null);
                }
            }

            // Set foregroundcolor of all controls in cell
            SetForegroundColorOfControlsInCell(foregroundColor);

            // Opacity is reset to 1 here, which undoes any dimming left by the focus handler.
            this._btnCell.Background = backgroundColor;
            this._btnCell.Background.Opacity = 1.0;
            this._btnCell.BorderThickness = new Thickness(1);
            // The border uses the background brush so the one-pixel border blends into the cell.
            this._btnCell.BorderBrush = backgroundColor;
        }

        /// <summary>
        /// Sets the foreground color of the controls in button cell.
        /// </summary>
        /// <param name="pForegroundColor">Color of the p foreground.</param>
        private void SetForegroundColorOfControlsInCell(Brush pForegroundColor)
        {
            this.lblTitle.Foreground = pForegroundColor;
            this.lblTime.Foreground = pForegroundColor;
            this.lblVpn.Foreground = pForegroundColor;
            this.lblCapacity.Foreground = pForegroundColor;
        }

        /// <summary>
        /// Returns p when pVpn is null or empty, otherwise the two joined; separating spaces come
        /// from the parts the caller passes in.
        /// </summary>
        private static string AddtoVPN(string pVpn, String p)
        {
            if (string.IsNullOrEmpty(pVpn))
            {
                return p;
            }

            return pVpn + p;
        }

        #region Event handlers

        /// <summary>
        /// Button, for clicking the memo. Opens messagebox with textual contents
        /// </summary>
        private void BtnNoteClick(object pSender, RoutedEventArgs pE)
        {
            // Shows the show's memo text in a simple message box.
            SLHelper.ShowSimpleMessage(this.show.Memo, false, false);
        }

        /// <summary>
        /// Button, for clicking the memo. Opens document with memo file contents
        /// </summary>
        private void BtnNoteFileClick(object pSender, RoutedEventArgs pE)
        {
            // Get all the necessary info from the server. Then, convert to a readable note file
            NormeVan.ServerService.ExecuteServerFunction<GetShowFileMemoServerResult>(BoxOfficeService.GetShowMemoFile(this.show.Id), true).Subscribe(pResult =>
            {
                // The server result arrives asynchronously in this callback; on error a
                // notification is pushed and no document is opened.
                if (pResult.HasError)
                {
                    this.PushStandardNotification(pResult.Message, pResult.Notification);
                    return;
                }

                // Opens the returned memo file content, using its extension to decide how it is
                // shown.
                NormeVan.SLHelper.ShowDocument(pResult.MemoFile, pResult.MemoExtension);
                return;
            });
        }

        /// <summary>
        /// Makes this cell's show the shared current selection and tells subscribers.
        /// </summary>
        private void BtnCellClick(object pSender, RoutedEventArgs pE)
        {
            // If already selected, do nothing
            if ((BoxOfficeManager.CurrentSelectedShow != null) && 
                (BoxOfficeManager.CurrentSelectedShow.Id == this.show.Id))
            {
                // A click on the show that is already selected raises no event and causes no
                // re-render.
                return;
            }
            
            // The shared selection is set before OnCellClicked is raised, so subscribers already
            // see the new show.
            BoxOfficeManager.CurrentSelectedShow = this.show;

            if (this.OnCellClicked != null)
            {
                this.OnCellClicked(this, pE);
            }

            // Re-rendering runs RepaintCell, which now finds this show selected and raises
            // OnCellSetActive.
            this.RenderButtonCell();
        }

        private void _btnRoommap_OnMouseLeftButtonUp(object pSender, MouseButtonEventArgs pE)
        {
            pE.Handled = true;      // This causes the event not to go 'through' to button upon in which that media-element is drawn

            // Passes the mouse arguments on to subscribers; the cell click itself does not run.
            if (this.OnCellRoommapClicked != null)
            {
                this.OnCellRoommapClicked(this, pE);
            }
        }
        #endregion
    }
}
