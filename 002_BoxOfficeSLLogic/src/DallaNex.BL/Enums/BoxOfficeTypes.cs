namespace DallaNex.BL.Enums
{
    public enum BoxOfficeTypes
    {
        TicketBoxoffice = 0,
        ExclusiveHoreca = 1,
        MixedBoxOfficeHoreca = 2
    }
}
