// Stand-in for the WCF RIA Services client: an invoke operation completes once, on the SynchronizationContext
// that was current when it started (the Silverlight stand-in's Dispatcher installs one, as Silverlight does).
using System.Threading;

namespace System.ServiceModel.DomainServices.Client
{
    public class InvokeOperation
    {
        private EventHandler _completed;
        private Action<InvokeOperation> _callback;
        private SynchronizationContext _context;
        private bool _errorHandled;

        internal InvokeOperation() { }

        public string OperationName { get; private set; }
        public object UserState { get; private set; }
        public object Value { get; private set; }
        public Exception Error { get; private set; }
        public bool HasError => Error != null;
        public bool IsComplete { get; private set; }
        public bool IsCanceled { get; private set; }
        public bool IsErrorHandled => _errorHandled;
        public bool CanCancel => !IsComplete && !IsCanceled;

        /// <summary>Raised when the operation completes; a handler added after completion runs at once.</summary>
        public event EventHandler Completed
        {
            add
            {
                if (IsComplete) value?.Invoke(this, EventArgs.Empty);
                else _completed += value;
            }
            remove { _completed -= value; }
        }

        public void MarkErrorAsHandled()
        {
            if (Error == null) throw new InvalidOperationException("The operation has no error.");
            _errorHandled = true;
        }

        public void Cancel()
        {
            if (!CanCancel) throw new InvalidOperationException("The operation can't be canceled.");
            IsCanceled = true;
            IsComplete = true;
            _completed = null;
            _callback = null;
        }

        internal void Start(string operationName, object userState, Action<InvokeOperation> callback)
        {
            OperationName = operationName;
            UserState = userState;
            _callback = callback;
            _context = SynchronizationContext.Current;
        }

        internal void Complete(object value, Exception error)
        {
            if (_context != null) _context.Post(_ => Finish(value, error, true), null);
            else Finish(value, error, false);
        }

        /// <summary>Completes; as in RIA, an error still unhandled after the handlers ran is thrown on the UI thread.</summary>
        private void Finish(object value, Exception error, bool throwUnhandled)
        {
            if (IsCanceled) return;
            Value = value;
            Error = error;
            IsComplete = true;
            _callback?.Invoke(this);
            var handlers = _completed;
            _completed = null;
            handlers?.Invoke(this, EventArgs.Empty);
            if (throwUnhandled && Error != null && !_errorHandled)
            {
                throw Error;
            }
        }
    }

    public class InvokeOperation<TValue> : InvokeOperation
    {
        internal InvokeOperation() { }

        public new TValue Value => (TValue)base.Value;
    }
}
