/*
 * Polls network and server reachability on timers, reports each result through two public
 * callbacks, and keeps the latest outcome in two status properties.
 * StartNetworkAvailabilityWatchdog checks the local network every 3 seconds.
 * StartServerAvailabilityWatchdog sends a keep-alive every 10 seconds, but skips any tick while
 * AvailableStatusNetwork reads not available, so the network timer steers the server timer through
 * that shared property. Both timers move their ticks onto the dispatcher, so callbacks and
 * property writes run on the UI thread. Both callbacks are invoked directly on each tick, so they
 * must be assigned before the timers start.
 */
using System;
using System.Reactive.Linq;
using System.Net.NetworkInformation;
using System.Windows;

namespace NormeVan
{
    public class ConnectionWatchdog
    {
        /// <summary>
        /// Invoked on every network tick with the current status, whether or not it changed since
        /// the previous tick.
        /// </summary>
        public Action<ConnectionNotificationStatus> OnAvailabilityNetworkStatusProblem;
        public Action<ConnectionNotificationStatus> OnAvailabilityServerStatusProblem;


        public ConnectionNotificationStatus AvailableStatusNetwork { get; set; }
        public ConnectionNotificationStatus AvailableStatusServer { get; set; }


        private IObservable<long> _networkAvailabilityInterval;
        private IObservable<long> _serverAvailabilityInterval;

        public ConnectionWatchdog()
        {
            // Both statuses start as available, so the server check runs on its first tick even
            // before any network check has reported.
            AvailableStatusNetwork = ConnectionNotificationStatus.ConnectionAvailable;
            AvailableStatusServer = ConnectionNotificationStatus.ConnectionAvailable;
        }

        public void StartNetworkAvailabilityWatchdog()
        {
            // Observable.Interval starts counting only when subscribed below, so the first check
            // happens 3 seconds after the call; each call to this method creates another timer and
            // subscription.
            _networkAvailabilityInterval = Observable.Interval(TimeSpan.FromSeconds(3));

            _networkAvailabilityInterval
            .ObserveOnDispatcher()
            .Subscribe(pX =>
             {
                 if (NetworkInterface.GetIsNetworkAvailable())
                 {
                     AvailableStatusNetwork = ConnectionNotificationStatus.ConnectionAvailable;
                 }
                 else
                 {
                     AvailableStatusNetwork = ConnectionNotificationStatus.ConnectionNotAvailable;
                 }
                 OnAvailabilityNetworkStatusProblem(AvailableStatusNetwork);

             });
        }

        public void StartServerAvailabilityWatchdog()
        {
            _serverAvailabilityInterval = Observable.Interval(TimeSpan.FromSeconds(10));

            _serverAvailabilityInterval
            .ObserveOnDispatcher()
            .Subscribe(pX =>
             {
                 // While the network is down no keep-alive is sent, AvailableStatusServer keeps
                 // its last value and the server callback is not raised for that tick.
                 if (AvailableStatusNetwork == ConnectionNotificationStatus.ConnectionNotAvailable)
                 {
                     return;
                 }
                 Singletons.BoxOfficeServiceInstance.KeepAlive(response =>
                 {
                     if (response.HasError)
                     {
                         AvailableStatusServer = ConnectionNotificationStatus.ConnectionNotAvailable;
                         response.MarkErrorAsHandled();

                     }
                     else
                     {
                         AvailableStatusServer = ConnectionNotificationStatus.ConnectionAvailable;
                     }
                     // Raised after every completed keep-alive, with an unchanged status as well
                     // as a changed one.
                     OnAvailabilityServerStatusProblem(AvailableStatusServer);


                 }, null);
             });
        }
    }
}
