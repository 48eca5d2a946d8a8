using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
namespace DallaNex.SL.GUI
{
    public class DragSelectEventArgs : EventArgs
    {
        /// <summary>
        /// SelectionInProgress is raised repeatedly during a drag. SelectionEnd is raised once when
        /// the button is released.
        /// </summary>
        public enum DragSelectEventTypes
        {
            SelectionInProgress,
            SelectionEnd
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DragSelectEventArgs"/> class.
        /// </summary>
        public DragSelectEventArgs()
        {

        }
        /// <summary>
        /// Initializes a new instance of the <see cref="DragSelectEventArgs"/> class.
        /// </summary>
        /// <param name="startPoint">The start point.</param>
        /// <param name="endPoint">The end point.</param>
        /// <param name="type">The type.</param>
        public DragSelectEventArgs(Point startPoint, Point endPoint, DragSelectEventTypes type)
        {
            // DragSelect always passes the top-left corner as start and the bottom-right corner as
            // end, in coordinates relative to the selection holder.
            StartPoint = startPoint;
            EndPoint = endPoint;
            EventType = type;
        }
        /// <summary>
        /// Gets or sets the start point.
        /// </summary>
        /// <value>The start point.</value>
        public Point StartPoint { get; set; }
        /// <summary>
        /// Gets or sets the end point.
        /// </summary>
        /// <value>The end point.</value>
        public Point EndPoint { get; set; }
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public DragSelectEventTypes EventType { get; set; }
    }
}
