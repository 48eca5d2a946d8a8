namespace DallaNex.SharedLogic.GiftCards
{
    /// <summary>
    /// De uitkomst van een afwaardering (GiftCardBalanceServerResult.Result) die geslaagd is
    /// </summary>
    public static class GiftCardBalanceResult
    {
        /// <summary>
        /// A const, so it can be used in switch cases and attribute arguments.
        /// </summary>
        public const ResultState Success = ResultState.Ok;
    }
}
