// Stand-in for Telerik UI for Silverlight: the simple controls (buttons, labels, text and number input, busy
// indicator, expander, context menu, HTML placeholder), the routed argument types with a settable Handled, and
// ChildrenOfType. They are built on the Silverlight stand-in and show themselves to the host through its hooks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace Telerik.Windows
{
    public delegate void RadRoutedEventHandler(object sender, RadRoutedEventArgs e);

    /// <summary>Routed event arguments whose handlers may mark them handled.</summary>
    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs() { }
        public RadRoutedEventArgs(object source) { Source = source; }

        public object Source { get; set; }
        public bool Handled { get; set; }
    }
}

namespace Telerik.Windows.Controls
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public delegate void RadSelectionChangedEventHandler(object sender, RadSelectionChangedEventArgs e);
    public delegate void RadRangeBaseValueChangedEventHandler(object sender, RadRangeBaseValueChangedEventArgs e);

    public class SelectionChangedEventArgs : RadRoutedEventArgs
    {
        public SelectionChangedEventArgs(System.Collections.IList removedItems, System.Collections.IList addedItems)
        {
            RemovedItems = removedItems;
            AddedItems = addedItems;
        }

        public System.Collections.IList AddedItems { get; }
        public System.Collections.IList RemovedItems { get; }
    }

    public class RadSelectionChangedEventArgs : SelectionChangedEventArgs
    {
        public RadSelectionChangedEventArgs(System.Collections.IList removedItems, System.Collections.IList addedItems) : base(removedItems, addedItems) { }
    }

    /// <summary>The selection of a RadGridView changed.</summary>
    public class SelectionChangeEventArgs : RadRoutedEventArgs
    {
        public SelectionChangeEventArgs(IList<object> removedItems, IList<object> addedItems)
        {
            RemovedItems = removedItems;
            AddedItems = addedItems;
        }

        public IList<object> AddedItems { get; }
        public IList<object> RemovedItems { get; }
    }

    public class RadRangeBaseValueChangedEventArgs : RadRoutedEventArgs
    {
        public RadRangeBaseValueChangedEventArgs(double? oldValue, double? newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public double? OldValue { get; }
        public double? NewValue { get; }
    }

    public static class ChildrenOfTypeExtensions
    {
        /// <summary>All elements of type T below the element, depth first.</summary>
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            int count = element == null ? 0 : VisualTreeHelper.GetChildrenCount(element);
            for (int i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(element, i);
                if (child is T found) yield return found;
                foreach (var below in child.ChildrenOfType<T>()) yield return below;
            }
        }
    }

    public class RadButton : Button { }

    public class RadToggleButton : ToggleButton { }

    /// <summary>A radio button: checking it unchecks the others of its group (same GroupName under the same root,
    /// or without a GroupName the others in the same parent).</summary>
    public class RadRadioButton : RadToggleButton
    {
        public string GroupName { get; set; }

        protected override void OnToggle()
        {
            if (IsChecked != true) IsChecked = true;
        }

        protected override void OnChecked(RoutedEventArgs e)
        {
            DependencyObject scope = Parent;
            if (!string.IsNullOrEmpty(GroupName))
                for (var up = scope; up != null; up = VisualTreeHelper.GetParent(up)) scope = up;
            if (scope != null)
                foreach (var other in scope.ChildrenOfType<RadRadioButton>().ToList())
                    if (other != this && other.GroupName == GroupName && other.IsChecked == true
                        && (!string.IsNullOrEmpty(GroupName) || other.Parent == Parent))
                        other.IsChecked = false;
            base.OnChecked(e);
        }
    }

    /// <summary>A button that opens its DropDownContent when clicked (and closes it on the next click).</summary>
    public class RadDropDownButton : RadButton
    {
        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(RadDropDownButton),
            new PropertyMetadata(false, (d, e) => ((RadDropDownButton)d).OnIsOpenChanged((bool)e.NewValue)));

        private readonly Popup _dropDown = new Popup();

        public RadDropDownButton() { AddLogicalChild(_dropDown); }

        public object DropDownContent
        {
            get => _dropDown.Child;
            set => _dropDown.Child = value as UIElement ?? (value == null ? null : new TextBlock { Text = value.ToString() });
        }

        public bool IsOpen { get => (bool)GetValue(IsOpenProperty); set => SetValue(IsOpenProperty, value); }

        public event RoutedEventHandler DropDownOpened;
        public event RoutedEventHandler DropDownClosed;

        /// <summary>
        /// In this stub the drop-down closes only on the next click on the button or when IsOpen is
        /// set; Telerik's RadDropDownButton also closes it when the user clicks outside it.
        /// </summary>
        private void OnIsOpenChanged(bool open)
        {
            _dropDown.IsOpen = open;
            (open ? DropDownOpened : DropDownClosed)?.Invoke(this, new RoutedEventArgs());
        }

        protected override void OnClick()
        {
            IsOpen = !IsOpen;
            base.OnClick();
        }
    }

    public class RadWatermarkTextBox : TextBox { }

    public class Label : ContentControl
    {
        public Label() { IsTabStop = false; }
    }

    /// <summary>Covers its content while IsBusy, showing BusyContent.</summary>
    public class RadBusyIndicator : ContentControl
    {
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register("IsBusy", typeof(bool), typeof(RadBusyIndicator), new PropertyMetadata(false));

        public bool IsBusy { get => (bool)GetValue(IsBusyProperty); set => SetValue(IsBusyProperty, value); }
        public object BusyContent { get; set; } = "Bezig...";

        protected override string HostState => IsBusy ? "bezig: " + BusyContent : null;
    }

    /// <summary>Shows its content only while expanded; a click on it expands or collapses it.</summary>
    public class RadExpander : ContentControl
    {
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(bool), typeof(RadExpander),
            new PropertyMetadata(false, (d, e) => ((RadExpander)d).OnIsExpandedChanged((bool)e.NewValue)));

        public object Header { get; set; }
        public bool IsExpanded { get => (bool)GetValue(IsExpandedProperty); set => SetValue(IsExpandedProperty, value); }

        public event RadRoutedEventHandler Expanded;
        public event RadRoutedEventHandler Collapsed;

        private void OnIsExpandedChanged(bool expanded) => (expanded ? Expanded : Collapsed)?.Invoke(this, new RadRoutedEventArgs(this));

        protected override string HostText => Header?.ToString();
        protected override string HostState => IsExpanded ? "open" : "dicht";
        protected override bool HostShowsChildren => IsExpanded;
        protected override void HostClick() => IsExpanded = !IsExpanded;
    }

    /// <summary>A value between Minimum and Maximum (or none), telling every change.</summary>
    public abstract class RadRangeBase : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double?), typeof(RadRangeBase),
            new PropertyMetadata(null, (d, e) => ((RadRangeBase)d).ValueChanged?.Invoke(d, new RadRangeBaseValueChangedEventArgs((double?)e.OldValue, (double?)e.NewValue))));

        /// <summary>
        /// Minimum and Maximum are plain properties here, so changing them leaves an already set
        /// Value unclamped; Telerik's are dependency properties, and a change to them coerces Value
        /// back into range.
        /// </summary>
        public double Minimum { get; set; }
        public double Maximum { get; set; } = 100;

        public double? Value
        {
            get => (double?)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value.HasValue ? Math.Max(Minimum, Math.Min(Maximum, value.Value)) : value);
        }

        public event RadRangeBaseValueChangedEventHandler ValueChanged;

        protected override string HostText => Value?.ToString(CultureInfo.CurrentCulture);
    }

    public class RadSlider : RadRangeBase
    {
        public RadSlider() { Maximum = 10; }
    }

    /// <summary>A number box: typed text becomes the value (in the current culture).</summary>
    public class RadNumericUpDown : RadRangeBase
    {
        public int NumberDecimalDigits { get; set; } = 2;

        protected override string HostText => Value?.ToString("N" + NumberDecimalDigits, CultureInfo.CurrentCulture);

        protected override bool HostType(string text)
        {
            if (!Focus()) return false;
            Value = string.IsNullOrWhiteSpace(text) ? (double?)null
                  : double.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out var number) ? Math.Round(number, NumberDecimalDigits) : Value;
            return true;
        }
    }

    /// <summary>A currency amount box: typed text becomes the value (in the current culture).</summary>
    public class RadMaskedCurrencyInput : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(decimal?), typeof(RadMaskedCurrencyInput),
            new PropertyMetadata(null, (d, e) => ((RadMaskedCurrencyInput)d).ValueChanged?.Invoke(d, new RadRoutedEventArgs(d))));

        public decimal? Value { get => (decimal?)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }

        public event RadRoutedEventHandler ValueChanged;

        protected override string HostText => Value?.ToString("c", CultureInfo.CurrentCulture);

        protected override bool HostType(string text)
        {
            if (!Focus()) return false;
            if (string.IsNullOrWhiteSpace(text)) Value = null;
            else if (decimal.TryParse(text, NumberStyles.Currency, CultureInfo.CurrentCulture, out var amount)) Value = amount;
            return true;
        }
    }

    /// <summary>The context menu of an element (attached), holding RadMenuItems.</summary>
    public class RadContextMenu : ItemsControl
    {
        /// <summary>
        /// Only the attached property is kept here, and nothing opens the menu when the element is
        /// clicked with the right mouse button, unlike Telerik's RadContextMenu, which opens on
        /// that click by default.
        /// </summary>
        public static readonly DependencyProperty ContextMenuProperty = DependencyProperty.RegisterAttached("ContextMenu", typeof(RadContextMenu), typeof(RadContextMenu), null);

        public static RadContextMenu GetContextMenu(DependencyObject element) => (RadContextMenu)element.GetValue(ContextMenuProperty);
        public static void SetContextMenu(DependencyObject element, RadContextMenu value) => element.SetValue(ContextMenuProperty, value);

        protected override bool IsItemItsOwnContainerOverride(object item) => item is RadMenuItem;
        protected override DependencyObject GetContainerForItemOverride() => new RadMenuItem();
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            if (element != item) ((RadMenuItem)element).Header = item;
        }
    }

    /// <summary>A menu entry: a click raises Click and runs its Command.</summary>
    public class RadMenuItem : Control
    {
        /// <summary>
        /// The stub's menu entry derives from Control and holds no sub-items, unlike Telerik's
        /// RadMenuItem, which is a HeaderedItemsControl that can nest further items.
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(RadMenuItem), null);
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(RadMenuItem), null);

        public object Header { get; set; }
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

        public event RadRoutedEventHandler Click;

        protected override string HostText => Header?.ToString();

        protected override void HostClick()
        {
            // Click is raised, and the command is asked again, even when Command.CanExecute is
            // false; in Telerik an item whose command cannot execute is disabled, so it cannot be
            // clicked at all.
            if (!IsEnabled) return;
            Click?.Invoke(this, new RadRoutedEventArgs(this));
            if (Command != null && Command.CanExecute(CommandParameter)) Command.Execute(CommandParameter);
        }
    }

    /// <summary>Shows a web page inside the application (nothing is drawn: the host shows the address).</summary>
    public class RadHtmlPlaceholder : Control
    {
        public static readonly DependencyProperty SourceUrlProperty = DependencyProperty.Register("SourceUrl", typeof(Uri), typeof(RadHtmlPlaceholder), null);

        public Uri SourceUrl { get => (Uri)GetValue(SourceUrlProperty); set => SetValue(SourceUrlProperty, value); }

        protected override string HostText => SourceUrl?.OriginalString;
    }
}

