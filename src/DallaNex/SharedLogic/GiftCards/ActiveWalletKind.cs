namespace DallaNex.SharedLogic.GiftCards
{
    /// <summary>
    /// Wallettype van een orderregel (OrderDetail.WalletTypeId): Active (0) is de gewone regel die niet met een wallet wordt betaald
    /// </summary>
    public enum ActiveWalletKind
    {
        /// <summary>
        /// Zero is the default enum value, so an unset value reads as Active.
        /// </summary>
        Active = 0
    }
}
