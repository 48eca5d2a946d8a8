/*
 * Extension methods on BoxOfficeManager that send order requests through
 * ServerService.ExecuteServerFunction and apply the results to the manager when they arrive. Each
 * method returns at once. The manager's state is updated inside the subscription, and the optional
 * callback runs only after that update, so the callback already sees the new state.
 */
using System;
using System.Collections.ObjectModel;
using DallaNex.SharedLogic.Services;
using NormeVan.Extensions;
using BoxOffice.Model;

namespace NormeVan
{
	public static class OrderQueries
	{
		public static void GetOrderHisitory(this BoxOfficeManager pBoxOfficeManager, string pSearchString, int pVisitorId, DateTime pFromDateTime, DateTime pToDateTime, Action<OrderHistoryServerResult> pActionNext)
		{
			ServerService.ExecuteServerFunction(pBoxOfficeManager.BoxOfficeService.GetOrderHistory(pSearchString, pBoxOfficeManager.CurrentSelectedBoxOffice.Id, pVisitorId, pFromDateTime, pToDateTime))
				.Subscribe(pE =>
				{
					// Order history is replaced only when the server reports Information. The
					// callback gets the result in every case, so callers must check its
					// notification themselves.
					if (pE.Notification == NotificationType.Information)
						pBoxOfficeManager.OrderHistory = new ObservableCollection<OrderSummary>(pE.OrderHistory);
					if (pActionNext != null)
						pActionNext(pE);
				});
		}


		public static void GetOrderDetailsForShow(this BoxOfficeManager pBoxOfficeManager, Action<OrderDetailsFromShowServerResult> pActionNext)
		{
			Show _show = pBoxOfficeManager.CurrentSelectedShow;
			// With no show selected, the callback is invoked synchronously with null and no
			// request is sent.
			if (_show == null)
			{
				if (pActionNext != null)
					pActionNext(null);
				return;
			}
			ServerService.ExecuteServerFunction(pBoxOfficeManager.BoxOfficeService.GetOrderDetailsForShow(_show.Id)).Subscribe(pE =>
			{
				if (pE.Notification == NotificationType.Information)
					pBoxOfficeManager.AvailableOrdersForCurrentShow = new ObservableCollection<OrderDetail>(pE.OrderDetails);
				if (pActionNext != null)
					pActionNext(pE);
			});
		}

		public static void SetTicketStatusUpdate(this BoxOfficeManager pBoxOfficeManager, System.Collections.Generic.List<OrderDetail> pSelectedOrderDetails, TicketSetStatusType pTicketSetStatusType, Action<TicketsUpdateServerResult> pActionNext)
		{
			// With no current order, or a null or empty selection, the method returns without
			// calling the callback.
			if (pBoxOfficeManager.Order == null)
				return;
			if (pSelectedOrderDetails.IsNullOrEmpty())
				return;
			int _orderId = pBoxOfficeManager.Order.Id; 
			ServerService.ExecuteServerFunction(pBoxOfficeManager.BoxOfficeService.TicketsSetUpdateStatus(_orderId, pSelectedOrderDetails, pTicketSetStatusType)).Subscribe(pE =>
			{
				// The order's details are taken from the result whatever its notification, unlike
				// the two queries above.
				pBoxOfficeManager.Order.OrderDetails = pE.OrderDetails;
				if (pActionNext != null)
					pActionNext(pE);
			});
		}

		public static void SetOrderNote(this BoxOfficeManager pBoxOfficeManager, string pNote, Action pActionNext = null)
		{
			// A missing order or an order Id below 1 stops the call, and pActionNext is not
			// invoked.
			if (pBoxOfficeManager.Order == null || pBoxOfficeManager.Order.Id < 1)
			{
				return;
			}
			ServerService.ExecuteServerFunction(pBoxOfficeManager.BoxOfficeService.SetOrderNote(pBoxOfficeManager.Order.Id, pNote)).Subscribe(pE =>
			{
				if (pActionNext != null)
					pActionNext();
			});
		}
	}
}
