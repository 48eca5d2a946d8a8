/*
 * Extension methods on the box office manager that call its box office service, wait for the
 * result through ExecuteServerFunction(true) and Subscribe, and hand that result to a caller's
 * callback. Before calling back, the visitor query also refreshes the manager's visitor and
 * open-order collections, but only when the result is not an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NormeVan.DomainServiceBoxOffice;
using NormeVan.Extensions;

namespace NormeVan
{
    public static class VisitorQueries
    {
        public static void GetVisitorsAndOpenOrders(this BoxOfficeManager pBoxOfficeManager, string pSearchString, bool pActualData, Action<VisitorsAndOpenOrdersServerResult> pActionNext)
        {

            // The callback runs for error results too. On success, both collections are replaced
            // with new ObservableCollection instances rather than updated in place.
            pBoxOfficeManager.BoxOfficeService.GetVisitorsAndOpenOrders(pSearchString, pActualData).ExecuteServerFunction(true).Subscribe(pE =>
            {
                if (pE.Notification != NotificationType.Error)
                {
                    var visitors = ConvertVistorListToVisitorClientList(pE.Visitors);

                    pBoxOfficeManager.AvailableVisitors = new System.Collections.ObjectModel.ObservableCollection<VisitorClient>(visitors);

                    // Orders with status TransactieStatus.w are left out of the list of orders
                    // available for collecting.
                    pBoxOfficeManager.AvailableOrdersForCollecting = new System.Collections.ObjectModel.ObservableCollection<BoxOffice.Model.OrderDetail>(pE.OpenOrders.Where(x => x.OrderStatus != DallaNex.BL.Enums.TransactieStatus.w));
                }
                pActionNext(pE);
            }
            );
        }

        /// <summary>
        /// Returns an empty list instead of null when IsNullOrEmpty reports the input as empty.
        /// Each visitor becomes a new VisitorClient filled by copying properties from the entity,
        /// in the same order as the input.
        /// </summary>
        public static List<VisitorClient> ConvertVistorListToVisitorClientList(List<Visitor> pVisitors)
        {
            List<VisitorClient> vdList = new List<VisitorClient>();

            if (!pVisitors.IsNullOrEmpty())
            {
                foreach (var visitor in pVisitors)
                {
                    VisitorClient ve = new VisitorClient();
                    ve.CopyPropertiesFromEntity(visitor);
                    vdList.Add(ve);    
                }
            }
            return vdList;
        }

        public static void LookupAddress(this BoxOfficeManager pBoxOfficeManager, string pPostalCode, string pHouseNumber, Action<AddressLookUpServerResult> pActionNext)
        {

            // The country code is fixed to "nl". A null callback is skipped, so the lookup can run
            // without one.
            pBoxOfficeManager.BoxOfficeService.GetAddressLookup(pPostalCode, pHouseNumber, "nl").ExecuteServerFunction(true).Subscribe(pE =>
            {
                if (pActionNext != null)
                {
                    pActionNext(pE);
                }
            }
            );
        }
    }
}
