namespace NormeVan
{
    /// <summary>
    /// Wat op de zaalplattegrond verkocht kan worden: een voorstelling of een product
    /// </summary>
    public interface Seatmappable
    {
        /// <summary>
        /// Implementers expose Id and Title for reading only
        /// </summary>
        int Id { get; }
        string Title { get; }
    }
}
