/*
 * Declares an internal exception type carrying only what the base Exception keeps, with the usual
 * empty, message, and message-plus-inner-exception constructors.
 */
using System;

namespace DalneLio.Dashboard.Services
{
    [Serializable]
    class UnauthorizedTokenException : Exception
    {
        public UnauthorizedTokenException()
        {
        }

        public UnauthorizedTokenException(string message) : base(message)
        {
        }

        public UnauthorizedTokenException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Restores the exception from serialized data, matching the Serializable attribute above.
        /// </summary>
        protected UnauthorizedTokenException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
