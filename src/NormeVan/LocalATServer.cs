namespace NormeVan
{
    /// <summary>
    /// Een lokale (LAN) kassaserver, bewaard in de configuratie van deze machine
    /// </summary>
    public class LocalATServer
    {
        public string Name { get; set; }
        public string IpAddress { get; set; }

        public string DisplayText
        {
            // A null part shows as empty. For example, a Name of "Zaal" with no address gives
            // "Zaal ()".
            get { return Name + " (" + IpAddress + ")"; }
        }
    }
}
