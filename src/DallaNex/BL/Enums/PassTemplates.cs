/*
 * Template kinds numbered from 1, so default zero matches no member.
 */
namespace DallaNex.BL.Enums
{
    public enum PassTemplates
    {
        PassPrinterTemplate = 1,
        EmailPassTemplate = 2,
        AuthorizationFormTemplate = 3
    }
}
