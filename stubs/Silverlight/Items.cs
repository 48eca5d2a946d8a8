// Stand-in for the Silverlight runtime: ItemsControl (items, ItemsSource, one container per item, ItemTemplate),
// Selector (SelectedItem/SelectedIndex/SelectedValue kept in sync, SelectionChanged raised at once) and ComboBox.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;

namespace System.Windows.Controls
{
    /// <summary>The items of an ItemsControl: its own list, or a read-only view of ItemsSource.</summary>
    public sealed class ItemCollection : IList<object>, IList, INotifyCollectionChanged
    {
        private readonly List<object> _local = new List<object>();
        private List<object> _view = new List<object>();
        private IEnumerable _source;

        internal ItemCollection() { }

        public event NotifyCollectionChangedEventHandler CollectionChanged;
        internal event Action Changed;

        internal Func<object, bool> Filter { get; set; }

        internal void SetSource(IEnumerable pSource)
        {
            if (_source is INotifyCollectionChanged lOld) lOld.CollectionChanged -= OnSourceChanged;
            _source = pSource;
            if (_source is INotifyCollectionChanged lNew) lNew.CollectionChanged += OnSourceChanged;
            Refresh();
        }

        internal bool UsesSource => _source != null;

        private void OnSourceChanged(object pSender, NotifyCollectionChangedEventArgs pE) => Refresh();

        /// <summary>Reads the items anew (from the source or the own list, through the filter).</summary>
        internal void Refresh()
        {
            IEnumerable<object> lItems = _source != null ? _source.Cast<object>() : _local;
            if (Filter != null) lItems = lItems.Where(Filter);
            _view = lItems.ToList();
            Changed?.Invoke();
            // Every change here is raised as a single Reset, unlike Silverlight, which reports
            // Add, Remove and Replace changes with their items and indexes.
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private void CheckWritable()
        {
            if (_source != null) throw new InvalidOperationException("Operation not supported while ItemsSource is set.");
        }

        public object this[int index]
        {
            get => _view[index];
            set { CheckWritable(); _local[index] = value; Refresh(); }
        }

        public int Count => _view.Count;
        public bool IsReadOnly => _source != null;
        public void Add(object item) { CheckWritable(); _local.Add(item); Refresh(); }
        public void Insert(int index, object item) { CheckWritable(); _local.Insert(index, item); Refresh(); }
        public bool Remove(object item) { CheckWritable(); var lDone = _local.Remove(item); Refresh(); return lDone; }
        public void RemoveAt(int index) { CheckWritable(); _local.RemoveAt(index); Refresh(); }
        public void Clear() { CheckWritable(); _local.Clear(); Refresh(); }
        public bool Contains(object item) => _view.Contains(item);
        public int IndexOf(object item) => _view.IndexOf(item);
        public void CopyTo(object[] array, int arrayIndex) => _view.CopyTo(array, arrayIndex);
        public IEnumerator<object> GetEnumerator() => _view.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _view.GetEnumerator();
        int IList.Add(object value) { Add(value); return _view.Count - 1; }
        bool IList.IsFixedSize => false;
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) => ((ICollection)_view).CopyTo(array, index);
        void IList.Remove(object value) => Remove(value);
    }

    public sealed class ItemContainerGenerator
    {
        private readonly ItemsControl _owner;
        internal ItemContainerGenerator(ItemsControl pOwner) { _owner = pOwner; }

        public DependencyObject ContainerFromItem(object item)
            => _owner.Containers.FirstOrDefault(c => Equals(c.Item, item)).Container;

        public DependencyObject ContainerFromIndex(int index)
            => index >= 0 && index < _owner.Containers.Count ? _owner.Containers[index].Container : null;

        public object ItemFromContainer(DependencyObject container)
            => _owner.Containers.FirstOrDefault(c => c.Container == container).Item;

        public int IndexFromContainer(DependencyObject container)
            => _owner.Containers.FindIndex(c => c.Container == container);
    }

