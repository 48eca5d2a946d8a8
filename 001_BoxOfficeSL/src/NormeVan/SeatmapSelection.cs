using System.Linq;

namespace NormeVan
{
    /// <summary>
    /// Selectie op de zaalplattegrond: stoelen aanwijzen met een sleepkader, de aangewezen stoelen opvragen, het tekenvlak legen en herkleuren
    /// </summary>
    public partial class Seatmap
    {
        /// <summary>
        /// Wijst de vrije stoelen binnen het kader aan (of, als ze allemaal al aangewezen waren, weer af)
        /// </summary>
        internal void MapSelect(int pStartX, int pEndX, int pStartY, int pEndY, out int pCountSelected)
        {
            var lSeatsInFrame = Seats.Where(x => x.Status == "0"
                                                 && x.X + PIXELS_TO_NEXT_SEAT > pStartX - MIN_MOUSE_POINTER_PRECISION && x.X < pEndX + MIN_MOUSE_POINTER_PRECISION
                                                 && x.Y + PIXELS_TO_NEXT_SEAT > pStartY - MIN_MOUSE_POINTER_PRECISION && x.Y < pEndY + MIN_MOUSE_POINTER_PRECISION).ToList();
            bool lSelect = lSeatsInFrame.Any(x => !x.HotStatus);
            foreach (var lSeat in lSeatsInFrame)
            {
                lSeat.HotStatus = lSelect;
            }
            pCountSelected = Seats.Count(x => x.HotStatus);
            SelectedSeatCountChanged(pCountSelected);
        }

        internal string GetMarkedSeatIdsCsv()
        {
            return string.Join(",", Seats.Where(x => x.HotStatus).Select(x => x.Id));
        }

        public void ClearSurface()
        {
            if (_drawSurface != null)
            {
                _drawSurface.Children.Clear();
            }
        }

        /// <summary>
        /// Kleurt alle stoelen opnieuw, in de gekozen weergave
        /// </summary>
        public void DoPaintSeatStatus()
        {
            foreach (var lSeat in Seats)
            {
                lSeat.ColorType = SeatColorType;
                lSeat.SetColor();
            }
        }
    }
}
