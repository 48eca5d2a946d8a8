/*
 * Gives every page shared access to the application-wide service, member, account and manager
 * objects by reading them from Singletons on each get, so a page never keeps its own copy. The
 * constructor attaches a copy-and-paste context menu and sets the page language from the current
 * thread culture. Notifications are handed to the shared notification queue.
 */
using NormeVan;
using NormeVan.DomainServiceBoxOffice;
using NormeVan.Model;
using System.ComponentModel;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls;

namespace BoxOffice.SL.Views
{
	/// <summary>
	/// Basis Page voor alle pagina's.
	/// </summary>
	public partial class BasePage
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

		#region Domain Model Keys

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

		protected BoxOfficeManager BoxOfficeManager
		{
			get
			{
				return Singletons.BoxOfficeManagerInstance;
			}
		}

		#endregion Domain Model Keys

		#endregion Properties

		protected readonly RadContextMenu RadContextMenu;

		public BasePage()
		{
			InitializeComponent();
			// In the design tool the constructor stops here, so RadContextMenu stays null and
			// Language keeps its default there.
			if (DesignerProperties.IsInDesignTool)
				return;
			RadContextMenu = new RadContextMenu();
			NormeVan.SLHelper.ConfigCopyAndPast(RadContextMenu);
			RadContextMenu.SetContextMenu(this, RadContextMenu);
			// Example: with a current culture named "nl-NL", XAML bindings on this page format
			// dates and numbers with that culture.
			Language = XmlLanguage.GetLanguage(Thread.CurrentThread.CurrentCulture.Name);
		}

		/// <summary>
		/// Notificatie opsturen.
		/// </summary>
		/// <param name="pMsg"></param>
		internal void PushStandardNotification(string pMsg, NotificationType pNotificationType = NotificationType.None)
		{
			Singletons.NotificationManagerInstance.PushNotificationQueue(pNotificationType, pMsg);
		}
	}
}
