// Stand-in for Telerik UI for Silverlight: RadWindow. A window opens as one of the host's open windows (its
// content joins the live tree) and closes with a DialogResult. Confirm asks the host the question and closes
// with its answer; Alert shows its text in a window that an OK button closes.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Hosting;

namespace Telerik.Windows.Controls
{
    public enum ResizeMode
    {
        CanResize
    }

    public class WindowClosedEventArgs : EventArgs
    {
        public bool? DialogResult { get; internal set; }
    }

    public class DialogParameters
    {
        public object Header { get; set; }
        public object Content { get; set; }
        public object OkButtonContent { get; set; }
        public object CancelButtonContent { get; set; }
        public EventHandler<WindowClosedEventArgs> Closed { get; set; }
    }

    public class RadWindow : ContentControl
    {
        public RadWindow() { IsTabStop = false; }

        public object Header { get; set; }
        public bool IsOpen { get; private set; }
        public bool? DialogResult { get; set; }
        /// <summary>
        /// CanClose, CanMove, IsTopmost, SizeToContent, ResizeMode, Top and Left are only stored in
        /// this stub and nothing reads them, whereas in Telerik's RadWindow they change how the
        /// window is shown, placed, sized and closed.
        /// </summary>
        public bool CanClose { get; set; } = true;
        public bool CanMove { get; set; } = true;
        public bool IsTopmost { get; set; }
        public bool SizeToContent { get; set; }
        public ResizeMode ResizeMode { get; set; }
        public double Top { get; set; }
        public double Left { get; set; }

        public event EventHandler<WindowClosedEventArgs> Closed;

        public void Show()
        {
            if (IsOpen) return;
            IsOpen = true;
            PluginHost.Current?.OpenWindow(this, Header?.ToString());
        }

        /// <summary>
        /// ShowDialog only calls Show in this stub, so the window opens like any other, unlike
        /// Telerik's RadWindow, where ShowDialog opens it modally.
        /// </summary>
        public void ShowDialog() => Show();

        public void Close()
        {
            if (!IsOpen) return;
            IsOpen = false;
            PluginHost.Current?.CloseWindow(this);
            Closed?.Invoke(this, new WindowClosedEventArgs { DialogResult = DialogResult });
        }

        protected override string HostText => Header?.ToString();

        /// <summary>Asks the user (through the host) to confirm; Closed tells the answer as DialogResult.</summary>
        public static void Confirm(DialogParameters dialogParameters)
        {
            var window = Dialog(dialogParameters);
            window.Show();
            var question = (dialogParameters.Header == null ? "" : dialogParameters.Header + ": ") + dialogParameters.Content
                           + " [" + (dialogParameters.OkButtonContent ?? "OK") + " / " + (dialogParameters.CancelButtonContent ?? "Annuleren") + "]";
            PluginHost.Current?.Ask(question, yes =>
            {
                window.DialogResult = yes;
                window.Close();
            });
        }

        public static void Confirm(object content, EventHandler<WindowClosedEventArgs> closed)
            => Confirm(new DialogParameters { Content = content, Closed = closed });

        /// <summary>Shows a message in a window with an OK button.</summary>
        public static void Alert(DialogParameters dialogParameters)
        {
            var window = Dialog(dialogParameters);
            var ok = new RadButton { Content = dialogParameters.OkButtonContent ?? "OK" };
            ok.Click += (s, e) =>
            {
                window.DialogResult = true;
                window.Close();
            };
            ((StackPanel)window.Content).Children.Add(ok);
            window.Show();
            PluginHost.Current?.Report("Melding: " + window.Header + (window.Header == null ? "" : ": ") + dialogParameters.Content);
        }

        private static RadWindow Dialog(DialogParameters parameters)
        {
            var panel = new StackPanel();
            panel.Children.Add(parameters.Content as UIElement ?? new TextBlock { Text = Convert.ToString(parameters.Content), TextWrapping = TextWrapping.Wrap });
            var window = new RadWindow { Header = parameters.Header, Content = panel, CanMove = false, ResizeMode = ResizeMode.CanResize };
            if (parameters.Closed != null) window.Closed += parameters.Closed;
            return window;
        }
    }
}
