// Stand-in for the Silverlight runtime: data binding (System.Windows.Data). A binding reads its path from the
// Source, the element named by ElementName, the element itself (RelativeSource Self) or the inherited DataContext,
// follows INotifyPropertyChanged and dependency property changes along the path, and writes TwoWay changes back.
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Markup;

namespace System.Windows.Data
{
    public enum BindingMode { OneWay = 1, OneTime = 2, TwoWay = 3 }
    public enum UpdateSourceTrigger { Default = 0, PropertyChanged = 1, Explicit = 3 }
    public enum RelativeSourceMode { TemplatedParent = 1, Self = 2 }

    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public class RelativeSource
    {
        public RelativeSource() { }
        public RelativeSource(RelativeSourceMode mode) { Mode = mode; }
        public RelativeSourceMode Mode { get; set; }
    }

    public class Binding
    {
        public Binding() { }
        public Binding(string path) { Path = new PropertyPath(path); }

        public PropertyPath Path { get; set; }
        public BindingMode Mode { get; set; } = BindingMode.OneWay;
        public UpdateSourceTrigger UpdateSourceTrigger { get; set; }
        public IValueConverter Converter { get; set; }
        public object ConverterParameter { get; set; }
        public CultureInfo ConverterCulture { get; set; }
        public string StringFormat { get; set; }
        public string ElementName { get; set; }
        public object Source { get; set; }
        public RelativeSource RelativeSource { get; set; }
        public object FallbackValue { get; set; }
        public object TargetNullValue { get; set; }
        public bool ValidatesOnExceptions { get; set; }
        public bool NotifyOnValidationError { get; set; }
    }

    public abstract class BindingExpressionBase
    {
        internal bool IsUpdatingTarget { get; set; }
        internal abstract bool KeepsOnLocalSet { get; }
        internal abstract void Attach();
        internal abstract void Detach();
        internal abstract void OnTargetChanged();
        internal abstract void OnDataContextChanged();
    }

    public sealed class BindingExpression : BindingExpressionBase
    {
        private readonly DependencyObject _target;
        private readonly DependencyProperty _property;
        private readonly List<Action> _unsubscribe = new List<Action>();
        private object _leafOwner;
        private string _leafName;
        private bool _sourceDirty;

        internal BindingExpression(DependencyObject pTarget, DependencyProperty pProperty, Binding pBinding)
        {
            _target = pTarget;
            _property = pProperty;
            ParentBinding = pBinding;
        }

        public Binding ParentBinding { get; }
        public object DataItem { get; private set; }

        /// <summary>Where ElementName is looked up (the XAML root or template the binding came from).</summary>
        internal FrameworkElement NameScopeRoot { get; set; }

        internal override bool KeepsOnLocalSet => ParentBinding.Mode == BindingMode.TwoWay;

        private bool UpdatesOnLostFocus
            => ParentBinding.UpdateSourceTrigger == UpdateSourceTrigger.Default && _target is TextBox && _property == TextBox.TextProperty;

        internal override void Attach() => Evaluate();

        internal override void Detach() => Unsubscribe();

        internal override void OnDataContextChanged()
        {
            if (ParentBinding.Source == null && ParentBinding.ElementName == null && ParentBinding.RelativeSource == null) Evaluate();
        }

        internal override void OnTargetChanged()
        {
            if (ParentBinding.Mode != BindingMode.TwoWay) return;
            if (UpdatesOnLostFocus || ParentBinding.UpdateSourceTrigger == UpdateSourceTrigger.Explicit) { _sourceDirty = true; return; }
            UpdateSource();
        }

        #region Reading the source
        private object FindSourceRoot(out bool pFound)
        {
            pFound = true;
            if (ParentBinding.Source != null) return ParentBinding.Source;
            // RelativeSource TemplatedParent is not handled here, so such a binding falls through
            // to ElementName and then the DataContext, unlike Silverlight, which binds it to the
            // templated parent.
            if (ParentBinding.RelativeSource?.Mode == RelativeSourceMode.Self) return _target;
            if (ParentBinding.ElementName != null)
            {
                var lFound = NameScopeRoot?.FindName(ParentBinding.ElementName) ?? (_target as FrameworkElement)?.FindName(ParentBinding.ElementName);
                pFound = lFound != null;
                return lFound;
            }
            var lElement = _target as FrameworkElement;
            if (_property == FrameworkElement.DataContextProperty) return (lElement?.LogicalParent as FrameworkElement)?.DataContext;
            return lElement?.DataContext;
        }

