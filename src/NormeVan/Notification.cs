using System.Windows;
using System.Windows.Media;

namespace NormeVan
{
    public class Notification
    {
        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the foreground.
        /// </summary>
        /// <value>The foreground.</value>
        public Brush Foreground { get; set; }

        /// <summary>
        /// Gets or sets the background.
        /// </summary>
        /// <value>The background.</value>
        public Brush Background { get; set; }

        /// <summary>
        /// A Visibility value rather than a bool, so it can bind directly to a control's
        /// Visibility.
        /// </summary>
        public Visibility Visible { get; set; }
    }
}
