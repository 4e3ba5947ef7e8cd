/*
 * Serializable exception type that adds no state or behaviour; each constructor only forwards its
 * message and inner exception to System.Exception.
 */
using System;
using System.Runtime.Serialization;

namespace GarvaTec.Network.Exceptions {
    [Serializable]
    public class NeedCertificateAuthenticationException : Exception
    {
        public NeedCertificateAuthenticationException() : base()
        {
        }

        public NeedCertificateAuthenticationException(string message) : base(message)
        {
        }

        public NeedCertificateAuthenticationException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Called when a serialized instance is read back; only base Exception data is restored.
        /// </summary>
        protected NeedCertificateAuthenticationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