        /// <summary>Walks the path from the source, listening to every step, and gives the target the value.</summary>
        private void Evaluate()
        {
            Unsubscribe();
            var lCurrent = FindSourceRoot(out var lFound);
            DataItem = lCurrent;
            var lSegments = PropertyPathWalker.Split(ParentBinding.Path?.Path);
            _leafOwner = null;
            _leafName = null;
            var lResolved = lFound && (lCurrent != null || lSegments.Length == 0);
            for (var i = 0; i < lSegments.Length && lResolved; i++)
            {
                Listen(lCurrent, lSegments[i]);
                _leafOwner = lCurrent;
                _leafName = lSegments[i];
                if (!PropertyPathWalker.TryGetStep(lCurrent, lSegments[i], out lCurrent)) { lResolved = false; break; }
                if (lCurrent == null && i < lSegments.Length - 1) lResolved = false;
            }
            if (!lFound && _target is FrameworkElement lTarget) WaitForLoad(lTarget);
            SetTarget(lResolved ? lCurrent : DependencyProperty.UnsetValue);
        }

        private void WaitForLoad(FrameworkElement pTarget)
        {
            RoutedEventHandler lHandler = null;
            lHandler = (s, e) => { pTarget.Loaded -= lHandler; Evaluate(); };
            pTarget.Loaded += lHandler;
            _unsubscribe.Add(() => pTarget.Loaded -= lHandler);
        }

        private void Listen(object pOwner, string pStep)
        {
            var lName = PropertyPathWalker.NameOf(pStep);
            if (pOwner is INotifyPropertyChanged lNotify)
            {
                PropertyChangedEventHandler lHandler = (s, e) => { if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == lName) Evaluate(); };
                lNotify.PropertyChanged += lHandler;
                _unsubscribe.Add(() => lNotify.PropertyChanged -= lHandler);
            }
            if (pOwner is DependencyObject lDo && DependencyProperty.Find(lDo.GetType(), lName) is DependencyProperty lDp)
            {
                Action<DependencyObject, DependencyProperty> lHandler = (o, p) => { if (p == lDp) Evaluate(); };
                lDo.AnyPropertyChanged += lHandler;
                _unsubscribe.Add(() => lDo.AnyPropertyChanged -= lHandler);
            }
        }

        private void Unsubscribe()
        {
            foreach (var lAction in _unsubscribe) lAction();
            _unsubscribe.Clear();
        }

        private CultureInfo Culture
        {
            get
            {
                if (ParentBinding.ConverterCulture != null) return ParentBinding.ConverterCulture;
                var lTag = (_target as FrameworkElement)?.Language?.IetfLanguageTag;
                try { return string.IsNullOrEmpty(lTag) ? CultureInfo.GetCultureInfo("en-US") : CultureInfo.GetCultureInfo(lTag); }
                catch (CultureNotFoundException) { return CultureInfo.InvariantCulture; }
            }
        }

        private void SetTarget(object pValue)
        {
            var lType = _property.PropertyType;
            object lValue;
            if (pValue == DependencyProperty.UnsetValue)
                lValue = ParentBinding.FallbackValue ?? _property.Metadata.DefaultValue;
            else
            {
                lValue = pValue;
                if (ParentBinding.Converter != null) lValue = ParentBinding.Converter.Convert(lValue, lType, ParentBinding.ConverterParameter, Culture);
                if (lValue == null && ParentBinding.TargetNullValue != null) lValue = ParentBinding.TargetNullValue;
                else if (!string.IsNullOrEmpty(ParentBinding.StringFormat) && lValue != null)
                    lValue = string.Format(Culture, ParentBinding.StringFormat.Contains("{") ? ParentBinding.StringFormat : "{0:" + ParentBinding.StringFormat + "}", lValue);
            }
            lValue = ToTargetType(lValue, lType);
            IsUpdatingTarget = true;
            try { _target.SetValue(_property, lValue); }
            finally { IsUpdatingTarget = false; }
        }

        private object ToTargetType(object pValue, Type pType)
        {
            if (pValue == null || pType.IsInstanceOfType(pValue)) return pValue;
            if (pType == typeof(string)) return System.Convert.ToString(pValue, Culture);
            try
            {
                if (pValue is string lText) return XamlValues.Convert(lText, pType);
                return System.Convert.ChangeType(pValue, Nullable.GetUnderlyingType(pType) ?? pType, Culture);
            }
            catch (Exception lEx) when (lEx is FormatException || lEx is InvalidCastException || lEx is OverflowException || lEx is ArgumentException)
            {
                return _property.Metadata.DefaultValue;
            }
        }
        #endregion

