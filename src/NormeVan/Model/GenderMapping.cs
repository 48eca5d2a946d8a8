using DallaNex.SharedLogic.Services;

namespace NormeVan.Model
{
    /// <summary>
    /// Een geslacht en het label waarmee de kassa het toont (JSON uit AfterInits.GenderMappings)
    /// </summary>
    public class GenderMapping
    {
        /// <summary>
        /// Value is the key the mapping is looked up by. Label is the text shown for it.
        /// </summary>
        public VisitorGender Value { get; set; }
        public string Label { get; set; }
    }
}
