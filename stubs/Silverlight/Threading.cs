// Stand-in for the Silverlight runtime: the one UI thread's Dispatcher (work queued from any thread, run by the
// host), DispatcherTimer (ticks when the host runs due timers), the UI thread's SynchronizationContext, and Rx's
// ObserveOnDispatcher bound to this Dispatcher.
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace System.Windows.Threading
{
    public sealed class DispatcherOperation
    {
        internal DispatcherOperation() { }
    }

    public sealed class Dispatcher
    {
        private readonly object _lock = new object();
        private readonly Queue<Action> _queue = new Queue<Action>();
        private readonly List<DispatcherTimer> _timers = new List<DispatcherTimer>();
        private readonly AutoResetEvent _signal = new AutoResetEvent(false);
        private readonly Thread _thread;

        internal Dispatcher() { _thread = Thread.CurrentThread; }

        /// <summary>How far the host moved the clock ahead (to let timers come due without real waiting).</summary>
        internal TimeSpan ClockOffset { get; set; }
        internal DateTime Now => DateTime.UtcNow + ClockOffset;

        /// <summary>Receives an exception of dispatcher work that Application.UnhandledException did not handle.</summary>
        internal static Action<Exception> UnhandledSink { get; set; }

        public bool CheckAccess() => Thread.CurrentThread == _thread;

        public DispatcherOperation BeginInvoke(Action a)
        {
            lock (_lock) _queue.Enqueue(a);
            _signal.Set();
            return new DispatcherOperation();
        }

        public DispatcherOperation BeginInvoke(Delegate d, params object[] args)
            => BeginInvoke(new Action(() => UIElement.InvokeDelegate(d, args)));

        internal bool HasQueuedWork { get { lock (_lock) return _queue.Count > 0; } }

        /// <summary>Runs the queued work, including work queued meanwhile; true when anything ran.</summary>
        internal bool RunQueued()
        {
            var lRan = false;
            while (true)
            {
                Action lWork;
                lock (_lock)
                {
                    if (_queue.Count == 0) return lRan;
                    lWork = _queue.Dequeue();
                }
                lRan = true;
                Run(lWork);
            }
        }

        /// <summary>Waits (really) up to <paramref name="pTimeout"/> for work queued from another thread.</summary>
        internal bool WaitForWork(TimeSpan pTimeout) => HasQueuedWork || _signal.WaitOne(pTimeout);

        /// <summary>Runs an action as dispatcher work: what it throws goes to Application.UnhandledException.</summary>
        internal static void Run(Action pWork)
        {
            try
            {
                pWork();
            }
            catch (Exception lEx)
            {
                var lHandled = false;
                try { lHandled = Application.Current?.RaiseUnhandledException(lEx) ?? false; }
                catch (Exception lInner) { UnhandledSink?.Invoke(lInner); }
                if (!lHandled) UnhandledSink?.Invoke(lEx);
            }
        }

        internal void AddTimer(DispatcherTimer pTimer) { if (!_timers.Contains(pTimer)) _timers.Add(pTimer); }
        internal void RemoveTimer(DispatcherTimer pTimer) => _timers.Remove(pTimer);

        internal DateTime? NextTimerDue => _timers.Count == 0 ? (DateTime?)null : _timers.Min(t => t.Due);

        /// <summary>Ticks every timer that is due; true when any ticked.</summary>
        internal bool RunDueTimers()
        {
            var lRan = false;
            foreach (var lTimer in _timers.Where(t => t.Due <= Now).OrderBy(t => t.Due).ToList())
            {
                if (!_timers.Contains(lTimer) || lTimer.Due > Now) continue;
                lRan = true;
                lTimer.Due = Now + lTimer.Interval;
                Run(lTimer.RaiseTick);
            }
            return lRan;
        }
    }

    public class DispatcherTimer
    {
        private readonly Dispatcher _dispatcher = Deployment.Current.Dispatcher;

        public TimeSpan Interval { get; set; }
        public bool IsEnabled { get; private set; }
        internal DateTime Due { get; set; }

        public event EventHandler Tick;

        public void Start()
        {
            Due = _dispatcher.Now + Interval;
            IsEnabled = true;
            _dispatcher.AddTimer(this);
        }

        public void Stop()
        {
            IsEnabled = false;
            _dispatcher.RemoveTimer(this);
        }

        internal void RaiseTick() => Tick?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>The UI thread's SynchronizationContext: posts go to the Dispatcher.</summary>
    public sealed class DispatcherSynchronizationContext : SynchronizationContext
    {
        private readonly Dispatcher _dispatcher;

        public DispatcherSynchronizationContext() : this(Deployment.Current.Dispatcher) { }
        public DispatcherSynchronizationContext(Dispatcher dispatcher) { _dispatcher = dispatcher; }

        public override void Post(SendOrPostCallback d, object state) => _dispatcher.BeginInvoke(new Action(() => d(state)));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (_dispatcher.CheckAccess()) { d(state); return; }
            using var lDone = new ManualResetEventSlim();
            _dispatcher.BeginInvoke(new Action(() => { try { d(state); } finally { lDone.Set(); } }));
            lDone.Wait();
        }

        public override SynchronizationContext CreateCopy() => new DispatcherSynchronizationContext(_dispatcher);
    }
}

namespace System.Reactive.Linq
{
    public static class DispatcherObservable
    {
        /// <summary>Delivers the notifications on the UI thread, through its Dispatcher.</summary>
        public static IObservable<TSource> ObserveOnDispatcher<TSource>(this IObservable<TSource> source)
            => source.ObserveOn(new DispatcherSynchronizationContext(Deployment.Current.Dispatcher));
    }
}
