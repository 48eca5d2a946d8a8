/*
 * Fetches the payment types for an order, checks for pin-terminal payments, and adds payment
 * amounts to the current order in memory. Only GetPaymentTypes contacts the server.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using NormeVan.Model;

namespace NormeVan
{
	public static class PaymentTypesQueries
	{
		public static void GetPaymentTypes(this BoxOfficeManager pBoxOfficeManager, int pOrderId, Action<GetPaymentTypeServerResult> pActionNext)
		{
			ServerService.ExecuteServerFunction(pBoxOfficeManager.BoxOfficeService.GetPaymentTypes(pOrderId)).Subscribe(pE =>
			{
				// Any notification other than Error replaces the collection. pActionNext is
				// invoked without a null check, so callers must pass one.
				if (pE.Notification != NotificationType.Error)
					pBoxOfficeManager.OrderPaymentsTypes = new ObservableCollection<OrderPayment>(pE.PaymentTypes);
				pActionNext(pE);
			});
		}

		public static bool MemberHasPinAnPaymenttypesHasAPinPayment(this BoxOfficeManager pBoxOfficeManager)
		{
			if (!pBoxOfficeManager.CurrentSelectedBoxOffice.HasPinTerminal)
				return false;
			// Returns true only if pin-terminal payments with empty ExtraInfo sum above zero. For
			// example, amounts 5 and -5 give 0, so the result is false.
			if (pBoxOfficeManager.Order.PaymentTypesTransactions.Where((x) => x.IsForPinTerminal && string.IsNullOrEmpty(x.ExtraInfo)).ToList().Sum((x) => x.Amount) <= 0)
			{
				return false;
			}
			return true;
		}

		public static void AddPaymentTypeToOrder(this BoxOfficeManager pBoxOfficeManager, decimal pAmount, int pPaymentTypeId, string pExtraInfo = "")
		{
			if (pPaymentTypeId < 1)
				return;
			// Amounts below one cent, including zero and negatives, are ignored.
			if (pAmount < 0.01m)
				return;
			// Payments are merged by PaymentTypeId and ExtraInfo, with null and empty ExtraInfo
			// treated as equal. Adding 10 and then 5 for type 3 with no extra info leaves one
			// entry of 15.
			OrderPayment _orderPayment = pBoxOfficeManager.Order.PaymentTypesTransactions.FirstOrDefault((x) => x.PaymentTypeId == pPaymentTypeId && (x.ExtraInfo ?? "") == (pExtraInfo ?? ""));
			if (_orderPayment != null)
			{
				_orderPayment.Amount = _orderPayment.Amount + pAmount;
				return;
			}
			_orderPayment = new OrderPayment { Amount = pAmount, PaymentTypeId = pPaymentTypeId, ExtraInfo = pExtraInfo };
			pBoxOfficeManager.Order.PaymentTypesTransactions.Add(_orderPayment);
		}
	}
}
