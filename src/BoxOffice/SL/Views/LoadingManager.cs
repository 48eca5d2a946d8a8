using System.Windows.Controls;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// Toont dat een scherm bezig is (laden bij de server): in een venster met de bezig-indicator van het venster,
    /// en het scherm zelf is zolang niet te bedienen
    /// </summary>
    public class LoadingManager
    {
        #region Fields

        private readonly Control _control;

        #endregion

        public LoadingManager(Control pControl)
        {
            _control = pControl;
        }

        public void ShowLoading()
        {
            SetLoading(true);
        }

        public void HideLoading()
        {
            SetLoading(false);
        }

        /// <summary>
        /// The control is disabled while loading. The busy indicator is shown only for a
        /// BaseUsercontrol that is open in a window (PopInBaseInstance set).
        /// </summary>
        private void SetLoading(bool pIsLoading)
        {
            _control.IsEnabled = !pIsLoading;

            var lBaseUsercontrol = _control as BaseUsercontrol;
            if (lBaseUsercontrol != null && lBaseUsercontrol.PopInBaseInstance != null)
            {
                lBaseUsercontrol.PopInBaseInstance.BusyIndicator.IsBusy = pIsLoading;
            }
        }
    }
}
