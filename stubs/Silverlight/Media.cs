// Stand-in for the Silverlight runtime: colours, brushes, transforms, geometry, images, the camera, the visual
// tree helper, animations and shapes (nothing renders pixels).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media.Imaging;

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
        public static Color Cyan => Color.FromArgb(255, 0, 255, 255);
        public static Color Magenta => Color.FromArgb(255, 255, 0, 255);
        public static Color Brown => Color.FromArgb(255, 165, 42, 42);
        public static Color Purple => Color.FromArgb(255, 128, 0, 128);
    }

    public abstract class Brush : DependencyObject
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

namespace System.Windows.Media
{
    public enum Stretch { None, Fill, Uniform, UniformToFill }

    public sealed class VideoBrush : Brush
    {
        public Stretch Stretch { get; set; }
        public CaptureSource Source { get; private set; }
        public void SetSource(CaptureSource source) => Source = source;
    }

    public sealed class DoubleCollection : List<double> { }

    public sealed class FontFamily
    {
        public FontFamily(string familyName) { Source = familyName; }
        public string Source { get; }
        public override string ToString() => Source;
    }

    public abstract class GeneralTransform : DependencyObject
    {
        public abstract Point Transform(Point point);
    }

    public abstract class Transform : GeneralTransform { }

    public sealed class TranslateTransform : Transform
    {
        public double X { get; set; }
        public double Y { get; set; }
        public override Point Transform(Point point) => new Point(point.X + X, point.Y + Y);
    }

    public sealed class ScaleTransform : Transform
    {
        public double ScaleX { get; set; } = 1;
        public double ScaleY { get; set; } = 1;
        public double CenterX { get; set; }
        public double CenterY { get; set; }
        public override Point Transform(Point point)
            => new Point(CenterX + (point.X - CenterX) * ScaleX, CenterY + (point.Y - CenterY) * ScaleY);
    }

    public sealed class RotateTransform : Transform
    {
        public double Angle { get; set; }
        public double CenterX { get; set; }
        public double CenterY { get; set; }
        public override Point Transform(Point point)
        {
            var lRad = Angle * Math.PI / 180;
            double lX = point.X - CenterX, lY = point.Y - CenterY;
            return new Point(CenterX + lX * Math.Cos(lRad) - lY * Math.Sin(lRad), CenterY + lX * Math.Sin(lRad) + lY * Math.Cos(lRad));
        }
    }

    public abstract class Geometry : DependencyObject { }

    public sealed class RectangleGeometry : Geometry
    {
        public Rect Rect { get; set; }
        public double RadiusX { get; set; }
        public double RadiusY { get; set; }
    }

    public abstract class ImageSource : DependencyObject { }

    /// <summary>Walks the element tree (the children each element holds).</summary>
    public static class VisualTreeHelper
    {
        /// <summary>
        /// Counts the children this stub keeps for each element, not the visual tree that
        /// Silverlight walks, where the template parts of controls also appear.
        /// </summary>
        public static int GetChildrenCount(DependencyObject reference) => (reference as UIElement)?.LogicalChildren.Count() ?? 0;

        public static DependencyObject GetChild(DependencyObject reference, int childIndex)
            => ((UIElement)reference).LogicalChildren.ElementAt(childIndex);

        public static DependencyObject GetParent(DependencyObject reference) => (reference as UIElement)?.LogicalParent;
    }

    #region Camera (a stand-in device that gives a blank frame)
    public enum PixelFormatType { Unknown, Format32bppArgb }

    public class VideoFormat
    {
        internal VideoFormat(int pWidth, int pHeight) { PixelWidth = pWidth; PixelHeight = pHeight; }
        public int PixelWidth { get; }
        public int PixelHeight { get; }
        public float FramesPerSecond => 30;
        public PixelFormatType PixelFormat => PixelFormatType.Format32bppArgb;
    }

    public abstract class CaptureDevice : DependencyObject
    {
        public string FriendlyName { get; internal set; }
        public bool IsDefaultDevice { get; internal set; }
    }

    public sealed class VideoCaptureDevice : CaptureDevice
    {
        internal VideoCaptureDevice()
        {
            FriendlyName = "Stand-in camera";
            IsDefaultDevice = true;
            SupportedFormats = new ReadOnlyCollection<VideoFormat>(new[] { new VideoFormat(640, 480), new VideoFormat(320, 240) });
            DesiredFormat = SupportedFormats[0];
        }
        public ReadOnlyCollection<VideoFormat> SupportedFormats { get; }
        public VideoFormat DesiredFormat { get; set; }
    }

    public static class CaptureDeviceConfiguration
    {
        private static readonly VideoCaptureDevice _device = new VideoCaptureDevice();
        public static bool AllowedDeviceAccess { get; private set; }
        public static VideoCaptureDevice GetDefaultVideoCaptureDevice() => _device;
        public static ReadOnlyCollection<VideoCaptureDevice> GetAvailableVideoCaptureDevices() => new ReadOnlyCollection<VideoCaptureDevice>(new[] { _device });
        /// <summary>
        /// Grants access at once and returns true without asking anyone. Silverlight instead shows
        /// the user a consent prompt and returns their answer.
        /// </summary>
        public static bool RequestDeviceAccess() => AllowedDeviceAccess = true;
    }

    public enum CaptureState { Stopped, Started, Failed }

