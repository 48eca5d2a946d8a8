/*
 * Extension methods on BoxOfficeManager that each build a server call from its BoxOfficeService,
 * run it through ServerService.ExecuteServerFunction and subscribe to the result. Only the
 * open-orders query changes manager state, by replacing OpenOrders; the others just pass the
 * result to the optional callback. Each method returns before the result arrives, so callers must
 * act inside the callback.
 */
using NormeVan.Extensions;
using NormeVan.Model;
using System.Collections.Generic;
using System;
namespace NormeVan
{
    public static class OpenOrderQueries
    {
        public static void GetOpenOrders(this BoxOfficeManager pBoxOfficeManager, DateTime pFromDateTime, DateTime pToDateTime, Action<GetOpenOrdersServerResult> pActionNext = null)
        {
            var s = pBoxOfficeManager.BoxOfficeService.GetOpenOrders(pFromDateTime, pToDateTime);

            ServerService.ExecuteServerFunction(s, true).Subscribe((GetOpenOrdersServerResult pResult) =>
            {
                try
                {
                    // Assigns a new collection instead of updating the old one, so code holding
                    // the previous OpenOrders object does not see the new orders.
                    pBoxOfficeManager.OpenOrders = pResult.OpenOrders.ToObservableCollection();
                }
                finally
                {
                    // Runs in finally so the callback still fires if building the collection
                    // throws; that exception still propagates afterwards.
                    pActionNext?.Invoke(pResult);
                }
            });
        }

        public static void GetInvoices(this BoxOfficeManager pBoxOfficeManager, List<int> pInvoiceNumbers, Action<GetInvoicesServerResult> pActionNext = null)
        {
            var s = pBoxOfficeManager.BoxOfficeService.GetInvoices(pInvoiceNumbers);

            ServerService.ExecuteServerFunction(s, true).Subscribe((GetInvoicesServerResult pResult) =>
            {
                // Nothing is stored on the manager; the result reaches the caller only through the
                // callback, which may be null.
                pActionNext?.Invoke(pResult);
            });
        }

        public static void SetOrdersToPaid(this BoxOfficeManager pBoxOfficeManager, List<int> pOrderIds, Action<SetOrdersPaidServerResult> pActionNext = null)
        {
            var s = pBoxOfficeManager.BoxOfficeService.SetOrdersToPaid(pOrderIds);

            ServerService.ExecuteServerFunction(s, true).Subscribe((SetOrdersPaidServerResult pResult) =>
            {
                pActionNext?.Invoke(pResult);
            });
        }

        public static void GetTicketsForPrinting(this BoxOfficeManager pBoxOfficeManager, int pOrderId, Action<GetTicketsForPrintingServerResult> pActionNext = null)
        {
            var s = pBoxOfficeManager.BoxOfficeService.GetTicketsForPrinting(pOrderId);

            ServerService.ExecuteServerFunction(s, true).Subscribe((GetTicketsForPrintingServerResult pResult) =>
            {
                pActionNext?.Invoke(pResult);
            });
        }
    }
}
