/*
 * Loads the seats of one rank and section for the current show and lays them out as fixed-size
 * borders on a WPF Grid, then tracks which seats the user has marked. SeatmapManager.LoadSeats
 * calls Seatmap.LoadSeats, which stores the Grid and invokes DoLoadSeats. The handler set up in
 * the constructor fetches seats from the service, and when they arrive SeatsLoaded draws them
 * through DoCreateSeatsOnCanvas before raising OnSeatsLoaded. A click toggles a seat's HotStatus
 * and reports the marked count through SelectedSeatCountChanged. Hovering raises OnSeatHovered and
 * highlights every seat with the same order id. The layout starts a new row whenever a seat's
 * column is not greater than the previous one, so seats must arrive grouped by row in rising
 * column order.
 */
using DallaNex.BL.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Input;
using Label = Telerik.Windows.Controls.Label;

namespace NormeVan
{
    public partial class Seatmap : ATBasePoco
    {
        private const int MIN_MOUSE_POINTER_PRECISION = 10;
        /// <summary>
        /// Used both as the step between seat origins and, minus 3, as the seat size: 18-pixel
        /// steps hold 15-pixel borders with a 3-pixel gap.
        /// </summary>
        private const int PIXELS_TO_NEXT_SEAT = 18;

        /// <summary>
        /// Holds a deferred LINQ query rather than a snapshot, so each enumeration re-reads Seats
        /// as it is at that moment.
        /// </summary>
        private IEnumerable<Model.Seat> _hoverSeatsWithSameOrderId;

        /// <summary>
        /// A multicast delegate: the constructor adds the service fetch, and any handler added with
        /// += runs on every load as well.
        /// </summary>
        public Action<int, int> DoLoadSeats;

        private int _lastCountSelected = 0;
        private int _oldDeltaX;
        private int _oldDeltaY;

        private Grid _drawSurface;
        public List<Model.Seat> Seats { get; set; }


        /// <summary>
        /// Invoked without a null check by ClearHotStatus, ClearSeatmap, clicks and
        /// SeatmapManager.LoadSeats, so it must be assigned before any of them run.
        /// </summary>
        public Action<int> SelectedSeatCountChanged;

        public SeatColorType SeatColorType { get; set; }

        #region Event SeatsLoaded

        public event SeatsLoadedLoadedEventHandler OnSeatsLoaded;
        public delegate void SeatsLoadedLoadedEventHandler();

        /// <summary>
        /// Drawing comes first, so OnSeatsLoaded handlers find the seats already placed on the
        /// Grid.
        /// </summary>
        public void SeatsLoaded()
        {
            DoCreateSeatsOnCanvas();

            var ev = OnSeatsLoaded;
            if (ev != null)
            {
                ev();
            }
        }

        #endregion

        public void ClearHotStatus()
        {
            foreach (var seat in Seats.Where(pSeat => pSeat.HotStatus))
            {
                seat.HotStatus = false;
            }

            SelectedSeatCountChanged(0);
        }

        public void ClearSeatmap()
        {
            if (Seats == null)
                return;

            Seats.Clear();

            ClearSurface();

            SelectedSeatCountChanged(0);

        }

        /// <summary>
        /// Only stores the Grid here; drawing happens later, when the asynchronous fetch calls
        /// SeatsLoaded.
        /// </summary>
        public void LoadSeats(Grid pDrawSurface, int pRankId, int pSectionId)
        {
            _drawSurface = pDrawSurface;
            DoLoadSeats(pRankId, pSectionId);
        }

        #region Event Seat Hovered

        public event SeatHoveredEventHandler OnSeatHovered;
        public delegate void SeatHoveredEventHandler(Model.Seat pSeat);

        private void SeatHover(Model.Seat pSeat)
        {
            var ev = OnSeatHovered;
            if (ev != null)
            {
                ev(pSeat);
            }
        }

        #endregion

        #region Event Seat Clicked

        public event SeatClickedEventHandler OnSeatClicked;
        public delegate void SeatClickedEventHandler(Model.Seat pSeat);

        private void SeatClicked(Model.Seat pSeat)
        {
            var ev = OnSeatClicked;
            if (ev != null)
            {
                ev(pSeat);
            }

            // The count is taken after the OnSeatClicked handlers have run, so HotStatus changes
            // made inside them are included.
            var countMarked = Seats.Count(x => x.HotStatus);
            SelectedSeatCountChanged(countMarked);
        }

        #endregion

