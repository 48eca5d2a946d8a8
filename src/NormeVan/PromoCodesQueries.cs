/*
 * Promo-code helpers: one fetches a single code from the server asynchronously, and the other
 * reads the promo codes the manager already holds.
 */
using DallaNex.SharedLogic.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NormeVan
{
    public static class PromoCodesQueries
    {
        public static void GetPromoCodePass(this BoxOfficeManager pBoxOfficeManager, string pCode, Action<PromoCodeModel> pActionNext)
        {
            var s = pBoxOfficeManager.BoxOfficeService.GetPromoCode(pCode);

            ServerService.ExecuteServerFunction(s, true).Subscribe((GetPromoServerResult pE) =>
            {
                // Only the PromoCodeModel is passed on, so callers never see the rest of the
                // server result.
                pActionNext?.Invoke(pE.PromoCodeModel);
            });
        }

        public static IEnumerable<int> GetPromoKenmerkIds(this BoxOfficeManager pBoxOfficeManager)
        {
            IEnumerable<int> promoKenmerkIds = null ;

            // Returns null, not an empty sequence, when PromoCodes is null; otherwise it returns a
            // deferred query that reads PromoCodes when enumerated and keeps duplicate ids.
            if (pBoxOfficeManager.PromoCodes != null)
                promoKenmerkIds = pBoxOfficeManager.PromoCodes.Select(x => x.KenmerkId);

            return promoKenmerkIds;

        }
    }
}
