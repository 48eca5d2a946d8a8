/*
 * Drives the in-browser install page. It hides its label and button and then takes one of two
 * routes. If the app is already installed, it tells the user to start it from the desktop or start
 * menu. Otherwise it shows an install button and follows InstallStateChanged to update the message
 * and button for each state. In the designer all of this is skipped.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace BoxOffice.SL
{
    public partial class Install
    {
        public Install()
        {
            this.InitializeComponent();

            // In the designer the controls keep their laid-out state and no install events are
            // hooked.
            if (DesignerProperties.IsInDesignTool) return;

            this.lblMessage.Visibility = Visibility.Collapsed;
            this.btnInstall.Visibility = Visibility.Collapsed;
            this.btnInstall.IsEnabled = true;
            this.btnInstall.Click += this.BtnInstallClick;

            this.InitInstallApplication();
        }

        private void InitInstallApplication()
        {
            // Already installed but viewed in the browser: there is no button and no state
            // tracking, only the start-from-shortcut message.
            if (Application.Current.InstallState == InstallState.Installed && !Application.Current.IsRunningOutOfBrowser)
            {
                this.btnInstall.Visibility = Visibility.Collapsed;
                this.lblMessage.Visibility = Visibility.Visible;

                this.lblMessage.Text = "DallaNex is reeds geïnstalleerd. U moet DallaNex opstarten via het desktop ikoon of via het startmenu.";
                return;
            }

            // The handler is attached before the button becomes visible, so every state change
            // caused by a click is reflected.
            Application.Current.InstallStateChanged += this.CurrentOnInstallStateChanged;
            this.btnInstall.Visibility = Visibility.Visible;
        }

        // From: http://msdn.microsoft.com/en-us/library/system.windows.installstate(v=vs.95).aspx
        // Install methods need to be executed from an event handler - you can not just call them after Ready.
        private void BtnInstallClick(Object pSender, RoutedEventArgs pE)
        {
            // Install is requested only when the app is neither installed nor installing, so extra
            // clicks during installation do nothing.
            if (Application.Current.InstallState != InstallState.Installed && Application.Current.InstallState != InstallState.Installing)
            {
                Application.Current.Install();
            }
        }

        private void CurrentOnInstallStateChanged(Object pSender, EventArgs pEventArgs)
        {
            DoInstallStateChange();
        }


        private void DoInstallStateChange()
        {
            // The label becomes visible for every state. NotInstalled and InstallFailed re-enable
            // the button for another attempt, while Installing and Installed disable it.
            this.lblMessage.Visibility = Visibility.Visible;
            switch (Application.Current.InstallState)
            {
                case InstallState.NotInstalled:
                    this.lblMessage.Text = string.Empty;
                    this.btnInstall.IsEnabled = true;
                    break;
                case InstallState.Installing:
                    this.lblMessage.Text = "DallaNex is aan het installeren. Een ogenblik geduld alstublieft..";
                    this.btnInstall.IsEnabled = false;
                    break;
                case InstallState.Installed:
                    this.lblMessage.Text = "DallaNex is geïnstalleerd. DallaNex is nu opstartbaar via de desktop ikoon of via het start menu. U kunt deze browser afsluiten.";
                    this.btnInstall.IsEnabled = false;
                    this.btnInstall.Visibility = Visibility.Collapsed;
                    break;
                case InstallState.InstallFailed:
                    this.lblMessage.Text = "DallaNex is niet goed geïnstalleerd. Controleer of u de juiste rechten heeft en probeer het opnieuw.";
                    this.btnInstall.IsEnabled = true;
                    break;
                default:
                    // Any install state outside the four handled ones throws.
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