    [ContentProperty("Items")]
    public class ItemsControl : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(ItemsControl), new PropertyMetadata(null, (d, e) => ((ItemsControl)d).Items.SetSource((IEnumerable)e.NewValue)));
        public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register("ItemTemplate", typeof(DataTemplate), typeof(ItemsControl), new PropertyMetadata(null, (d, e) => ((ItemsControl)d).RegenerateContainers()));
        public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register("DisplayMemberPath", typeof(string), typeof(ItemsControl), new PropertyMetadata(null, (d, e) => ((ItemsControl)d).RegenerateContainers()));

        internal readonly List<(object Item, UIElement Container)> Containers = new List<(object, UIElement)>();

        public ItemsControl()
        {
            Items = new ItemCollection();
            Items.Changed += SyncContainers;
            ItemContainerGenerator = new ItemContainerGenerator(this);
        }

        public ItemCollection Items { get; }
        public ItemContainerGenerator ItemContainerGenerator { get; }
        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public string DisplayMemberPath { get => (string)GetValue(DisplayMemberPathProperty); set => SetValue(DisplayMemberPathProperty, value); }

        protected internal override IEnumerable<UIElement> LogicalChildren => Containers.Select(c => c.Container);

        #region Containers
        protected virtual DependencyObject GetContainerForItemOverride() => new ContentPresenter();
        protected virtual bool IsItemItsOwnContainerOverride(object item) => item is UIElement;

        protected virtual void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            if (element == item) return;
            if (element is FrameworkElement lFe) lFe.DataContext = item;
            if (element is ContentPresenter lPresenter)
            {
                lPresenter.DisplayMemberPath = DisplayMemberPath;
                lPresenter.ContentTemplate = ItemTemplate;
                lPresenter.Content = item;
            }
            else if (element is ContentControl lControl)
            {
                if (ItemTemplate != null) lControl.ContentTemplate = ItemTemplate;
                // The DisplayMemberPath value is read once, when the container is prepared, so
                // later changes to that property of the item do not show. Silverlight instead
                // displays the member through a binding.
                lControl.Content = string.IsNullOrEmpty(DisplayMemberPath) || ItemTemplate != null ? item : PropertyPathWalker.GetValue(item, DisplayMemberPath);
            }
        }

        protected virtual void ClearContainerForItemOverride(DependencyObject element, object item) { }

        protected virtual void OnItemsChanged(NotifyCollectionChangedEventArgs e) { }

        /// <summary>Hides the items the filter leaves out (a grid's filter descriptors use this).</summary>
        protected void SetItemsFilter(Func<object, bool> pFilter)
        {
            Items.Filter = pFilter;
            Items.Refresh();
        }

        private void RegenerateContainers()
        {
            foreach (var (lItem, lContainer) in Containers.ToList())
            {
                ClearContainerForItemOverride(lContainer, lItem);
                RemoveLogicalChild(lContainer);
            }
            Containers.Clear();
            SyncContainers();
        }

        /// <summary>Keeps one container per item, in the items' order (containers of items still there are kept).</summary>
        private void SyncContainers()
        {
            var lOld = Containers.ToList();
            Containers.Clear();
            foreach (var lItem in Items)
            {
                var lIndex = lOld.FindIndex(c => ReferenceEquals(c.Item, lItem) || (lItem != null && lItem.GetType().IsValueType && Equals(c.Item, lItem)));
                if (lIndex >= 0)
                {
                    Containers.Add(lOld[lIndex]);
                    lOld.RemoveAt(lIndex);
                    continue;
                }
                var lContainer = (UIElement)(IsItemItsOwnContainerOverride(lItem) ? (DependencyObject)lItem : GetContainerForItemOverride());
                Containers.Add((lItem, lContainer));
                AddLogicalChild(lContainer);
                PrepareContainerForItemOverride(lContainer, lItem);
            }
            foreach (var (lItem, lContainer) in lOld)
            {
                ClearContainerForItemOverride(lContainer, lItem);
                RemoveLogicalChild(lContainer);
            }
            OnItemsChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
        #endregion

        protected internal override UIElement HostItem(int pIndex)
            => pIndex >= 0 && pIndex < Containers.Count ? Containers[pIndex].Container : null;
    }

    public class ComboBoxItem : ContentControl { }

    public class ComboBox : Selector
    {
        public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(ComboBox), new PropertyMetadata(false, (d, e) =>
        {
            var lBox = (ComboBox)d;
            ((bool)e.NewValue ? lBox.DropDownOpened : lBox.DropDownClosed)?.Invoke(lBox, EventArgs.Empty);
        }));

        public bool IsDropDownOpen { get => (bool)GetValue(IsDropDownOpenProperty); set => SetValue(IsDropDownOpenProperty, value); }
        /// <summary>
        /// MaxDropDownHeight is only stored in this stub and limits nothing, unlike Silverlight,
        /// where it is a dependency property that caps the height of the drop-down.
        /// </summary>
        public double MaxDropDownHeight { get; set; }
        public event EventHandler DropDownOpened;
        public event EventHandler DropDownClosed;

        protected override DependencyObject GetContainerForItemOverride() => new ComboBoxItem();
        protected override bool IsItemItsOwnContainerOverride(object item) => item is ComboBoxItem;

        protected internal override bool HostShowsChildren => IsDropDownOpen;

        /// <summary>Choosing from the list: the drop-down opens, the item is selected, the drop-down closes.</summary>
        protected internal override bool HostSelect(int pIndex)
        {
            IsDropDownOpen = true;
            var lDone = base.HostSelect(pIndex);
            IsDropDownOpen = false;
            return lDone;
        }
    }
}

