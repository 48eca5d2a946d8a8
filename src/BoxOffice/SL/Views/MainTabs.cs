namespace BoxOffice.SL.Views
{
    /// <summary>
    /// De tabbladen van het linker deel van de kassa (tabControlMainLeft), als index
    /// </summary>
    public enum MainTabs
    {
        /// <summary>
        /// De bar (horeca): producten en bon
        /// </summary>
        ProductDetail = 4
    }
}
