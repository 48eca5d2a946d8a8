/*
 * Lets the user choose between a local LAN server and an Internet connection, and shows why a
 * connection problem occurred. DoInits fills the server list, restores the saved choice and sets
 * the status text. It also hooks the popup's Validating event, which writes the choice back into
 * the same Configuration object, saves it and restarts the application.
 * ProblemWithCurrentConnection must be set before DoInits runs, because only DoInits reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using NormeVan;
using NormeVan.Model;
using BoxOffice.SL.Views;
using Telerik.Windows.Controls;

namespace BoxOffice.SL
{
    /// <summary>
    /// Scherm voor instelling van Server connectie.
    /// </summary>
    public partial class ucConnection : BaseUsercontrol
    {
        #region Private fields

        private ConnectionNotificationStatus _status;

        #endregion
        #region Public properties

        /// <summary>
        /// Geeft aan of er een probleem is met de huidige connectie.
        /// </summary>
        public Boolean ProblemWithCurrentConnection { get; set; }

        #endregion
        #region Constructor

        /// <summary>
        /// Initialises a new instance of the <see cref="ucConnection"/> class.
        /// </summary>
        public ucConnection()
        {
            InitializeComponent();

            Title = "Server connectie";
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Perform one-time initialisations and load stored data.
        /// </summary>
        public override void DoInits()
        {
            // One Configuration instance serves both loading and the Validating closure, so Save
            // writes the loaded values together with the user's changes.
            var configuration = new Configuration();

            // pResult is always set to true, so validation never blocks closing; every confirm
            // saves and restarts so the new connection takes effect.
            PopInBaseInstance.Validating += (out bool pResult) =>
            {
                pResult = true;

                // If nothing is selected, or the item is not a LocalATServer, an empty address is
                // stored.
                var serverip = string.Empty;

                if (_cmbLanServerAddresses.SelectedItem != null)
                {
                    var item = _cmbLanServerAddresses.SelectedItem as LocalATServer;

                    if (item != null)
                    {
                        serverip = item.IpAddress;
                    }
                }

                configuration.SelectedLanAddress = serverip;
                // IsChecked is a nullable bool; Convert.ToBoolean turns null into false, so an
                // unchecked or indeterminate box means LAN mode.
                configuration.UseLanServer = !Convert.ToBoolean(_cbWanAddressEnabled.IsChecked);
                configuration.Save();

                SLHelper.ThisApp.RestartBoxOffice();
            };

            var configuredLocalServers = new List<LocalATServer>();

            // zoek de servers in verbinding voor identificatie server
            if (Singletons.MemberInstance != null && Singletons.MemberInstance.LocalServers != null && Singletons.MemberInstance.LocalServers.Any()) 
            {
                configuredLocalServers = Singletons.MemberInstance.LocalServers;
                
                // save
                configuration.LocalServers = Singletons.MemberInstance.LocalServers;
                configuration.Save();
            }
            else
            {
                // we gaan verder met de configuratie
                var localServers = configuration.LocalServers;

                // If neither source has servers, the combo gets an empty list.
                if (localServers != null)
                {
                    configuredLocalServers = localServers;
                }

            }

            _cmbLanServerAddresses.ItemsSource = configuredLocalServers.OrderBy(x => x.Name).ToList();
            _cmbLanServerAddresses.DisplayMemberPath = "DisplayText";

            if (!string.IsNullOrWhiteSpace(configuration.SelectedLanAddress))
            {
                // The saved address is matched by IP; if that server is no longer listed,
                // FirstOrDefault yields null and nothing is selected.
                _cmbLanServerAddresses.SelectedItem = _cmbLanServerAddresses.Items.Cast<LocalATServer>().Where(x => x.IpAddress == configuration.SelectedLanAddress).FirstOrDefault();
            }

            // The checkbox is the inverse of UseLanServer, and the server list is editable only in
            // LAN mode.
            _cbWanAddressEnabled.IsChecked = !configuration.UseLanServer;
            _cmbLanServerAddresses.IsEnabled = configuration.UseLanServer;

            _lblStatus.Content = String.Empty;

            // The label stays hidden unless a problem was flagged.
            _lblStatus.Visibility = Visibility.Collapsed;
            if (ProblemWithCurrentConnection)
            {
                _lblStatus.Visibility = Visibility.Visible;
                
                string message = $"Er is geen verbinding met uw lokale server gedetecteerd.{Environment.NewLine}Controleer uw netwerk aansluitingen en uw lokale server of kies 'DallaNex via Internet gebruiken'.";

                // In Internet mode the local-server advice does not apply, so an Internet check
                // message replaces it.
                if(!configuration.UseLanServer)
                {
                    message = "Geen verbinding met het Internet gedetecteerd. Controleer eerst uw toegang tot het Internet met een browser.";
                }

                _lblStatus.Content = message;
            }
        }

        #endregion
        #region Private Event Handlers

        /// <summary>
        /// Handle CheckBox event.
        /// </summary>
        /// <param name="pSender">Originator of event.</param>
        /// <param name="pE">Event details.</param>
        void _cbServerAddressEnabled_OnChecked(object pSender, RoutedEventArgs pE)
        {
            // This applies the same rule as DoInits: the list is enabled only while the Internet
            // box is unchecked.
            _cmbLanServerAddresses.IsEnabled = !Convert.ToBoolean(_cbWanAddressEnabled.IsChecked);
        }

        #endregion
    }
}
