// Stand-in for the Silverlight runtime: value types and enums of System.Windows, styles, templates and resources.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Markup;

namespace System.Windows
{
    public enum HorizontalAlignment { Left, Center, Right, Stretch }
    public enum VerticalAlignment { Top, Center, Bottom, Stretch }
    public enum TextWrapping { NoWrap = 1, Wrap = 2 }
    public enum TextTrimming { None = 0, WordEllipsis = 1 }
    public enum TextAlignment { Center, Left, Right, Justify }
    public enum FlowDirection { LeftToRight, RightToLeft }
    public enum GridUnitType { Auto, Pixel, Star }
    public enum MessageBoxButton { OK = 0, OKCancel = 1 }
    public enum MessageBoxResult { None = 0, OK = 1, Cancel = 2, Yes = 6, No = 7 }
    public enum InstallState { NotInstalled, Installing, Installed, InstallFailed }

    public struct Point
    {
        public Point(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
        public override string ToString() => X.ToString(CultureInfo.CurrentCulture) + "," + Y.ToString(CultureInfo.CurrentCulture);
    }

    public struct Size
    {
        /// <summary>
        /// A negative width or height is stored as given here, whereas Silverlight's Size
        /// constructor throws ArgumentException for a negative width or height.
        /// </summary>
        public Size(double width, double height) { Width = width; Height = height; }
        public double Width { get; set; }
        public double Height { get; set; }
        public static Size Empty => new Size(double.NegativeInfinity, double.NegativeInfinity);
        public override string ToString() => Width + "," + Height;
    }

    public struct Rect
    {
        /// <summary>
        /// A negative width or height is kept as given here, while Silverlight's Rect constructor
        /// throws ArgumentException for either one.
        /// </summary>
        public Rect(double x, double y, double width, double height) { X = x; Y = y; Width = width; Height = height; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    public struct CornerRadius
    {
        public CornerRadius(double uniformRadius) : this(uniformRadius, uniformRadius, uniformRadius, uniformRadius) { }
        public CornerRadius(double topLeft, double topRight, double bottomRight, double bottomLeft)
        {
            TopLeft = topLeft; TopRight = topRight; BottomRight = bottomRight; BottomLeft = bottomLeft;
        }
        public double TopLeft { get; set; }
        public double TopRight { get; set; }
        public double BottomRight { get; set; }
        public double BottomLeft { get; set; }
    }

    public struct GridLength
    {
        public GridLength(double pixels) : this(pixels, GridUnitType.Pixel) { }
        /// <summary>
        /// Any value is accepted here, including negative, NaN or infinite ones, whereas
        /// Silverlight's GridLength constructor throws ArgumentException for such values.
        /// </summary>
        public GridLength(double value, GridUnitType type) { Value = value; GridUnitType = type; }
        public double Value { get; }
        public GridUnitType GridUnitType { get; }
        public bool IsAuto => GridUnitType == GridUnitType.Auto;
        public bool IsStar => GridUnitType == GridUnitType.Star;
        public bool IsAbsolute => GridUnitType == GridUnitType.Pixel;
        public static GridLength Auto => new GridLength(1, GridUnitType.Auto);
        public override string ToString() => IsAuto ? "Auto" : IsStar ? Value + "*" : Value.ToString(CultureInfo.InvariantCulture);
    }

    public struct Duration
    {
        public Duration(TimeSpan timeSpan) { TimeSpan = timeSpan; HasTimeSpan = true; }
        /// <summary>
        /// On Automatic this gives the default TimeSpan.Zero here, whereas Silverlight's
        /// Duration.TimeSpan throws InvalidOperationException when HasTimeSpan is false.
        /// </summary>
        public TimeSpan TimeSpan { get; }
        public bool HasTimeSpan { get; }
        public static Duration Automatic => new Duration();
        public static implicit operator Duration(TimeSpan timeSpan) => new Duration(timeSpan);
    }

    public struct FontWeight
    {
        internal FontWeight(int pWeight, string pName) { Weight = pWeight; _name = pName; }
        private readonly string _name;
        internal int Weight { get; }
        public override string ToString() => _name ?? "Normal";
        public override bool Equals(object obj) => obj is FontWeight w && w.Weight == Weight;
        public override int GetHashCode() => Weight;
        public static bool operator ==(FontWeight a, FontWeight b) => a.Weight == b.Weight;
        public static bool operator !=(FontWeight a, FontWeight b) => a.Weight != b.Weight;
    }

    public static class FontWeights
    {
        public static FontWeight Normal => new FontWeight(400, "Normal");
        public static FontWeight SemiBold => new FontWeight(600, "SemiBold");
        public static FontWeight Bold => new FontWeight(700, "Bold");
    }

    public struct FontStyle
    {
        internal FontStyle(string pName) { _name = pName; }
        private readonly string _name;
        public override string ToString() => _name ?? "Normal";
    }

    public static class FontStyles
    {
        public static FontStyle Normal => new FontStyle("Normal");
        public static FontStyle Italic => new FontStyle("Italic");
    }

    public sealed class PropertyPath
    {
        public PropertyPath(string path) { Path = path ?? string.Empty; }
        public PropertyPath(object parameter) { Path = parameter?.ToString() ?? string.Empty; }
        public string Path { get; }
    }

    public abstract class SetterBase : DependencyObject { }

    public sealed class Setter : SetterBase
    {
        public Setter() { }
        public Setter(DependencyProperty property, object value) { Property = property; Value = value; }
        public DependencyProperty Property { get; set; }
        public object Value { get; set; }
        /// <summary>The property name as the XAML gave it, resolved against Style.TargetType when applied.</summary>
        internal string PropertyName { get; set; }
    }

    [ContentProperty("Setters")]
    public sealed class Style : DependencyObject
    {
        public Style() { }
        public Style(Type targetType) { TargetType = targetType; }
        public Type TargetType { get; set; }
        public Style BasedOn { get; set; }
        public IList<SetterBase> Setters { get; } = new List<SetterBase>();

        /// <summary>Gives the element the setters' values (local values still win).</summary>
        internal void ApplyTo(FrameworkElement pElement)
        {
            BasedOn?.ApplyTo(pElement);
            foreach (var lSetter in Setters)
            {
                if (lSetter is not Setter s) continue;
                var lDp = s.Property ?? DependencyProperty.Find(pElement.GetType(), s.PropertyName);
                if (lDp == null) continue;
                pElement.SetStyleValue(lDp, s.Value is string lText && lDp.PropertyType != typeof(string) && lDp.PropertyType != typeof(object)
                    ? XamlValues.Convert(lText, lDp.PropertyType) : s.Value);
            }
        }
    }

    public class ResourceDictionary : DependencyObject, IDictionary<object, object>, IDictionary
    {
        private readonly Dictionary<object, object> _items = new Dictionary<object, object>();

        public object this[object key]
        {
            get => key != null && _items.TryGetValue(key, out var lValue) ? lValue : null;
            set => _items[key] = value;
        }

        public int Count => _items.Count;
        public ICollection<object> Keys => _items.Keys;
        public ICollection<object> Values => _items.Values;
        public bool IsReadOnly => false;
        public void Add(object key, object value) => _items.Add(key, value);
        public bool Contains(object key) => key != null && _items.ContainsKey(key);
        public bool ContainsKey(object key) => Contains(key);
        public bool Remove(object key) => _items.Remove(key);
        public void Clear() => _items.Clear();
        public bool TryGetValue(object key, out object value) => _items.TryGetValue(key, out value);
        public void Add(KeyValuePair<object, object> item) => _items.Add(item.Key, item.Value);
        public bool Contains(KeyValuePair<object, object> item) => ((ICollection<KeyValuePair<object, object>>)_items).Contains(item);
        public void CopyTo(KeyValuePair<object, object>[] array, int arrayIndex) => ((ICollection<KeyValuePair<object, object>>)_items).CopyTo(array, arrayIndex);
        public bool Remove(KeyValuePair<object, object> item) => _items.Remove(item.Key);
        public IEnumerator<KeyValuePair<object, object>> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
        bool IDictionary.IsFixedSize => false;
        ICollection IDictionary.Keys => _items.Keys;
        ICollection IDictionary.Values => _items.Values;
        void IDictionary.Remove(object key) => _items.Remove(key);
        IDictionaryEnumerator IDictionary.GetEnumerator() => _items.GetEnumerator();
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);
    }

