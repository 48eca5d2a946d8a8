/*
 * Hosts a dialog body inside the RadWindow in ParentWindow, which a caller must assign before any
 * button or key closes it. Cancel and Escape close the window directly. OK closes it at once when
 * nothing subscribes to Validating; otherwise it closes only when the handler reports true through
 * its out parameter. Closing is a relay event that outside code raises through DoClosing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace BoxOffice.SL.Views
{
    public partial class PopInBase : BaseUsercontrol
    {
        public RadWindow ParentWindow;

        public PopInBase()
        {
            InitializeComponent();

            OKButton.Click += DoOkPress;
            CancelButton.Click += DoCancelPress;
        }

        internal void Close()
        {
            ParentWindow.Close();
        }

        #region delegates


        public delegate void ClosingEvent(object pSender, WindowClosedEventArgs pArgs);
        public event ClosingEvent Closing;
        public RadBusyIndicator BusyIndicator => _busyIndicator;

        public void DoClosing(object pSender, WindowClosedEventArgs pArgs)
        {
            var handler = Closing;
            handler?.Invoke(pSender, pArgs);
        }

        public delegate void ValidatingEvent(out bool pResult);
        public event ValidatingEvent Validating;
        protected virtual void OnValidating(out bool pResult)
        {
            // Stays false only when there are no subscribers; with several subscribers, the out
            // value set by the last one invoked decides.
            pResult = false;

            var handler = Validating;
            handler?.Invoke(out pResult);
        }

        #endregion 

        #region buttonlogic

        private void DoOkPress(object sender, RoutedEventArgs e)
        {
            // Without validation subscribers the OK button acts as a plain close.
            if (Validating == null)
            {
                ParentWindow.Close();
                return;
            }

            bool validationResult;
            OnValidating(out validationResult);
            if (validationResult == true)
                ParentWindow.Close();
        }

        /// <summary>
        /// de knop cancel wordt ingedrukt waardoor het nooit bij actie validating komt
        /// zo kan de popup op cancel gesloten worden
        /// </summary>
        private void DoCancelPress(object sender, RoutedEventArgs e)
        {
            ParentWindow.Close();
        }

        /// <summary>
        /// checkclik op esc met de keyboard
        /// </summary>
        private void LayoutRootKeyDown(object sender, KeyEventArgs e)
        {
            // Escape respects the window's CanClose flag, unlike Cancel, which closes regardless.
            if (e.Key == Key.Escape && ParentWindow.CanClose)
                ParentWindow.Close();
        }
        #endregion
    }
}
