/*
 * Defines an application exception type that adds no fields of its own, only constructors that
 * pass through to Exception, including format-string variants and the serialization constructor.
 */
using System;
using System.Runtime.Serialization;

namespace ObdeLix.DS
{
    #region CUSTOM EXCEPTION
    [Serializable()]
    public class CustomException : Exception
    {
        public CustomException() : base() { }
        public CustomException(string message) : base(message) { }
        /// <summary>
        /// The format overloads build the message with string.Format, which throws FormatException
        /// when a placeholder has no matching argument.
        /// </summary>
        public CustomException(string format, params object[] args) : base(string.Format(format, args)) { }
        public CustomException(string message, Exception innerException) : base(message, innerException) { }
        public CustomException(string format, Exception innerException, params object[] args) : base(string.Format(format, args), innerException) { }

        protected CustomException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
    #endregion
}
