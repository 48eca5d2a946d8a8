using System.Windows;
using NormeVan;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// Meldt dat er kaarten van een andere voorstelling dan de gekozen zijn teruggeboekt, met de weg naar de zaal van die voorstelling
    /// </summary>
    public partial class UCBackbookShow : BaseUsercontrol
    {
        #region Fields

        private readonly Show _show;

        #endregion

        public UCBackbookShow(Show pShow)
        {
            InitializeComponent();
            Title = "Teruggeboekt: " + pShow.Title;
            _show = pShow;

            lblShow.Text = pShow.Title;
            // A show without a date gets an empty date label instead of its DateTimeStart.
            lblShowDate.Text = pShow.HasNoDate ? string.Empty : pShow.DateTimeStart.ToString("dddd d MMMM yyyy HH:mm");
            lblLocation.Text = pShow.LocationTitle;

            btnShowRoommap.Click += (pSender, pArgs) =>
            {
                // The popup closes before the start page is told to switch to the show and open
                // its seat map.
                PopInBaseInstance.Close();
                SLHelper.StartPage.SetCurrentShowAndForceSeatmap.OnNext(_show);
            };
        }

        public override void DoInits()
        {
            PopInBaseInstance.CancelButton.Visibility = Visibility.Collapsed;
        }
    }
}
