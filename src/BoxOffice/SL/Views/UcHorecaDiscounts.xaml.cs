using System;
using System.Linq;
using System.Windows;
using Telerik.Windows.Controls;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// Kiest een horecakorting (op een product of op de hele transactie) uit de kortingen van de kassa
    /// </summary>
    public partial class UcHorecaDiscounts : BaseUsercontrol
    {
        /// <summary>
        /// Gaat af met de kaartsoort (het kortingsproduct) van de gekozen korting
        /// </summary>
        public event Action<int> OnDiscountClick;

        public UcHorecaDiscounts()
        {
            InitializeComponent();
            Title = "Korting";
        }

        public override void DoInits()
        {
            // The OK button is hidden, so choosing a discount is what closes the popup.
            PopInBaseInstance.OKButton.Visibility = Visibility.Collapsed;
        }

        public override void LoadData()
        {
            var lDiscounts = BoxOfficeManager.HorecaDiscounts;
            icDiscounts.ItemsSource = lDiscounts;
            // The hint appears when the list is null or empty.
            lblNoDiscounts.Visibility = lDiscounts == null || !lDiscounts.Any() ? Visibility.Visible : Visibility.Collapsed;
        }

        private void BtnDiscountClick(object pSender, RoutedEventArgs pE)
        {
            var lButton = pSender as RadButton;
            if (lButton == null)
                return;

            // The popup closes before the event fires. Convert.ToInt32 turns a null
            // CommandParameter into 0.
            PopInBaseInstance.Close();
            if (OnDiscountClick != null)
                OnDiscountClick(Convert.ToInt32(lButton.CommandParameter));
        }
    }
}
