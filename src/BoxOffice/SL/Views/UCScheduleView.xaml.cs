/*
 * Shows one Monday-to-Sunday week of shows in a grid. The week buttons move the start by seven
 * days or back to the current week, and each load queries the shows for that range. A row's
 * buttons hand its show to whichever callback the host has set.
 */
using System;
using System.Linq;
using System.Windows;
using NormeVan;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// Programmeringsweergave: de voorstellingen van een week op volgorde van aanvang; een voorstelling kiezen of naar haar zaal gaan
    /// </summary>
    public partial class UCScheduleView : BaseUsercontrol
    {
        #region Fields

        private DateTime _weekStart;

        #endregion

        public Action<Show> OnCellClick = null;
        public Action<Show> OnCellRoommapClick = null;

        public UCScheduleView()
        {
            InitializeComponent();
            _weekStart = StartOfWeek(DateTime.Today);

            btnPreviousWeek.Click += (pSender, pArgs) => { _weekStart = _weekStart.AddDays(-7); LoadScheduledView(); };
            btnThisWeek.Click += (pSender, pArgs) => { _weekStart = StartOfWeek(DateTime.Today); LoadScheduledView(); };
            btnNextWeek.Click += (pSender, pArgs) => { _weekStart = _weekStart.AddDays(7); LoadScheduledView(); };
        }

        private static DateTime StartOfWeek(DateTime pDate)
        {
            // DayOfWeek counts Sunday as 0, and adding 6 modulo 7 turns that into days since
            // Monday. Example: Wednesday (3) gives 2, so the result is two days back. Sunday (0)
            // gives 6 and Monday (1) gives 0.
            return pDate.Date.AddDays(-(((int)pDate.DayOfWeek + 6) % 7));
        }

        /// <summary>
        /// Haalt de voorstellingen van de getoonde week op en toont ze
        /// </summary>
        public void LoadScheduledView()
        {
            // The end is one tick before the next Monday, so the inclusive range covers all of
            // Sunday without reaching the next week.
            var lFilter = new ShowFilter { StartDateTime = _weekStart, EndDateTime = _weekStart.AddDays(7).AddTicks(-1) };
            lblPeriod.Content = string.Format("{0:d MMMM} - {1:d MMMM yyyy}", lFilter.StartDateTime, lFilter.EndDateTime);
            dgSchedule.IsBusy = true;

            ShowsQueries.GetShows(BoxOfficeManager, lFilter, false, pResult =>
            {
                dgSchedule.IsBusy = false;
                // The result is filtered again to dated shows inside the range and sorted by start
                // time. A null list shows an empty grid.
                dgSchedule.ItemsSource = (pResult.Shows ?? new System.Collections.Generic.List<Show>())
                    .Where(x => !x.HasNoDate && x.DateTimeStart >= lFilter.StartDateTime && x.DateTimeStart <= lFilter.EndDateTime)
                    .OrderBy(x => x.DateTimeStart).ToList();
            });
        }

        private Show GetClickedShow(RoutedEventArgs pE)
        {
            // The row of the clicked button is selected first, so SelectedItem is read only after
            // that selection.
            SLHelper.SelectItemInGridOnButtonClick(pE);
            return dgSchedule.SelectedItem as Show;
        }

        private void BtnShowClick(object pSender, RoutedEventArgs pE)
        {
            var lShow = GetClickedShow(pE);
            // The callbacks are optional. While one is null, that button does nothing.
            if (lShow != null && OnCellClick != null)
                OnCellClick(lShow);
        }

        private void BtnRoommapClick(object pSender, RoutedEventArgs pE)
        {
            var lShow = GetClickedShow(pE);
            if (lShow != null && OnCellRoommapClick != null)
                OnCellRoommapClick(lShow);
        }
    }
}
