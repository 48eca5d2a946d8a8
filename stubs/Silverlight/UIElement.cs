// Stand-in for the Silverlight runtime: UIElement and FrameworkElement (the element tree, routed events,
// Loaded/Unloaded, name scopes, resources, DataContext). Nothing is measured or drawn: ActualWidth is Width.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace System.Windows
{
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);
    public delegate void SizeChangedEventHandler(object sender, SizeChangedEventArgs e);

    public sealed class RoutedEvent
    {
        internal RoutedEvent(string pName, bool pBubbles) { Name = pName; Bubbles = pBubbles; }
        internal string Name { get; }
        internal bool Bubbles { get; }
        public override string ToString() => Name;
    }

    public class RoutedEventArgs : EventArgs
    {
        public RoutedEventArgs() { }
        public object OriginalSource { get; internal set; }
        internal RoutedEvent RoutedEvent { get; set; }
        /// <summary>Backs the Handled property of the argument types that have one.</summary>
        internal bool HandledCore { get; set; }
    }

    public class SizeChangedEventArgs : RoutedEventArgs
    {
        internal SizeChangedEventArgs(Size pPrevious, Size pNew) { PreviousSize = pPrevious; NewSize = pNew; }
        public Size PreviousSize { get; }
        public Size NewSize { get; }
    }

    public abstract class UIElement : DependencyObject
    {
        #region Routed events
        internal static readonly RoutedEvent GotFocusEvent = new RoutedEvent("GotFocus", true);
        internal static readonly RoutedEvent LostFocusEvent = new RoutedEvent("LostFocus", true);
        internal static readonly RoutedEvent MouseEnterEvent = new RoutedEvent("MouseEnter", false);
        internal static readonly RoutedEvent MouseLeaveEvent = new RoutedEvent("MouseLeave", false);
        internal static readonly RoutedEvent MouseMoveEvent = new RoutedEvent("MouseMove", true);
        public static readonly RoutedEvent KeyDownEvent = new RoutedEvent("KeyDown", true);
        public static readonly RoutedEvent KeyUpEvent = new RoutedEvent("KeyUp", true);
        public static readonly RoutedEvent MouseLeftButtonDownEvent = new RoutedEvent("MouseLeftButtonDown", true);
        public static readonly RoutedEvent MouseLeftButtonUpEvent = new RoutedEvent("MouseLeftButtonUp", true);
        public static readonly RoutedEvent MouseWheelEvent = new RoutedEvent("MouseWheel", true);
        #endregion

        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(UIElement), new PropertyMetadata(Visibility.Visible));
        public static readonly DependencyProperty OpacityProperty = DependencyProperty.Register("Opacity", typeof(double), typeof(UIElement), new PropertyMetadata(1.0));
        public static readonly DependencyProperty IsHitTestVisibleProperty = DependencyProperty.Register("IsHitTestVisible", typeof(bool), typeof(UIElement), new PropertyMetadata(true));

        private readonly List<UIElement> _children = new List<UIElement>();
        private Dictionary<RoutedEvent, List<(Delegate Handler, bool HandledToo)>> _handlers;
        private bool _isLive;

        internal UIElement LogicalParent { get; private set; }

        public Visibility Visibility { get => (Visibility)GetValue(VisibilityProperty); set => SetValue(VisibilityProperty, value); }
        public double Opacity { get => (double)GetValue(OpacityProperty); set => SetValue(OpacityProperty, value); }
        public bool IsHitTestVisible { get => (bool)GetValue(IsHitTestVisibleProperty); set => SetValue(IsHitTestVisibleProperty, value); }
        public Transform RenderTransform { get; set; }
        public Geometry Clip { get; set; }
        /// <summary>
        /// Always 0 by 0 here, since nothing is measured. Silverlight gives the size found by the
        /// element's last Measure.
        /// </summary>
        public Size DesiredSize => new Size(0, 0);

        #region Element tree
        /// <summary>The children this element holds, in order (the host describes and searches these).</summary>
        protected internal virtual IEnumerable<UIElement> LogicalChildren => _children;

        /// <summary>Makes <paramref name="pChild"/> a child of this element: it gets its parent, DataContext and Loaded.</summary>
        protected internal void AddLogicalChild(UIElement pChild)
        {
            if (pChild == null) return;
            if (pChild.LogicalParent == this) return;
            if (pChild.LogicalParent != null)
                throw new InvalidOperationException("Element is already the child of another element.");
            pChild.LogicalParent = this;
            _children.Add(pChild);
            pChild.OnParentChanged();
            if (_isLive && ChildrenAreLive) pChild.SetLive(true);
        }

        protected internal void RemoveLogicalChild(UIElement pChild)
        {
            if (pChild == null || pChild.LogicalParent != this) return;
            _children.Remove(pChild);
            pChild.LogicalParent = null;
            pChild.OnParentChanged();
            if (pChild._isLive) pChild.SetLive(false);
        }

        internal virtual void OnParentChanged() { }

        internal bool IsLive => _isLive;

        /// <summary>False while the children are out of the visual tree (the content of a tab that is not selected).</summary>
        protected internal virtual bool ChildrenAreLive => true;

        /// <summary>Brings the children into (or out of) the live tree after ChildrenAreLive changed.</summary>
        protected internal void RefreshChildrenLive()
        {
            foreach (var lChild in LogicalChildren.ToList()) lChild.SetLive(_isLive && ChildrenAreLive);
        }

        /// <summary>Joins (or leaves) the tree of the root visual or of an open window: Loaded/Unloaded follow.</summary>
        internal void SetLive(bool pLive)
        {
            if (_isLive == pLive) return;
            _isLive = pLive;
            foreach (var lChild in LogicalChildren.ToList()) lChild.SetLive(pLive && ChildrenAreLive);
            if (this is FrameworkElement lFe)
            {
                if (pLive) Deployment.Current.Dispatcher.BeginInvoke(new Action(() => { if (_isLive) lFe.RaiseLoaded(); }));
                else Deployment.Current.Dispatcher.BeginInvoke(new Action(() => { if (!_isLive) lFe.RaiseUnloaded(); }));
            }
        }
        #endregion

        #region Host hooks (System.Windows.Hosting drives and describes elements through these)
        /// <summary>The text this element shows, or null.</summary>
        protected internal virtual string HostText => null;

        /// <summary>A short state (checked, selection, ...) shown beside the element, or null.</summary>
        protected internal virtual string HostState => null;

        /// <summary>Does what a mouse click on this element does.</summary>
        protected internal virtual void HostClick()
        {
            (this as Control)?.Focus();
            var lDown = new MouseButtonEventArgs { Position = PointerPoint() };
            RaiseRoutedEvent(MouseLeftButtonDownEvent, lDown);
            RaiseRoutedEvent(MouseLeftButtonUpEvent, new MouseButtonEventArgs { Position = lDown.Position });
        }

        /// <summary>Types the text into this element (focus, keys, text); false when it takes no text.</summary>
        protected internal virtual bool HostType(string pText) => false;

        /// <summary>False when the children are not on screen (a closed popup or drop-down).</summary>
        protected internal virtual bool HostShowsChildren => true;

        /// <summary>Selects the item at <paramref name="pIndex"/>; false when this element has no items.</summary>
        protected internal virtual bool HostSelect(int pIndex) => false;

        /// <summary>The element that shows item <paramref name="pIndex"/> (a row, a container), or null.</summary>
        protected internal virtual UIElement HostItem(int pIndex) => null;
        #endregion

        #region Events
        public event KeyEventHandler KeyDown { add => AddHandler(KeyDownEvent, value, false); remove => RemoveHandler(KeyDownEvent, value); }
        public event KeyEventHandler KeyUp { add => AddHandler(KeyUpEvent, value, false); remove => RemoveHandler(KeyUpEvent, value); }
        public event RoutedEventHandler GotFocus { add => AddHandler(GotFocusEvent, value, false); remove => RemoveHandler(GotFocusEvent, value); }
        public event RoutedEventHandler LostFocus { add => AddHandler(LostFocusEvent, value, false); remove => RemoveHandler(LostFocusEvent, value); }
        public event MouseEventHandler MouseEnter { add => AddHandler(MouseEnterEvent, value, false); remove => RemoveHandler(MouseEnterEvent, value); }
        public event MouseEventHandler MouseLeave { add => AddHandler(MouseLeaveEvent, value, false); remove => RemoveHandler(MouseLeaveEvent, value); }
        public event MouseEventHandler MouseMove { add => AddHandler(MouseMoveEvent, value, false); remove => RemoveHandler(MouseMoveEvent, value); }
        public event MouseButtonEventHandler MouseLeftButtonDown { add => AddHandler(MouseLeftButtonDownEvent, value, false); remove => RemoveHandler(MouseLeftButtonDownEvent, value); }
        public event MouseButtonEventHandler MouseLeftButtonUp { add => AddHandler(MouseLeftButtonUpEvent, value, false); remove => RemoveHandler(MouseLeftButtonUpEvent, value); }
        public event MouseWheelEventHandler MouseWheel { add => AddHandler(MouseWheelEvent, value, false); remove => RemoveHandler(MouseWheelEvent, value); }

        public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
        {
            if (handler == null) return;
            _handlers ??= new Dictionary<RoutedEvent, List<(Delegate, bool)>>();
            if (!_handlers.TryGetValue(routedEvent, out var lList)) _handlers[routedEvent] = lList = new List<(Delegate, bool)>();
            lList.Add((handler, handledEventsToo));
        }

        public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)
        {
            if (_handlers == null || !_handlers.TryGetValue(routedEvent, out var lList)) return;
            var lIndex = lList.FindLastIndex(h => Equals(h.Handler, handler));
            if (lIndex >= 0) lList.RemoveAt(lIndex);
        }

        /// <summary>Raises a routed event from this element: class handling, then handlers, then up the parents if it bubbles.</summary>
        internal void RaiseRoutedEvent(RoutedEvent pEvent, RoutedEventArgs pArgs)
        {
            pArgs.RoutedEvent = pEvent;
            pArgs.OriginalSource ??= this;
            // Bubbling follows LogicalParent, the children this stub keeps, whereas Silverlight
            // routes the event through the visual tree.
            for (var lElement = this; lElement != null; lElement = pEvent.Bubbles ? lElement.LogicalParent : null)
            {
                lElement.OnRoutedEvent(pEvent, pArgs);
                if (lElement._handlers == null || !lElement._handlers.TryGetValue(pEvent, out var lList)) continue;
                foreach (var (lHandler, lHandledToo) in lList.ToList())
                {
                    if (pArgs.HandledCore && !lHandledToo) continue;
                    InvokeHandler(lHandler, lElement, pArgs);
                }
            }
        }

        /// <summary>Class handling of a routed event, before the element's own handlers (Control maps it to OnKeyDown etc.).</summary>
        internal virtual void OnRoutedEvent(RoutedEvent pEvent, RoutedEventArgs pArgs) { }

        internal static void InvokeHandler(Delegate pHandler, object pSender, object pArgs) => InvokeDelegate(pHandler, pSender, pArgs);

        /// <summary>Invokes a delegate of any type; what it throws comes out unwrapped.</summary>
        internal static void InvokeDelegate(Delegate pHandler, params object[] pArgs)
        {
            try
            {
                pHandler.DynamicInvoke(pArgs);
            }
            catch (TargetInvocationException lEx) when (lEx.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(lEx.InnerException).Throw();
            }
        }
        #endregion

        /// <summary>
        /// These three do nothing in this stub. Silverlight runs a layout pass, or marks the
        /// element as needing one.
        /// </summary>
        public void UpdateLayout() { }
        public void InvalidateMeasure() { }
        public void InvalidateArrange() { }

        /// <summary>
        /// Always returns true and takes no capture. Silverlight returns false when it cannot take
        /// the capture.
        /// </summary>
        public bool CaptureMouse() => true;
        public void ReleaseMouseCapture() { }

        /// <summary>
        /// Only margins and Canvas.Left/Top along the parent chain count, so alignment, panel
        /// placement and RenderTransform are ignored; Silverlight uses the laid-out positions and
        /// transforms. Example: a child of a root Canvas without margin, with Canvas.Left 30 and
        /// Margin.Left 5, gives X 35 against that root.
        /// </summary>
        public GeneralTransform TransformToVisual(UIElement visual)
        {
            var lOffset = OffsetToRoot() - (visual?.OffsetToRoot() ?? new Vector2());
            return new TranslateTransform { X = lOffset.X, Y = lOffset.Y };
        }

        /// <summary>Where the host puts the pointer on this element: its middle, from the root.</summary>
        internal Point PointerPoint()
        {
            var lOffset = OffsetToRoot();
            var lSize = this is FrameworkElement lFe ? new Size(lFe.ActualWidth, lFe.ActualHeight) : new Size(0, 0);
            return new Point(lOffset.X + lSize.Width / 2, lOffset.Y + lSize.Height / 2);
        }

        internal Vector2 OffsetToRoot()
        {
            var lSum = new Vector2();
            for (var lElement = this; lElement != null; lElement = lElement.LogicalParent)
                if (lElement is FrameworkElement lFe)
                {
                    lSum.X += lFe.Margin.Left + (lFe.LogicalParent is Canvas ? Canvas.GetLeft(lFe) : 0);
                    lSum.Y += lFe.Margin.Top + (lFe.LogicalParent is Canvas ? Canvas.GetTop(lFe) : 0);
                }
            return lSum;
        }

        internal struct Vector2
        {
            public double X, Y;
            public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2 { X = a.X - b.X, Y = a.Y - b.Y };
        }
    }

    public abstract class FrameworkElement : UIElement
    {
        public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(FrameworkElement), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty DataContextProperty = DependencyProperty.Register("DataContext", typeof(object), typeof(FrameworkElement), new PropertyMetadata(null));
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(double), typeof(FrameworkElement), new PropertyMetadata(double.NaN, OnSizePropertyChanged));
        public static readonly DependencyProperty HeightProperty = DependencyProperty.Register("Height", typeof(double), typeof(FrameworkElement), new PropertyMetadata(double.NaN, OnSizePropertyChanged));
        public static readonly DependencyProperty MarginProperty = DependencyProperty.Register("Margin", typeof(Thickness), typeof(FrameworkElement), null);
        public static readonly DependencyProperty TagProperty = DependencyProperty.Register("Tag", typeof(object), typeof(FrameworkElement), null);
        public static readonly DependencyProperty StyleProperty = DependencyProperty.Register("Style", typeof(Style), typeof(FrameworkElement), new PropertyMetadata(null, (d, e) => (e.NewValue as Style)?.ApplyTo((FrameworkElement)d)));
        public static readonly DependencyProperty LanguageProperty = DependencyProperty.Register("Language", typeof(XmlLanguage), typeof(FrameworkElement), null);

        private ResourceDictionary _resources;

        /// <summary>The names of the XAML this element is the root of (a XAML file's names belong to its root).</summary>
        internal Dictionary<string, object> NameScope { get; set; }

        public string Name { get => (string)GetValue(NameProperty); set => SetValue(NameProperty, value); }
        public object Tag { get => GetValue(TagProperty); set => SetValue(TagProperty, value); }
        public object DataContext { get => GetValue(DataContextProperty); set => SetValue(DataContextProperty, value); }
        public double Width { get => (double)GetValue(WidthProperty); set => SetValue(WidthProperty, value); }
        public double Height { get => (double)GetValue(HeightProperty); set => SetValue(HeightProperty, value); }
        public double MinWidth { get; set; }
        public double MinHeight { get; set; }
        public double MaxWidth { get; set; } = double.PositiveInfinity;
        public double MaxHeight { get; set; } = double.PositiveInfinity;
        /// <summary>
        /// Silverlight reports the width from its last layout pass. Here an unset Width gives the
        /// larger of FilledSize and ContentSize. Example: a stretched child with margins 10 and 10
        /// in a one-cell Grid of Width 200 gives 200 - 20 = 180.
        /// </summary>
        public double ActualWidth => double.IsNaN(Width) ? Math.Max(FilledSize(true), ContentSize.Width) : Width;
        public double ActualHeight => double.IsNaN(Height) ? Math.Max(FilledSize(false), ContentSize.Height) : Height;
        /// <summary>What the children of an element without a size of its own take: none (a Grid spans its children).</summary>
        internal virtual Size ContentSize => new Size(0, 0);
        public Thickness Margin { get => (Thickness)GetValue(MarginProperty); set => SetValue(MarginProperty, value); }
        public HorizontalAlignment HorizontalAlignment { get; set; } = HorizontalAlignment.Stretch;
        public VerticalAlignment VerticalAlignment { get; set; } = VerticalAlignment.Stretch;
        public Style Style { get => (Style)GetValue(StyleProperty); set => SetValue(StyleProperty, value); }
        public XmlLanguage Language { get => (XmlLanguage)GetValue(LanguageProperty); set => SetValue(LanguageProperty, value); }
        public Cursor Cursor { get; set; }
        public FlowDirection FlowDirection { get; set; }
        public DependencyObject Parent => LogicalParent;

        public ResourceDictionary Resources
        {
            get => _resources ??= new ResourceDictionary();
            set => _resources = value;
        }

        internal bool HasResources => _resources != null;

        public event RoutedEventHandler Loaded;
        public event RoutedEventHandler Unloaded;
        public event SizeChangedEventHandler SizeChanged;

        internal void RaiseLoaded() => Loaded?.Invoke(this, new RoutedEventArgs { OriginalSource = this });
        internal void RaiseUnloaded() => Unloaded?.Invoke(this, new RoutedEventArgs { OriginalSource = this });

        private static void OnSizePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var lElement = (FrameworkElement)d;
            var lOld = e.Property == WidthProperty ? new Size(Clean((double)e.OldValue), lElement.ActualHeight) : new Size(lElement.ActualWidth, Clean((double)e.OldValue));
            var lNew = new Size(lElement.ActualWidth, lElement.ActualHeight);
            // Queued each time Width or Height is set, and only when a handler is already
            // attached, with sizes read from the properties. Silverlight raises SizeChanged after
            // a layout pass changes ActualWidth or ActualHeight.
            if (lElement.SizeChanged != null)
                Deployment.Current.Dispatcher.BeginInvoke(new Action(() => lElement.SizeChanged?.Invoke(lElement, new SizeChangedEventArgs(lOld, lNew) { OriginalSource = lElement })));
        }

        private static double Clean(double pValue) => double.IsNaN(pValue) ? 0 : pValue;

        /// <summary>Without a size of its own: an image is as large as its bitmap; a stretched element fills a one-cell grid
        /// of a set size, less the margins on the way (only set sizes are read, nothing is measured).</summary>
        private double FilledSize(bool pWidth)
        {
            if (this is Controls.Image lImage && lImage.Source is Media.Imaging.BitmapSource lBitmap)
                return pWidth ? lBitmap.PixelWidth : lBitmap.PixelHeight;
            double lMargins = 0;
            for (FrameworkElement lElement = this; lElement.LogicalParent is Controls.Grid lGrid && lGrid.RowDefinitions.Count <= 1 && lGrid.ColumnDefinitions.Count <= 1
                && (pWidth ? lElement.HorizontalAlignment == HorizontalAlignment.Stretch : lElement.VerticalAlignment == VerticalAlignment.Stretch); lElement = lGrid)
            {
                lMargins += pWidth ? lElement.Margin.Left + lElement.Margin.Right : lElement.Margin.Top + lElement.Margin.Bottom;
                var lSize = pWidth ? lGrid.Width : lGrid.Height;
                if (!double.IsNaN(lSize))
                    return Math.Max(0, lSize - lMargins);
            }
            return 0;
        }

        #region DataContext and language inheritance
        internal override object GetInheritedOrDefault(DependencyProperty dp)
        {
            if ((dp == DataContextProperty || dp == LanguageProperty) && LogicalParent is FrameworkElement lParent)
                return lParent.GetValue(dp);
            if (dp == LanguageProperty) return XmlLanguage.GetLanguage("en-US");
            return base.GetInheritedOrDefault(dp);
        }

        internal override void OnParentChanged()
        {
            if (!HasLocalValue(DataContextProperty)) OnDataContextChanged();
        }

        internal override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == DataContextProperty || e.Property == LanguageProperty) OnDataContextChanged();
        }

        private void OnInheritedDataContextChanged()
        {
            if (HasLocalValue(DataContextProperty)) return;
            OnDataContextChanged();
        }

        /// <summary>The DataContext seen here changed: bindings that read it are evaluated anew, and so on down.</summary>
        private void OnDataContextChanged()
        {
            foreach (var lExpr in BindingExpressions.ToList())
                if (lExpr != GetBindingExpressionCore(DataContextProperty)) lExpr.OnDataContextChanged();
            foreach (var lChild in LogicalChildren.ToList())
                (lChild as FrameworkElement)?.OnInheritedDataContextChanged();
        }
        #endregion

        public object FindName(string name)
        {
            for (UIElement lElement = this; lElement != null; lElement = lElement.LogicalParent)
                if (lElement is FrameworkElement lFe && lFe.NameScope != null && lFe.NameScope.TryGetValue(name, out var lFound))
                    return lFound;
            return null;
        }

        /// <summary>Finds a resource by key from here up to the application's resources.</summary>
        internal object FindResource(object pKey)
        {
            for (UIElement lElement = this; lElement != null; lElement = lElement.LogicalParent)
                if (lElement is FrameworkElement lFe && lFe.HasResources && lFe.Resources.Contains(pKey))
                    return lFe.Resources[pKey];
            var lApp = Application.Current;
            return lApp != null && lApp.Resources.Contains(pKey) ? lApp.Resources[pKey] : null;
        }

        public BindingExpression SetBinding(DependencyProperty dp, Binding binding)
        {
            var lExpr = new BindingExpression(this, dp, binding);
            SetBindingExpression(dp, lExpr);
            lExpr.Attach();
            return lExpr;
        }

        public BindingExpression GetBindingExpression(DependencyProperty dp) => GetBindingExpressionCore(dp) as BindingExpression;

        protected virtual Size MeasureOverride(Size availableSize) => availableSize;
        protected virtual Size ArrangeOverride(Size finalSize) => finalSize;
        public virtual void OnApplyTemplate() { }
    }
}