        public Seatmap(SeatColorType pSeatColorType)
        {
            SeatColorType = pSeatColorType;
            Seats = new List<Model.Seat>();
            DoLoadSeats += (pRankId, pSectionId) =>
            {
                // With no show selected nothing is fetched and SeatsLoaded is not called, so the
                // Grid keeps whatever it last showed.
                if (BoxOfficeManager.CurrentSelectedShow == null)
                    return;

                var showId = BoxOfficeManager.CurrentSelectedShow.Id;

                // Each reply clears Seats and refills it, so whichever reply arrives last decides
                // what is drawn.
                BoxOfficeService.GetSeats(showId, pRankId, pSectionId).ExecuteServerFunction(true).Subscribe(pE =>
                {
                    if (Seats == null)
                        return;

                    Seats.Clear();

                    if (pE.Seats != null)
                    {
                        foreach (var seat in pE.Seats.ToList())
                        {
                            seat.ColorType = SeatColorType;
                            Seats.Add(seat);
                        }
                    }

                    // Also runs when the reply carries no seats; the Grid is then redrawn empty
                    // with height 78 (30 + 18 + 30).
                    SeatsLoaded();
                });
            };
        }

        internal void DoCreateSeatsOnCanvas()
        {
            // Seats start 30 pixels in from the left and top, which leaves room for the row and
            // column labels placed further up and left.
            var left = 30;
            var top = 30;

            // -1 marks that no seat has been placed yet, so the first seat does not advance left.
            var column = -1;

            ClearSurface();

            if (_drawSurface == null)
                return;

            if (Seats == null)
                return;

            foreach (var seat in Seats)
            {
                // Trace: columns 1, 2, 3 land at left 30, 48 and 66. The next column 1 is not
                // greater than 3, so a new row starts at left 30, top 48. A jump from column 1 to
                // 5 still advances by only 18 pixels.
                if (column < seat.Column)
                {
                    if (Seats.Count > 0 && column != -1)
                    {
                        left = left + PIXELS_TO_NEXT_SEAT;
                    }
                    column = seat.Column;
                }
                else
                {
                    column = 0;
                    left = 30;
                    top = top + PIXELS_TO_NEXT_SEAT;
                }

                seat.SetColor();
                // The name encodes the pixel position as left_top, for example 48_30.
                seat.Border.Name = left + "_" + top;
                seat.X = left;
                seat.Y = top;
                seat.Border.Width = PIXELS_TO_NEXT_SEAT - 3;
                seat.Border.Height = PIXELS_TO_NEXT_SEAT - 3;
                seat.Border.Margin = new Thickness(left, top, 0, 0);
                seat.Border.HorizontalAlignment = HorizontalAlignment.Left;
                seat.Border.VerticalAlignment = VerticalAlignment.Top;

                // Seats with status "g" get no mouse handlers; seats with status "1" or "i" react
                // to hover but not to clicks.
                if (seat.Status != "g")
                {
                    var seatLocal = seat;
                    // seatLocal gives each handler its own seat to report.
                    seat.Border.MouseEnter += (pSender, pArgs) => SeatMouseEnter(seatLocal);

                    if (seat.Status != "1" && seat.Status != "i")
                    {
                        Mouse.AddMouseDownHandler(seat.Border, (pSender, pArgs) => SeatMouseClick(seatLocal), true);
                    }

                }

                _drawSurface.Children.Add(seat.Border);

                // Row labels go beside the first seat of each row, and column labels go above each
                // seat of the first row.
                if (left == 30) { AddRowNumber(seat); }
                if (top == 30) { AddColumnNumber(seat); }
            }

            if (_drawSurface != null)
            {
                // Fits the last row plus a 30-pixel bottom margin: with three rows the last top is
                // 66, giving 66 + 18 + 30 = 114.
                _drawSurface.Height = top + PIXELS_TO_NEXT_SEAT + 30;
            }
        }

        private void AddColumnNumber(Model.Seat pSeat)
        {
            if (pSeat == null)
                return;

            // The label text comes from the lowest-row seat of that column, ignoring seats with
            // status "G"; a missing, blank or "0" label draws nothing.
            var cSeat = Seats.Where(s => (s.Column == pSeat.Column && s.Status != "G"))
                .OrderBy(o => o.Row).FirstOrDefault();

            if (cSeat == null || cSeat.SeatLabel == "0" || string.IsNullOrWhiteSpace(cSeat.SeatLabel))
                return;

            if (cSeat.SeatLabel == "0" || string.IsNullOrWhiteSpace(cSeat.SeatLabel))
                return;

            var lbl = new Label { MinWidth = 15, MaxWidth = 15, Width = 15 };
            lbl.HorizontalContentAlignment = HorizontalAlignment.Center;
            lbl.Content = cSeat.SeatLabel;
            lbl.Foreground = ATConstants.RowNumberingFrontColor;

            // Places the label 2 pixels right of the seat and 25 above it: a first-row seat at top
            // 30 gets its label at 5.
            lbl.Margin = new Thickness(Math.Abs(pSeat.X + 2), Math.Abs(pSeat.Y) - 25, 0, 0);
            lbl.HorizontalAlignment = HorizontalAlignment.Left;
            lbl.VerticalAlignment = VerticalAlignment.Top;
            _drawSurface.Children.Add(lbl);

        }

