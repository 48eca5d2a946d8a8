/*
 * Shows the current order's payment-type transactions in a grid and their summed amount as a
 * currency total. Both are read once, when the control is constructed.
 */
using System.Linq;
using System.Windows.Controls;
using NormeVan.Model;
using BoxOffice.SL.Views;

//http://stackoverflow.com/questions/1568686/displaying-a-custom-usercontrol-within-a-messageboxcustomwindow-in-wpf-silverlig
namespace NormeVan
{
    public partial class ucConfirmMultiplePaymenttypes : BaseUsercontrol
    {
        public ucConfirmMultiplePaymenttypes()
        {
            InitializeComponent();

            // ToList takes a snapshot, so transactions added or removed later do not appear in the
            // grid.
            gvPaymentTypes.ItemsSource = BoxOfficeManager.Order.PaymentTypesTransactions.ToList();

            // {0:c} uses the current culture's currency format: amounts 10 and 5.5 show as 15.50
            // in that currency.
            _lblTotal.Text = string.Format("Totaal bedrag: {0:c}", BoxOfficeManager.Order.PaymentTypesTransactions.Sum(x => x.Amount));
        }

    }
}
