/*
 * Problem categories numbered implicitly from zero, Exception being the default.
 */
namespace DallaNex.SharedLogic.GiftCards
{
    public enum ProblemType
    {
        Exception,
        Tip,
        UserProblem,
        Bug,
        SilverLightException
    }
}
