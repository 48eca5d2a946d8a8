/*
 * Makes every domain context passed in use one process-wide cookie container, so they all send and
 * receive the same cookies.
 */
using System.Net;
using System.ServiceModel.DomainServices.Client;

namespace NormeVan.DomainServiceBoxOffice
{
    /// <summary>
    /// Laat alle domain contexts van de kassa dezelfde cookies (de sessie op de server) gebruiken
    /// </summary>
    public static class ClientHttpAuthenticationUtility
    {
        private static readonly CookieContainer SharedCookieContainer = new CookieContainer();

        public static CookieContainer CookieContainer
        {
            get { return SharedCookieContainer; }
        }

        /// <summary>
        /// Finds a CookieContainer property on the runtime type of the context's DomainClient by
        /// reflection. If it is absent or read-only, the context is left unchanged and no error is
        /// raised.
        /// </summary>
        public static void ShareCookieContainer(DomainContext pContext)
        {
            System.Reflection.PropertyInfo lCookieProperty = pContext.DomainClient.GetType().GetProperty("CookieContainer");
            if (lCookieProperty != null && lCookieProperty.CanWrite)
            {
                lCookieProperty.SetValue(pContext.DomainClient, SharedCookieContainer, null);
            }
        }
    }
}
