namespace DallaNex.SharedLogic.Services
{
    /// <summary>
    /// Defines the types of unprocessed external messages
    /// </summary>
    public enum ExternalType
    {
        /// <summary>No external type</summary>
        None = 0,
        /// <summary>Tight integration external by Wallet (access to all Wallet methods)</summary>
        ElreVikAsUnit = 1,
        /// <summary>Loose integration of Wallet (does not recognize the Wallet its rules concerning payment)</summary>
        ElreVik = 2,

        /// <summary>Buckaroo</summary>
        Buckaroo = 3,

        /// <summary>Mollie</summary>
        Mollie = 4,

        /// <summary>Cinemacard</summary>
        CinemacardDutch = 10,

        /// <summary>The InterSolve system</summary>
        InterSolve = 50,

        /// <summary>A Cineville Pass</summary>
        Cineville = 51,

        /// <summary>An Unique Promocode. This means: the code is only usable 1 time and cannot be decreased</summary>
        PromoCodeUnique = 60,

        /// <summary>A not Promocode Unique. This means: the code is usable more than 1 time and can be decreased. So it is not Unique.</summary>
        PromoCodeNotUnique = 61,
        /// <summary>
        /// Values are explicit and leave gaps, so a new member needs a number that is not taken;
        /// these two are 70 and 71.
        /// </summary>
        Erxs = 70,
        WalletCard = 71
    }
}
