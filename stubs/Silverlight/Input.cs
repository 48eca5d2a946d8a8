// Stand-in for the Silverlight runtime: keyboard and mouse input (raised by the host), focus and cursors.
// System.Windows.Input already exists in .NET (ICommand); these types join it.
namespace System.Windows.Input
{
    public enum Key
    {
        None = 0, Back = 1, Tab = 2, Enter = 3, Shift = 4, Ctrl = 5, Alt = 6, CapsLock = 7, Escape = 8, Space = 9,
        PageUp = 10, PageDown = 11, End = 12, Home = 13, Left = 14, Up = 15, Right = 16, Down = 17, Insert = 18, Delete = 19,
        D0 = 20, D1, D2, D3, D4, D5, D6, D7, D8, D9,
        A = 30, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        F1 = 56, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        NumPad0 = 68, NumPad1, NumPad2, NumPad3, NumPad4, NumPad5, NumPad6, NumPad7, NumPad8, NumPad9,
        Multiply = 78, Add = 79, Separator = 80, Subtract = 81, Decimal = 82, Divide = 83,
        Unknown = 255
    }

    [Flags]
    public enum ModifierKeys { None = 0, Alt = 1, Control = 2, Shift = 4, Windows = 8 }

    public delegate void KeyEventHandler(object sender, KeyEventArgs e);
    public delegate void MouseEventHandler(object sender, MouseEventArgs e);
    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
    public delegate void MouseWheelEventHandler(object sender, MouseWheelEventArgs e);

    public sealed class KeyEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// PlatformKeyCode here is the Key value cast to int, unlike Silverlight, which reports the
        /// key code of the host platform.
        /// </summary>
        internal KeyEventArgs(Key pKey) { Key = pKey; PlatformKeyCode = (int)pKey; }
        public Key Key { get; }
        public int PlatformKeyCode { get; }
        public bool Handled { get => HandledCore; set => HandledCore = value; }
    }

    public class MouseEventArgs : RoutedEventArgs
    {
        internal MouseEventArgs() { }
        /// <summary>Where the host put the pointer, from the root.</summary>
        internal Point Position { get; set; }
        public Point GetPosition(UIElement relativeTo)
        {
            var lOffset = relativeTo?.OffsetToRoot() ?? new UIElement.Vector2();
            return new Point(Position.X - lOffset.X, Position.Y - lOffset.Y);
        }
    }

    public sealed class MouseButtonEventArgs : MouseEventArgs
    {
        internal MouseButtonEventArgs() { }
        public bool Handled { get => HandledCore; set => HandledCore = value; }
        /// <summary>
        /// ClickCount is fixed at 1 in this stub, unlike Silverlight, which gives 2 for the second
        /// click of a double-click.
        /// </summary>
        public int ClickCount => 1;
    }

    public sealed class MouseWheelEventArgs : MouseEventArgs
    {
        internal MouseWheelEventArgs(int pDelta) { Delta = pDelta; }
        public int Delta { get; }
        public bool Handled { get => HandledCore; set => HandledCore = value; }
    }

    public static class Keyboard
    {
        /// <summary>The modifier keys held down (the host holds them during a key press such as Ctrl+Space).</summary>
        public static ModifierKeys Modifiers { get; internal set; }
    }

    public static class FocusManager
    {
        private static Controls.Control _focused;

        public static object GetFocusedElement() => _focused;

        /// <summary>Moves the focus: LostFocus on the old element, GotFocus on the new one (both bubble).</summary>
        internal static void SetFocus(Controls.Control pControl)
        {
            if (_focused == pControl) return;
            var lOld = _focused;
            _focused = pControl;
            lOld?.RaiseRoutedEvent(UIElement.LostFocusEvent, new RoutedEventArgs());
            pControl?.RaiseRoutedEvent(UIElement.GotFocusEvent, new RoutedEventArgs());
        }
    }

    public sealed class Cursor
    {
        internal Cursor(string pName) { _name = pName; }
        private readonly string _name;
        public override string ToString() => _name;
    }

    /// <summary>
    /// This stub has only these four cursors, unlike Silverlight, which also offers others such as
    /// IBeam and the resize cursors.
    /// </summary>
    public static class Cursors
    {
        public static Cursor Arrow { get; } = new Cursor("Arrow");
        public static Cursor Hand { get; } = new Cursor("Hand");
        public static Cursor Wait { get; } = new Cursor("Wait");
        public static Cursor None { get; } = new Cursor("None");
    }

    /// <summary>The key a typed character comes as.</summary>
    internal static class KeyboardInput
    {
        internal static Key KeyOf(char pChar)
        {
            if (pChar >= '0' && pChar <= '9') return Key.D0 + (pChar - '0');
            var lUpper = char.ToUpperInvariant(pChar);
            if (lUpper >= 'A' && lUpper <= 'Z') return Key.A + (lUpper - 'A');
            switch (pChar)
            {
                case ' ': return Key.Space;
                case '\n': case '\r': return Key.Enter;
                case '\t': return Key.Tab;
                case '+': return Key.Add;
                case '-': return Key.Subtract;
                case '*': return Key.Multiply;
                case '/': return Key.Divide;
                default: return Key.Unknown;
            }
        }

        /// <summary>A key with modifiers held down, as "Ctrl+Space" or "Shift+Tab".</summary>
        internal static bool TryParse(string pName, out Key pKey, out ModifierKeys pModifiers)
        {
            pModifiers = ModifierKeys.None;
            var lParts = pName.Length > 1 ? pName.Split('+') : new[] { pName };
            for (var i = 0; i < lParts.Length - 1; i++)
            {
                if (lParts[i].Equals("Ctrl", StringComparison.OrdinalIgnoreCase)) pModifiers |= ModifierKeys.Control;
                else if (Enum.TryParse(lParts[i], true, out ModifierKeys lModifier)) pModifiers |= lModifier;
                else { pKey = Key.Unknown; return false; }
            }
            return TryParse(lParts[lParts.Length - 1], out pKey);
        }

        internal static bool TryParse(string pName, out Key pKey)
        {
            if (pName.Length == 1) { pKey = KeyOf(pName[0]); return pKey != Key.Unknown; }
            if (pName.Equals("Esc", StringComparison.OrdinalIgnoreCase)) { pKey = Key.Escape; return true; }
            return Enum.TryParse(pName, true, out pKey);
        }
    }
}
