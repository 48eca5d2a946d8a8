/*
 * Shows a simple popup message. Its border is red for alerts and white otherwise, the popup's
 * cancel button is hidden on init, and the text can be made bold and larger.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BoxOffice.SL.Views;

namespace NormeVan.Views
{
    public partial class UCSimpleMessage : BaseUsercontrol
    {
        public bool IsAlert
        {
            set
            {
                // Each set replaces the border brush.
                if (value == true)
                    wrapBorder.BorderBrush =  new SolidColorBrush(Colors.Red);
                else
                    wrapBorder.BorderBrush =  new SolidColorBrush(Colors.White);
            }
        }

        public bool HasStrongText { get; set; }

        public UCSimpleMessage()
        {
            this.InitializeComponent();
        }


        public override void DoInits()
        {
            PopInBaseInstance.CancelButton.Visibility = Visibility.Collapsed;
        }

        public override void AfterShow()
        {
            // Checked in AfterShow, so HasStrongText must be set before the control is shown; when
            // false, the label keeps its existing font.
            if (HasStrongText)
            {
                lblMessage.FontWeight = FontWeights.Bold;
                lblMessage.FontSize = 25;
            }
        }

    }
}
