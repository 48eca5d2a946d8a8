namespace NormeVan.DataQueries
{
    /// <summary>
    /// De uitkomst van een opdracht aan de server die als taak loopt: gelukt of niet, en wat hij teruggaf
    /// </summary>
    public class DataAccessResult
    {
        public bool Success { get; set; }
        public object ReturnValue { get; set; }
    }
}
