using System;

namespace BoxOffice.SL.Logic.Annotations
{
    /// <summary>
    /// ASP.NET MVC attribute. When applied to a parameter of an attribute,
    /// indicates that this parameter is an MVC area name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcAreaAttribute : PathReferenceAttribute
    {
        /// <summary>
        /// Assigned only by the constructor; it stays null with the parameterless one.
        /// </summary>
        [UsedImplicitly]
        public string AnonymousProperty { get; private set; }

        /// <summary>
        /// Calls the parameterless base constructor, so BasePath also stays null.
        /// </summary>
        [UsedImplicitly]
        public AspMvcAreaAttribute() { }

        public AspMvcAreaAttribute(string anonymousProperty)
        {
            AnonymousProperty = anonymousProperty;
        }
    }
}
