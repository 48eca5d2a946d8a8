using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DallaNex.SL.GUI
{
    public partial class DragSelect : UserControl
    {
        /// <summary>
        /// Handlers get only the event args, with no sender argument, so a subscriber cannot tell
        /// which DragSelect raised the event.
        /// </summary>
        public delegate void SelectionEndEventHandler(DragSelectEventArgs pE);
        public delegate void SelectionInProgressEventHandler(DragSelectEventArgs pE);

        /// <summary>
        /// Set on left-button down and cleared on up. Mouse moves only resize the selection while
        /// this is true.
        /// </summary>
        bool _isMouseCaptured;
        bool _showHelperText;
        Point _startPoint;
        FrameworkElement _cursor;
        /// <summary>
        /// Leave the last used selection visible. default it will be hidden after mouse goes up
        /// </summary>
        /// <value><c>true</c> if leave selection visible; otherwise, <c>false</c>.</value>
        public bool LeaveSelectionVisible { get; set; }

        /// <summary>
        /// shows helper text on the corners of the selection.
        /// </summary>
        /// <value><c>true</c> if show helper text; otherwise, <c>false</c>.</value>
        public bool ShowHelperText
        {
            get { return _showHelperText; }
            set { _showHelperText = value; }
        }

        /// <summary>
        /// Gets or sets the drag cursor. If set replaces the regular cursor with the dragCursor while in drag mode
        /// </summary>
        /// <value>The drag cursor.</value>
        public FrameworkElement DragCursor
        {
            get
            {
                return _cursor;
            }
            set
            {
                _cursor = value;
                SetDragCursor();
            }
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public DragSelect()
        {
            InitializeComponent();
            // This must run after InitializeComponent because it touches named elements.
            // LeaveSelectionVisible is still false here, so the selection always starts hidden.
            ResetSelectedArea();
        }
        /// <summary>
        /// Selections the holder mouse left button down.
        /// </summary>
        /// <param name="pSender">P sender.</param>
        /// <param name="pE">The event args.</param>
        void SelectionHolderMouseLeftButtonDown(object pSender, MouseButtonEventArgs pE)
        {
            FrameworkElement sender = (FrameworkElement)pSender;
            _startPoint = pE.GetPosition(sender);
            _isMouseCaptured = true;
            // Capturing the mouse keeps move and up events coming to the holder even after the
            // pointer leaves it, so the drag can always end.
            sender.CaptureMouse();
            SelectedArea.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Selections the holder mouse move.
        /// </summary>
        /// <param name="pSender">P sender.</param>
        /// <param name="pE">The event args.</param>
        void SelectionHolderMouseMove(object pSender, MouseEventArgs pE)
        {
            FrameworkElement sender = (FrameworkElement)pSender;

            if (_cursor != null)
            {
                // The popup is reopened on every move because mouse leave closes it.
                CursorHolderPopup.IsOpen = true;
                Point cPos = pE.GetPosition(sender);

                CursorHolderPopup.VerticalOffset = cPos.Y;
                CursorHolderPopup.HorizontalOffset = cPos.X;
            }
            
            if (_isMouseCaptured)
            {
                Point cPoint = pE.GetPosition(sender);

                Point cSize = new Point();
                Point cPosition = new Point();

                cSize.X = cPoint.X - _startPoint.X;
                cSize.Y = cPoint.Y - _startPoint.Y;

                // This normalizes the rectangle so Width and Height stay positive whatever
                // direction the drag goes. Example: start (50,40) and pointer (20,60) give X size
                // -30, which flips to 30 at X position 20. Y keeps size 20 at position 40.
                if (cSize.X < 1)
                {
                    cSize.X = _startPoint.X - cPoint.X;
                    cPosition.X = cPoint.X;
                }
                else
                {
                    cPosition.X = _startPoint.X;
                }
                if (cSize.Y < 1)
                {
                    cSize.Y = _startPoint.Y - cPoint.Y;
                    cPosition.Y = cPoint.Y;
                }
                else
                {
                    cPosition.Y = _startPoint.Y;
                }
                // prevent out of viewports selections
                if (cPosition.X < 0 || cPoint.X > sender.ActualWidth || cPosition.Y < 0 || cPoint.Y > sender.ActualHeight)
                    return;
                try
                {
                    SelectedArea.Margin = new Thickness(cPosition.X, cPosition.Y, 0, 0);
                    SelectedArea.Width = cSize.X;
                    SelectedArea.Height = cSize.Y;

                    Point cEndPoint = new Point()
                    {
                        X = cSize.X + cPosition.X,
                        Y = cSize.Y + cPosition.Y
                    };

                    OnSelectionInProgress(cPosition, cEndPoint);
                    UpdateHelperText(cPosition, cEndPoint);
                }
                catch (Exception)
                {
                    //prevent fail if point size(mousemove event)==0 
                }


            }
        }
        /// <summary>
        /// Selections the holder mouse left button up.
        /// </summary>
        /// <param name="pSender">P sender.</param>
        /// <param name="pE">The event args.</param>
        void SelectionHolderMouseLeftButtonUp(object pSender, MouseButtonEventArgs pE)
        {
            FrameworkElement sender;
            sender = (FrameworkElement)pSender;
            Point cPoint = pE.GetPosition(sender);
            if (_cursor != null)
            {
                // The drag cursor is hidden only if the button is released outside this control's
                // bounds. Inside, it keeps following the pointer.
                if (cPoint.X > ActualWidth || cPoint.Y > ActualHeight || cPoint.X < 0 || cPoint.Y < 0)
                {
                    CursorHolderPopup.IsOpen = false;
                }
            }
            
            _isMouseCaptured = false;
            sender.ReleaseMouseCapture();

            // The reported rectangle is read from SelectedArea, not from the release point. A
            // release outside the control therefore reports the last rectangle accepted during the
            // drag. This must happen before ResetSelectedArea, which may zero these values.
            Point cStartPoint = new Point()
            {
                X = SelectedArea.Margin.Left,
                Y = SelectedArea.Margin.Top
            };

            Point cEndPoint = new Point()
            {
                X = cStartPoint.X + SelectedArea.Width,
                Y = cStartPoint.Y + SelectedArea.Height
            };

            OnSelectionEnd(cStartPoint, cEndPoint);

            StartTextPopup.IsOpen = false;
            EndTextPopup.IsOpen = false;
            ResetSelectedArea();
        }

        /// <summary>
        /// Selections the holder mouse leave.
        /// </summary>
        /// <param name="pSender">P sender.</param>
        /// <param name="pE">The event args.</param>
        void SelectionHolderMouseLeave(object pSender, MouseEventArgs pE)
        {
            if (_cursor != null)
            {
                CursorHolderPopup.IsOpen = false;
            }
        }

        /// <summary>
        /// Resets the selected area.
        /// </summary>
        void ResetSelectedArea()
        {
            // With LeaveSelectionVisible set, the last rectangle and its helper popups stay up
            // until the next drag replaces them.
            if (LeaveSelectionVisible == false)
            {
                SelectedArea.Visibility = Visibility.Collapsed;
                SelectedArea.Width = 0;
                SelectedArea.Margin = new Thickness(0);

                StartTextPopup.IsOpen = false;
                EndTextPopup.IsOpen = false;
            }
        }
        /// <summary>
        /// Sets the drag cursor.
        /// </summary>
        void SetDragCursor()
        {
            if (_cursor != null)
            {
                // Without this, the cursor element under the pointer would take the mouse events
                // meant for SelectionHolder.
                _cursor.IsHitTestVisible = false;
                CursorHolderPopup.Child = _cursor;
                SelectionHolder.Cursor = Cursors.None;
            }
            else
            {
                CursorHolderPopup.Child = null;
                // Null restores the inherited cursor. Cursors.None hid it while the custom element
                // stood in for it.
                SelectionHolder.Cursor = null;
            }
        }

        /// <summary>
        /// Updates the helper text.
        /// </summary>
        /// <param name="pStartPoint">Start point.</param>
        /// <param name="pEndPoint">End point.</param>
        void UpdateHelperText(Point pStartPoint, Point pEndPoint)
        {
            if (_showHelperText == false) return;
            StartTextPopup.IsOpen = true;
            EndTextPopup.IsOpen = true;

            StartText.Text = pStartPoint.ToString();
            // The start label sits left of the start corner with a 3-pixel gap, and the end label
            // sits right of the end corner, bottom-aligned. ActualWidth and ActualHeight come from
            // the last layout pass, so the first placement can be off by the label's size.
            StartTextPopup.HorizontalOffset = pStartPoint.X - StartTextBorder.ActualWidth - 3;
            StartTextPopup.VerticalOffset = pStartPoint.Y;

            EndText.Text = pEndPoint.ToString();
            EndTextPopup.HorizontalOffset = pEndPoint.X + 3;
            EndTextPopup.VerticalOffset = pEndPoint.Y - EndTextBorder.ActualHeight;
        }

        /// <summary>
        /// Occurs when [selection end].
        /// </summary>
        public event SelectionEndEventHandler SelectionEnd;
        /// <summary>
        /// Called when [selection end].
        /// </summary>
        /// <param name="pStartPoint">Start point.</param>
        /// <param name="pEndPoint">End point.</param>
        void OnSelectionEnd(Point pStartPoint, Point pEndPoint)
        {
            if (SelectionEnd != null)
            {
                // Args are built only when a handler is attached.
                DragSelectEventArgs cReg = new DragSelectEventArgs(pStartPoint, pEndPoint, 
                    DragSelectEventArgs.DragSelectEventTypes.SelectionEnd);
                SelectionEnd(cReg);
            }
        }
        /// <summary>
        /// Occurs when [selection in progress].
        /// </summary>
        public event SelectionInProgressEventHandler SelectionInProgress;
        /// <summary>
        /// Called when [selection in progress].
        /// </summary>
        /// <param name="pStartPoint">Start point.</param>
        /// <param name="pEndPoint">End point.</param>
        void OnSelectionInProgress (Point pStartPoint, Point pEndPoint)
        {
            if (SelectionInProgress != null)
            {
                DragSelectEventArgs cReg = new DragSelectEventArgs(pStartPoint, pEndPoint,
                    DragSelectEventArgs.DragSelectEventTypes.SelectionInProgress);
                SelectionInProgress(cReg);
            }
        }
    }
}
