/*
 * Holds shared constants: integer IDs, two negative sentinel IDs for payment types, a default
 * printer name, a thickness, and brushes grouped by seat state as border and background pairs.
 * Everything is static, so all users share the same objects.
 */
using System.Windows;
using System.Windows.Media;

namespace NormeVan
{
    public static class ATConstants
    {
        /// <summary>
        /// These IDs are compile-time constants, so their values are copied into any assembly that
        /// uses them, and changing one means rebuilding those users.
        /// </summary>
        public const int CONTANT_ID = 1;
        public const int RESERVATION_ID = 7;
        public const int INVOICE_ID = 8;
        public const int WAITINGLIST_ID = 10;

        /// <summary>
        /// Both payment-type sentinels are negative, so they can never equal any of the positive
        /// IDs declared above.
        /// </summary>
        public const int MULTIPLE_PAYMENTTYPES_ID  = -10;
        public const int UNKNOWN_PAYMENTTYPES_ID = -1;

        public const string DEFAULT_PRINTERNAME = "DallaNex";

        public static readonly Thickness BorderThickness = new Thickness(1);

        /// <summary>
        /// Each brush is one shared instance. The field is readonly, but the brush object is
        /// mutable, so changing its Color would recolour every element that uses it. All colours
        /// are fully opaque (alpha 255) except the transparent no-seat pair.
        /// </summary>
        public static readonly SolidColorBrush UnSelectedStyleBorderColor = new SolidColorBrush(Color.FromArgb(255, 23, 179, 254));
        public static readonly SolidColorBrush UnSelectedStyleBackgroundColor = new SolidColorBrush(Colors.White);
        /// <summary>
        /// In most states the border and background brushes carry the same colour values, but they
        /// are still separate objects.
        /// </summary>
        public static readonly SolidColorBrush LockedSeatCurrentOrderStyleBorderColor = new SolidColorBrush(Color.FromArgb(255, 0, 254, 0));
        public static readonly SolidColorBrush LockedSeatCurrentOrderStyleBackgroundColor = new SolidColorBrush(Color.FromArgb(255, 0, 254, 0));
        public static readonly SolidColorBrush LockedSeatOtherOrderStyleBorderColor = new SolidColorBrush(Color.FromArgb(255, 12, 212, 12));
        public static readonly SolidColorBrush LockedSeatOtherOrderStyleBackgroundColor = new SolidColorBrush(Color.FromArgb(255, 12, 212, 12));
        public static readonly SolidColorBrush TakenSeatStyleBorderColor = new SolidColorBrush(Color.FromArgb(255, 161, 0, 0));
        public static readonly SolidColorBrush TakenSeatStyleBackgroundColor = new SolidColorBrush(Color.FromArgb(255, 161, 0, 0));
        public static readonly SolidColorBrush TakenSeatAndInsideStyleBorderColor = new SolidColorBrush(Colors.Red);
        public static readonly SolidColorBrush TakenSeatAndInsideStyleBackgroundColor = new SolidColorBrush(Colors.Red);
        public static readonly SolidColorBrush NoSeatStyleBorderColor = new SolidColorBrush(Colors.Transparent);
        public static readonly SolidColorBrush NoSeatStyleBackgroundColor = new SolidColorBrush(Colors.Transparent);
        public static readonly SolidColorBrush SelectedStyleBorderColor = new SolidColorBrush(Color.FromArgb(255, 6, 161, 6));
        public static readonly SolidColorBrush SelectedStyleBackgroundColor = new SolidColorBrush(Color.FromArgb(255, 6, 161, 6));
        public static readonly SolidColorBrush BlockedStyleBorderColor = new SolidColorBrush(Color.FromArgb(255, 102, 102, 102));
        public static readonly SolidColorBrush BlockedStyleBackgroundColor = new SolidColorBrush(Color.FromArgb(255, 102, 102, 102));
        /// <summary>
        /// This brush has no matching border brush, unlike the other state pairs.
        /// </summary>
        public static readonly SolidColorBrush BlockedSelectedStyleBackgroundColor = new SolidColorBrush(Color.FromArgb(255, 49, 49, 49));
        public static readonly SolidColorBrush SameOrderStyleBorderColor = new SolidColorBrush(Color.FromArgb(255, 254, 152, 0));
        public static readonly SolidColorBrush SameOrderStyleBackgroundColor = new SolidColorBrush(Color.FromArgb(255, 254, 152, 0));
        public static readonly SolidColorBrush RowNumberingFrontColor = new SolidColorBrush(Colors.Black);
        public static readonly SolidColorBrush SeatTakenMarkBackgroundColor = new SolidColorBrush(Colors.Black);
    }
}
