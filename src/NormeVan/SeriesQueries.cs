/*
 * Applies a series discount to the current order and loads the series options for it, both through
 * ServerService. With no order, or no series given, the cached SeriePossibilities are cleared and
 * the callback gets null synchronously. Otherwise the manager's state changes only for Information
 * results, before the callback runs.
 */
using System;
using BoxOffice.Model;
using Serie = BoxOffice.Model.Serie;

namespace NormeVan
{
	public static class SeriesQueries
	{
		public static void UpdateSerieDiscount(this BoxOfficeManager pBoxOfficeManager, Serie pSerie, Action<UpdateSerieDiscountServerResult> pActionNext = null)
		{
			if (pBoxOfficeManager.Order == null || pSerie == null)
			{
				// Clearing in place keeps the existing collection instance, whereas the server
				// path assigns a new one.
				if (pBoxOfficeManager.SeriePossibilities != null)
					pBoxOfficeManager.SeriePossibilities.Clear();

				if (pActionNext != null)
					pActionNext(null);
				return;
			}
			// Warnings and errors leave the order's current lines untouched, but they are still
			// passed to the callback.
			ServerService.ExecuteServerFunction(pBoxOfficeManager.BoxOfficeService.UpdateSerieDiscount(pBoxOfficeManager.Order.Id, pSerie.Id))
				.Subscribe(pResult =>
				{
					if (pResult.Notification == NotificationType.Information)
						pBoxOfficeManager.Order.OrderDetails = pResult.OrderDetails;
					if (pActionNext != null)
						pActionNext(pResult);
				});
		}

		public static void GetSeriePossibilitie(this BoxOfficeManager pBoxOfficeManager, Action<SeriePossibilitiesServerResult> pActionNext = null)
		{
			if (pBoxOfficeManager.Order == null)
			{
				if (pBoxOfficeManager.SeriePossibilities != null)
					pBoxOfficeManager.SeriePossibilities.Clear();
				if (pActionNext != null)
					pActionNext(null);
				return;
			}
			ServerService.ExecuteServerFunction(pBoxOfficeManager.BoxOfficeService.GetSeriePossibilities(pBoxOfficeManager.Order.Id))
				.Subscribe(pResult =>
				{
					if (pResult.Notification == NotificationType.Information)
						pBoxOfficeManager.SeriePossibilities = new System.Collections.ObjectModel.ObservableCollection<SeriePossibilitie>(pResult.SeriePosibilties);
					if (pActionNext != null)
						pActionNext(pResult);
				});
		}
	}
}
