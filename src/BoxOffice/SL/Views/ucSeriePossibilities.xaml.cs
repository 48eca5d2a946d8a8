using System.Linq;
using System.Windows;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// De seriekortingen die de open transactie kan krijgen: per serie hoeveel voorstellingen er vereist en besteld zijn
    /// </summary>
    public partial class ucSeriePossibilities : BaseUsercontrol
    {
        public ucSeriePossibilities()
        {
            InitializeComponent();
            Title = "Seriekorting";
        }

        public override void DoInits()
        {
            // The dialog only informs, so only OK is offered.
            PopInBaseInstance.CancelButton.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Toont de mogelijkheden die de kassa voor de open transactie heeft opgehaald
        /// </summary>
        public void BindSeriePosibilities()
        {
            var lPossibilities = BoxOfficeManager.SeriePossibilities;
            // ItemsSource is assigned even when null, which clears the grid from an earlier call.
            dgSeriePossibilities.ItemsSource = lPossibilities;

            if (lPossibilities == null || !lPossibilities.Any())
            {
                lblSerie.Text = "Deze transactie komt niet in aanmerking voor seriekorting.";
            }
            else if (lPossibilities.Any(x => x.CurrentCount >= x.MinimalCount))
            {
                lblSerie.Text = "Deze transactie krijgt seriekorting.";
            }
            else
            {
                lblSerie.Text = "Bestel de vereiste aantallen om seriekorting te krijgen.";
            }
        }
    }
}
