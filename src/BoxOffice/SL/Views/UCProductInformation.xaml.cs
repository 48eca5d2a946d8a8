using System;
using System.Windows;
using System.Windows.Controls;
using NormeVan;
using NormeVan.Views.UserControls.Help;
using Telerik.Windows.Controls;

namespace BoxOffice.SL.Views
{
	public partial class UCProductInformation : BaseUsercontrol
	{
		public UCProductInformation()
		{
			InitializeComponent();
			Title = "Over DallaNex";

			_hlReleaseNotes.NavigateUri = new Uri("https://support.example/article/180-boxoffice", UriKind.Absolute);
			lblClientVersion.Text = SLHelper.GetFormattedAssemblyAndFileVersion();
			lblCopyRight.Content = "DallaNex" + Environment.NewLine;
			lblCopyRight.Content += "Copyright © 2004-" + DateTime.Now.Year + " Obnelin B.V. The Netherlands. All rights reserved." + Environment.NewLine;
			lblOSVersion.Text = SLHelper.GetOsAndVersion();
			btnReportProblem.Click += delegate
			{
				SLHelper.ShowWindow(new SendProblem(), -1, -1, true);
			};
		}

		public override void DoInits()
		{
			// This needs PopInBaseInstance to be assigned before DoInits runs.
			PopInBaseInstance.CancelButton.Visibility = Visibility.Collapsed;
		}
	}
}
