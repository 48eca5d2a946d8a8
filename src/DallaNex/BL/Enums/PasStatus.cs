/*
 * Two pass statuses, 0 and 10; Created and Approved alias them.
 */
namespace DallaNex.BL.Enums
{
    public enum PasStatus
    {
        Ongeldig = 0,
        Geldig = 10,
        Created = Ongeldig,
        Approved = Geldig
    }
}
