// Stand-in for Telerik UI for Silverlight: RadComboBox, RadTabControl and the date pickers and calendar. The
// combo box and tab control are Silverlight selectors (selection kept in step, raised at once) that tell their
// SelectionChanged with Telerik's argument types.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using SilverlightSelectionChangedEventArgs = System.Windows.Controls.SelectionChangedEventArgs;

namespace Telerik.Windows.Controls
{
    public class RadComboBoxItem : ContentControl { }

    /// <summary>A drop-down list. Choosing from it opens the drop-down, selects and closes it again.</summary>
    public class RadComboBox : Selector
    {
        public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(RadComboBox),
            new PropertyMetadata(false, (d, e) => ((RadComboBox)d).OnIsDropDownOpenChanged((bool)e.NewValue)));

        public bool IsDropDownOpen { get => (bool)GetValue(IsDropDownOpenProperty); set => SetValue(IsDropDownOpenProperty, value); }

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(RadComboBox),
            new PropertyMetadata(string.Empty, (d, e) => ((RadComboBox)d).OnTextChanged((string)e.NewValue)));

        private bool _syncingText;

        /// <summary>The text shown: the display text of the selected item; setting it selects the item showing that text
        /// (an empty text clears the selection).</summary>
        public string Text { get => (string)GetValue(TextProperty) ?? string.Empty; set => SetValue(TextProperty, value ?? string.Empty); }

        private void OnTextChanged(string text)
        {
            if (_syncingText) return;
            var index = Items.ToList().FindIndex(item => string.Equals(TextOf(item), text, StringComparison.CurrentCultureIgnoreCase));
            if (index >= 0 || string.IsNullOrEmpty(text)) SelectedIndex = index;
        }

        public new event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler DropDownOpened;
        public event EventHandler DropDownClosed;

        private string TextOf(object item)
        {
            if (item is ContentControl container) item = container.Content;
            if (!string.IsNullOrEmpty(DisplayMemberPath) && item != null)
                foreach (var name in DisplayMemberPath.Split('.'))
                    item = item?.GetType().GetProperty(name)?.GetValue(item);
            return item?.ToString() ?? string.Empty;
        }

        private void OnIsDropDownOpenChanged(bool open) => (open ? DropDownOpened : DropDownClosed)?.Invoke(this, EventArgs.Empty);

        protected override void OnSelectionChanged(SilverlightSelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            _syncingText = true;
            Text = SelectedItem == null ? string.Empty : TextOf(SelectedItem);
            _syncingText = false;
            // The selection a bound SelectedValue gives a combo that had none (a row's combo being filled in) is where it
            // starts, not a choice (made with the drop-down open): Telerik raises SelectionChanged for the choices that follow.
            if (e.RemovedItems.Count == 0 && !IsDropDownOpen && GetBindingExpression(SelectedValueProperty) != null) return;
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(e.RemovedItems, e.AddedItems) { Source = this });
        }

        protected override DependencyObject GetContainerForItemOverride() => new RadComboBoxItem();
        protected override bool IsItemItsOwnContainerOverride(object item) => item is RadComboBoxItem;

        protected override bool HostShowsChildren => IsDropDownOpen;

        protected override bool HostSelect(int index)
        {
            if (!IsEnabled) return false;
            IsDropDownOpen = true;
            var done = base.HostSelect(index);
            IsDropDownOpen = false;
            return done;
        }

        internal bool Choose(int index) => HostSelect(index);
    }

    /// <summary>A tab item: its header is shown, its content only while it is the selected tab.</summary>
    public class RadTabItem : ContentControl
    {
        public object Header { get; set; }
        /// <summary>
        /// IsSelected is read-only in this stub and is worked out from the parent's SelectedItem,
        /// whereas Telerik's RadTabItem lets IsSelected be set to select the tab.
        /// </summary>
        public bool IsSelected => (Parent as RadTabControl)?.SelectedItem == this;

        protected override string HostText => Header?.ToString();
        protected override string HostState => IsSelected ? "geselecteerd" : null;
        protected override bool HostShowsChildren => IsSelected;
        protected override bool ChildrenAreLive => IsSelected;

        /// <summary>Only the selected tab's content is in the visual tree (and gets Loaded).</summary>
        internal void RefreshContentLive() => RefreshChildrenLive();

        protected override void HostClick()
        {
            if (IsEnabled && Parent is RadTabControl tabs) tabs.SelectedItem = this;
        }
    }

    /// <summary>Tabs; setting SelectedIndex raises SelectionChanged at once.</summary>
    public class RadTabControl : Selector
    {
        public new event RadSelectionChangedEventHandler SelectionChanged;

        protected override void OnSelectionChanged(SilverlightSelectionChangedEventArgs e)
        {
            foreach (var lTab in e.RemovedItems.Cast<object>().Concat(e.AddedItems.Cast<object>()).OfType<RadTabItem>()) lTab.RefreshContentLive();
            base.OnSelectionChanged(e);
            SelectionChanged?.Invoke(this, new RadSelectionChangedEventArgs(e.RemovedItems, e.AddedItems) { Source = this });
        }

        protected override DependencyObject GetContainerForItemOverride() => new RadTabItem();
        protected override bool IsItemItsOwnContainerOverride(object item) => item is RadTabItem;

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (element != item) ((RadTabItem)element).Header = item;
        }
    }

    /// <summary>Date and time input: typed text (current culture) becomes the value; the drop-down picks one.</summary>
    public class RadDateTimePicker : Control
    {
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register("SelectedValue", typeof(DateTime?), typeof(RadDateTimePicker),
            new PropertyMetadata(null, (d, e) => ((RadDateTimePicker)d).OnSelectedValueChanged((DateTime?)e.OldValue, (DateTime?)e.NewValue)));
        public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(RadDateTimePicker),
            new PropertyMetadata(false, (d, e) => ((RadDateTimePicker)d).OnIsDropDownOpenChanged((bool)e.NewValue)));

        public DateTime? SelectedValue { get => (DateTime?)GetValue(SelectedValueProperty); set => SetValue(SelectedValueProperty, Trim(value)); }
        public DateTime? SelectedDate { get => SelectedValue?.Date; set => SelectedValue = value; }
        public bool IsDropDownOpen { get => (bool)GetValue(IsDropDownOpenProperty); set => SetValue(IsDropDownOpenProperty, value); }

        public event SelectionChangedEventHandler SelectionChanged;
        public event RoutedEventHandler DropDownOpened;
        public event RoutedEventHandler DropDownClosed;

        internal virtual DateTime? Trim(DateTime? value) => value;
        internal virtual string Format => "g";

        private void OnSelectedValueChanged(DateTime? oldValue, DateTime? newValue)
            => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(
                oldValue.HasValue ? new List<object> { oldValue.Value } : new List<object>(),
                newValue.HasValue ? new List<object> { newValue.Value } : new List<object>()) { Source = this });

        private void OnIsDropDownOpenChanged(bool open)
            => (open ? DropDownOpened : DropDownClosed)?.Invoke(this, new RoutedEventArgs());

        protected override string HostText => SelectedValue?.ToString(Format, CultureInfo.CurrentCulture);

        protected override bool HostType(string text)
        {
            if (!Focus()) return false;
            if (string.IsNullOrWhiteSpace(text)) SelectedValue = null;
            else if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out var value)) SelectedValue = value;
            return true;
        }
    }

    public class RadDatePicker : RadDateTimePicker
    {
        internal override DateTime? Trim(DateTime? value) => value?.Date;
        internal override string Format => "d";
    }

    /// <summary>A calendar; typed dates (current culture, separated by spaces or ';') become the selected dates.</summary>
    public class RadCalendar : Control
    {
        public ObservableCollection<DateTime> SelectedDates { get; } = new ObservableCollection<DateTime>();

        public DateTime? SelectedDate
        {
            get => SelectedDates.Count == 0 ? (DateTime?)null : SelectedDates[0];
            set
            {
                SelectedDates.Clear();
                if (value.HasValue) SelectedDates.Add(value.Value.Date);
            }
        }

        protected override string HostText => string.Join("; ", SelectedDates.Select(d => d.ToString("d", CultureInfo.CurrentCulture)));

        protected override bool HostType(string text)
        {
            var dates = new List<DateTime>();
            foreach (var part in text.Split(new[] { ' ', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!DateTime.TryParse(part, CultureInfo.CurrentCulture, DateTimeStyles.None, out var date)) return false;
                dates.Add(date.Date);
            }
            SelectedDates.Clear();
            foreach (var date in dates.Distinct().OrderBy(d => d)) SelectedDates.Add(date);
            return true;
        }
    }
}
