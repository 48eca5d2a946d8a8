/*
 * Two states describing whether a connection is currently available.
 */
namespace NormeVan
{
    public enum ConnectionNotificationStatus
    {
        ConnectionAvailable = 0,
        ConnectionNotAvailable = 1,
    }
}
