namespace NormeVan
{
    /// <summary>
    /// Type bezoekerslijst
    /// </summary>
    public enum VisitorViewType
    {
        /// <summary>
        /// Normaal
        /// </summary>
        Normal,
        /// <summary>
        /// Values are numbered by position, so inserting one renumbers every value after it.
        /// </summary>
        Quick,
        /// <summary>
        /// Passes
        /// </summary>
        Passes,
        Light,
        MembershipOrNormal,
        WithPasses
    }
}
