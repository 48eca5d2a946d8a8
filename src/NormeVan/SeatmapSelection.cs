using System.Linq;
using System.Windows;
using Telerik.Windows.Controls;

namespace NormeVan
{
    /// <summary>
    /// Selectie op de zaalplattegrond: stoelen aanwijzen met een sleepkader, de aangewezen stoelen opvragen, het tekenvlak legen en herkleuren
    /// </summary>
    public partial class Seatmap
    {
        #region Selectie

        /// <summary>
        /// Wijst de vrije stoelen binnen het sleepkader aan; een kader kleiner dan de precisie van de muis is een klik, die de stoel zelf aanwijst
        /// </summary>
        internal void MapSelect(int pStartX, int pEndX, int pStartY, int pEndY, out int pCountSelected)
        {
            // A reversed kader (end before start) also lands here; no seat changes and
            // SelectedSeatCountChanged is not raised
            if (pEndX - pStartX < MIN_MOUSE_POINTER_PRECISION && pEndY - pStartY < MIN_MOUSE_POINTER_PRECISION)
            {
                pCountSelected = Seats.Count(x => x.HotStatus);
                return;
            }

            // Only free, unmarked seats; partial overlap counts, e.g. with a step of 20 a seat at
            // X=100 is hit by a kader from 110
            foreach (var lSeat in Seats.Where(x => x.Status == "0" && !x.HotStatus
                                                   && x.X + PIXELS_TO_NEXT_SEAT > pStartX && x.X < pEndX
                                                   && x.Y + PIXELS_TO_NEXT_SEAT > pStartY && x.Y < pEndY))
            {
                lSeat.HotStatus = true;
            }

            // Includes seats marked by earlier drags; nothing here unmarks
            pCountSelected = Seats.Count(x => x.HotStatus);
            SelectedSeatCountChanged(pCountSelected);
        }

        internal string GetMarkedSeatIdsCsv()
        {
            // Empty string when no seat is marked; ids follow the order of Seats
            return string.Join(",", Seats.Where(x => x.HotStatus).Select(x => x.Id));
        }

        #endregion

        #region Tekenvlak

        /// <summary>
        /// Haalt de stoelen en hun rij- en stoelnummers van het tekenvlak; het sleepkader van DragSelect blijft
        /// </summary>
        public void ClearSurface()
        {
            if (_drawSurface == null)
                return;

            // ToList copies first, because removing from Children while enumerating it would break
            // the loop
            foreach (var lElement in _drawSurface.Children.OfType<FrameworkElement>()
                                                  .Where(x => x is Label || (x is System.Windows.Controls.Border && x.IsHitTestVisible)).ToList())
            {
                _drawSurface.Children.Remove(lElement);
            }
        }

        /// <summary>
        /// Kleurt alle stoelen opnieuw, in de gekozen weergave (status of rang)
        /// </summary>
        public void DoPaintSeatStatus()
        {
            foreach (var lSeat in Seats)
            {
                lSeat.ColorType = SeatColorType;
                lSeat.SetColor();
            }
        }

        #endregion
    }
}
