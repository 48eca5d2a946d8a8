/*
 * Box-office kinds numbered explicitly 0 to 7, so reordering members leaves their values
 * unchanged.
 */
namespace DallaNex.BL.Enums
{
    public enum BoxOfficeTypes
    {
        TicketBoxoffice = 0,
        ExclusiveHoreca = 1,
        MixedBoxOfficeHoreca = 2,
        Restaurant = 3,
        BarOnly = 4,
        BarAndBox = 5,
        HorecaDesktopPrepayment = 6,
        HorecaDesktopPaymentAtCheckout = 7
    }
}
