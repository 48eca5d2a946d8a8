using System.Collections.ObjectModel;

namespace NormeVan.Model
{
    /// <summary>
    /// Eén aanvinkbaar item van een boom (bv. een kenmerk van een bezoeker onder zijn ouder)
    /// </summary>
    public class DataItem
    {
        /// <summary>
        /// ParentId refers to the Id of another item in the same tree.
        /// </summary>
        public int Id { get; set; }
        public int ParentId { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// These are plain properties with no change notification, so a binding does not see
        /// IsChecked set from code.
        /// </summary>
        public bool IsChecked { get; set; }
    }

    /// <summary>
    /// De items van een aanvinkbare boom
    /// </summary>
    public class DataItemCollection : ObservableCollection<DataItem>
    {
    }
}
