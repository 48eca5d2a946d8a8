/*
 * Builds one checkbox per item into a stack panel and reads back the ids of the checked ones. Each
 * box's Tag carries the item id for that purpose.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using NormeVan;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// Lijst van aanvinkbare items (interesses van een bezoeker); een nieuwe bezoeker krijgt de standaard aangevinkte
    /// </summary>
    public partial class UCAssociation : UserControl
    {
        public UCAssociation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For a new record the item's default decides its check state and pSelectedIds is ignored.
        /// Otherwise an item is checked only if its id is in pSelectedIds, which may be null.
        /// Rebinding clears the earlier boxes first.
        /// </summary>
        public void Bind(bool pIsNew, IEnumerable<ICheckboxList> pItems, IEnumerable<int> pSelectedIds)
        {
            var lSelectedIds = (pSelectedIds ?? new int[0]).ToList();
            spItems.Children.Clear();
            foreach (var lItem in pItems)
            {
                spItems.Children.Add(new CheckBox
                {
                    Name = "cbAssociation" + lItem.CheckBoxId,
                    Content = lItem.Label,
                    Tag = lItem.CheckBoxId,
                    IsChecked = pIsNew ? lItem.IsDefaultChecked : lSelectedIds.Contains(lItem.CheckBoxId)
                });
            }
        }

        public IEnumerable<int> SelectedValueList()
        {
            // The cast works because Bind always stores the int id in Tag.
            return spItems.Children.OfType<CheckBox>().Where(x => x.IsChecked == true).Select(x => (int)x.Tag).ToList();
        }
    }
}