    public class CaptureImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal CaptureImageCompletedEventArgs(WriteableBitmap pResult, Exception pError) : base(pError, false, null) { _result = pResult; }
        private readonly WriteableBitmap _result;
        public WriteableBitmap Result { get { RaiseExceptionIfNecessary(); return _result; } }
    }

    public sealed class CaptureSource : DependencyObject
    {
        public VideoCaptureDevice VideoCaptureDevice { get; set; }
        public CaptureState State { get; private set; }
        public event EventHandler<CaptureImageCompletedEventArgs> CaptureImageCompleted;
        public event EventHandler<ExceptionRoutedEventArgs> CaptureFailed;

        public void Start()
        {
            if (!CaptureDeviceConfiguration.AllowedDeviceAccess)
                throw new InvalidOperationException("Device access not granted.");
            State = CaptureState.Started;
        }

        public void Stop() => State = CaptureState.Stopped;

        /// <summary>Takes a blank frame of the device's format and hands it over on the UI thread.</summary>
        public void CaptureImageAsync()
        {
            if (State != CaptureState.Started) throw new InvalidOperationException("Capture source is not started.");
            var lFormat = VideoCaptureDevice?.DesiredFormat ?? new VideoFormat(640, 480);
            var lFrame = new WriteableBitmap(lFormat.PixelWidth, lFormat.PixelHeight);
            Dispatcher.BeginInvoke(new Action(() => CaptureImageCompleted?.Invoke(this, new CaptureImageCompletedEventArgs(lFrame, null))));
        }
    }
    #endregion
}

namespace System.Windows
{
    public class ExceptionRoutedEventArgs : RoutedEventArgs
    {
        internal ExceptionRoutedEventArgs(Exception pError) { ErrorException = pError; }
        public Exception ErrorException { get; }
    }
}

namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource : ImageSource
    {
        public int PixelWidth { get; protected set; }
        public int PixelHeight { get; protected set; }
        /// <summary>
        /// Ignores the stream in this stub, so PixelWidth and PixelHeight keep their old values.
        /// Silverlight decodes the image and takes its size from it.
        /// </summary>
        public void SetSource(IO.Stream streamSource) { }
    }

    public sealed class BitmapImage : BitmapSource
    {
        public BitmapImage() { }
        public BitmapImage(Uri uriSource) { UriSource = uriSource; }
        public Uri UriSource { get; set; }
    }

    /// <summary>A bitmap whose pixels the code reads and writes (an element "rendered" into it stays blank).</summary>
    public sealed class WriteableBitmap : BitmapSource
    {
        public WriteableBitmap(int pixelWidth, int pixelHeight)
        {
            PixelWidth = pixelWidth;
            PixelHeight = pixelHeight;
            Pixels = new int[pixelWidth * pixelHeight];
        }

        /// <summary>
        /// Gives a blank bitmap the size of the element's ActualWidth and ActualHeight (at least 1
        /// by 1) and ignores the transform. Silverlight draws the element, transformed, into the
        /// new bitmap.
        /// </summary>
        public WriteableBitmap(UIElement element, Transform transform)
            : this(Math.Max(1, (int)((element as FrameworkElement)?.ActualWidth ?? 1)), Math.Max(1, (int)((element as FrameworkElement)?.ActualHeight ?? 1))) { }

        /// <summary>
        /// Copies only the size, so every pixel stays zero. Silverlight copies the source's pixels.
        /// </summary>
        public WriteableBitmap(BitmapSource source) : this(source.PixelWidth, source.PixelHeight) { }

        public int[] Pixels { get; }
        /// <summary>
        /// Does nothing in this stub. In Silverlight it makes the changed pixels show.
        /// </summary>
        public void Invalidate() { }
        /// <summary>
        /// Draws nothing, so Pixels are unchanged. Silverlight's Render draws the element into the
        /// bitmap, and the result shows after Invalidate.
        /// </summary>
        public void Render(UIElement element, Transform transform) { }
    }
}

namespace System.Windows.Media.Animation
{
    public abstract class Timeline : DependencyObject
    {
        public Duration Duration { get; set; }
    }

    [Markup.ContentProperty("Children")]
    public sealed class Storyboard : Timeline
    {
        public static readonly DependencyProperty TargetNameProperty = DependencyProperty.RegisterAttached("TargetName", typeof(string), typeof(Storyboard), null);
        public static readonly DependencyProperty TargetPropertyProperty = DependencyProperty.RegisterAttached("TargetProperty", typeof(PropertyPath), typeof(Storyboard), null);

        public List<Timeline> Children { get; } = new List<Timeline>();
        public static void SetTargetName(Timeline element, string name) => element.SetValue(TargetNameProperty, name);
        public static string GetTargetName(Timeline element) => (string)element.GetValue(TargetNameProperty);
        public static void SetTargetProperty(Timeline element, PropertyPath path) => element.SetValue(TargetPropertyProperty, path);
        public static PropertyPath GetTargetProperty(Timeline element) => (PropertyPath)element.GetValue(TargetPropertyProperty);
        /// <summary>
        /// Begin and Stop do nothing here, so no target property is ever changed. Silverlight's
        /// Begin starts the child animations on their targets.
        /// </summary>
        public void Begin() { }
        public void Stop() { }
    }

    public sealed class DoubleAnimation : Timeline
    {
        public double? From { get; set; }
        public double? To { get; set; }
    }
}

namespace System.Windows.Shapes
{
    public abstract class Shape : FrameworkElement
    {
        public Media.Brush Fill { get; set; }
        public Media.Brush Stroke { get; set; }
        public double StrokeThickness { get; set; } = 1;
        public Media.DoubleCollection StrokeDashArray { get; set; }
        public Media.Stretch Stretch { get; set; }
    }

    public sealed class Rectangle : Shape
    {
        public double RadiusX { get; set; }
        public double RadiusY { get; set; }
    }

    public sealed class Path : Shape
    {
        public Media.Geometry Data { get; set; }
    }
}
