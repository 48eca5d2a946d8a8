using System;
using System.Collections.Generic;
using System.Threading;
using Xunit;

// The client keeps its state in statics (ServerService's delegates, the in-process service registry): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BoxOffice.Tests
{
    /// <summary>
    /// The caller's SynchronizationContext until the Silverlight dispatcher is in: the completions that the RIA replacement
    /// posts are queued, and RunAll runs them (and whatever they post) on the test thread.
    /// </summary>
    internal sealed class QueueContext : SynchronizationContext
    {
        /// <summary>
        /// Not synchronized: posts must come from the test thread.
        /// </summary>
        public readonly Queue<Action> Work = new Queue<Action>();

        /// <summary>
        /// Completions are queued instead of run at once; Send is not overridden and still runs
        /// synchronously.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state) => Work.Enqueue(() => d(state));

        /// <summary>
        /// Applies to the calling thread only, so it must be installed on the thread that starts
        /// the call.
        /// </summary>
        public static QueueContext Install()
        {
            var lContext = new QueueContext();
            SetSynchronizationContext(lContext);
            return lContext;
        }

        /// <summary>
        /// Runs until the queue is empty, including work posted while running; work that keeps
        /// posting never ends.
        /// </summary>
        public void RunAll()
        {
            while (Work.Count > 0) Work.Dequeue()();
        }
    }
}
