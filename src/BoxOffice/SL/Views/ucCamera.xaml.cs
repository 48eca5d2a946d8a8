/*
 * Captures a visitor photo from a webcam and stores it as JPEG bytes on the VisitorClient. The
 * constructor disables the take-picture button and uses DelayDelegate to run PowerOn and the
 * shutter-open animation on a timer tick. PowerOn builds a static CaptureSource only when none
 * exists, picks a device and resolution, sizes the on-screen target frame and starts capture.
 * Clicking the button closes the shutter and requests a frame asynchronously. The completion
 * handler crops the frame to the target frame, scales it to MAX_PHOTO_WIDTH by MAX_PHOTO_HEIGHT,
 * encodes it and reopens the shutter one second later. Because the source is shared by all
 * instances, CloseCaptureSource must be called to release the camera.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using ImageUploader;
using NormeVan;
using Telerik.Windows;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.RichTextBoxCommands;
using System.IO;

namespace BoxOffice.SL.Views
{
    public partial class UcCamera
    {
        private readonly VisitorClient _visitor;
        /// <summary>
        /// Static, so every UcCamera instance and the MediaSource property see the same source;
        /// PowerOn skips all device setup while it is non-null.
        /// </summary>
        private static CaptureSource _mCaptureSource;
        private VideoBrush _mLiveCameraBrush;
        public UcCamera(VisitorClient pVisitor)
        {
            InitializeComponent();
            _visitor = pVisitor;
            btnTakePicture.IsEnabled = false;
            DoShutterOpen();
        }

        /// <summary>
        /// Stops and drops the shared source so that the next PowerOn builds and configures a fresh
        /// one.
        /// </summary>
        public void CloseCaptureSource()
        {
            btnTakePicture.IsEnabled = false;
            if (_mCaptureSource != null)
            {
                _mCaptureSource.Stop();
                _mCaptureSource = null;
            }
        }

        public static CaptureSource MediaSource
        {
            get { return _mCaptureSource; }
        }

        private void PowerOn()
        {
            if (_mCaptureSource == null)
            {
                _mCaptureSource = new CaptureSource();
                _mCaptureSource.CaptureImageCompleted += CaptureSourceCaptureImageCompleted;
                _mCaptureSource.VideoCaptureDevice = CaptureDeviceConfiguration.GetDefaultVideoCaptureDevice();

                // When there is no default device, the first available device is used.
                if (_mCaptureSource.VideoCaptureDevice == null)
                {
                    var availableCaptureDevice = CaptureDeviceConfiguration.GetAvailableVideoCaptureDevices();
                    if (availableCaptureDevice.Count > 0)
                    {
                        _mCaptureSource.VideoCaptureDevice = availableCaptureDevice[0];
                    }

                    if (_mCaptureSource.VideoCaptureDevice == null)
                    {
                        Singletons.NotificationManagerInstance.PushNotificationQueue(NormeVan.NotificationType.Mandatory, @"Geen camera gevonden of niet goed geconfigureerd.");
                        // Returns with the take-picture button still disabled.
                        return;
                    }
                }
                
                //Video to display via webcam
                _mLiveCameraBrush = new VideoBrush { Stretch = Stretch.Fill };
                _mLiveCameraBrush.SetSource(_mCaptureSource);
                PreviewScreen.Fill = _mLiveCameraBrush;

                // Tries 800x600, then 480x640, then 320x240 and keeps the first format the device
                // supports. If none is supported, DesiredFormat is left unset.
                VideoFormat tempCamResolution = _mCaptureSource.VideoCaptureDevice.SupportedFormats.Where(x => x.PixelWidth == 800 && x.PixelHeight == 600).FirstOrDefault();
                if(tempCamResolution == null)
                    tempCamResolution = _mCaptureSource.VideoCaptureDevice.SupportedFormats.Where(x => x.PixelWidth == 480 && x.PixelHeight == 640).FirstOrDefault();

                if(tempCamResolution == null)
                    tempCamResolution = _mCaptureSource.VideoCaptureDevice.SupportedFormats.Where(x => x.PixelWidth == 320 && x.PixelHeight == 240).FirstOrDefault();

                if(tempCamResolution == null)
                    SLHelper.ShowSimpleMessage("Geschike camera resolutie niet gevonden. Geschikte resiluties zijn: 800x600 (beste), 480x640 en 320x240", true, false);

                if(tempCamResolution != null)
                {
                    _mCaptureSource.VideoCaptureDevice.DesiredFormat = tempCamResolution;
                    UpdateShutterClip(); 
                }

                // Capture starts only if access is granted by the request or was already allowed.
                if(CaptureDeviceConfiguration.RequestDeviceAccess() || CaptureDeviceConfiguration.AllowedDeviceAccess)
                {
                    try
                    {
                        _mCaptureSource.Start();
                    }
                    catch (Exception ex)
                    {
                        // A failed Start is reported as the camera already being in use, and the
                        // shared source is released.
                        CloseCaptureSource();
                        SLHelper.ShowSimpleMessage("De camera is al in gebruik. Is er een andere DallaNex actief?", true, false);
                    }
                    
                }

                if(tempCamResolution != null)
                {
                    // rescale is camera pixels per preview pixel. For example, an 800-pixel-wide
                    // feed in a 400-pixel-wide preview gives 2, so the frame becomes 207 by 266.
                    // Only the 320-wide format is below 414, which lowers the photo size to 130 by
                    // 140.
                    Int32 resolutionHeightx = tempCamResolution.PixelWidth;
                    Double rescale = resolutionHeightx / PreviewScreen.ActualWidth;

                    if(resolutionHeightx < MAX_PHOTO_WIDTH)
                    {
                        // These are instance fields, so the lowered size stays in effect for later
                        // captures by this control.
                        MAX_PHOTO_WIDTH = 130;
                        MAX_PHOTO_HEIGHT = 140;
                    }
                       

                    _targetFrame.Height = (Double) MAX_PHOTO_HEIGHT / rescale;
                    _targetFrame.Width = (Double) MAX_PHOTO_WIDTH / rescale;
                }
            }

            btnTakePicture.IsEnabled = true;
        }

        private void DoShutterOpen(int pDelay = 0)
        {
            // On the first tick, DelayDelegate runs PowerOn and then the shutter-open animation.
            DelayDelegate.Queue(TimeSpan.FromSeconds(pDelay), DoOpenShutter, PowerOn);
        }

        private void DoOpenShutter()
        {
            VisualStateManager.GoToState(this, "ShutterOpen", true);
        }

        // RECHTHOEKIG RASTER MAKEN
        private void UpdateShutterClip()
        {
            // The clip is 32 pixels narrower and 52 pixels shorter than CameraScreen, centred in
            // Shutter, with 5-pixel rounded corners.
            Double rectW = (this.CameraScreen.Width - 32);
            Double rectH = (this.CameraScreen.Height - 36 - 16);

            this.Shutter.Clip = new RectangleGeometry { RadiusX = 5, RadiusY = 5, Rect = new Rect((this.Shutter.Width / 2) - (rectW / 2), ( this.Shutter.Height / 2) - (rectH / 2), rectW, rectH ) };
        }

        private void BtnTakePictureClick(object sender, RoutedEventArgs e)
        {
            // Stays disabled until the completion handler re-enables it, so captures cannot
            // overlap.
            btnTakePicture.IsEnabled = false;

            VisualStateManager.GoToState(this, "ShutterClosed", true);

            if (_mCaptureSource != null)
            {
                _mCaptureSource.CaptureImageAsync();
            }
        }

        /// <summary>
        /// Output photo size in pixels, also used to size the on-screen target frame; PowerOn may
        /// lower it to 130 by 140.
        /// </summary>
        private Double MAX_PHOTO_WIDTH = 414;
        private Double MAX_PHOTO_HEIGHT = 532;

        private void CaptureSourceCaptureImageCompleted(object sender, CaptureImageCompletedEventArgs e)
        {
            // Maps the target frame's position in the preview to camera pixels, adding 15 to Y
            // first. For example, a frame at (50, 20) with rescale 2 gives a crop origin of (100,
            // 70).
            var resolutionHeightx = e.Result.PixelWidth;
            var rescale = resolutionHeightx / PreviewScreen.ActualWidth;

            var visual = _targetFrame.TransformToVisual(PreviewScreen);
            var visualPos = visual.Transform(new Point(0, 0));
            var pos_y = visualPos.Y;
            var pos_x = visualPos.X;

            Int32 fakebaseX = 0;
            Int32 fakebaseY = 0;
            fakebaseX = Convert.ToInt32(pos_x * rescale);
            fakebaseY = Convert.ToInt32((pos_y + 15) * rescale);

            // The clip selects the crop region, and the negative translation moves it to the
            // origin so the rendered bitmap holds only that region.
            var wbInit = new Image { Source = e.Result };

            RectangleGeometry clip = new RectangleGeometry();
            clip.Rect = new Rect(fakebaseX, fakebaseY, MAX_PHOTO_WIDTH, MAX_PHOTO_HEIGHT);
            wbInit.Clip = clip;

            TranslateTransform clipTransform = new TranslateTransform();
            clipTransform.X = 0 - fakebaseX;
            clipTransform.Y = 0 - fakebaseY;

            var wb = new WriteableBitmap(wbInit, clipTransform);
            wb.Invalidate();

            Double scaleY = 1;
            Double scaleX = 1;

            // Stretches the crop to exactly the photo size; a crop that is already 414 by 532 gets
            // a scale of 1.
            scaleY = MAX_PHOTO_HEIGHT / wb.PixelHeight;
            scaleX = MAX_PHOTO_WIDTH / wb.PixelWidth;

            var new_wb = new WriteableBitmap(new Image { Source = wb }, new ScaleTransform { ScaleX = scaleX, ScaleY = scaleY });

            byte[] ba;
            // Encodes the image as JPEG at quality 85.
            using (Stream myStream = ImageUploader.JpgEncoder.Encode(new_wb, (Byte)85))
            {
                // Copies the bytes from the current position to the end. It loops because Read may
                // return fewer bytes than requested, and it stops early if Read returns nothing.
                Int32 myStreamLength = (Int32)(myStream.Length - myStream.Position);
                ba = new byte[myStreamLength];
                Int32 offset = 0;
                while (offset < myStreamLength)
                {
                    Int32 read = myStream.Read(ba, offset, myStreamLength - offset);
                    if (read <= 0)
                        break;
                    offset += read;
                }
                myStream.Close();
            }

            // Without a visitor, the captured bytes are discarded.
            if (_visitor != null)
            {
                // Assign bytes to visitor
                _visitor.Photo = ba;
                _visitor.PhotoExtension = "jpg";
            }

            btnTakePicture.IsEnabled = true;

            // Reopens the shutter after one second. PowerOn then finds the source already running
            // and only re-enables the button.
            DoShutterOpen(1);
        }

        /// <summary>
        /// Converts at 96 pixels per inch, so 1 cm is about 37.8 pixels.
        /// </summary>
        public double CmToPx(double cm)
        {
            return cm * PixelUnitFactor.Cm;
        }

        public double PxToCm(double px)
        {
            return px / PixelUnitFactor.Cm;
        }

        static double[] PixelUnitFactors = new double[] { 1, 96 /*inch*/, 37.79527559055118 /*cm*/, 1.3333333333333333 /*pt*/ };
        struct PixelUnitFactor
        {
            public const double Px = 1;
            public const double Inch = 96;
            public const double Cm = 37.7952755905512;
            public const double Pt = 1.33333333333333;
        }
    }

    /// <summary>
    /// Runs a single timer tick after the delay on the UI dispatcher.
    /// </summary>
    public class DelayDelegate
    {
        public static void Queue(TimeSpan pDelay, Action pAction, Action pActionWhenCompleted)
        {
            var t = new DispatcherTimer { Interval = pDelay };
            t.Tick += (pSender, pE) =>
            {
                //execute completion action
                var s = pSender as DispatcherTimer;
                if (s != null)
                {
                    // Stopping the timer makes it fire once. pActionWhenCompleted runs before
                    // pAction.
                    s.Stop();
                    pActionWhenCompleted.Invoke();
                }

                pAction.Invoke();
            };

            //start timer
            t.Start();
        }
    }
}    
