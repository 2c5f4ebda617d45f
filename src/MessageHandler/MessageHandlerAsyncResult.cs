using System;

namespace NetSQL.MessageHandler
{
    /// <summary>
    /// Carries one message call through the thread pool: the id and parameters go in, Result comes
    /// back once the base AsyncResult is completed.
    /// </summary>
    public class MessageHandlerAsyncResult : AsyncResult
    {
        private int _messageId;
        private object _state;
        private object[] _pars;
        private object _result;

        #region Constructor
        /// <summary>
        /// The state is stored here as well as passed to the base class, so State reads this copy.
        /// </summary>
        public MessageHandlerAsyncResult(int messageId, AsyncCallback callback, object state, params object[] pars) : base(callback, state) { _messageId = messageId; _state = state; _pars = pars; }
        #endregion Constructor
        #region Accessors
        /// <summary>
        /// Get/Set the result returned by the message handler.
        /// </summary>
        public object Result { get { return _result; } set { _result = value; } }
        /// <summary>
        /// Message Id.
        /// </summary>
        public int MessageId { get { return _messageId; } }
        /// <summary>
        /// State.
        /// </summary>
        public object State { get { return _state; } }
        /// <summary>
        /// Message parameters.
        /// </summary>
        public object[] pars { get { return _pars; } }
        #endregion Accessors

    }
}
