/*
 * Extension that sends an edited pass to the server and hands the result to the callback without
 * changing any manager state.
 */
using NormeVan.Model;
using System;

namespace NormeVan
{
    public static class PassQueries
    {
        public static void UpdatePass(this BoxOfficeManager pBoxOfficeManager, Passes pPass, Action<UpdatePassServerResult> pActionNext)
        {
            var s = pBoxOfficeManager.BoxOfficeService.UpdatePass(pPass);

            ServerService.ExecuteServerFunction(s, true).Subscribe((UpdatePassServerResult pE) =>
            {
                pActionNext?.Invoke(pE);
            });
        }
    }
}
