// Stand-in for the Silverlight runtime: the controls of System.Windows.Controls (and .Primitives) the program
// uses, with their real class hierarchy. Input comes from the host (System.Windows.Hosting); nothing is drawn.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public enum Orientation { Vertical, Horizontal }
    public enum ScrollBarVisibility { Disabled, Auto, Hidden, Visible }
    public enum ClickMode { Release, Press, Hover }

    public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class TextChangedEventArgs : RoutedEventArgs { }

    public class SelectionChangedEventArgs : RoutedEventArgs
    {
        public SelectionChangedEventArgs(IList removedItems, IList addedItems)
        {
            RemovedItems = removedItems; AddedItems = addedItems;
        }
        public IList AddedItems { get; }
        public IList RemovedItems { get; }
    }

    public abstract class Control : FrameworkElement
    {
        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(bool), typeof(Control), new PropertyMetadata(true, (d, e) => ((Control)d).IsEnabledChanged?.Invoke(d, e)));
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(Control), null);
        public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(Brush), typeof(Control), null);
        public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register("FontWeight", typeof(FontWeight), typeof(Control), new PropertyMetadata(FontWeights.Normal));
        public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register("FontSize", typeof(double), typeof(Control), new PropertyMetadata(11.0));

        public bool IsEnabled
        {
            get
            {
                if (!(bool)GetValue(IsEnabledProperty)) return false;
                for (var lParent = LogicalParent; lParent != null; lParent = lParent.LogicalParent)
                    if (lParent is Control lControl) return lControl.IsEnabled;
                return true;
            }
            set => SetValue(IsEnabledProperty, value);
        }

        public Brush Background { get => (Brush)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
        public Brush Foreground { get => (Brush)GetValue(ForegroundProperty); set => SetValue(ForegroundProperty, value); }
        public FontWeight FontWeight { get => (FontWeight)GetValue(FontWeightProperty); set => SetValue(FontWeightProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        /// <summary>
        /// From here down to IsTabStop these are plain auto-properties with no registered
        /// DependencyProperty. In Silverlight, each of them is a dependency property.
        /// </summary>
        public Brush BorderBrush { get; set; }
        public Thickness BorderThickness { get; set; }
        public FontStyle FontStyle { get; set; }
        public FontFamily FontFamily { get; set; }
        public Thickness Padding { get; set; }
        public HorizontalAlignment HorizontalContentAlignment { get; set; } = HorizontalAlignment.Center;
        public VerticalAlignment VerticalContentAlignment { get; set; } = VerticalAlignment.Center;
        public bool IsTabStop { get; set; } = true;
        public int TabIndex { get; set; } = int.MaxValue;

        public event DependencyPropertyChangedEventHandler IsEnabledChanged;

        /// <summary>True when the control and all its parents are visible.</summary>
        internal bool IsShown
        {
            get
            {
                for (UIElement lElement = this; lElement != null; lElement = lElement.LogicalParent)
                    if (lElement.Visibility != Visibility.Visible) return false;
                return true;
            }
        }

        public bool Focus()
        {
            if (!IsEnabled || !IsTabStop || !IsShown || !IsLive) return false;
            FocusManager.SetFocus(this);
            return true;
        }

        internal override void OnRoutedEvent(RoutedEvent pEvent, RoutedEventArgs pArgs)
        {
            if (pArgs.OriginalSource != this && !(pEvent.Bubbles)) return;
            if (pEvent == KeyDownEvent) OnKeyDown((KeyEventArgs)pArgs);
            else if (pEvent == KeyUpEvent) OnKeyUp((KeyEventArgs)pArgs);
            else if (pEvent == MouseLeftButtonDownEvent) OnMouseLeftButtonDown((MouseButtonEventArgs)pArgs);
            else if (pEvent == MouseLeftButtonUpEvent) OnMouseLeftButtonUp((MouseButtonEventArgs)pArgs);
            else if (pEvent == GotFocusEvent) OnGotFocus(pArgs);
            else if (pEvent == LostFocusEvent) OnLostFocus(pArgs);
            else if (pEvent == MouseEnterEvent) OnMouseEnter((MouseEventArgs)pArgs);
            else if (pEvent == MouseLeaveEvent) OnMouseLeave((MouseEventArgs)pArgs);
        }

        protected virtual void OnKeyDown(KeyEventArgs e) { }
        protected virtual void OnKeyUp(KeyEventArgs e) { }
        protected virtual void OnMouseLeftButtonDown(MouseButtonEventArgs e) { }
        protected virtual void OnMouseLeftButtonUp(MouseButtonEventArgs e) { }
        protected virtual void OnGotFocus(RoutedEventArgs e) { }
        protected virtual void OnLostFocus(RoutedEventArgs e) { }
        protected virtual void OnMouseEnter(MouseEventArgs e) { }
        protected virtual void OnMouseLeave(MouseEventArgs e) { }

        /// <summary>
        /// Looks the name up with FindName on the control itself. In Silverlight, GetTemplateChild
        /// searches only the parts created from the control's template.
        /// </summary>
        protected DependencyObject GetTemplateChild(string childName) => FindName(childName) as DependencyObject;
        /// <summary>
        /// Always returns false and builds no visual tree. In Silverlight, ApplyTemplate builds the
        /// control's template and returns true when it does so.
        /// </summary>
        public bool ApplyTemplate() => false;
    }

    public delegate void DependencyPropertyChangedEventHandler(object sender, DependencyPropertyChangedEventArgs e);

    [ContentProperty("Content")]
    public class ContentControl : Control
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(ContentControl), new PropertyMetadata(null, (d, e) => ((ContentControl)d).OnContentChangedCore(e.OldValue, e.NewValue)));
        public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register("ContentTemplate", typeof(DataTemplate), typeof(ContentControl), new PropertyMetadata(null, (d, e) => ((ContentControl)d).OnContentChangedCore(((ContentControl)d).Content, ((ContentControl)d).Content)));

        private UIElement _shown;

        public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public DataTemplate ContentTemplate { get => (DataTemplate)GetValue(ContentTemplateProperty); set => SetValue(ContentTemplateProperty, value); }

        private void OnContentChangedCore(object pOld, object pNew)
        {
            if (_shown != null) RemoveLogicalChild(_shown);
            _shown = pNew as UIElement;
            if (_shown == null && pNew != null && ContentTemplate?.LoadContent() is FrameworkElement lStamped)
            {
                lStamped.DataContext = pNew;
                _shown = lStamped;
            }
            if (_shown != null) AddLogicalChild(_shown);
            OnContentChanged(pOld, pNew);
        }

        protected virtual void OnContentChanged(object oldContent, object newContent) { }

        protected internal override string HostText => Content is UIElement || Content == null ? null : Content.ToString();
    }

    public class ContentPresenter : FrameworkElement
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(ContentPresenter), new PropertyMetadata(null, (d, e) => ((ContentPresenter)d).Refresh()));
        public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register("ContentTemplate", typeof(DataTemplate), typeof(ContentPresenter), new PropertyMetadata(null, (d, e) => ((ContentPresenter)d).Refresh()));

        private UIElement _shown;

        public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public DataTemplate ContentTemplate { get => (DataTemplate)GetValue(ContentTemplateProperty); set => SetValue(ContentTemplateProperty, value); }

        /// <summary>The member of the content shown as text when there is no template (ItemsControl.DisplayMemberPath).</summary>
        internal string DisplayMemberPath { get; set; }

        private void Refresh()
        {
            if (_shown != null) RemoveLogicalChild(_shown);
            _shown = Content as UIElement;
            if (_shown == null && Content != null && ContentTemplate?.LoadContent() is UIElement lStamped) _shown = lStamped;
            if (_shown != null) AddLogicalChild(_shown);
        }

        protected internal override string HostText
            => Content == null || _shown != null ? null
               : string.IsNullOrEmpty(DisplayMemberPath) ? Content.ToString()
               : System.Windows.Data.PropertyPathWalker.GetValue(Content, DisplayMemberPath)?.ToString();
    }

    [ContentProperty("Content")]
    public class UserControl : Control
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(UIElement), typeof(UserControl), new PropertyMetadata(null, (d, e) =>
        {
            var lControl = (UserControl)d;
            lControl.RemoveLogicalChild(e.OldValue as UIElement);
            lControl.AddLogicalChild(e.NewValue as UIElement);
        }));

        public UserControl() { IsTabStop = false; }

        public UIElement Content { get => (UIElement)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

        /// <summary>A click lands on what the user control shows: a button that is its whole content is clicked (and takes the focus).</summary>
        protected internal override void HostClick()
        {
            if (Content is Primitives.ButtonBase lButton) lButton.HostClick();
            else base.HostClick();
        }
    }

    /// <summary>The SDK's navigation page (System.Windows.Controls.Navigation.dll).</summary>
    public class Page : UserControl
    {
        public string Title { get; set; }
    }

    /// <summary>The SDK's label (System.Windows.Controls.Data.Input.dll).</summary>
    public class Label : ContentControl
    {
        public Label() { IsTabStop = false; }
        public UIElement Target { get; set; }
    }

    /// <summary>The SDK's DataGrid column (System.Windows.Controls.Data.dll).</summary>
    public abstract class DataGridColumn : DependencyObject
    {
        public object Header { get; set; }
    }

    #region Panels
    public class UIElementCollection : IList<UIElement>, IList
    {
        private readonly UIElement _owner;
        private readonly List<UIElement> _items = new List<UIElement>();

        internal UIElementCollection(UIElement pOwner) { _owner = pOwner; }

        public UIElement this[int index]
        {
            get => _items[index];
            set { RemoveAt(index); Insert(index, value); }
        }

        public int Count => _items.Count;
        public bool IsReadOnly => false;

        public void Add(UIElement item) => Insert(_items.Count, item);

        public void Insert(int index, UIElement item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            _owner.AddLogicalChild(item);
            _items.Insert(index, item);
        }

        public bool Remove(UIElement item)
        {
            if (!_items.Remove(item)) return false;
            _owner.RemoveLogicalChild(item);
            return true;
        }

        public void RemoveAt(int index) => Remove(_items[index]);

        public void Clear()
        {
            foreach (var lItem in _items.ToList()) Remove(lItem);
        }

        public bool Contains(UIElement item) => _items.Contains(item);
        public int IndexOf(UIElement item) => _items.IndexOf(item);
        public void CopyTo(UIElement[] array, int arrayIndex) => _items.CopyTo(array, arrayIndex);
        public IEnumerator<UIElement> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
        object IList.this[int index] { get => this[index]; set => this[index] = (UIElement)value; }
        int IList.Add(object value) { Add((UIElement)value); return _items.Count - 1; }
        bool IList.Contains(object value) => value is UIElement e && Contains(e);
        int IList.IndexOf(object value) => value is UIElement e ? IndexOf(e) : -1;
        void IList.Insert(int index, object value) => Insert(index, (UIElement)value);
        void IList.Remove(object value) { if (value is UIElement e) Remove(e); }
        bool IList.IsFixedSize => false;
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);
    }

    [ContentProperty("Children")]
    public abstract class Panel : FrameworkElement
    {
        protected Panel() { Children = new UIElementCollection(this); }
        public UIElementCollection Children { get; }
        public Brush Background { get; set; }
        protected internal override IEnumerable<UIElement> LogicalChildren => Children;
    }

    public class StackPanel : Panel
    {
        public Orientation Orientation { get; set; }
    }

    public class Canvas : Panel
    {
        public static readonly DependencyProperty LeftProperty = DependencyProperty.RegisterAttached("Left", typeof(double), typeof(Canvas), null);
        public static readonly DependencyProperty TopProperty = DependencyProperty.RegisterAttached("Top", typeof(double), typeof(Canvas), null);
        public static readonly DependencyProperty ZIndexProperty = DependencyProperty.RegisterAttached("ZIndex", typeof(int), typeof(Canvas), null);
        public static double GetLeft(UIElement element) => (double)element.GetValue(LeftProperty);
        public static void SetLeft(UIElement element, double length) => element.SetValue(LeftProperty, length);
        public static double GetTop(UIElement element) => (double)element.GetValue(TopProperty);
        public static void SetTop(UIElement element, double length) => element.SetValue(TopProperty, length);
        public static int GetZIndex(UIElement element) => (int)element.GetValue(ZIndexProperty);
        public static void SetZIndex(UIElement element, int value) => element.SetValue(ZIndexProperty, value);
    }

    public class RowDefinition : DependencyObject
    {
        public GridLength Height { get; set; } = new GridLength(1, GridUnitType.Star);
        /// <summary>
        /// Gives the fixed pixel height only for an absolute row and 0 for star or auto rows, since
        /// no layout pass runs. Silverlight reports the height the row actually got in layout.
        /// </summary>
        public double ActualHeight => Height.IsAbsolute ? Height.Value : 0;
    }

    public class ColumnDefinition : DependencyObject
    {
        public GridLength Width { get; set; } = new GridLength(1, GridUnitType.Star);
        /// <summary>
        /// Gives the fixed pixel width only for an absolute column and 0 for star or auto columns.
        /// Silverlight reports the width measured in layout.
        /// </summary>
        public double ActualWidth => Width.IsAbsolute ? Width.Value : 0;
    }

    public sealed class RowDefinitionCollection : Collections.ObjectModel.Collection<RowDefinition> { }
    public sealed class ColumnDefinitionCollection : Collections.ObjectModel.Collection<ColumnDefinition> { }

    public class Grid : Panel
    {
        public static readonly DependencyProperty RowProperty = DependencyProperty.RegisterAttached("Row", typeof(int), typeof(Grid), null);
        public static readonly DependencyProperty ColumnProperty = DependencyProperty.RegisterAttached("Column", typeof(int), typeof(Grid), null);
        public static readonly DependencyProperty RowSpanProperty = DependencyProperty.RegisterAttached("RowSpan", typeof(int), typeof(Grid), new PropertyMetadata(1));
        public static readonly DependencyProperty ColumnSpanProperty = DependencyProperty.RegisterAttached("ColumnSpan", typeof(int), typeof(Grid), new PropertyMetadata(1));

        public RowDefinitionCollection RowDefinitions { get; } = new RowDefinitionCollection();
        public ColumnDefinitionCollection ColumnDefinitions { get; } = new ColumnDefinitionCollection();
        public bool ShowGridLines { get; set; }

        public static int GetRow(FrameworkElement element) => (int)element.GetValue(RowProperty);
        public static void SetRow(FrameworkElement element, int value) => element.SetValue(RowProperty, value);
        public static int GetColumn(FrameworkElement element) => (int)element.GetValue(ColumnProperty);
        public static void SetColumn(FrameworkElement element, int value) => element.SetValue(ColumnProperty, value);
        public static int GetRowSpan(FrameworkElement element) => (int)element.GetValue(RowSpanProperty);
        public static void SetRowSpan(FrameworkElement element, int value) => element.SetValue(RowSpanProperty, value);
        public static int GetColumnSpan(FrameworkElement element) => (int)element.GetValue(ColumnSpanProperty);
        public static void SetColumnSpan(FrameworkElement element, int value) => element.SetValue(ColumnSpanProperty, value);

        /// <summary>Without a size of its own a grid spans its children (their margins and sizes).</summary>
        internal override Size ContentSize => new Size(
            Children.OfType<FrameworkElement>().Select(x => x.Margin.Left + x.ActualWidth + x.Margin.Right).DefaultIfEmpty(0).Max(),
            Children.OfType<FrameworkElement>().Select(x => x.Margin.Top + x.ActualHeight + x.Margin.Bottom).DefaultIfEmpty(0).Max());
    }

    [ContentProperty("Child")]
    public class Border : FrameworkElement
    {
        public static readonly DependencyProperty ChildProperty = DependencyProperty.Register("Child", typeof(UIElement), typeof(Border), new PropertyMetadata(null, (d, e) =>
        {
            ((Border)d).RemoveLogicalChild(e.OldValue as UIElement);
            ((Border)d).AddLogicalChild(e.NewValue as UIElement);
        }));

        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(Border), null);

        public UIElement Child { get => (UIElement)GetValue(ChildProperty); set => SetValue(ChildProperty, value); }
        public Brush Background { get => (Brush)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
        public Brush BorderBrush { get; set; }
        public Thickness BorderThickness { get; set; }
        public CornerRadius CornerRadius { get; set; }
        public Thickness Padding { get; set; }
    }
    #endregion

    #region Text
    [ContentProperty("Text")]
    public sealed class TextBlock : FrameworkElement
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBlock), new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(Brush), typeof(TextBlock), null);

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value ?? string.Empty); }
        public Brush Foreground { get => (Brush)GetValue(ForegroundProperty); set => SetValue(ForegroundProperty, value); }
        public double FontSize { get; set; } = 11;
        public FontWeight FontWeight { get; set; } = FontWeights.Normal;
        public FontStyle FontStyle { get; set; }
        public FontFamily FontFamily { get; set; }
        public TextWrapping TextWrapping { get; set; } = TextWrapping.NoWrap;
        public TextTrimming TextTrimming { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.Left;
        public Thickness Padding { get; set; }

        protected internal override string HostText => Text;
    }

    public class TextBox : Control
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextBox), new PropertyMetadata(string.Empty, (d, e) => ((TextBox)d).OnTextChanged()));

        private bool _replaceOnInput;

        // a binding may set null: the text is then empty, as in Silverlight
        public string Text { get => (string)GetValue(TextProperty) ?? string.Empty; set => SetValue(TextProperty, value ?? string.Empty); }
        public bool AcceptsReturn { get; set; }
        public bool IsReadOnly { get; set; }
        public int MaxLength { get; set; }
        public TextWrapping TextWrapping { get; set; } = TextWrapping.NoWrap;
        public TextAlignment TextAlignment { get; set; }
        public ScrollBarVisibility HorizontalScrollBarVisibility { get; set; }
        public ScrollBarVisibility VerticalScrollBarVisibility { get; set; }
        public int SelectionStart { get; set; }
        public int SelectionLength { get; set; }
        public string SelectedText => Text.Substring(Math.Min(SelectionStart, Text.Length), Math.Min(SelectionLength, Text.Length - Math.Min(SelectionStart, Text.Length)));

        public event TextChangedEventHandler TextChanged;

        private void OnTextChanged()
        {
            var lHandler = TextChanged;
            // TextChanged is raised later through the dispatcher, once per text change, so a
            // handler sees the final text. This matches Silverlight, where TextChanged is
            // asynchronous.
            if (lHandler != null) Deployment.Current.Dispatcher.BeginInvoke(new Action(() => TextChanged?.Invoke(this, new TextChangedEventArgs { OriginalSource = this })));
        }

        public void SelectAll() { SelectionStart = 0; SelectionLength = Text.Length; _replaceOnInput = true; }
        public void Select(int start, int length) { SelectionStart = start; SelectionLength = length; _replaceOnInput = length > 0 && length >= Text.Length; }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            (GetBindingExpressionCore(TextProperty) as System.Windows.Data.BindingExpression)?.UpdateSource();
        }

        protected internal override string HostText => Text;

        /// <summary>Typing: each character goes as KeyDown (a handler may swallow it), then into the text, then KeyUp.</summary>
        protected internal override bool HostType(string pText)
        {
            if (!Focus()) return false;
            if (Text.Length > 0) { Text = string.Empty; }
            foreach (var lChar in pText)
            {
                var lKey = KeyboardInput.KeyOf(lChar);
                var lDown = new KeyEventArgs(lKey);
                RaiseRoutedEvent(KeyDownEvent, lDown);
                if (!lDown.Handled && !IsReadOnly && (MaxLength == 0 || Text.Length < MaxLength))
                {
                    Text = _replaceOnInput ? lChar.ToString() : Text + lChar;
                    _replaceOnInput = false;
                    SelectionStart = Text.Length; SelectionLength = 0;
                }
                RaiseRoutedEvent(KeyUpEvent, new KeyEventArgs(lKey));
            }
            return true;
        }
    }

    public sealed class PasswordBox : Control
    {
        public static readonly DependencyProperty PasswordProperty = DependencyProperty.Register("Password", typeof(string), typeof(PasswordBox), new PropertyMetadata(string.Empty, (d, e) => ((PasswordBox)d).PasswordChanged?.Invoke(d, new RoutedEventArgs { OriginalSource = d })));

        public string Password { get => (string)GetValue(PasswordProperty); set => SetValue(PasswordProperty, value ?? string.Empty); }
        public event RoutedEventHandler PasswordChanged;
        /// <summary>
        /// Empty in this stub, so SelectionStart-style state is not touched and nothing is
        /// selected. Silverlight's PasswordBox.SelectAll selects the whole password.
        /// </summary>
        public void SelectAll() { }

        protected internal override string HostText => new string('*', Password.Length);

        protected internal override bool HostType(string pText)
        {
            if (!Focus()) return false;
            Password = string.Empty;
            foreach (var lChar in pText)
            {
                var lDown = new KeyEventArgs(KeyboardInput.KeyOf(lChar));
                RaiseRoutedEvent(KeyDownEvent, lDown);
                if (!lDown.Handled) Password += lChar;
                RaiseRoutedEvent(KeyUpEvent, new KeyEventArgs(lDown.Key));
            }
            return true;
        }
    }
    #endregion

    #region Buttons
    public class Button : ButtonBase { }

    public class HyperlinkButton : ButtonBase
    {
        public Uri NavigateUri { get; set; }
        public string TargetName { get; set; }

        protected override void OnClick()
        {
            base.OnClick();
            if (NavigateUri != null) Hosting.PluginHost.Current?.Navigate(NavigateUri, TargetName);
        }
    }

    public class CheckBox : ToggleButton { }

    public class RadioButton : ToggleButton
    {
        public string GroupName { get; set; }

        protected internal override void OnToggle()
        {
            if (IsChecked != true) IsChecked = true;
        }

        internal override void OnCheckedChanged(bool? pValue)
        {
            if (pValue == true) UncheckOthers();
            base.OnCheckedChanged(pValue);
        }

        private void UncheckOthers()
        {
            UIElement lScope;
            if (string.IsNullOrEmpty(GroupName)) lScope = LogicalParent;
            else { lScope = this; while (lScope.LogicalParent != null) lScope = lScope.LogicalParent; }
            if (lScope == null) return;
            foreach (var lOther in Hosting.ElementTree.Descendants(lScope).OfType<RadioButton>())
                if (lOther != this && lOther.GroupName == GroupName && (!string.IsNullOrEmpty(GroupName) || lOther.LogicalParent == LogicalParent) && lOther.IsChecked == true)
                    lOther.IsChecked = false;
        }
    }

    public class Image : FrameworkElement
    {
        public ImageSource Source { get; set; }
        public Stretch Stretch { get; set; } = Stretch.Uniform;
    }

    public class ScrollViewer : ContentControl
    {
        public ScrollBarVisibility HorizontalScrollBarVisibility { get; set; } = ScrollBarVisibility.Disabled;
        public ScrollBarVisibility VerticalScrollBarVisibility { get; set; } = ScrollBarVisibility.Visible;
        public double HorizontalOffset { get; private set; }
        public double VerticalOffset { get; private set; }
        public double ViewportWidth => ActualWidth;
        public double ViewportHeight => ActualHeight;
        /// <summary>
        /// Fixed at 0 here because no content is measured, so nothing ever counts as scrollable. In
        /// Silverlight, ScrollableWidth and ScrollableHeight are the extent minus the viewport.
        /// </summary>
        public double ScrollableWidth => 0;
        public double ScrollableHeight => 0;
        /// <summary>
        /// Clamps only at zero and never at the scrollable size. Silverlight keeps an offset
        /// between 0 and the scrollable width or height.
        /// </summary>
        public void ScrollToHorizontalOffset(double offset) => HorizontalOffset = Math.Max(0, offset);
        public void ScrollToVerticalOffset(double offset) => VerticalOffset = Math.Max(0, offset);
    }

    public static class ToolTipService
    {
        public static readonly DependencyProperty ToolTipProperty = DependencyProperty.RegisterAttached("ToolTip", typeof(object), typeof(ToolTipService), null);
        public static object GetToolTip(DependencyObject element) => element.GetValue(ToolTipProperty);
        public static void SetToolTip(DependencyObject element, object value) => element.SetValue(ToolTipProperty, value);
    }
    #endregion

    #region File dialogs (the host answers them)
    public sealed class SaveFileDialog
    {
        private string _path;
        public string DefaultExt { get; set; }
        public string DefaultFileName { get; set; }
        public string Filter { get; set; }
        public int FilterIndex { get; set; }
        public string SafeFileName => IO.Path.GetFileName(_path);

        /// <summary>
        /// Shows no dialog. The host is asked for a path from a name built from DefaultFileName (or
        /// "document") plus DefaultExt, and the result is false when there is no host or it returns
        /// null. Silverlight shows the user the system save dialog.
        /// </summary>
        public bool? ShowDialog()
        {
            var lName = DefaultFileName ?? "document";
            if (!IO.Path.HasExtension(lName) && !string.IsNullOrEmpty(DefaultExt)) lName += "." + DefaultExt.TrimStart('.');
            _path = Hosting.PluginHost.Current?.ChooseFile(true, lName, Filter);
            return _path != null;
        }

        public IO.Stream OpenFile() => new IO.FileStream(_path ?? throw new InvalidOperationException("No file chosen."), IO.FileMode.Create, IO.FileAccess.ReadWrite);
    }

    public sealed class OpenFileDialog
    {
        public string Filter { get; set; }
        public int FilterIndex { get; set; }
        public bool Multiselect { get; set; }
        public IO.FileInfo File { get; private set; }
        /// <summary>
        /// Holds at most one file whatever Multiselect says. In Silverlight, a dialog with
        /// Multiselect set can return several files.
        /// </summary>
        public IEnumerable<IO.FileInfo> Files => File == null ? Enumerable.Empty<IO.FileInfo>() : new[] { File };

        public bool? ShowDialog()
        {
            var lPath = Hosting.PluginHost.Current?.ChooseFile(false, null, Filter);
            File = lPath != null ? new IO.FileInfo(lPath) : null;
            return File != null;
        }
    }
    #endregion
}