    /// <summary>A piece of XAML kept to be stamped out anew for each use (events go to the XAML's root object).</summary>
    public abstract class FrameworkTemplate : DependencyObject
    {
        internal Func<DependencyObject> Factory { get; set; }
    }

    public class DataTemplate : FrameworkTemplate
    {
        public DependencyObject LoadContent() => Factory?.Invoke();
    }

    [ContentProperty("Storyboard")]
    public sealed class VisualState : DependencyObject
    {
        public string Name { get; internal set; }
        public Media.Animation.Storyboard Storyboard { get; set; }
    }

    [ContentProperty("States")]
    public sealed class VisualStateGroup : DependencyObject
    {
        public string Name { get; internal set; }
        public IList States { get; } = new List<VisualState>();
        public VisualState CurrentState { get; internal set; }
    }

    public class VisualStateManager : DependencyObject
    {
        public static readonly DependencyProperty VisualStateGroupsProperty = DependencyProperty.RegisterAttached("VisualStateGroups", typeof(IList), typeof(VisualStateManager), null);

        public static IList GetVisualStateGroups(FrameworkElement obj)
        {
            if (obj.GetValue(VisualStateGroupsProperty) is IList lList) return lList;
            lList = new List<VisualStateGroup>();
            obj.SetValue(VisualStateGroupsProperty, lList);
            return lList;
        }

        /// <summary>Goes to the named state of the control's groups (nothing is drawn, so the state is only recorded).</summary>
        public static bool GoToState(Controls.Control control, string stateName, bool useTransitions)
        {
            // useTransitions is ignored here, and the search stops at the first matching state in
            // the groups of any logical child. Silverlight uses the flag to decide whether
            // VisualTransitions play, and it searches only the groups on the root of the control's
            // template.
            foreach (var lChild in control.LogicalChildren)
                if (lChild is FrameworkElement lRoot)
                    foreach (VisualStateGroup lGroup in GetVisualStateGroups(lRoot))
                        foreach (VisualState lState in lGroup.States)
                            if (lState.Name == stateName) { lGroup.CurrentState = lState; return true; }
            return false;
        }
    }
}
