/*
 * Base for the user controls shown inside a PopInBase popup. It exposes the same shared singletons
 * as the pages and adds the context menu, the culture-based language and tab-stop fixing. DoInits,
 * LoadData, AfterShow and UnLoadData are empty virtual hooks that subclasses override.
 * HelpUrlString drives the help button of the host popup, so PopInBaseInstance must be assigned
 * before HelpUrlString for the help border to show. The grid helpers build and clear client-side
 * RadGridView filters.
 */
using NormeVan;
using NormeVan.DomainServiceBoxOffice;
using NormeVan.Model;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace BoxOffice.SL.Views
{
	/// <summary>
	/// Basis Usercontrol voor alle UserControls
	/// </summary>
	public partial class BaseUsercontrol
	{
		#region Properties

		#region Services

		protected BoxOfficeDomainServices BoxOfficeService
		{
			get
			{
				return Singletons.BoxOfficeServiceInstance;
			}
		}

		#endregion Services

		#region Domain Model Lijsten

		/// <summary>
		/// Ingelogde gebruiker
		/// </summary>
		protected ClientMember Member
		{
			get
			{
				return Singletons.MemberInstance;
			}
		}

		protected AccountEnt Account
		{
			get
			{
				return Singletons.AccountInstance;
			}
		}

		public BoxOfficeManager BoxOfficeManager
		{
			get
			{
				return Singletons.BoxOfficeManagerInstance;
			}
		}

		#endregion Domain Model Lijsten

		public PopInBase PopInBaseInstance { get; set; }

		private string _helpUrlString = string.Empty;
		public string HelpUrlString
		{
			get
			{
				return _helpUrlString;
			}
			set
			{
				_helpUrlString = value;
				// The border is collapsed first, so a blank or whitespace value leaves it hidden.
				// When PopInBaseInstance is null, the value is only stored, and a popup assigned
				// later does not pick it up.
				if (PopInBaseInstance != null)
					PopInBaseInstance.brdHelp.Visibility = Visibility.Collapsed;

				if (string.IsNullOrWhiteSpace(value) == false)
				{
					if (PopInBaseInstance != null)
					{
						PopInBaseInstance.brdHelp.Visibility = Visibility.Visible;
						// The value must be an absolute URI string, or the Uri constructor throws
						// after the border has already been made visible.
						PopInBaseInstance.btnHelpForPrinter.NavigateUri = new Uri(value);
					}
				}
			}
		}

		#endregion Properties

		protected readonly RadContextMenu RadContextMenu;

		public BaseUsercontrol()
		{
			InitializeComponent();

			if (DesignerProperties.IsInDesignTool)
				return;

			Language = XmlLanguage.GetLanguage(Thread.CurrentThread.CurrentCulture.Name);

			#region this.RadContextMenu

			this.RadContextMenu = new RadContextMenu();
			NormeVan.SLHelper.ConfigCopyAndPast(RadContextMenu);
			RadContextMenu.SetContextMenu(this, this.RadContextMenu);

			#endregion this.RadContextMenu

			// Tab stops are adjusted on every Loaded event, when the control is in the visual
			// tree, rather than in the constructor.
			this.Loaded += (pSender, pArgs) =>
			{
				SLHelper.FixTabStops(this);
			};
		}

		/// <summary>
		/// Notificatie opsturen.
		/// </summary>
		/// <param name="pMsg"></param>
		internal void PushStandardNotification(string pMsg, NotificationType pNotificationType = NotificationType.None)
		{
			Singletons.NotificationManagerInstance.PushNotificationQueue(pNotificationType, pMsg);
		}

		public string Title { get; set; }

		/// <summary>
		/// Klakt als de PopInWindow geopend wordt en voor "LoadData"
		/// </summary>
		public virtual void DoInits()
		{
		}

		/// <summary>
		/// Deze wordt aan het einde aangeroepen
		/// </summary>
		public virtual void LoadData()
		{
		}

		public virtual void AfterShow()
		{
		}

		public virtual void UnLoadData(object pSender, EventArgs pE)
		{
		}

		/// <summary>
		/// Haalt de filter op van de grid. Zo wordt deze niet gevuld met dezelfde items.
		/// </summary>
		/// <param name="pGridView"></param>
		/// <param name="pTbFilterProduct"></param>
		protected void ClearAnyClientSideGridSearch(RadGridView pGridView, RadWatermarkTextBox pTbFilterProduct, bool pIsShowGrid = false)
		{
			// With notifications suspended, clearing the text box and the descriptors leads to one
			// grid refresh when notifications resume. A descriptor added while the text is being
			// cleared is also removed by the Clear that follows.
			pGridView.FilterDescriptors.SuspendNotifications();
			pTbFilterProduct.Text = string.Empty;
			pGridView.FilterDescriptors.Clear();
			pGridView.FilterDescriptors.ResumeNotifications();
		}

		/// <summary>
		/// Genericschpe filter voor gridview.
		/// </summary>
		/// <param name="pGrid"></param>
		/// <param name="pFieldsToSearch"></param>
		/// <param name="tb"></param>
		/// <param name="pFilterOperator"></param>
		protected void AddGenericGridFilter(RadGridView pGrid, string pFieldsToSearch, TextBox tb, FilterOperator pFilterOperator = FilterOperator.Contains)
		{
			// An empty field list or empty search text adds no filter and leaves the existing
			// descriptors as they are.
			if (string.IsNullOrWhiteSpace(pFieldsToSearch) || string.IsNullOrWhiteSpace(tb.Text))
				return;

			// Example: "Name,Code;;Barcode" gives three field names, because the empty entry
			// between the two semicolons is dropped.
			var fieldsToSearch = pFieldsToSearch.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
			// With OR, a row stays visible when any one of the listed fields matches the text. The
			// composite is added next to the existing descriptors rather than replacing them, so
			// repeated calls stack filters unless the grid is cleared first.
			var comp = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.Or };

			foreach (var filter in fieldsToSearch)
			{
				var fd = new FilterDescriptor(filter, pFilterOperator, tb.Text);
				comp.FilterDescriptors.Add(fd);
			}
			pGrid.FilterDescriptors.Add(comp);
		}
	}
}
