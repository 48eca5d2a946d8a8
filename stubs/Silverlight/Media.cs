// Stand-in for the Silverlight runtime: colours and brushes (nothing renders pixels).
namespace System.Windows.Media
{
    public struct Color : IEquatable<Color>
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b) => new Color { A = a, R = r, G = g, B = b };

        public bool Equals(Color other) => A == other.A && R == other.R && G == other.G && B == other.B;
        public override bool Equals(object obj) => obj is Color c && Equals(c);
        public override int GetHashCode() => (A << 24) | (R << 16) | (G << 8) | B;
        public static bool operator ==(Color a, Color b) => a.Equals(b);
        public static bool operator !=(Color a, Color b) => !a.Equals(b);
        public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
    }

    public static class Colors
    {
        public static Color Black => Color.FromArgb(255, 0, 0, 0);
        public static Color White => Color.FromArgb(255, 255, 255, 255);
        public static Color Transparent => Color.FromArgb(0, 255, 255, 255);
        public static Color Red => Color.FromArgb(255, 255, 0, 0);
        public static Color Green => Color.FromArgb(255, 0, 128, 0);
        public static Color Blue => Color.FromArgb(255, 0, 0, 255);
        public static Color Yellow => Color.FromArgb(255, 255, 255, 0);
        public static Color Orange => Color.FromArgb(255, 255, 165, 0);
        public static Color Gray => Color.FromArgb(255, 128, 128, 128);
        public static Color LightGray => Color.FromArgb(255, 211, 211, 211);
        public static Color DarkGray => Color.FromArgb(255, 169, 169, 169);
    }

    public abstract class Brush
    {
        public double Opacity { get; set; } = 1.0;
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush() { }
        public SolidColorBrush(Color color) { Color = color; }
        public Color Color { get; set; }
        public override string ToString() => Color.ToString();
    }
}
