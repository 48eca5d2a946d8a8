/*
 * Renders a parent-child list of items as an indented checkbox tree. Roots are items whose
 * ParentId matches no item, and children are added depth-first right after their parent. A
 * dictionary from id to checkbox lets the check handlers reach any item's box. Checking a box
 * checks its parent, whose own handler then checks the next parent while boxes keep changing.
 * Unchecking clears the children, and from them the deeper descendants, in the same way.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using NormeVan.Model;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// Boom van aanvinkbare items (kenmerken van een bezoeker): een kind staat ingesprongen onder zijn ouder;
    /// een kind aanvinken vinkt zijn ouders aan, een ouder uitvinken vinkt zijn kinderen uit
    /// </summary>
    public partial class UCHierarchy : UserControl
    {
        #region Fields

        private DataItemCollection _items;
        private readonly Dictionary<int, CheckBox> _checkBoxes = new Dictionary<int, CheckBox>();

        #endregion

        public UCHierarchy()
        {
            InitializeComponent();
        }

        public void Bind(bool pIsNew, DataItemCollection pItems, IEnumerable<int> pSelectedIds)
        {
            var lSelectedIds = (pSelectedIds ?? new int[0]).ToList();
            _items = pItems;
            _checkBoxes.Clear();
            spItems.Children.Clear();

            // Example: item 1 with ParentId 0 and item 2 with ParentId 1, with no item 0. Item 1
            // is a root at margin 0, and item 2 follows at level 1 with a margin of 15.
            foreach (var lRoot in pItems.Where(x => !pItems.Any(y => y.Id == x.ParentId)))
            {
                AddItem(lRoot, 0, pIsNew, lSelectedIds);
            }
        }

        private void AddItem(DataItem pItem, int pLevel, bool pIsNew, List<int> pSelectedIds)
        {
            // An id that already has a box is skipped, so each id gets one checkbox and a repeated
            // id ends the recursion.
            if (_checkBoxes.ContainsKey(pItem.Id))
                return;

            var lCheckBox = new CheckBox
            {
                Name = "cbHierarchy" + pItem.Id,
                Content = pItem.Text,
                Tag = pItem.Id,
                IsChecked = pIsNew ? pItem.IsChecked : pSelectedIds.Contains(pItem.Id),
                Margin = new Thickness(pLevel * 15, 0, 0, 0)
            };
            // The handlers are attached after IsChecked is set in the initializer, so the initial
            // state does not propagate to parents or children.
            lCheckBox.Checked += (pSender, pArgs) => SetChecked(GetParent(pItem), true);
            lCheckBox.Unchecked += (pSender, pArgs) =>
            {
                foreach (var lChild in _items.Where(x => x.ParentId == pItem.Id))
                    SetChecked(lChild, false);
            };
            _checkBoxes.Add(pItem.Id, lCheckBox);
            spItems.Children.Add(lCheckBox);

            foreach (var lChild in _items.Where(x => x.ParentId == pItem.Id))
            {
                AddItem(lChild, pLevel + 1, pIsNew, pSelectedIds);
            }
        }

        private DataItem GetParent(DataItem pItem)
        {
            return _items.FirstOrDefault(x => x.Id == pItem.ParentId);
        }

        private void SetChecked(DataItem pItem, bool pIsChecked)
        {
            CheckBox lCheckBox;
            if (pItem != null && _checkBoxes.TryGetValue(pItem.Id, out lCheckBox))
                lCheckBox.IsChecked = pIsChecked;
        }

        public IEnumerable<int> SelectedValueList()
        {
            // Includes the parents that were checked automatically through a child.
            return _checkBoxes.Where(x => x.Value.IsChecked == true).Select(x => x.Key).ToList();
        }
    }
}
