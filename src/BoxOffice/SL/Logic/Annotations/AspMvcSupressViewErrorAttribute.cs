/*
 * Marker attribute for classes or methods; it carries no data or behaviour.
 */
using System;

namespace BoxOffice.SL.Logic.Annotations
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public sealed class AspMvcSupressViewErrorAttribute : Attribute
    {
    }
}
