/*
 * Serializable exception type with no members of its own; every constructor hands its arguments
 * straight to System.Exception, so message and inner exception behave as in the base class.
 */
using System;
using System.Runtime.Serialization;

namespace GarvaTec.Network.Exceptions
{
    [Serializable]
    public class InvalidUserCertificateAuthenticationException : Exception
    {
        public InvalidUserCertificateAuthenticationException() : base()
        {
        }

        public InvalidUserCertificateAuthenticationException(string message) : base(message)
        {
        }

        public InvalidUserCertificateAuthenticationException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Rebuilds an instance during deserialization; the base class restores all fields from
        /// info.
        /// </summary>
        protected InvalidUserCertificateAuthenticationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
