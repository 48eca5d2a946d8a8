namespace DallaNex.SharedLogic.GiftCards
{
    /// <summary>
    /// BoxOffice and Boxoffice are distinct values, 2 and 3, not aliases.
    /// </summary>
    public enum SenderType
    {
        /// <summary>
        /// Sender is an ATClient
        /// </summary>
        ATClient,
        /// <summary>
        /// Sender is the server itself
        /// </summary>
        ATServer,
        BoxOffice,
        Boxoffice
    }
}