namespace System.Windows.Controls.Primitives
{
    public enum ScrollEventType { SmallDecrement, SmallIncrement, LargeDecrement, LargeIncrement, ThumbPosition, ThumbTrack, First, Last, EndScroll }

    public delegate void ScrollEventHandler(object sender, ScrollEventArgs e);

    public sealed class ScrollEventArgs : RoutedEventArgs
    {
        public ScrollEventArgs(ScrollEventType scrollEventType, double newValue) { ScrollEventType = scrollEventType; NewValue = newValue; }
        public double NewValue { get; }
        public ScrollEventType ScrollEventType { get; }
    }

    public abstract class ButtonBase : ContentControl
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(ButtonBase), null);
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(ButtonBase), null);

        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        /// <summary>
        /// Hover is not handled in this stub and behaves like Release, clicking on button up.
        /// Silverlight's Hover mode clicks when the pointer enters the button.
        /// </summary>
        public ClickMode ClickMode { get; set; }
        public bool IsPressed { get; private set; }
        public bool IsFocused => FocusManager.GetFocusedElement() == this;
        public bool IsMouseOver { get; private set; }

        public event RoutedEventHandler Click;

        /// <summary>Raises Click, then runs the Command.</summary>
        protected virtual void OnClick()
        {
            Click?.Invoke(this, new RoutedEventArgs { OriginalSource = this });
            var lCommand = Command;
            // CanExecute is checked only at the moment of the click, and the button stays enabled
            // when it returns false. Silverlight disables a button whose command cannot execute
            // and watches CanExecuteChanged.
            if (lCommand != null && lCommand.CanExecute(CommandParameter)) lCommand.Execute(CommandParameter);
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            if (e.Handled || !IsEnabled) return;
            e.Handled = true;
            IsPressed = true;
            Focus();
            if (ClickMode == ClickMode.Press) { IsPressed = false; OnClick(); }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (e.Handled || !IsPressed) return;
            e.Handled = true;
            IsPressed = false;
            OnClick();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Handled || e.OriginalSource != this) return;
            if (e.Key == Key.Enter || e.Key == Key.Space) { e.Handled = true; OnClick(); }
        }

        protected override void OnMouseEnter(MouseEventArgs e) => IsMouseOver = true;
        protected override void OnMouseLeave(MouseEventArgs e) => IsMouseOver = false;
    }

    public class ToggleButton : ButtonBase
    {
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(ToggleButton), new PropertyMetadata(false, (d, e) => ((ToggleButton)d).OnCheckedChanged((bool?)e.NewValue)));

        public bool? IsChecked { get => (bool?)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
        public bool IsThreeState { get; set; }

        public event RoutedEventHandler Checked;
        public event RoutedEventHandler Unchecked;
        public event RoutedEventHandler Indeterminate;

        internal virtual void OnCheckedChanged(bool? pValue)
        {
            var lArgs = new RoutedEventArgs { OriginalSource = this };
            if (pValue == true) OnChecked(lArgs);
            else if (pValue == false) OnUnchecked(lArgs);
            else Indeterminate?.Invoke(this, lArgs);
        }

        protected virtual void OnChecked(RoutedEventArgs e) => Checked?.Invoke(this, e);
        protected virtual void OnUnchecked(RoutedEventArgs e) => Unchecked?.Invoke(this, e);

        /// <summary>Toggles IsChecked first, then raises Click (as Silverlight does).</summary>
        protected override void OnClick()
        {
            OnToggle();
            base.OnClick();
        }

        protected internal virtual void OnToggle()
        {
            if (IsChecked == true) IsChecked = IsThreeState ? (bool?)null : false;
            else IsChecked = IsChecked.HasValue;
        }

        protected internal override string HostState => IsChecked == true ? "checked" : IsChecked == false ? "unchecked" : "indeterminate";
    }

    public abstract class RangeBase : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(RangeBase), new PropertyMetadata(0.0, (d, e) => ((RangeBase)d).OnValueChanged((double)e.OldValue, (double)e.NewValue)));

        public double Minimum { get; set; }
        /// <summary>
        /// Minimum and Maximum are plain properties. Changing them later leaves the current Value
        /// unclamped, because clamping happens only in the Value setter. Silverlight coerces Value
        /// again when either bound changes.
        /// </summary>
        public double Maximum { get; set; } = 1;
        public double SmallChange { get; set; } = 0.1;
        public double LargeChange { get; set; } = 1;
        public double Value { get => (double)GetValue(ValueProperty); set => SetValue(ValueProperty, Math.Max(Minimum, Math.Min(Maximum, value))); }

        public event RoutedPropertyChangedEventHandler<double> ValueChanged;

        protected virtual void OnValueChanged(double oldValue, double newValue)
            => ValueChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<double>(oldValue, newValue));

        protected internal override string HostState => "value " + Value;
    }

    public sealed class ScrollBar : RangeBase
    {
        public Orientation Orientation { get; set; } = Orientation.Vertical;
        public double ViewportSize { get; set; }
        public event ScrollEventHandler Scroll;

        /// <summary>A click on the bar scrolls one large step down.</summary>
        protected internal override void HostClick()
        {
            Value += LargeChange;
            Scroll?.Invoke(this, new ScrollEventArgs(ScrollEventType.LargeIncrement, Value) { OriginalSource = this });
        }
    }

    [ContentProperty("Child")]
    public sealed class Popup : FrameworkElement
    {
        public static readonly DependencyProperty ChildProperty = DependencyProperty.Register("Child", typeof(UIElement), typeof(Popup), new PropertyMetadata(null, (d, e) =>
        {
            ((Popup)d).RemoveLogicalChild(e.OldValue as UIElement);
            ((Popup)d).AddLogicalChild(e.NewValue as UIElement);
        }));
        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(Popup), new PropertyMetadata(false, (d, e) =>
        {
            var lPopup = (Popup)d;
            ((bool)e.NewValue ? lPopup.Opened : lPopup.Closed)?.Invoke(lPopup, EventArgs.Empty);
        }));

        public UIElement Child { get => (UIElement)GetValue(ChildProperty); set => SetValue(ChildProperty, value); }
        public bool IsOpen { get => (bool)GetValue(IsOpenProperty); set => SetValue(IsOpenProperty, value); }
        public double HorizontalOffset { get; set; }
        public double VerticalOffset { get; set; }
        public event EventHandler Opened;
        public event EventHandler Closed;

        /// <summary>A closed popup shows nothing.</summary>
        protected internal override bool HostShowsChildren => IsOpen;
    }
}

namespace System.Windows
{
    public delegate void RoutedPropertyChangedEventHandler<T>(object sender, RoutedPropertyChangedEventArgs<T> e);

    public class RoutedPropertyChangedEventArgs<T> : RoutedEventArgs
    {
        public RoutedPropertyChangedEventArgs(T oldValue, T newValue) { OldValue = oldValue; NewValue = newValue; }
        public T OldValue { get; }
        public T NewValue { get; }
    }
}