        #region Writing back (TwoWay)
        /// <summary>Writes the target's value to the source (TextBox text does this when it loses the focus).</summary>
        public void UpdateSource()
        {
            if (ParentBinding.Mode != BindingMode.TwoWay || _leafOwner == null || _leafName == null) return;
            _sourceDirty = false;
            var lProperty = PropertyPathWalker.FindProperty(_leafOwner.GetType(), PropertyPathWalker.NameOf(_leafName));
            if (lProperty == null || !lProperty.CanWrite) return;
            var lValue = _target.GetValue(_property);
            // ValidatesOnExceptions and NotifyOnValidationError are never read, so a failed write
            // is always dropped silently, unlike Silverlight, where ValidatesOnExceptions records
            // a validation error and NotifyOnValidationError also raises BindingValidationError.
            try
            {
                if (ParentBinding.Converter != null)
                    lValue = ParentBinding.Converter.ConvertBack(lValue, lProperty.PropertyType, ParentBinding.ConverterParameter, Culture);
                else lValue = ToSourceType(lValue, lProperty.PropertyType);
                lProperty.SetValue(_leafOwner, lValue);
            }
            catch (Exception lEx) when (lEx is FormatException || lEx is InvalidCastException || lEx is OverflowException || lEx is ArgumentException || lEx is TargetInvocationException)
            {
                // a value the source does not take is a validation error: the source keeps its value
            }
        }

        internal bool IsSourceDirty => _sourceDirty;

        private object ToSourceType(object pValue, Type pType)
        {
            var lType = Nullable.GetUnderlyingType(pType) ?? pType;
            if (pValue == null || pType.IsInstanceOfType(pValue)) return pValue;
            if (pValue is string lText)
            {
                if (lText.Length == 0 && (Nullable.GetUnderlyingType(pType) != null || !pType.IsValueType)) return null;
                if (lType == typeof(decimal)) return decimal.Parse(lText, NumberStyles.Any, Culture);
                if (lType == typeof(double)) return double.Parse(lText, NumberStyles.Any, Culture);
                if (lType == typeof(float)) return float.Parse(lText, NumberStyles.Any, Culture);
                if (lType == typeof(int)) return int.Parse(lText, NumberStyles.Any, Culture);
                if (lType == typeof(long)) return long.Parse(lText, NumberStyles.Any, Culture);
                if (lType == typeof(DateTime)) return DateTime.Parse(lText, Culture);
                return XamlValues.Convert(lText, lType);
            }
            return System.Convert.ChangeType(pValue, lType, Culture);
        }
        #endregion
    }

    /// <summary>Reads property paths ("A.B.C", "Items[0]") on plain objects.</summary>
    internal static class PropertyPathWalker
    {
        internal static string[] Split(string pPath)
            => string.IsNullOrWhiteSpace(pPath) || pPath.Trim() == "." ? Array.Empty<string>() : pPath.Split('.').Select(s => s.Trim()).ToArray();

        internal static string NameOf(string pStep)
        {
            var lBracket = pStep.IndexOf('[');
            return lBracket >= 0 ? pStep.Substring(0, lBracket) : pStep;
        }

        internal static PropertyInfo FindProperty(Type pType, string pName)
        {
            for (var lType = pType; lType != null; lType = lType.BaseType)
            {
                var lProp = lType.GetProperty(pName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (lProp != null && lProp.GetIndexParameters().Length == 0) return lProp;
            }
            return pType.GetInterfaces().Select(i => i.GetProperty(pName)).FirstOrDefault(p => p != null);
        }

        internal static bool TryGetStep(object pOwner, string pStep, out object pValue)
        {
            pValue = null;
            if (pOwner == null) return false;
            var lName = NameOf(pStep);
            object lValue = pOwner;
            if (lName.Length > 0)
            {
                var lProp = FindProperty(pOwner.GetType(), lName);
                if (lProp == null) return false;
                lValue = lProp.GetValue(lProp.GetMethod.IsStatic ? null : pOwner);
            }
            var lBracket = pStep.IndexOf('[');
            if (lBracket >= 0 && lValue != null)
            {
                var lIndex = pStep.Substring(lBracket + 1).TrimEnd(']');
                if (lValue is Collections.IList lList && int.TryParse(lIndex, out var i)) lValue = i < lList.Count ? lList[i] : null;
                else
                {
                    var lIndexer = lValue.GetType().GetProperty("Item", new[] { typeof(string) });
                    lValue = lIndexer?.GetValue(lValue, new object[] { lIndex });
                }
            }
            pValue = lValue;
            return true;
        }

        internal static object GetValue(object pSource, string pPath)
        {
            var lCurrent = pSource;
            foreach (var lStep in Split(pPath))
                if (!TryGetStep(lCurrent, lStep, out lCurrent)) return null;
            return lCurrent;
        }
    }
}
