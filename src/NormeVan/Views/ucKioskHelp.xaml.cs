/*
 * Shows a help page from a given URL in a Telerik HTML placeholder that replaces the control's
 * content, and hides its host popup's cancel button.
 */
using BoxOffice.SL.Views;

using System;
using System.Windows;
using System.Windows.Media.Animation;

using Telerik.Windows.Controls;
using Point = System.Windows.Point;
using Duration = System.Windows.Duration;

namespace NormeVan.Views
{
    public partial class UCHelpDialog : BaseUsercontrol
    {
        public UCHelpDialog()
        {
            this.InitializeComponent();
        }

        public override void DoInits()
        {
            this.PopInBaseInstance.CancelButton.Visibility = Visibility.Collapsed;
        }

        public void LoadUrl(string pUrl)
        {
            RadHtmlPlaceholder placeholder = new RadHtmlPlaceholder();
            // RelativeOrAbsolute accepts both relative paths and full URLs; a null or malformed
            // string throws here.
            Uri uri = new Uri(pUrl, UriKind.RelativeOrAbsolute);
            placeholder.SourceUrl = uri;

            // Each call replaces the whole content, including any previously loaded placeholder.
            this.Content = placeholder;
        }
    }
}
