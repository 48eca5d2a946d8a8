/*
 * Builds a display notification from a severity and a message. The text is tidied first, then the
 * severity picks the brushes and a Dutch caption. A null message leaves every property at its
 * default.
 */
using System.Windows.Media;
using System;

namespace NormeVan
{
    public class StandardNotificationItem : INotificationItem
    {
        public SolidColorBrush BackgroundColor { get; set; }
        public SolidColorBrush ForegroundColor { get; set; }
        public string Message { get; set; }
        public string Caption { get; set; }
        public NotificationType NotificationType { get; set; }
        public String HelperNavigateUrl { get; set; }

        public StandardNotificationItem(NotificationType pNotification, string pExtraMessage)
        {
            if (pExtraMessage == null)
                return;

            BuildNotificationItem(pNotification, pExtraMessage);
        }

        private void BuildNotificationItem(NotificationType pNotification, string pExtraMessage)
        {
            NotificationType = pNotification;
            // Trim runs first so a trailing newline cannot hide a final period, and each
            // Environment.NewLine inside the text becomes a space. Only one period is removed: "
            // Saved." with a trailing newline becomes "Saved", while "Wait..." becomes "Wait..".
            Message = pExtraMessage.Trim().Replace(Environment.NewLine, " ");
            if (Message.EndsWith("."))
                Message = Message.Substring(0, Message.Length - 1);

            // Popup and non-popup variants share the same styling. Information, InformationPopUp
            // and any unlisted value all get a transparent background, white text and the same
            // caption. New brushes are created for each item rather than shared.
            switch (pNotification)
            {
                case NotificationType.ErrorPopup:
                case NotificationType.Error:
                    BackgroundColor = new SolidColorBrush(Colors.Red);
                    ForegroundColor = new SolidColorBrush(Colors.White);
                    Caption = "Fout";
                    break;
                case NotificationType.Warning:
                    BackgroundColor = new SolidColorBrush(Colors.Transparent);
                    ForegroundColor = new SolidColorBrush(Colors.Orange);
                    Caption = "Waarschuwing";
                    break;
                case NotificationType.InformationPopUp:
                case NotificationType.Information:
                    BackgroundColor = new SolidColorBrush(Colors.Transparent);
                    ForegroundColor = new SolidColorBrush(Colors.White);
                    Caption = "Informatie";
                    break;
                default:
                    BackgroundColor = new SolidColorBrush(Colors.Transparent);
                    ForegroundColor = new SolidColorBrush(Colors.White);
                    Caption = "Informatie";
                    break;
            }
        }
    }
}
