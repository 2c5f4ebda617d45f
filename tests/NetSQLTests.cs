/*
 * Checks that a field reports its type, name, size, id and maximum length for each constructor.
 * Also checks that a handler's asynchronous begin call completes off the calling thread, returns
 * the result and state, and invokes the callback. SumHandler returns the message id plus every
 * parameter, so each expected value is easy to trace.
 */
using System;
using System.Threading;
using NetSQL;
using NetSQL.MessageHandler;
using Xunit;

namespace NetSQL.Tests
{
    public class NetSQLTests
    {
        #region Helpers
        private class SumHandler : MessageHandlerBase
        {
            public override object ProcessCommand(int messageId, params object[] pars)
            {
                int sum = messageId;
                foreach (object par in pars)
                {
                    // A parameter that is not a boxed int makes this cast throw, which the last
                    // case relies on.
                    sum += (int)par;
                }
                return sum;
            }
        }
        #endregion Helpers

        #region Tests
        [Fact]
        public void FieldDescribesTypeNameSizeIdAndMaxLen()
        {
            Field plain = new Field();
            Assert.Equal(DbDataType.NCHAR, plain.Type);
            Assert.Equal(-1, plain.Length);
            Assert.Equal(-1, plain.Id);
            Assert.Equal(-1, plain.MaxLen);

            // A field built only from a FieldBase is expected to take its type's name as its field
            // name.
            Field copy = new Field(new FieldBase(DbDataType.Int, 4));
            Assert.Equal(DbDataType.Int, copy.Type);
            Assert.Equal(4, copy.Length);
            Assert.Equal("Int", copy.FieldName);
            Assert.Equal("NCHAR", new Field(new FieldBase()).FieldName);

            Field full = new Field(DbDataType.String, "name", 20, 3, 50);
            Assert.Equal(DbDataType.String, full.Type);
            Assert.Equal("name", full.FieldName);
            Assert.Equal(20, full.Length);
            Assert.Equal(3, full.Id);
            Assert.Equal(50, full.MaxLen);
        }

        [Fact]
        public void BeginProcessCommandRunsOnPoolThreadAndCompletes()
        {
            SumHandler handler = new SumHandler();
            IAsyncResult called = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // After the callback come the state and the parameters 2 and 3, so the result
                // should be 1 + 2 + 3 = 6.
                MessageHandlerAsyncResult withCallback = handler.BeginProcessCommand(1, r => { called = r; done.Set(); }, "state", 2, 3);
                Assert.True(done.Wait(5000));
                Assert.Same(withCallback, called);
                Assert.True(withCallback.IsCompleted);
                Assert.False(withCallback.CompletedSynchronously);
                Assert.Equal(6, withCallback.Result);
                Assert.Equal("state", withCallback.State);
                Assert.Equal("state", withCallback.AsyncState);
            }

            // With no callback, completion is awaited through AsyncWaitHandle; 10 + 5 gives 15.
            MessageHandlerAsyncResult noCallback = handler.BeginProcessCommand(10, null, null, 5);
            Assert.True(noCallback.AsyncWaitHandle.WaitOne(5000));
            Assert.True(noCallback.IsCompleted);
            Assert.Equal(15, noCallback.Result);

            // The command throws here, yet the call is still expected to complete and signal,
            // leaving Result null.
            MessageHandlerAsyncResult failed = handler.BeginProcessCommand(1, null, null, "not a number");
            Assert.True(failed.AsyncWaitHandle.WaitOne(5000));
            Assert.True(failed.IsCompleted);
            Assert.Null(failed.Result);
        }
        #endregion Tests
    }
}
