/*
 * Shows one day's shows as a grid, with time slots as columns, locations as rows and each show
 * drawn as a UcMatrixCell at its location's row and time slot's column. Changing SelectedDay
 * through the day buttons or the date picker reloads that day's shows with ShowsQueries, then
 * BindMatrixView filters BoxOfficeManager.Shows to the day and RenderMatrix rebuilds the headers,
 * the summary row and the cells. Cell events come back here: clicks record LastCellClicked and
 * raise OnCellClick or OnCellRoommapClick, and arrow keys move focus between cells using their R
 * and C values. Separate scrollbars drive the main scroll viewer and keep the time slot header,
 * the summary row and the location column scrolled in step with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls;
using NormeVan;
using System.Windows.Threading;
using System.Threading.Tasks;
using System.Threading;
using Label = Telerik.Windows.Controls.Label;

namespace BoxOffice.SL.Views {
    public partial class UcMatrix : BaseUsercontrol
    {
        /// <summary>
        /// Used as each cell's left and bottom margin; ScrollIntoView adds C and R once per cell to
        /// its offsets, which matches this value of 1.
        /// </summary>
        const int MARGIN_BETWEEN_CELLS = 1;

        /// <summary>
        /// Only ScrollIntoView uses this; the grid rows are sized with LOCATION_COLUMN_HEIGHT, so
        /// the scroll math holds only while both are 92.
        /// </summary>
        const double SHOW_ROW_HEIGHT = 92;
        const double SHOW_COLUMN_WIDTH = 141;
        const double LOCATION_COLUMN_HEIGHT = 92;
        const double LOCATION_COLUMN_WIDTH = 30;
        const double TIMESLOT_COLUMN_HEIGHT = 30;
        const double TIMESLOT_COLUMN_WIDTH = 141;
        /// <summary>
        /// Set by CellSetActive and CellClicked, and by CellRoommapClicked only when it is still
        /// null; after a reload the matrix scrolls back to this cell.
        /// </summary>
        public UcMatrixCell LastCellClicked;
        List<LocationOnCapacityScheme> _locations;
        List<TimeSlot> _timeSlots;
        List<Show> _showsToday;
        /// <summary>
        /// MinValue means no day has been set yet, so the first assignment to SelectedDay does not
        /// count as a day change and does not reload.
        /// </summary>
        DateTime _selectedDay = DateTime.MinValue;
        /// <summary>
        /// -1 means no mouse wheel offset has been measured yet; ShowSurface_MouseWheel sets it
        /// from its polling timer.
        /// </summary>
        double v_scroll_offset = -1;
        
        /// <summary>
        /// Rebuilt on every BindMatrixView; keyboard navigation and ScrollIntoView search only this
        /// list, not the grid's children.
        /// </summary>
        List<UcMatrixCell> _listOfMatrixCells;

        public DateTime SelectedDay
        {
            get { return _selectedDay; }
            // Updates the weekday label and the date picker, and reloads only when a different day
            // was already set. Setting dpToday raises DpTodaySelectedDateChanged, but _selectedDay
            // is already equal by then, so the setter is not entered again.
            set
            {
                // Another day: its shows come into the matrix
                var lOtherDay = _selectedDay != DateTime.MinValue && _selectedDay != value;
                _selectedDay = value;
                // "dddd" formats the full weekday name in the current culture.
                tbDayofWeekName.Content = value.ToString("dddd");
                dpToday.SelectedDate = value;
                if (lOtherDay) ReloadAndCallBind();
            }
        }
        
        /// <summary>
        /// Fetches the shows for the selected day; the callback marks the data as filtered,
        /// rebuilds the grid from BoxOfficeManager.Shows and scrolls back to the last clicked cell.
        /// </summary>
        private void ReloadAndCallBind()
        {
            // Make sure we are up to date with today’s shows

            DateTime startDateTime, endDateTime;

            // Gets the start and end of the range for the selected day; the same range is used
            // again in BindMatrixView to filter shows.
            NormeVan.Helper.GetDateRange(_selectedDay, out startDateTime, out endDateTime);

            var filter = new NormeVan.ShowFilter { StartDateTime = startDateTime, EndDateTime = endDateTime };

            ShowsQueries.GetShows(BoxOfficeManager, filter, false, pResult =>
                                                        {
                                                            BoxOfficeManager.ShowsDataIsFiltered = true;

                                                            // If no cell was clicked yet, ScrollIntoView is
                                                            // called with null and falls back to the first show
                                                            // that starts after the current time.
                                                            BindMatrixView();

                                                            // After refreshing the matrix, scroll to the last cell that was clicked.
                                                            ScrollIntoView(LastCellClicked);
                                                        });
        }

        /// <summary>
        /// Fires when a cell becomes active; it remembers the cell's button so that SetFocus later
        /// returns focus to the same cell.
        /// </summary>
        public void CellSetActive(Object pSender, EventArgs pE)
        {
            LastCellClicked = pSender as UcMatrixCell;
            if (LastCellClicked != null) _lastMatrixCellButtonFocused = LastCellClicked._btnCell;
        }

        /// <summary>
        /// Cell Clicked
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pE"></param>
        public void CellClicked(Object pSender, EventArgs pE)
        {
            // Repaints the previously clicked cell before it is replaced, unless that cell asked
            // not to be painted.
            if (LastCellClicked != null && !LastCellClicked.ForceDoNotPaintCell) LastCellClicked.RepaintCell();

            LastCellClicked = pSender as UcMatrixCell;

            // Let's call the Event Handler!
            if (OnCellClick != null && LastCellClicked != null)
                OnCellClick(LastCellClicked.show);
        }

        // The Event Handler function pointer
        public Action<Show> OnCellClick = null;

        /// <summary>
        /// Unlike CellClicked, this replaces LastCellClicked only when none is recorded, so the
        /// scroll-back target after a reload stays on the last normal click.
        /// </summary>
        private void CellRoommapClicked(Object pSender, EventArgs pE)
        {
            UcMatrixCell matrixCell = pSender as UcMatrixCell;
            if (LastCellClicked == null) LastCellClicked = 
                matrixCell;

            // Let's call the Event Handler!
            if (OnCellRoommapClick != null && matrixCell != null)
                OnCellRoommapClick(matrixCell.show);
        }

        // The Event Handler function pointer
        public Action<Show> OnCellRoommapClick = null;

        /// <summary>
        /// Date picker changes and the refresh button both end in a reload, and focus given to the
        /// grid is handed on to a cell button.
        /// </summary>
        public UcMatrix()
        {
			InitializeComponent();

            dpToday.SelectionChanged += DpTodaySelectedDateChanged;
            btnShowRefresh.Click += (pSender, pArgs) => { this.ReloadAndCallBind(); };

            ShowSurface.GotFocus += (pSender, pArgs) =>
                                    {
                                        this.SetFocus();
                                    };
        }

        /// <summary>
        /// Main function of User Control
        /// </summary>
        public void BindMatrixView()
        {
            // First bind defaults to today; because _selectedDay is still MinValue, the setter
            // does not reload, so this does not start another load and bind cycle.
            if (_selectedDay == DateTime.MinValue)
                SelectedDay = DateTime.Now.Date;

            if (_locations == null)
                _locations = new List<LocationOnCapacityScheme>();
            if (_timeSlots == null)
                _timeSlots = new List<TimeSlot>();

            // A fresh list per bind; RenderMatrix also clears the grid's children, so old cells
            // are dropped from both.
            _listOfMatrixCells = new List<UcMatrixCell>();

            var BoxOfficeManagerShows = BoxOfficeManager.Shows;

            // When the manager has no shows, nothing is rendered.
            if (BoxOfficeManagerShows != null)
            {
                // Make sure we are up to date with today’s shows

                DateTime startDateTime, endDateTime;

                NormeVan.Helper.GetDateRange(_selectedDay, out startDateTime, out endDateTime);

                // Both range bounds are inclusive, so a show starting exactly at endDateTime is
                // still included.
                _showsToday =
                        (from x in BoxOfficeManagerShows
                            where x.DateTimeStart >= startDateTime &&
                                    x.DateTimeStart <= endDateTime
                            select x).ToList();

                RenderMatrix();

            }
        }

        private void RenderMatrix()
        {
            // Keeps only time slots used by at least one of today's shows, ordered by SortOrder.
            // For example, if the shows use slots 3 and 7, the grid gets two columns. When
            // Member.TimeSlots is null, the previous list is kept.
            if (Member.TimeSlots != null)
                _timeSlots =
                    (from x in Member.TimeSlots
                        where _showsToday.Select(o => o.TimeSlotId).Contains(x.Id)
                        orderby x.SortOrder
                        select x).ToList();
            if (Member.LocationsForCurrentMember != null)
                _locations =
                    (from x in Member.LocationsForCurrentMember
                        where _showsToday.Select(o => o.LocationId).Contains(x.Id)
                        orderby x.SortOrder
                        select x).ToList();


            // The grid stays hidden while rows, columns and children are rebuilt and is shown
            // again at the end of the method.
            ShowSurface.Visibility = Visibility.Collapsed;
            ShowSurface.Children.Clear();



            ShowSurface.RowDefinitions.Clear();
            ShowSurface.ColumnDefinitions.Clear();
            spTimeSlots.Children.Clear();
            spSummary.Children.Clear();


            // ai is the column number; storing it in item.Index is what lets each show find its
            // column when the cells are placed below.
            int ai = 0;
            foreach (var item in _timeSlots)
            {
                ColumnDefinition c = new ColumnDefinition();
                c.Width = new GridLength(SHOW_COLUMN_WIDTH);
                ShowSurface.ColumnDefinitions.Add(c);

                item.Index = ai;


                Label lbl = new Label()
                                {
                                    Content = item.Name,
                                    Background = new SolidColorBrush(Colors.White),
                                    BorderThickness = new Thickness(1, 0, 0, 1), 
                                    BorderBrush = new SolidColorBrush(Color.FromArgb(255, 37, 160, 218)),
                                    FontWeight = FontWeights.Bold,
                                    MinWidth = SHOW_COLUMN_WIDTH,
                                    MinHeight = TIMESLOT_COLUMN_HEIGHT,
                                };

                spTimeSlots.Children.Add(lbl);

                // Adds up the capacities of all of this slot's shows across all locations. For
                // example, two shows with 10 and 5 available give "VR:15". If the slot has no
                // shows, totals is null and no summary label is added.
                var totals =
                    (from x in _showsToday.Where(x => x.TimeSlotId == _timeSlots[ai].Id)
                     group x by x.TimeSlotId into g
                     select new
                     {
                         TimeSlotId = g.Key,
                         CapacityAvailable = g.Sum(x => x.CapacityAvailable),
                         CapacitySold = g.Sum(x => x.CapacitySold),
                         CapacityReserved = g.Sum(x => x.CapacityReserved)
                     }).FirstOrDefault();

                if (totals != null)
                {
                    Label lblTS = new Label()
                    {
                        Content = string.Format("VR:{0} VK:{1} RE:{2}", totals.CapacityAvailable, totals.CapacitySold, totals.CapacityReserved),
                        Background = new SolidColorBrush(Colors.White),
                        BorderThickness = new Thickness(1, 0, 0, 1), 
                        BorderBrush = new SolidColorBrush(Color.FromArgb(255, 37, 160, 218)),
                        MinWidth = TIMESLOT_COLUMN_WIDTH,
                        MinHeight = TIMESLOT_COLUMN_HEIGHT,
                    };

                    spSummary.Children.Add(lblTS);
                }

                ai++;
            }

            spLocations.Children.Clear();

            // Rows are built the same way as the columns, and item.Index becomes the row number
            // for each location.
            ai = 0;
            foreach (var item in _locations)
            {
                RowDefinition li = new RowDefinition();
                li.Height = new GridLength(LOCATION_COLUMN_HEIGHT);
                ShowSurface.RowDefinitions.Add(li);

                item.Index = ai;


                Label l = new Label()
                              {
                                  Content = item.Name,
                                  Background = new SolidColorBrush(Colors.White),
                                  Width = 80,
                                  Margin = new Thickness(8, 20, 0, 0),
                                  FontWeight = FontWeights.Bold,
                                  MinWidth = LOCATION_COLUMN_WIDTH,
                                  MinHeight = LOCATION_COLUMN_HEIGHT,
                              };

                Border bb = new Border()
                                {
                                    Width = 100,
                                    Height = LOCATION_COLUMN_HEIGHT,
                                    BorderThickness = new Thickness(0,1,1,0),
                                    BorderBrush = new SolidColorBrush(Color.FromArgb(255, 37, 160, 218)),
                                };

                // Turns the location name by 90 degrees so that it reads down the narrow location
                // column.
                RotateTransform rt =
                    new RotateTransform() { Angle = 90, CenterX = LOCATION_COLUMN_WIDTH, CenterY = 20 };
                l.RenderTransform = rt;

                bb.Child = l;

                spLocations.Children.Add(bb);

                ai++;
            }



            // Each show of the day becomes one cell. Two shows with the same location and time
            // slot land in the same grid position, one on top of the other.
            foreach (Show item in _showsToday)
            {
                LocationOnCapacityScheme ls = _locations.FirstOrDefault(x => x.Id == item.LocationId);
                TimeSlot ts = _timeSlots.FirstOrDefault(x => x.Id == item.TimeSlotId);

                // Some shows do not have a location or time slot allocated, skip them.
                if (ls == null || ts == null) continue;

                UcMatrixCell cell = new UcMatrixCell();

                cell.OnCellClicked += CellClicked;
                cell.OnCellSetActive += CellSetActive;
                cell.OnCellRoommapClicked += CellRoommapClicked;
                cell.OnNavigation += UcMatrixCellOnNavigation;

                // Leaves a 1-pixel gap on the left and bottom of each cell, which the offsets in
                // ScrollIntoView take into account.
                cell.Margin = new Thickness(MARGIN_BETWEEN_CELLS, 0, 0, MARGIN_BETWEEN_CELLS);

                cell.show = item;
                cell.RenderButtonCell();

                Grid.SetRow(cell, ls.Index);
                Grid.SetColumn(cell, ts.Index);

                // Copies of the grid position, used by arrow key navigation and by ScrollIntoView
                // without reading Grid attached properties.
                cell.R = ls.Index;
                cell.C = ts.Index;
                cell.Grid = ShowSurface;

                ShowSurface.Children.Add(cell);
                _listOfMatrixCells.Add(cell);
            }

            ShowSurface.Visibility = Visibility.Visible;
        }
        
        /// <summary>
        /// Button Next day
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pE"></param>
        private void BtnNextDayClick(Object pSender, RoutedEventArgs pE)
        {
            SelectedDay = SelectedDay.AddDays(1);
        }

        /// <summary>
        /// Button Previous day
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pE"></param>
        private void BtnPrevDayClick(Object pSender, RoutedEventArgs pE)
        {
            SelectedDay = SelectedDay.AddDays(-1);
        }

        /// <summary>
        /// Button Today
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pE"></param>
        private void BtnTodayClick(Object pSender, RoutedEventArgs pE)
        {
            SelectedDay = DateTime.Now.Date;
        }

        /// <summary>
        /// DateTime Picker
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pSelectionChangedEventArgs"></param>
        private void DpTodaySelectedDateChanged(Object pSender, Telerik.Windows.Controls.SelectionChangedEventArgs pSelectionChangedEventArgs)
        {
            // Only update the selected day if it changed.
            if (this.dpToday.SelectedDate != this._selectedDay)
            { 
                SelectedDay = Convert.ToDateTime(dpToday.SelectedDate);
            }            
        }

        /// <summary>
        /// With no remembered button, it searches column by column, top to bottom within each
        /// column, and focuses the first cell it finds. For example, it tries column 0 row 0, then
        /// column 0 row 1, and so on. Empty grid positions are skipped.
        /// </summary>
        public void SetFocus()
        {
            UIElement element = null;
            if (this._lastMatrixCellButtonFocused == null)
            { 
                for(int ai = 0; ai < ShowSurface.ColumnDefinitions.Count; ai++)
                for (int i = 0; i < ShowSurface.RowDefinitions.Count; i++)
                {
                    // ... Find a square that's in a row/column.
                    element =
                        ShowSurface.Children.Where(
                            d => Grid.GetColumn(d as FrameworkElement) == ai && Grid.GetRow(d as FrameworkElement) == i).FirstOrDefault();
                        
                    if (element != null)
                    { 
                        var matrixCell = element as UcMatrixCell;
                    
                        if (matrixCell != null)
                        {
                            this._lastMatrixCellButtonFocused = matrixCell._btnCell;
                            _lastMatrixCellButtonFocused.Focus();                          
                            return;
                        }
                    }
                }
            }
            else
            {
                _lastMatrixCellButtonFocused.Focus();
            }
        }

        /// <summary>
        /// Moves to the nearest cell in the pressed direction and jumps over empty grid positions.
        /// For example, from R=3 C=1, pressing Up with cells at R=0 and R=1 in column 1 picks R=1.
        /// Other keys leave the event unhandled.
        /// </summary>
        private void UcMatrixCellOnNavigation(Object pSender, KeyEventArgs pE)
        {
            UcMatrixCell matrixCell = pSender as UcMatrixCell;
            UcMatrixCell nextMatrixCell = null;
            
            if (matrixCell == null)
                return;

            switch (pE.Key)
            {
                case Key.Up:
                    nextMatrixCell =
                        _listOfMatrixCells.Where(x => x.C == matrixCell.C && x.R < matrixCell.R).OrderByDescending(
                            x => x.R).FirstOrDefault();
                    pE.Handled = true;
                    break;
                case Key.Down:
                    nextMatrixCell =
                        _listOfMatrixCells.Where(x => x.C == matrixCell.C && x.R > matrixCell.R).OrderBy(
                            x => x.R).FirstOrDefault();
                    pE.Handled = true;
                    break;
                case Key.Left:
                    nextMatrixCell =
                        _listOfMatrixCells.Where(x => x.R == matrixCell.R && x.C < matrixCell.C && x.C >= 0).OrderByDescending(
                            x => x.C).FirstOrDefault();
                    pE.Handled = true;
                    break;
                case Key.Right:
                    nextMatrixCell =
                        _listOfMatrixCells.Where(x => x.R == matrixCell.R && x.C > matrixCell.C).OrderBy(
                            x => x.C).FirstOrDefault();
                    pE.Handled = true;
                    break;
            }


            
            // At the edge of the grid no cell is found, so focus stays where it is, although an
            // arrow key event is still marked as handled.
            if (nextMatrixCell == null)
                return;
            
            
            ScrollIntoView(nextMatrixCell);

            nextMatrixCell._btnCell.Focus();
            _lastMatrixCellButtonFocused = nextMatrixCell._btnCell;
        }

        Button _lastMatrixCellButtonFocused;
        
        /// <summary>
        /// Scrolls so that the cell sits at the top left of the view. With no cell given, it picks
        /// the next show after the current time, and does nothing if there is none.
        /// </summary>
        internal void ScrollIntoView(UcMatrixCell MatrixCell)
        {
            // Select the first upcoming show if no cell is given.
            if (MatrixCell == null)
            {
                MatrixCell =
                    _listOfMatrixCells.Where(x => x.show.DateTimeStart > DateTime.Now).OrderBy(x => x.show.DateTimeStart).FirstOrDefault();

                if (MatrixCell == null)
                    return;
            }

            // Offset is the column width plus the 1-pixel margin per column. For example, C=3
            // gives 3*141+3 = 426.
            double viewPortColumn = MatrixCell.C * SHOW_COLUMN_WIDTH + MatrixCell.C;
            double viewPortRow = MatrixCell.R * SHOW_ROW_HEIGHT + MatrixCell.R;


            DoVerticalScroll(viewPortRow);
            DoHorizontalScroll(viewPortColumn);

            // Moves the horizontal scrollbar thumb to the same offset that was just applied to the
            // viewers.
            horScrollbar.Value = viewPortColumn;
        }


        #region Logic



        private void horScrollbar_Scroll(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
        {
            DoHorizontalScroll(e.NewValue);
        }

        /// <summary>
        /// Scrolls the time slot header and the summary row with the grid, so each column stays
        /// under its own header.
        /// </summary>
        private void DoHorizontalScroll(double NewValue)
        {

            gridScrollViewer.ScrollToHorizontalOffset(NewValue);


            TimeSlotsScrollViewer.ScrollToHorizontalOffset(NewValue);
            GridSummaryScrollViewer.ScrollToHorizontalOffset(NewValue);
        }

        private void verScrollbar_Scroll(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
        {
            DoVerticalScroll(e.NewValue);
        }

        /// <summary>
        /// Scrolls the location column with the grid, so each row stays next to its own location
        /// name.
        /// </summary>
        private void DoVerticalScroll(double NewValue)
        {
            gridScrollViewer.ScrollToVerticalOffset(NewValue);
            LocationScrollViewer.ScrollToVerticalOffset(NewValue);
        }



        /// <summary>
        /// The scroll range is the content size minus the visible size. For example, a surface 920
        /// high in a viewer 460 high gives a Maximum of 460 and a ViewportSize of 460.
        /// </summary>
        private void ShowSurface_SizeChanged(object sender, SizeChangedEventArgs e)
        {

            verScrollbar.Maximum = e.NewSize.Height - gridScrollViewer.ActualHeight;
            verScrollbar.ViewportSize = gridScrollViewer.ActualHeight;


            horScrollbar.Maximum = e.NewSize.Width - gridScrollViewer.ActualWidth;
            horScrollbar.ViewportSize = gridScrollViewer.ActualWidth;
        }

        /// <summary>
        /// A positive Delta means scrolling up, so the value drops by one LargeChange, and a
        /// negative Delta raises it by one LargeChange.
        /// </summary>
        private void ShowSurface_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            verScrollbar.Value += e.Delta > 0 ? -verScrollbar.LargeChange : verScrollbar.LargeChange;

            // Once an offset has been measured, the location column is moved right away, before
            // the grid's new offset is known.
            if (v_scroll_offset >= 0)
            {
                double scroll_directional_offset = e.Delta > 0 ? -v_scroll_offset : v_scroll_offset;
                LocationScrollViewer.ScrollToVerticalOffset(gridScrollViewer.VerticalOffset + scroll_directional_offset);
            }

            double orgGridScrollViewerVerticalOffset = gridScrollViewer.VerticalOffset;
            // The grid's offset changes only after layout, so a 5 ms timer polls until it differs
            // from the old value, then stores it and aligns the location column to it.
            var offsetTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(5) };
            offsetTimer.Tick += (pTimerSender, pTimerArgs) =>
            {
                if (gridScrollViewer.VerticalOffset == orgGridScrollViewerVerticalOffset)
                    return;
                offsetTimer.Stop();
                
                v_scroll_offset = gridScrollViewer.VerticalOffset;

                LocationScrollViewer.ScrollToVerticalOffset(gridScrollViewer.VerticalOffset);
            };
            offsetTimer.Start();
        }

        #endregion
    }
}
