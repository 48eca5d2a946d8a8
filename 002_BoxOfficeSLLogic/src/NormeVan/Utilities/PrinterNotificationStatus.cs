namespace NormeVan
{
    public enum PrinterNotificationStatus
    {
        Default = 0,
        NoPrinterFound = 1,
        OnLine = 2,
        OffLine = 3,
        IsNotDirect = 4,
        Error = 5,
        NotAvailable = 6,
        PaperJam = 7,
        Paused = 8,
        PaperProblem = 9,
        PaperOut = 10,
        DoorOpen = 11,
        UnKnownError= 12,
        NoStatus= 13,
        Initializing= 14,
        IOActive= 15,
        ManualFeed= 16,
        NoToner= 17,
        Offline= 18,
        OutOfMemory= 19,
        OutputBinFull= 20,
        PagePunt= 21,
        PendingDeletion = 22,
        Printing= 23,
        Processing= 24,
        TonerLow= 25,
        UserIntervention= 26,
        Waiting= 27,
        WarmingUp= 28
    }
}