        private void AddRowNumber(Model.Seat pSeat)
        {
            if (pSeat == null)
                return;

            // The label text comes from the lowest-column seat of that row, ignoring seats with
            // status "G".
            var cSeat = Seats.Where(s => (s.Row == pSeat.Row && s.Status != "G"))
                .OrderBy(o => o.Column).FirstOrDefault();

            if (cSeat == null || cSeat.RowLabel == "0" || string.IsNullOrWhiteSpace(cSeat.RowLabel))
                return;

            var lbl = new Label();
            lbl.Content = cSeat.RowLabel;
            lbl.Foreground = ATConstants.RowNumberingFrontColor;

            // Places the label 25 pixels left of the seat and 2 above it: a seat at left 30, top
            // 48 gets its label at 5, 46.
            lbl.Margin = new Thickness(Math.Abs(pSeat.X - 25), Math.Abs(pSeat.Y) - 2, 0, 0);
            lbl.HorizontalAlignment = HorizontalAlignment.Left;
            lbl.VerticalAlignment = VerticalAlignment.Top;
            _drawSurface.Children.Add(lbl);

        }

        private void SeatMouseClick(Model.Seat pSeat)
        {
            // Toggling means a second click on the same seat unmarks it.
            pSeat.HotStatus = !pSeat.HotStatus;

            SeatClicked(pSeat);
        }

        private void SeatMouseEnter(Model.Seat pSeat)
        {
            SeatHover(pSeat);
            SelectAllSeatsWithSameOrderId(pSeat);
        }

        private void SelectAllSeatsWithSameOrderId(Model.Seat pSeat)
        {
            // Seats with no order (id below 1) leave the current highlight as it is.
            if (pSeat.OrderId < 1)
                return;

            // Restores the previous group's colours before the new group is highlighted; this
            // enumerates the deferred query again over the current Seats.
            if (_hoverSeatsWithSameOrderId != null)
            {
                foreach (var seat in _hoverSeatsWithSameOrderId)
                {
                    seat.SetColor();
                }
            }

            _hoverSeatsWithSameOrderId = Seats.Where(x => x.OrderId == pSeat.OrderId);

            foreach (var seat in _hoverSeatsWithSameOrderId)
            {
                seat.SetHoverColor();
            }
        }

    }

    /// <summary>
    /// Wraps a single Seatmap and forwards loading, area selection, marked-seat export and cleanup
    /// to it, adding a before-load event.
    /// </summary>
    public class SeatmapManager
    {
        public readonly Seatmap Seatmap;

        public SeatmapManager(SeatColorType pSeatColorType)
        {
            Seatmap = new Seatmap(pSeatColorType);
        }

        public void CleanUp()
        {
            if (Seatmap != null)
            {
                Seatmap.ClearSeatmap();
            }
        }

        public List<Model.Seat> Seats
        {
            get { return Seatmap.Seats; }
        }

        #region SeatsBeforeLoad

        public event SeatsBeforeLoadEventHandler OnSeatsBeforeLoad;
        public delegate void SeatsBeforeLoadEventHandler();

        private void SeatsBeforeLoad()
        {
            var ev = OnSeatsBeforeLoad;
            if (ev != null)
            {
                ev();
            }
        }

        #endregion

        public void LoadSeats(Grid pDrawSurface, int pRankId, int pSectionId)
        {
            SeatsBeforeLoad();
            Seatmap.LoadSeats(pDrawSurface, pRankId, pSectionId);
            // Reported right after the fetch is requested, before the asynchronous reply arrives.
            Seatmap.SelectedSeatCountChanged(0);
        }

        internal void MapSelect(int pStartX, int pEndX, int pStartY, int pEndY, out int pCountSelected)
        {
            Seatmap.MapSelect(pStartX, pEndX, pStartY, pEndY, out pCountSelected);
        }

        internal string GetHotSeatIdsCsv()
        {
            return Seatmap.GetMarkedSeatIdsCsv();
        }

        /// <summary>
        /// Begint een nieuwe verkoop op de plattegrond: geen stoelen meer aangewezen
        /// </summary>
        public void PreptNewSession()
        {
            Seatmap.ClearHotStatus();
        }
    }
}
