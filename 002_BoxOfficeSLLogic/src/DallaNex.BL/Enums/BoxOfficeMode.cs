namespace DallaNex.BL.Enums
{
    public enum BoxOfficeMode
    {
        VerkopenNormaal,
        VerkopenOpNaam,
        Afhalen,
        AfhalenReservering,
        Terugboeken,
        TerugboekenReservering,
        PasScannedAutoSelectOn,
        PasScannedAutoSelectOff,
        PasScannedButInvalid,
        Init,
        Afgehaald,
        IsTeruggeboekt,
        IsTeruggeboektAndNietAfgehaald
    }
}
