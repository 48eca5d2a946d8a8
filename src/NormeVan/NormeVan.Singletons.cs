/*
 * Holds application-wide state in static fields shared across the program. RecreateGlobals resets
 * that state, replacing the notification manager and the service while keeping any existing box
 * office manager.
 */
using NormeVan.Extensions;
using NormeVan.Model;

namespace NormeVan
{
    public static class Singletons
    {
        public static ClientMember MemberInstance;
        public static AccountEnt AccountInstance;
        public static NotificationManager NotificationManagerInstance;
        public static NormeVan.DomainServiceBoxOffice.BoxOfficeDomainServices BoxOfficeServiceInstance;
        public static BoxOfficeManager BoxOfficeManagerInstance;

        public static string MemberControlName { get; set; }

        public static void RecreateGlobals()
        {
            NotificationManagerInstance = new NotificationManager();
            BoxOfficeServiceInstance = new NormeVan.DomainServiceBoxOffice.BoxOfficeDomainServices();
            // The box office manager is created only when none exists yet, so its state survives
            // repeated resets.
            if (BoxOfficeManagerInstance == null)
            {
                BoxOfficeManagerInstance = new BoxOfficeManager();
            }
            // The roles are cleared before the account reference is dropped. Any other holder of
            // the same account object therefore also sees an empty role list.
            if (AccountInstance != null && !AccountInstance.Roles.IsNullOrEmpty())
            {
                AccountInstance.Roles.Clear();
            }
            AccountInstance = null;
            MemberInstance = null;
            // The control name is reset to an empty string rather than null.
            MemberControlName = string.Empty;
        }
    }
}
