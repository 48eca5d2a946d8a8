// Stand-in for Telerik UI for Silverlight: RadGridView. A Silverlight selector whose containers are rows: one
// GridViewRow per item (of its filtered items), with a cell per column stamped from the column's CellTemplate
// (with the item as DataContext) or shown from its DataMemberBinding (a text box where the cell can be edited; a
// click on an editable cell whose column has a CellEditTemplate selects its row and stamps that template in).
// RowLoaded is raised per realized row (the header row too), DataLoaded after the items change, SelectionChanged
// at once, RowActivated on Enter; the filter descriptors decide which items are shown.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using SilverlightSelectionChangedEventArgs = System.Windows.Controls.SelectionChangedEventArgs;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Turns a selector's items into rows of cells. Each column makes a cell element for an item,
    /// and rows rebuild their cells when columns, read-only flags, edit triggers or a combo
    /// column's items change. The footer recomputes aggregates over the items. Filtering is one
    /// predicate requiring all FilterDescriptors, and selection follows SelectedItem and
    /// CurrentItem. Unlike RadGridView, there is no sorting, grouping, column resizing or filtering
    /// UI, and editing covers only text boxes, combo boxes and clicked CellEditTemplate cells.
    /// </summary>
    public class RadGridView : GridViewDataControl { }

    public class GridViewColumnCollection : ObservableCollection<GridViewColumn>
    {
        /// <summary>The column with this UniqueName, or null.</summary>
        public GridViewColumn this[string uniqueName] => this.FirstOrDefault(c => c.UniqueName == uniqueName);
    }

    /// <summary>A column: its cells show the CellTemplate stamped out for the row's item.</summary>
    public class GridViewColumn : DependencyObject
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(GridViewColumn),
            new PropertyMetadata(null, (d, e) => ((GridViewColumn)d).Owner?.RebuildHeader()));
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register("IsVisible", typeof(bool), typeof(GridViewColumn),
            new PropertyMetadata(true, (d, e) => ((GridViewColumn)d).Owner?.ShowColumns()));

        private string _uniqueName;
        private bool _isReadOnly;
        private GridViewEditTriggers _editTriggers = GridViewEditTriggers.CellClick;

        internal GridViewDataControl Owner { get; set; }

        public virtual string UniqueName { get => _uniqueName; set => _uniqueName = value; }
        public object Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
        public bool IsReadOnly { get => _isReadOnly; set { _isReadOnly = value; Owner?.RebuildRows(); } }
        public GridViewEditTriggers EditTriggers { get => _editTriggers; set { _editTriggers = value; Owner?.RebuildRows(); } }
        public DataTemplate CellTemplate { get; set; }
        public DataTemplate CellEditTemplate { get; set; }
        public AggregateFunctionCollection AggregateFunctions { get; } = new AggregateFunctionCollection();

        /// <summary>What a cell of this column shows for the row's item (it inherits the item as DataContext).</summary>
        internal virtual UIElement CreateCellElement(bool editable) => CellTemplate?.LoadContent() as UIElement;

        /// <summary>The value the column's aggregate functions read from an item.</summary>
        internal virtual object ValueOf(object item, string member) => PathValue(item, member);

        internal static object PathValue(object item, string path)
        {
            if (string.IsNullOrEmpty(path)) return item;
            foreach (var name in path.Split('.'))
                item = item?.GetType().GetProperty(name)?.GetValue(item);
            return item;
        }
    }

    /// <summary>A column bound to a member of the item (DataMemberBinding); its UniqueName defaults to that member.</summary>
    public abstract class GridViewBoundColumnBase : GridViewColumn
    {
        public Binding DataMemberBinding { get; set; }

        internal string MemberPath => DataMemberBinding?.Path?.Path;

        public override string UniqueName { get => base.UniqueName ?? MemberPath; set => base.UniqueName = value; }

        internal Binding EditBinding() => new Binding(MemberPath)
        {
            Mode = BindingMode.TwoWay,
            Converter = DataMemberBinding.Converter,
            ConverterParameter = DataMemberBinding.ConverterParameter,
            StringFormat = DataMemberBinding.StringFormat
        };

        internal override object ValueOf(object item, string member) => PathValue(item, member ?? MemberPath);
    }

    public class GridViewDataColumn : GridViewBoundColumnBase
    {
        internal override UIElement CreateCellElement(bool editable)
        {
            if (CellTemplate != null || DataMemberBinding == null) return base.CreateCellElement(editable);
            if (editable && CellEditTemplate == null)
            {
                var box = new TextBox { Name = UniqueName };
                box.SetBinding(TextBox.TextProperty, EditBinding());
                return box;
            }
            var text = new TextBlock();
            text.SetBinding(TextBlock.TextProperty, DataMemberBinding);
            return text;
        }
    }

    /// <summary>A column whose value is looked up in ItemsSource (SelectedValueMemberPath) and shown by DisplayMemberPath.</summary>
    public class GridViewComboBoxColumn : GridViewBoundColumnBase
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(System.Collections.IEnumerable), typeof(GridViewComboBoxColumn),
            new PropertyMetadata(null, (d, e) => ((GridViewColumn)d).Owner?.RebuildRows()));

        public System.Collections.IEnumerable ItemsSource { get => (System.Collections.IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public string SelectedValueMemberPath { get; set; }
        public string DisplayMemberPath { get; set; }

        internal override UIElement CreateCellElement(bool editable)
        {
            if (CellTemplate != null || DataMemberBinding == null) return base.CreateCellElement(editable);
            if (editable)
            {
                var box = new RadComboBox { Name = UniqueName, ItemsSource = ItemsSource, DisplayMemberPath = DisplayMemberPath, SelectedValuePath = SelectedValueMemberPath };
                box.SetBinding(Selector.SelectedValueProperty, EditBinding());
                return box;
            }
            var text = new TextBlock();
            text.SetBinding(TextBlock.TextProperty, new Binding(MemberPath) { Converter = new LookupConverter(this) });
            return text;
        }

        private sealed class LookupConverter : IValueConverter
        {
            private readonly GridViewComboBoxColumn _column;
            public LookupConverter(GridViewComboBoxColumn column) { _column = column; }

            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                var match = _column.ItemsSource?.Cast<object>().FirstOrDefault(i => Equals(PathValue(i, _column.SelectedValueMemberPath)?.ToString(), value?.ToString()));
                return match == null ? value : PathValue(match, _column.DisplayMemberPath);
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
        }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    /// <summary>
    /// Only None and CellClick exist here; the library's flags enum also has CurrentCellClick,
    /// TextInput, F2 and Default.
    /// </summary>
    public enum GridViewEditTriggers
    {
        None,
        CellClick
    }

    public class RowLoadedEventArgs : EventArgs
    {
        internal RowLoadedEventArgs(GridViewRowItem row, object dataElement) { Row = row; DataElement = dataElement; }

        public GridViewRowItem Row { get; }
        public object DataElement { get; }
    }

    public class RowEventArgs : EventArgs
    {
        internal RowEventArgs(GridViewRowItem row) { Row = row; }

        public GridViewRowItem Row { get; }
    }

    /// <summary>A row of a grid (data, header or footer): a cell per column.</summary>
    public abstract class GridViewRowItem : Control
    {
        private readonly List<GridViewCellBase> _cells = new List<GridViewCellBase>();

        protected GridViewRowItem() { IsTabStop = false; }

        public GridViewDataControl GridViewDataControl { get; internal set; }
        public IList<GridViewCellBase> Cells => _cells.AsReadOnly();
        public bool IsAlternating => GridViewDataControl != null && GridViewDataControl.ItemContainerGenerator.IndexFromContainer(this) % 2 == 1;

        /// <summary>The elements of type T in the row (also for callers that don't import Telerik.Windows.Controls).</summary>
        public IEnumerable<T> ChildrenOfType<T>() where T : DependencyObject => ChildrenOfTypeExtensions.ChildrenOfType<T>(this);

        /// <summary>Makes the cells anew, one per column.</summary>
        internal void Build()
        {
            foreach (var cell in _cells)
            {
                cell.Content = null;
                RemoveLogicalChild(cell);
            }
            _cells.Clear();
            foreach (var column in GridViewDataControl.Columns)
            {
                var cell = CreateCell(column);
                cell.Visibility = column.IsVisible ? Visibility.Visible : Visibility.Collapsed;
                _cells.Add(cell);
                AddLogicalChild(cell);
            }
        }

        internal abstract GridViewCellBase CreateCell(GridViewColumn column);
    }

    /// <summary>The row of one item; a mouse press on it (not taken by a button in it) selects it, Enter activates it.</summary>
    public class GridViewRow : GridViewRowItem
    {
        public object Item => DataContext;

        /// <summary>
        /// Only one row can be selected here, because selection is tied to SelectedItem;
        /// RadGridView also keeps SelectedItems and supports multiple selection through its
        /// SelectionMode.
        /// </summary>
        public bool IsSelected
        {
            get => GridViewDataControl != null && GridViewDataControl.SelectedItem != null && Equals(GridViewDataControl.SelectedItem, Item);
            set
            {
                if (GridViewDataControl == null) return;
                if (value) GridViewDataControl.SelectedItem = Item;
                else if (IsSelected) GridViewDataControl.SelectedItem = null;
            }
        }

        internal override GridViewCellBase CreateCell(GridViewColumn column)
        {
            var grid = GridViewDataControl;
            bool editable = !grid.IsReadOnly && !column.IsReadOnly && column.EditTriggers != GridViewEditTriggers.None;
            return new GridViewCell { Column = column, Content = column.CreateCellElement(editable) };
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            if (e.Handled || GridViewDataControl == null) return;
            GridViewDataControl.CurrentItem = Item;
            IsSelected = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only Enter activates a row here; RadGridView also raises RowActivated on a
            // double-click.
            if (e.Key == Key.Enter && GridViewDataControl != null) GridViewDataControl.OnRowActivated(this);
        }

        protected override string HostState
            => "rij " + GridViewDataControl?.ItemContainerGenerator.IndexFromContainer(this) + (IsSelected ? ", geselecteerd" : "");
    }

    public class GridViewHeaderRow : GridViewRowItem
    {
        internal override GridViewCellBase CreateCell(GridViewColumn column)
            => new GridViewHeaderCell { Column = column, Content = column.Header };
    }

    /// <summary>The footer: per column the results of its aggregate functions.</summary>
    public class GridViewFooterRow : GridViewRowItem
    {
        internal override GridViewCellBase CreateCell(GridViewColumn column)
        {
            var items = GridViewDataControl.Items.ToList();
            var results = column.AggregateFunctions.Select(f => f.Caption + f.Calculate(items.Select(i => column.ValueOf(i, f.SourceField))));
            return new GridViewFooterCell { Column = column, Content = column.AggregateFunctions.Count == 0 ? null : string.Join(" ", results) };
        }
    }

    public abstract class GridViewCellBase : ContentControl
    {
        protected GridViewCellBase() { IsTabStop = false; }

        public GridViewColumn Column { get; internal set; }
    }

    public class GridViewCell : GridViewCellBase
    {
        public GridViewRowItem ParentRow => Parent as GridViewRowItem;

        public bool IsInEditMode { get; private set; }

        /// <summary>A click on an editable cell with an edit template makes its row the selected one and edits the cell.</summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            var grid = (ParentRow as GridViewRow)?.GridViewDataControl;
            if (IsInEditMode || grid == null || Column?.CellEditTemplate == null || grid.IsReadOnly || Column.IsReadOnly
                || Column.EditTriggers == GridViewEditTriggers.None) return;
            grid.CurrentItem = ((GridViewRow)ParentRow).Item;
            ((GridViewRow)ParentRow).IsSelected = true;
            // Nothing here ever commits, cancels or leaves edit mode, so the cell keeps its edit
            // template until the row is rebuilt; in RadGridView the cell returns to its
            // CellTemplate once the edit is committed or cancelled.
            IsInEditMode = true;
            Content = Column.CellEditTemplate.LoadContent();
            e.Handled = true;
        }
    }

    public class GridViewHeaderCell : GridViewCellBase { }

    public class GridViewFooterCell : GridViewCellBase { }

    public class GridViewScrollViewer : ScrollViewer { }

    /// <summary>The grid itself (RadGridView derives from it).</summary>
    public abstract class GridViewDataControl : Selector
    {
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register("IsBusy", typeof(bool), typeof(GridViewDataControl), new PropertyMetadata(false));
        public static readonly DependencyProperty CurrentItemProperty = DependencyProperty.Register("CurrentItem", typeof(object), typeof(GridViewDataControl), null);

        private readonly GridViewHeaderRow _headerRow = new GridViewHeaderRow();
        private readonly GridViewScrollViewer _scrollViewer = new GridViewScrollViewer();
        private GridViewFooterRow _footerRow;
        private bool _columnsGenerated;
        private bool _isReadOnly;

        protected GridViewDataControl()
        {
            Columns.CollectionChanged += OnColumnsChanged;
            FilterDescriptors.CollectionChanged += (s, e) => ApplyFilters();
            _headerRow.GridViewDataControl = this;
            AddLogicalChild(_headerRow);
            AddLogicalChild(_scrollViewer);
        }

        public GridViewColumnCollection Columns { get; } = new GridViewColumnCollection();
        public FilterDescriptorCollection FilterDescriptors { get; } = new FilterDescriptorCollection();
        public bool IsBusy { get => (bool)GetValue(IsBusyProperty); set => SetValue(IsBusyProperty, value); }
        public object CurrentItem { get => GetValue(CurrentItemProperty); set => SetValue(CurrentItemProperty, value); }
        public bool AutoGenerateColumns { get; set; } = true;
        public bool IsReadOnly { get => _isReadOnly; set { _isReadOnly = value; RebuildRows(); } }
        /// <summary>
        /// ShowGroupPanel is only stored here and nothing is grouped; RadGridView shows a panel
        /// where dragging column headers groups the rows.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;

        public bool ShowColumnFooters
        {
            get => _footerRow != null;
            set
            {
                if (value == ShowColumnFooters) return;
                if (value)
                {
                    _footerRow = new GridViewFooterRow { GridViewDataControl = this };
                    AddLogicalChild(_footerRow);
                    CalculateAggregates();
                }
                else
                {
                    RemoveLogicalChild(_footerRow);
                    _footerRow = null;
                }
            }
        }

        public new event EventHandler<SelectionChangeEventArgs> SelectionChanged;
        public event EventHandler<RowLoadedEventArgs> RowLoaded;
        public event EventHandler<EventArgs> DataLoaded;
        public event EventHandler<RowEventArgs> RowActivated;

        private IEnumerable<GridViewRow> Rows => base.LogicalChildren.OfType<GridViewRow>();

        protected override IEnumerable<UIElement> LogicalChildren
            => new UIElement[] { _headerRow, _scrollViewer }.Concat(base.LogicalChildren).Concat(_footerRow == null ? new UIElement[0] : new UIElement[] { _footerRow });

        /// <summary>Reads the items anew and realizes every row again (RowLoaded for each, then DataLoaded).</summary>
        public void Rebind()
        {
            ApplyFilters();
            RebuildRows();
        }

        /// <summary>Recomputes the aggregate functions shown in the footer.</summary>
        public void CalculateAggregates()
        {
            if (_footerRow != null) _footerRow.Build();
        }

        private void ApplyFilters()
        {
            if (FilterDescriptors.Count == 0) SetItemsFilter(null);
            else SetItemsFilter(item => FilterDescriptors.All(f => f.SatisfiesFilter(item)));
        }

        #region Columns
        private void OnColumnsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (var column in Columns) column.Owner = this;
            RebuildHeader();
            RebuildRows();
        }

        internal void RebuildHeader()
        {
            _headerRow.Build();
            RowLoaded?.Invoke(this, new RowLoadedEventArgs(_headerRow, null));
        }

        internal void RebuildRows()
        {
            foreach (var row in Rows.ToList()) LoadRow(row);
            CalculateAggregates();
        }

        internal void ShowColumns()
        {
            foreach (var row in new GridViewRowItem[] { _headerRow, _footerRow }.Where(r => r != null).Concat(Rows))
                foreach (var cell in row.Cells)
                    cell.Visibility = cell.Column.IsVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>Makes a column per public property of the items (those of the item's own assembly) when asked to.</summary>
        private void GenerateColumns()
        {
            if (!AutoGenerateColumns || _columnsGenerated || Items.Count == 0 || Items[0] == null) return;
            _columnsGenerated = true;
            var type = Items[0].GetType();
            // Only properties declared in the item's own assembly become columns here, so members
            // inherited from a base type in another assembly get none; RadGridView's automatic
            // columns take every public property.
            foreach (var property in type.GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && p.DeclaringType.Assembly == type.Assembly))
            {
                var display = property.GetCustomAttributes(typeof(System.ComponentModel.DataAnnotations.DisplayAttribute), true)
                                      .OfType<System.ComponentModel.DataAnnotations.DisplayAttribute>().FirstOrDefault();
                if (display?.GetAutoGenerateField() == false) continue;
                Columns.Add(new GridViewDataColumn { Header = display?.GetName() ?? property.Name, DataMemberBinding = new Binding(property.Name), IsReadOnly = !property.CanWrite });
            }
        }
        #endregion

        #region Rows
        protected override DependencyObject GetContainerForItemOverride() => new GridViewRow();
        protected override bool IsItemItsOwnContainerOverride(object item) => false;

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            var row = (GridViewRow)element;
            row.GridViewDataControl = this;
            LoadRow(row);
        }

        private void LoadRow(GridViewRow row)
        {
            row.Build();
            RowLoaded?.Invoke(this, new RowLoadedEventArgs(row, row.Item));
        }

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            GenerateColumns();
            CalculateAggregates();
            DataLoaded?.Invoke(this, EventArgs.Empty);
        }

        internal void OnRowActivated(GridViewRow row) => RowActivated?.Invoke(this, new RowEventArgs(row));
        #endregion

        protected override void OnSelectionChanged(SilverlightSelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            SelectionChanged?.Invoke(this, new SelectionChangeEventArgs(e.RemovedItems.Cast<object>().ToList(), e.AddedItems.Cast<object>().ToList()) { Source = this });
        }

        protected override string HostText => null;
        protected override string HostState => (IsBusy ? "bezig, " : "") + Items.Count + " rijen" + (SelectedIndex >= 0 ? ", rij " + SelectedIndex + " geselecteerd" : "");
    }
}

namespace Telerik.Windows.Data
{
    public class AggregateFunctionCollection : Collection<AggregateFunction> { }

    public abstract class AggregateFunction : DependencyObject
    {
        public string Caption { get; set; }
        public string SourceField { get; set; }
        public string ResultFormatString { get; set; }

        internal abstract string Calculate(IEnumerable<object> values);
    }

    /// <summary>
    /// Sum is the only aggregate here; the library also has Count, Average, Min, Max, First and
    /// Last functions.
    /// </summary>
    public class SumFunction : AggregateFunction
    {
        internal override string Calculate(IEnumerable<object> values)
        {
            decimal sum = values.Where(v => v != null).Sum(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture));
            return string.IsNullOrEmpty(ResultFormatString) ? sum.ToString(CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, ResultFormatString, sum);
        }
    }
}
