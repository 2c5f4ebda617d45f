/*
 * Handles a command chosen by an integer message id with variable arguments, either returning an
 * object directly or asynchronously through a callback and state.
 */
using System;

namespace NetSQL.MessageHandler
{
    public interface IMessageHandler
    {
        object ProcessCommand(int messageId, params object[] pars);

        MessageHandlerAsyncResult BeginProcessCommand(int messageId, AsyncCallback callback, object state, params object[] pars);
    }
}
