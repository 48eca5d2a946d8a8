// Stand-in for Telerik UI for Silverlight: the grid's data layer (Telerik.Windows.Data): the filter descriptors
// that decide which items of a RadGridView are shown.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;

namespace Telerik.Windows.Data
{
    /// <summary>
    /// Decides per item whether a grid row is shown: a FilterDescriptor walks a dotted member path
    /// by reflection and compares by text (Contains) or by equality, a composite joins descriptors
    /// with And or Or, and the collection reports each change to its owner as a reset, or once
    /// after suspended changes. The operator enum here holds only IsEqualTo and Contains, while the
    /// library's FilterOperator also has comparisons such as IsLessThan, StartsWith, DoesNotContain
    /// and IsNull.
    /// </summary>
    public enum FilterOperator
    {
        IsEqualTo,
        Contains
    }

    public enum FilterCompositionLogicalOperator
    {
        And,
        Or
    }

    public interface IFilterDescriptor
    {
        bool SatisfiesFilter(object dataItem);
    }

    /// <summary>Compares one member of an item (found by name) with a value.</summary>
    public class FilterDescriptor : IFilterDescriptor
    {
        public FilterDescriptor() { }

        public FilterDescriptor(string member, FilterOperator filterOperator, object filterValue)
        {
            Member = member;
            Operator = filterOperator;
            Value = filterValue;
        }

        public string Member { get; set; }
        public FilterOperator Operator { get; set; }
        public object Value { get; set; }
        public bool IsCaseSensitive { get; set; }

        public bool SatisfiesFilter(object dataItem)
        {
            object memberValue = dataItem;
            foreach (var name in (Member ?? string.Empty).Trim().Split('.'))
            {
                if (memberValue == null) break;
                var property = memberValue.GetType().GetProperty(name);
                if (property == null) return false;
                memberValue = property.GetValue(memberValue);
            }
            switch (Operator)
            {
                case FilterOperator.Contains:
                    if (memberValue == null || Value == null) return false;
                    return Convert.ToString(memberValue, CultureInfo.CurrentCulture).IndexOf(Convert.ToString(Value, CultureInfo.CurrentCulture),
                        IsCaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase) >= 0;
                default:
                    if (memberValue == null || Value == null) return memberValue == null && Value == null;
                    if (memberValue is string text)
                        return string.Equals(text, Convert.ToString(Value, CultureInfo.CurrentCulture),
                            IsCaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase);
                    try
                    {
                        var type = Nullable.GetUnderlyingType(memberValue.GetType()) ?? memberValue.GetType();
                        var value = type.IsEnum ? Enum.Parse(type, Convert.ToString(Value, CultureInfo.InvariantCulture), true)
                                                : Convert.ChangeType(Value, type, CultureInfo.CurrentCulture);
                        return memberValue.Equals(value);
                    }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
                    {
                        return false;
                    }
            }
        }
    }

    /// <summary>Combines descriptors with And or Or; an empty one lets every item through.</summary>
    public class CompositeFilterDescriptor : IFilterDescriptor
    {
        public FilterCompositionLogicalOperator LogicalOperator { get; set; }
        public FilterDescriptorCollection FilterDescriptors { get; } = new FilterDescriptorCollection();

        public bool SatisfiesFilter(object dataItem)
        {
            if (FilterDescriptors.Count == 0) return true;
            return LogicalOperator == FilterCompositionLogicalOperator.And
                ? FilterDescriptors.All(d => d.SatisfiesFilter(dataItem))
                : FilterDescriptors.Any(d => d.SatisfiesFilter(dataItem));
        }
    }

    /// <summary>The filters of a grid (all must be satisfied). While notifications are suspended changes are
    /// gathered and told once, as a reset, on resume.</summary>
    public class FilterDescriptorCollection : Collection<IFilterDescriptor>, INotifyCollectionChanged
    {
        private int _suspended;
        private bool _changedWhileSuspended;

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public void SuspendNotifications() => _suspended++;

        public void ResumeNotifications()
        {
            if (_suspended > 0) _suspended--;
            if (_suspended == 0 && _changedWhileSuspended)
            {
                _changedWhileSuspended = false;
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        protected override void InsertItem(int index, IFilterDescriptor item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void SetItem(int index, IFilterDescriptor item) { base.SetItem(index, item); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }

        private void Changed()
        {
            if (_suspended > 0) _changedWhileSuspended = true;
            else CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
