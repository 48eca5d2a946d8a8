/*
 * Marks parameters as path references. The one-argument constructor records a base path; the
 * parameterless one leaves BasePath null.
 */
using System;

namespace BoxOffice.SL.Logic.Annotations
{
    [AttributeUsage(AttributeTargets.Parameter)]
    public class PathReferenceAttribute : Attribute
    {
        public PathReferenceAttribute() { }

        [UsedImplicitly]
        public PathReferenceAttribute([PathReference] string basePath)
        {
            BasePath = basePath;
        }

        [UsedImplicitly]
        public string BasePath { get; private set; }
    }
}
