// Stand-in for the Silverlight runtime: basic value types of System.Windows.
namespace System.Windows
{
    public enum Visibility
    {
        Visible = 0,
        Collapsed = 1
    }

    public struct Thickness : IEquatable<Thickness>
    {
        public Thickness(double uniformLength) : this(uniformLength, uniformLength, uniformLength, uniformLength) { }

        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }

        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }

        public bool Equals(Thickness o) => Left == o.Left && Top == o.Top && Right == o.Right && Bottom == o.Bottom;
        public override bool Equals(object obj) => obj is Thickness t && Equals(t);
        public override int GetHashCode() => HashCode.Combine(Left, Top, Right, Bottom);
        public override string ToString() => $"{Left},{Top},{Right},{Bottom}";
    }
}

// Namespaces the program imports with nothing named from them.
namespace System.Windows.Documents { internal static class NamespaceMarker { } }
namespace System.Windows.Ink { internal static class NamespaceMarker { } }
namespace System.Windows.Printing { internal static class NamespaceMarker { } }
namespace System.Windows.Browser { internal static class NamespaceMarker { } }
namespace System.Windows.Controls.Navigation { internal static class NamespaceMarker { } }
namespace System.Windows.Controls.Data { internal static class NamespaceMarker { } }
namespace Microsoft.Windows.Controls.Primitives { internal static class NamespaceMarker { } }
namespace System.Reactive.Windows.Threading { internal static class NamespaceMarker { } }
