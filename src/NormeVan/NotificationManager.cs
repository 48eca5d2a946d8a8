/*
 * Turns notification requests into notification items and relays them through a Reactive subject
 * to one assignable callback. Both PushNotificationQueue overloads build an item and push it into
 * the subject. The subscription made in the constructor passes each item on to
 * OnSubSystemNotification.
 */
using System;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using BoxOffice.Model;
using DallaNex.SharedLogic.Services;

namespace NormeVan
{
	public class NotificationManager
	{
		public Action<INotificationItem> OnSubSystemNotification;
		private readonly Subject<INotificationItem> _notificationItemToPush = new Subject<INotificationItem>();
		public NotificationManager()
		{
			// The callback field is read again for each item rather than captured once. It can
			// therefore be assigned or replaced after construction, and items pushed while it is
			// null are lost.
			_notificationItemToPush.Subscribe((pNotificationItem) =>
			{
				if (OnSubSystemNotification != null)
					OnSubSystemNotification(pNotificationItem);
			});
		}

		public void PushNotificationQueue(NotificationType pNotification, string pExtraMessage)
		{
			// Blank or whitespace messages are dropped, so no item is created or delivered for
			// them.
			if (string.IsNullOrWhiteSpace(pExtraMessage))
				return;
			INotificationItem _NotificationItem = new StandardNotificationItem(pNotification, pExtraMessage);
			_notificationItemToPush.OnNext(_NotificationItem);
		}

		public void PushNotificationQueue(PrinterNotificationStatus pNotification, string pExtraMessage)
		{
			if (string.IsNullOrWhiteSpace(pExtraMessage))
				return;
			INotificationItem _NotificationItem = new PrinterNotificationItem(pNotification, pExtraMessage);
			_notificationItemToPush.OnNext(_NotificationItem);
		}
	}
}
