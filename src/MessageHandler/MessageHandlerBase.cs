using System;

namespace NetSQL.MessageHandler
{
    /// <summary>
    /// Defines base interface for message handlers.
    /// </summary>
    public abstract class MessageHandlerBase : IMessageHandler
    {
        #region Constructor
        /// <summary>
        /// Subclasses supply ProcessCommand; this base class only adds the asynchronous wrapper.
        /// </summary>
        protected MessageHandlerBase() { }
        #endregion Constructor
        #region Methods
        /// <summary>
        /// Process message asynchronously.
        /// </summary>
        public MessageHandlerAsyncResult BeginProcessCommand(int messageId, AsyncCallback callback, object state, params object[] pars)
        {
            MessageHandlerAsyncResult asyncResult = new MessageHandlerAsyncResult(messageId, callback, state, pars);
            // The work runs on a pool thread; the caller gets the result object straight away and
            // must wait or use the callback before reading Result.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(ExecuteMethod), asyncResult);           
            return asyncResult;
        }

        private void ExecuteMethod(object obj)
        {
            MessageHandlerAsyncResult asyncResult = obj as MessageHandlerAsyncResult;
            try
            {
                asyncResult.Result = ProcessCommand(asyncResult.MessageId, asyncResult.pars);
            }            
            catch (Exception)
            {
                // A command that throws on the pool thread leaves Result null rather than ending
                // the process.
            }
            finally
            {
                // Complete runs even when ProcessCommand throws, so waiters are never left
                // blocked; in that case Result stays null.
                asyncResult.Complete();
            }
        }

        #endregion Methods
        /// <summary>
        /// Process a message.
        /// </summary>
        public abstract object ProcessCommand(int messageId, params object[] pars);
    }

}
