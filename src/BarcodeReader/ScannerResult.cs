using System;

namespace BarcodeReader
{
    /// <summary>
    /// Het antwoord van de barcodedienst op een gescande barcode (JSON): de uitkomst, het kaartje en de scanstand van de voorstelling
    /// </summary>
    public class ScannerResult
    {
        /// <summary>
        /// Een BarcodeProcessingResult
        /// </summary>
        public int ProcessingResult { get; set; }

        public ScannerTicketInfo TicketInfo { get; set; }

        public string ScanShowSummary { get; set; }
    }

    /// <summary>
    /// Card, Act and Seating are reference types and stay null unless set, so check each before
    /// use.
    /// </summary>
    public class ScannerTicketInfo
    {
        public ScannerCard Card { get; set; }
        public ScannerAct Act { get; set; }
        public ScannerSeating Seating { get; set; }
        public string BuyerName { get; set; }
        public string TicketTypeName { get; set; }

        /// <summary>
        /// Het tijdstip van de vorige scan
        /// </summary>
        public DateTime ScanTime { get; set; }
    }

    /// <summary>
    /// Card validity runs from ValidFrom to ValidTo. Both are DateTime and cannot be null.
    /// </summary>
    public class ScannerCard
    {
        public string CardTypeName { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
    }

    /// <summary>
    /// De voorstelling van het kaartje
    /// </summary>
    public class ScannerAct
    {
        public string Name { get; set; }
        public string Location { get; set; }
        public DateTime DoorsOpen { get; set; }
        public DateTime DoorsClosed { get; set; }
    }

    /// <summary>
    /// Row and seat are strings, so labels with letters fit without conversion.
    /// </summary>
    public class ScannerSeating
    {
        public string Section { get; set; }
        public string Category { get; set; }
        public string Row { get; set; }
        public string Seat { get; set; }
    }
}
