/*
 * Builds three field descriptions and runs message 1 over each through the handler's asynchronous
 * begin call, waiting for each call before printing its result. It then shows the error raised
 * when the command gets no parameters.
 */
using System;
using NetSQL;
using NetSQL.MessageHandler;

namespace NetSQL.Example
{
    /// <summary>
    /// Plays the library's caller: describes a table's fields and runs a command over each.
    /// </summary>
    class Program
    {
        #region Handler
        /// <summary>
        /// Message 1 describes the field it is handed; no parameters is an error.
        /// </summary>
        class DescribeHandler : MessageHandlerBase
        {
            public override object ProcessCommand(int messageId, params object[] pars)
            {
                // A call with no parameters gets an empty array, not null, so both checks are
                // needed; the message is the enum member's name.
                if (pars == null || pars.Length == 0)
                {
                    throw new MyDbException(MyDbErrorType.EmptyOrNullInput.ToString());
                }
                // A first parameter that is not a Field makes this cast throw.
                Field field = (Field)pars[0];
                return string.Format("message {0}: field {1} {2}({3}) id={4} maxLen={5}",
                    messageId, field.FieldName, field.Type, field.Length, field.Id, field.MaxLen);
            }
        }
        #endregion Handler

        static void Main()
        {
            Field[] fields =
            {
                new Field(DbDataType.Int, "id", 4, 0),
                new Field(DbDataType.String, "name", 20, 1, 50),
                new Field(new FieldBase(DbDataType.DateTime, 8))
            };
            DescribeHandler handler = new DescribeHandler();
            foreach (Field field in fields)
            {
                // The field is passed as the state, so the callback can read the name from
                // AsyncState, and again as the single command parameter.
                MessageHandlerAsyncResult result = handler.BeginProcessCommand(1,
                    r => Console.WriteLine("callback: " + ((Field)r.AsyncState).FieldName + " done"), field, field);
                result.AsyncWaitHandle.WaitOne();
                Console.WriteLine(result.Result);
            }
            try
            {
                // No arguments means an empty parameter array, so the handler throws.
                handler.ProcessCommand(1);
            }
            catch (MyDbException ex)
            {
                Console.WriteLine("MyDbException: " + ex.Message);
            }
        }
    }
}
