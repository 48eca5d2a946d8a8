namespace NormeVan
{
    /// <summary>
    /// De kaartmanager die het kaartscherm nu gebruikt (voor de converters in de XAML)
    /// </summary>
    public static class GifCardGlobals
    {
        /// <summary>
        /// Only one manager at a time; setting it switches every binding that reads it.
        /// </summary>
        public static CardManager HotCardManager { get; set; }
    }
}
