namespace NormeVan
{
    /// <summary>
    /// Betaalwijze
    /// </summary>
    public enum Betaalwijzen
    {
        /// <summary>
        /// Machtiging
        /// </summary>
        Machtigen = 4,
        /// <summary>
        /// Geen
        /// </summary>
        Geen = 0,
        /// <summary>
        /// Contant
        /// </summary>
        Contant = 1,
        /// <summary>
        /// PIN
        /// </summary>
        Pin = 2,
        /// <summary>
        /// Credit card
        /// </summary>
        Creditcard = 3,
        /// <summary>
        /// iDeal
        /// </summary>
        Ideal = 6,
        /// <summary>
        /// Reservering
        /// </summary>
        Reservering = 7,
        /// <summary>
        /// Op rekening
        /// </summary>
        OpRekening = 8,
        /// <summary>
        /// Cadeaubon
        /// </summary>
        Waardebon = 9,
        /// <summary>
        /// Wachtlijst
        /// </summary>
        Wachtlijst = 10,
        /// <summary>
        /// Reseller
        /// </summary>
        Reseller = 11,
        /// <summary>
        /// Cultuurpas
        /// </summary>
        CultuurPas = 2015 
    }
}
