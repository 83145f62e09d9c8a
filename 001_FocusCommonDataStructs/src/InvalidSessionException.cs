/*
 * Session-related exception built on CommunicationException, carrying a message and optionally an
 * inner exception, so callers that catch communication errors also catch this one.
 */
#region " Using Directives  "

using System;
using System.ServiceModel;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    [Serializable]
    public class InvalidSessionException : CommunicationException
    {
        #region " Constructors "

        public InvalidSessionException(string strMessage) : base(strMessage)
        {
        }

        public InvalidSessionException(string strMessage, Exception InnerException) : base(strMessage, InnerException)
        {
        }

        /// <summary>
        /// Lets runtime serialization rebuild the exception, as a [Serializable] exception type
        /// needs.
        /// </summary>
        protected InvalidSessionException(SerializationInfo info, StreamingContext ctxt) : base(info, ctxt)
        {
        }

        #endregion
    }
}
