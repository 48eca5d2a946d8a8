/*
 * Tells the user that a new version was installed and that the application must be started again
 * by hand. The link is set even in the designer, but the message text only outside it. DoInits
 * hides Cancel and makes the popup's OK button close the main window.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using NormeVan;

namespace BoxOffice.SL.Views
{
	public partial class UCRestartApplication : BaseUsercontrol
	{
		public UCRestartApplication()
		{
			InitializeComponent();
			_hlReleaseNotes.NavigateUri = new Uri("https://support.example/article/180-boxoffice", UriKind.Absolute);

			if (DesignerProperties.IsInDesignTool)
				return;

			Title = "Nieuwe versie DallaNex.";
			lblRestartText.Content = "Er is zojuist een nieuwe versie van DallaNex" + Environment.NewLine;
			lblRestartText.Content += "gedownload en geïnstalleerd. " + Environment.NewLine + Environment.NewLine;
			lblRestartText.Content += "Klik nu op OK om DallaNex af te sluiten." + Environment.NewLine + Environment.NewLine;
			lblRestartText.Content += "U moet daarna handmatig DallaNex opnieuw opstarten." + Environment.NewLine + Environment.NewLine;
			lblRestartText.Content += "Let op! Het kan zijn dat er een nieuw icoon op uw desktop is geplaatst.";
		}

		public override void DoInits()
		{
			PopInBaseInstance.CancelButton.Visibility = Visibility.Collapsed;
			// Each call to DoInits adds one more handler to the same OK button.
			PopInBaseInstance.OKButton.Click += OKButtonClick;
		}

		private void OKButtonClick(object pSender, RoutedEventArgs pE)
		{
			// Closing the main window ends the application, which is why the message asks for a
			// manual restart.
			Application.Current.MainWindow.Close();
		}
	}
}
