using System;

namespace BoxOffice.SL.Logic.Annotations
{
    /// <summary>
    /// ASP.NET MVC attribute. When applied to a parameter of an action <see cref="System.Web.Mvc.Controller"/> 
    /// in a application, indicates that this parameter value is the <see cref="System.Web.Mvc.ViewResult"/> partial view name in <see cref="System.Web.Mvc.Controller.PartialView(string)"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class AspMvcPartialViewAttribute : PathReferenceAttribute
    {
    }
}
