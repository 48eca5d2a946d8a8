namespace DallaNex.SharedLogic.Services
{
    /// <summary>
    /// Represents the settings of the property "V.Gender"
    /// </summary>
    public enum VisitorGender
    {
        /// <summary>So default value is nothing selected</summary>
        Empty = 0,

        /// <summary>Male</summary>
        Male = 1,

        /// <summary>Female </summary>
        Female = 2,

        /// <summary>Other </summary>
        Other = 3,

        /// <summary>All</summary>
        All = 1000
    }
}
