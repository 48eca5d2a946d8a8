namespace NormeVan
{
    /// <summary>
    /// Type kleur zitplaats
    /// </summary>
    public enum SeatColorType
    {
        /// <summary>
        /// Status
        /// </summary>
        Status,
        /// <summary>
        /// Type betaling
        /// </summary>
        PaymentType,
        /// <summary>
        /// Capaciteitsgroep
        /// </summary>
        CapacityGroup,
        /// <summary>
        /// Seatmap copies its own value onto every seat it loads, as ColorType.
        /// </summary>
        AllRgbaSvg,
        RanksRgbaSvg
    }
}
