namespace DallaNex.SharedLogic.GiftCards
{
    /// <summary>
    /// Only Ok is 0, so an unset ResultState reads as success. Codes are grouped: 1xx for bad input
    /// or configuration, 2xx for failures while fetching or processing.
    /// </summary>
    public enum ResultState
    {
        /// <summary>
        /// Everything OK
        /// </summary>
        Ok = 0,
        /// <summary>
        /// Invalid card type stated
        /// </summary>
        InvalidCardType = 100,
        /// <summary>
        /// Invalid configuration
        /// </summary>
        InvalidMemberConfiguration = 101,
        /// <summary>
        /// Invalid card identifier
        /// </summary>
        InvalidCardIdentifier = 102,
        /// <summary>
        /// Stated paramaters do not match method signature
        /// </summary>
        InvalidParamaters = 103,
        /// <summary>
        /// Error fetching data
        /// </summary>
        ErrorFetching = 200,
        /// <summary>
        /// Card is already activated
        /// </summary>
        ErrorCardIsAlreadyActivated = 201,
        /// <summary>
        /// Card is no longer usable
        /// </summary>
        ErrorCardIsUnusable = 210,
        /// <summary>
        /// Something's not working
        /// </summary>
        ErrorFeatureNotSupported = 220,
        /// <summary>
        /// Processing errors
        /// </summary>
        ErrorExternalSystem = 230,
    }
}
