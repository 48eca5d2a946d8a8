using System.Windows;
using System.Windows.Controls;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// Knop (met pictogram) zoals de schermen hem gebruiken: Click komt van de knop zelf of van een klik op het geheel
    /// </summary>
    public partial class UCButtonControl : UserControl
    {
        /// <summary>
        /// Raised both by the inner button and by releasing the left mouse button anywhere on the
        /// control.
        /// </summary>
        public event RoutedEventHandler Click;

        public UCButtonControl()
        {
            InitializeComponent();
            MouseLeftButtonUp += (pSender, pArgs) => OnClick(pArgs);
        }

        public Button Button
        {
            get { return _button; }
        }

        private void ButtonClick(object pSender, RoutedEventArgs pArgs)
        {
            OnClick(pArgs);
        }

        private void OnClick(RoutedEventArgs pArgs)
        {
            // Click is never raised while the control is disabled or has no handlers.
            if (IsEnabled && Click != null)
            {
                Click(this, pArgs);
            }
        }
    }
}
