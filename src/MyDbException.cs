/*
 * Exception type that carries a message and can wrap the exception that caused it.
 */
using System;

namespace NetSQL
{
    public class MyDbException : Exception
    {
        public MyDbException(string message) : base(message) { }
        /// <summary>
        /// Keeps the causing exception as InnerException.
        /// </summary>
        public MyDbException(string msg, Exception innerException) : base(msg, innerException) { }
    }
}
