using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System.Linq;
using System.Linq.Expressions;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.ScheduleView;
using DallaNex.BL;
using System.Windows.Browser;

namespace NormeVan
{
    public static class ObnelinSlExtensions
    {
        /// <summary>
        /// Gets a column from the collection based on the column name. Returns null if the column does not exists. Requires the x:Name property to be set.
        /// </summary>
        /// <param name="pCol">ColumnCollection to look in.</param>
        /// <param name="pName">Name of the column.</param>
        /// <returns>DataGridColumn or null if not available</returns>
        public static DataGridColumn GetByName(this ObservableCollection<DataGridColumn> pCol, string pName)
        {
            // SingleOrDefault throws when two columns share the name. Columns without x:Name have
            // a null name and match only a null pName.
            return pCol.SingleOrDefault(p => (string)p.GetValue(FrameworkElement.NameProperty) == pName);
        }


        /// <summary>
        /// This is a lazy depth-first, pre-order walk that excludes the root, and a null root
        /// yields nothing. For example, a root with children A (which has child B) and C yields A,
        /// B, C.
        /// </summary>
        public static IEnumerable<DependencyObject> Descendents(this DependencyObject pRoot)
        {
            if (pRoot != null)
            {
                int count = VisualTreeHelper.GetChildrenCount(pRoot);

                for (int i = 0; i < count; i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(pRoot, i);

                    yield return child;

                    foreach (var descendent in Descendents(child))
                    {
                        yield return descendent;
                    }
                }
            }
        }
    }
}