namespace Telerik.Windows.Input
{
    public class MouseButtonEventArgs : RadRoutedEventArgs
    {
        internal MouseButtonEventArgs(System.Windows.Input.MouseButtonEventArgs args) { Source = args.OriginalSource; }
    }

    /// <summary>Mouse handlers that also hear events the element's children already handled (if asked to).</summary>
    public static class Mouse
    {
        public static void AddMouseDownHandler(DependencyObject element, EventHandler<MouseButtonEventArgs> handler, bool handledEventsToo)
            => Add(element, UIElement.MouseLeftButtonDownEvent, handler, handledEventsToo);

        public static void AddMouseUpHandler(DependencyObject element, EventHandler<MouseButtonEventArgs> handler, bool handledEventsToo)
            => Add(element, UIElement.MouseLeftButtonUpEvent, handler, handledEventsToo);

        private static void Add(DependencyObject element, RoutedEvent routedEvent, EventHandler<MouseButtonEventArgs> handler, bool handledEventsToo)
        {
            ((UIElement)element).AddHandler(routedEvent, new MouseButtonEventHandler((sender, e) =>
            {
                var args = new MouseButtonEventArgs(e) { Handled = e.Handled };
                handler(sender, args);
                if (args.Handled) e.Handled = true;
            }), handledEventsToo);
        }
    }
}
