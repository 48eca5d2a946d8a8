// Stand-in for the Silverlight runtime: XAML's type conversion of attribute strings (enums, numbers, bool,
// Thickness, CornerRadius, GridLength, brushes and colours, FontWeight, Point, Uri/ImageSource, Duration, ...).
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace System.Windows.Markup
{
    internal static class XamlValues
    {
        private static double[] Numbers(string pText)
            => pText.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(s => Number(s)).ToArray();

        private static double Number(string pText)
            => pText.Trim().Equals("Auto", StringComparison.OrdinalIgnoreCase) ? double.NaN : double.Parse(pText, NumberStyles.Float, CultureInfo.InvariantCulture);

        /// <summary>Converts an attribute string to <paramref name="pType"/> as XAML does.</summary>
        internal static object Convert(string pText, Type pType)
        {
            var lType = Nullable.GetUnderlyingType(pType) ?? pType;
            if (lType == typeof(string) || lType == typeof(object)) return pText;
            if (lType.IsEnum) return Enum.Parse(lType, pText.Trim(), true);
            if (lType == typeof(double)) return Number(pText);
            if (lType == typeof(float)) return (float)Number(pText);
            if (lType == typeof(bool)) return bool.Parse(pText.Trim());
            if (lType.IsPrimitive || lType == typeof(decimal)) return System.Convert.ChangeType(pText.Trim(), lType, CultureInfo.InvariantCulture);
            if (lType == typeof(Thickness))
            {
                var n = Numbers(pText);
                return n.Length == 1 ? new Thickness(n[0]) : n.Length == 2 ? new Thickness(n[0], n[1], n[0], n[1]) : new Thickness(n[0], n[1], n[2], n[3]);
            }
            if (lType == typeof(CornerRadius))
            {
                var n = Numbers(pText);
                return n.Length == 1 ? new CornerRadius(n[0]) : new CornerRadius(n[0], n[1], n[2], n[3]);
            }
            if (lType == typeof(GridLength))
            {
                var lText = pText.Trim();
                if (lText.Equals("Auto", StringComparison.OrdinalIgnoreCase)) return GridLength.Auto;
                if (lText.EndsWith("*")) return new GridLength(lText.Length == 1 ? 1 : Number(lText.TrimEnd('*')), GridUnitType.Star);
                return new GridLength(Number(lText));
            }
            if (lType == typeof(Color)) return ParseColor(pText);
            if (lType == typeof(Brush) || lType == typeof(SolidColorBrush)) return new SolidColorBrush(ParseColor(pText));
            if (lType == typeof(FontWeight)) return Named(typeof(FontWeights), pText);
            if (lType == typeof(FontStyle)) return Named(typeof(FontStyles), pText);
            if (lType == typeof(Cursor)) return Named(typeof(Cursors), pText);
            if (lType == typeof(FontFamily)) return new FontFamily(pText);
            if (lType == typeof(Point)) { var n = Numbers(pText); return new Point(n[0], n[1]); }
            if (lType == typeof(Size)) { var n = Numbers(pText); return new Size(n[0], n[1]); }
            if (lType == typeof(Rect)) { var n = Numbers(pText); return new Rect(n[0], n[1], n[2], n[3]); }
            if (lType == typeof(Uri)) return new Uri(pText, UriKind.RelativeOrAbsolute);
            if (lType == typeof(ImageSource) || lType == typeof(BitmapImage)) return new BitmapImage(new Uri(pText, UriKind.RelativeOrAbsolute));
            if (lType == typeof(TimeSpan)) return TimeSpan.Parse(pText, CultureInfo.InvariantCulture);
            // Only the exact text "Automatic" is special-cased here, so "Forever" goes to
            // TimeSpan.Parse and throws, unlike the XAML Duration conversion, which gives
            // Duration.Forever.
            if (lType == typeof(Duration))
                return pText.Trim() == "Automatic" ? Duration.Automatic : new Duration(TimeSpan.Parse(pText, CultureInfo.InvariantCulture));
            if (lType == typeof(PropertyPath)) return new PropertyPath(pText);
            if (lType == typeof(DoubleCollection)) { var lList = new DoubleCollection(); lList.AddRange(Numbers(pText)); return lList; }
            if (lType == typeof(XmlLanguage)) return XmlLanguage.GetLanguage(pText);
            if (lType == typeof(DateTime)) return DateTime.Parse(pText, CultureInfo.InvariantCulture);
            var lConverter = TypeDescriptor.GetConverter(lType);
            if (lConverter != null && lConverter.CanConvertFrom(typeof(string))) return lConverter.ConvertFromInvariantString(pText);
            throw new FormatException("Cannot convert '" + pText + "' to " + lType.Name + ".");
        }

        private static object Named(Type pHolder, string pName)
        {
            var lProp = pHolder.GetProperty(pName.Trim(), BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            return lProp?.GetValue(null) ?? throw new FormatException("Unknown value '" + pName + "' for " + pHolder.Name + ".");
        }

        internal static Color ParseColor(string pText)
        {
            var lText = pText.Trim();
            if (lText.StartsWith("#"))
            {
                var lHex = lText.Substring(1);
                if (lHex.Length == 3 || lHex.Length == 4) lHex = string.Concat(lHex.Select(c => new string(c, 2)));
                if (lHex.Length == 6) lHex = "FF" + lHex;
                var lValue = uint.Parse(lHex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                return Color.FromArgb((byte)(lValue >> 24), (byte)(lValue >> 16), (byte)(lValue >> 8), (byte)lValue);
            }
            return (Color)Named(typeof(Colors), lText);
        }
    }
}
