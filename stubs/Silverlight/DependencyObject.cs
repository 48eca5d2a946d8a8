// Stand-in for the Silverlight runtime: dependency objects and dependency properties (values, defaults,
// changed callbacks, attached properties, bindings on properties). Nothing renders.
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Data;
using System.Windows.Threading;

namespace System.Windows
{
    public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

    public class PropertyMetadata
    {
        public PropertyMetadata(object defaultValue) : this(defaultValue, null) { }
        public PropertyMetadata(PropertyChangedCallback propertyChangedCallback) : this(null, propertyChangedCallback) { }
        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            DefaultValue = defaultValue;
            PropertyChangedCallback = propertyChangedCallback;
        }

        public object DefaultValue { get; internal set; }
        public PropertyChangedCallback PropertyChangedCallback { get; }
    }

    public class DependencyPropertyChangedEventArgs : EventArgs
    {
        public DependencyPropertyChangedEventArgs(DependencyProperty property, object oldValue, object newValue)
        {
            Property = property; OldValue = oldValue; NewValue = newValue;
        }

        public DependencyProperty Property { get; }
        public object OldValue { get; }
        public object NewValue { get; }
    }

    public sealed class DependencyProperty
    {
        public static readonly object UnsetValue = new object();

        private DependencyProperty(string pName, Type pType, Type pOwner, PropertyMetadata pMetadata, bool pAttached)
        {
            Name = pName;
            PropertyType = pType;
            OwnerType = pOwner;
            Metadata = pMetadata ?? new PropertyMetadata(null);
            IsAttached = pAttached;
            if (Metadata.DefaultValue == null && pType.IsValueType && Nullable.GetUnderlyingType(pType) == null)
                Metadata.DefaultValue = Activator.CreateInstance(pType);
        }

        public string Name { get; }
        public Type PropertyType { get; }
        public Type OwnerType { get; }
        public bool IsAttached { get; }
        internal PropertyMetadata Metadata { get; }

        public PropertyMetadata GetMetadata(Type forType) => Metadata;

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
            => new DependencyProperty(name, propertyType, ownerType, typeMetadata, false);

        public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata)
            => new DependencyProperty(name, propertyType, ownerType, defaultMetadata, true);

        /// <summary>Finds the property "<paramref name="pName"/>Property" declared on the type or its bases.</summary>
        internal static DependencyProperty Find(Type pType, string pName)
        {
            for (var lType = pType; lType != null; lType = lType.BaseType)
            {
                var lField = lType.GetField(pName + "Property", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (lField != null && lField.GetValue(null) is DependencyProperty lDp) return lDp;
                var lProp = lType.GetProperty(pName + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (lProp != null && lProp.GetValue(null) is DependencyProperty lDp2) return lDp2;
            }
            return null;
        }

        public override string ToString() => OwnerType.Name + "." + Name;
    }

    public abstract class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> _values = new Dictionary<DependencyProperty, object>();
        private Dictionary<DependencyProperty, BindingExpressionBase> _bindings;
        private Dictionary<DependencyProperty, object> _styleValues;

        /// <summary>Raised after any dependency property of this object changed (bindings listen to it).</summary>
        internal event Action<DependencyObject, DependencyProperty> AnyPropertyChanged;

        public Dispatcher Dispatcher => Deployment.Current.Dispatcher;

        public bool CheckAccess() => Dispatcher.CheckAccess();

        /// <summary>
        /// Neither this method nor SetValue or ClearValue checks the calling thread, so a call from
        /// a background thread runs here, unlike Silverlight, which throws
        /// UnauthorizedAccessException (invalid cross-thread access) when a dependency object is
        /// used off the thread that created it.
        /// </summary>
        public object GetValue(DependencyProperty dp)
        {
            if (_values.TryGetValue(dp, out var lValue)) return lValue;
            if (_styleValues != null && _styleValues.TryGetValue(dp, out lValue)) return lValue;
            return GetInheritedOrDefault(dp);
        }

        internal virtual object GetInheritedOrDefault(DependencyProperty dp) => dp.Metadata.DefaultValue;

        public object ReadLocalValue(DependencyProperty dp)
        {
            if (_bindings != null && _bindings.TryGetValue(dp, out var lBinding)) return lBinding;
            return _values.TryGetValue(dp, out var lValue) ? lValue : DependencyProperty.UnsetValue;
        }

        internal bool HasLocalValue(DependencyProperty dp) => _values.ContainsKey(dp);

        public void SetValue(DependencyProperty dp, object value)
        {
            // A value set from code replaces a one-way binding (as in Silverlight); a two-way binding stays.
            if (_bindings != null && _bindings.TryGetValue(dp, out var lExpr) && !lExpr.IsUpdatingTarget)
            {
                if (lExpr.KeepsOnLocalSet)
                {
                    SetValueCore(dp, value);
                    lExpr.OnTargetChanged();
                    return;
                }
                _bindings.Remove(dp);
                lExpr.Detach();
            }
            SetValueCore(dp, value);
        }

        internal void SetValueCore(DependencyProperty dp, object pValue)
        {
            var lOld = GetValue(dp);
            _values[dp] = pValue;
            RaiseIfChanged(dp, lOld, pValue);
        }

        public void ClearValue(DependencyProperty dp)
        {
            if (_bindings != null && _bindings.TryGetValue(dp, out var lExpr))
            {
                _bindings.Remove(dp);
                lExpr.Detach();
            }
            if (!_values.ContainsKey(dp)) return;
            var lOld = GetValue(dp);
            _values.Remove(dp);
            RaiseIfChanged(dp, lOld, GetValue(dp));
        }

        internal void SetStyleValue(DependencyProperty dp, object pValue)
        {
            var lOld = GetValue(dp);
            (_styleValues ??= new Dictionary<DependencyProperty, object>())[dp] = pValue;
            RaiseIfChanged(dp, lOld, GetValue(dp));
        }

        internal void RaiseIfChanged(DependencyProperty dp, object pOld, object pNew)
        {
            if (Equals(pOld, pNew)) return;
            OnPropertyChanged(new DependencyPropertyChangedEventArgs(dp, pOld, pNew));
        }

        /// <summary>Runs the property's changed callback and lets bindings and the element react.</summary>
        internal virtual void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            e.Property.Metadata.PropertyChangedCallback?.Invoke(this, e);
            AnyPropertyChanged?.Invoke(this, e.Property);
        }

        internal void SetBindingExpression(DependencyProperty dp, BindingExpressionBase pExpr)
        {
            _bindings ??= new Dictionary<DependencyProperty, BindingExpressionBase>();
            if (_bindings.TryGetValue(dp, out var lOld)) lOld.Detach();
            _bindings[dp] = pExpr;
        }

        internal BindingExpressionBase GetBindingExpressionCore(DependencyProperty dp)
            => _bindings != null && _bindings.TryGetValue(dp, out var lExpr) ? lExpr : null;

        internal IEnumerable<BindingExpressionBase> BindingExpressions
            => _bindings != null ? _bindings.Values : Array.Empty<BindingExpressionBase>();
    }
}