namespace System.Windows.Controls.Primitives
{
    public abstract class Selector : ItemsControl
    {
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register("SelectedIndex", typeof(int), typeof(Selector), new PropertyMetadata(-1, (d, e) => ((Selector)d).OnSelectedIndexChanged((int)e.OldValue, (int)e.NewValue)));
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(Selector), new PropertyMetadata(null, (d, e) => ((Selector)d).OnSelectedItemChanged(e.OldValue, e.NewValue)));
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register("SelectedValue", typeof(object), typeof(Selector), new PropertyMetadata(null, (d, e) => ((Selector)d).OnSelectedValueChanged(e.NewValue)));
        public static readonly DependencyProperty SelectedValuePathProperty = DependencyProperty.Register("SelectedValuePath", typeof(string), typeof(Selector), new PropertyMetadata(string.Empty));

        private bool _syncing;

        public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public object SelectedValue { get => GetValue(SelectedValueProperty); set => SetValue(SelectedValueProperty, value); }
        public string SelectedValuePath { get => (string)GetValue(SelectedValuePathProperty); set => SetValue(SelectedValuePathProperty, value); }

        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>Raised at once whenever the selection changes.</summary>
        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e) => SelectionChanged?.Invoke(this, e);

        private object ValueOf(object pItem)
            => pItem == null ? null : string.IsNullOrEmpty(SelectedValuePath) ? pItem : PropertyPathWalker.GetValue(pItem, SelectedValuePath);

        private void OnSelectedIndexChanged(int pOld, int pNew)
        {
            if (_syncing) return;
            Select(pNew >= 0 && pNew < Items.Count ? pNew : -1, SelectedItem);
        }

        private void OnSelectedItemChanged(object pOld, object pNew)
        {
            if (_syncing) return;
            Select(pNew == null ? -1 : Items.IndexOf(pNew), pOld);
        }

        private void OnSelectedValueChanged(object pNew)
        {
            if (_syncing) return;
            var lIndex = -1;
            for (var i = 0; i < Items.Count && pNew != null; i++)
                if (Equals(ValueOf(Items[i]), pNew) || Equals(ValueOf(Items[i])?.ToString(), pNew.ToString())) { lIndex = i; break; }
            if (lIndex == -1 && pNew != null) return; // kept until an item with that value comes
            Select(lIndex, SelectedItem);
        }

        /// <summary>Makes item <paramref name="pIndex"/> (or none) the selection, keeps the three properties in step and raises SelectionChanged.</summary>
        private void Select(int pIndex, object pOldItem)
        {
            var lNewItem = pIndex >= 0 ? Items[pIndex] : null;
            _syncing = true;
            try
            {
                SetValueCore(SelectedIndexProperty, pIndex);
                SetValueCore(SelectedItemProperty, lNewItem);
                SetValueCore(SelectedValueProperty, ValueOf(lNewItem));
            }
            finally { _syncing = false; }
            (GetBindingExpressionCore(SelectedValueProperty) as BindingExpression)?.OnTargetChanged();
            (GetBindingExpressionCore(SelectedItemProperty) as BindingExpression)?.OnTargetChanged();
            if (Equals(pOldItem, lNewItem)) return;
            OnSelectionChanged(new SelectionChangedEventArgs(
                pOldItem == null ? new List<object>() : new List<object> { pOldItem },
                lNewItem == null ? new List<object>() : new List<object> { lNewItem }) { OriginalSource = this });
        }

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            var lSelected = SelectedItem;
            if (lSelected != null)
            {
                var lIndex = Items.IndexOf(lSelected);
                if (lIndex < 0) Select(-1, lSelected);
                else if (lIndex != SelectedIndex) { _syncing = true; SetValueCore(SelectedIndexProperty, lIndex); _syncing = false; }
            }
            else if (SelectedValue != null) OnSelectedValueChanged(SelectedValue);
        }

        protected internal override bool HostSelect(int pIndex)
        {
            if (pIndex < -1 || pIndex >= Items.Count) return false;
            SelectedIndex = pIndex;
            return true;
        }

        protected internal override string HostText => SelectedItem == null ? null : TextOf(SelectedItem);

        protected internal override string HostState
        {
            get
            {
                var lTexts = Items.Select((item, i) => (i == SelectedIndex ? "*" : "") + i + ":" + TextOf(item));
                return "items " + string.Join(" | ", lTexts);
            }
        }

        private string TextOf(object pItem)
        {
            if (pItem is UIElement lElement) return Hosting.ElementTree.TextOf(lElement);
            return (string.IsNullOrEmpty(DisplayMemberPath) ? pItem : PropertyPathWalker.GetValue(pItem, DisplayMemberPath))?.ToString();
        }
    }
}
