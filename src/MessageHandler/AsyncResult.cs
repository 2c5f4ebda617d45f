using System;
using System.Threading;

namespace NetSQL.MessageHandler
{
    /// <summary>
    /// Tracks one asynchronous call: Complete() releases the threads waiting on AsyncWaitHandle,
    /// then calls the callback with this object.
    /// </summary>
    public class AsyncResult : IAsyncResult
    {
        private AsyncCallback _callback;
        private object _asyncState;
        private ManualResetEvent _waitHandle = new ManualResetEvent(false);
        private volatile bool _isCompleted;

        #region Constructor
        /// <summary>
        /// The callback may be null; the state is handed back through AsyncState.
        /// </summary>
        public AsyncResult(AsyncCallback callback, object state) { _callback = callback; _asyncState = state; }
        #endregion Constructor
        #region Methods
        /// <summary>
        /// Marks the call completed, releases every waiting thread, then calls the callback, if any.
        /// </summary>
        public void Complete()
        {
            _isCompleted = true;
            _waitHandle.Set();
            if (_callback != null)
            {
                _callback(this);
            }
        }
        #endregion Methods
        #region Accessors
        /// <summary>
        /// The state given to the constructor.
        /// </summary>
        public object AsyncState { get { return _asyncState; } }
        /// <summary>
        /// Signalled once the call is completed.
        /// </summary>
        public WaitHandle AsyncWaitHandle { get { return _waitHandle; } }
        /// <summary>
        /// Always false: the work runs on a pool thread.
        /// </summary>
        public bool CompletedSynchronously { get { return false; } }
        /// <summary>
        /// True once Complete() has run.
        /// </summary>
        public bool IsCompleted { get { return _isCompleted; } }
        #endregion Accessors
    }
}
