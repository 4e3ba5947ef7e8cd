// A stand-in for WSE 3's SoapContext (Microsoft.Web.Services3): what travels with one message besides its XML.
using System;
using System.Net;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Security.Tokens;

namespace Microsoft.Web.Services3
{
    public class SoapContext
    {
        [ThreadStatic]
        static SoapContext current;

        readonly SoapEnvelope envelope;

        internal SoapContext(SoapEnvelope envelope)
        {
            this.envelope = envelope;
        }

        /// <summary>The context of the request a service is handling on this thread.</summary>
        public static SoapContext Current
        {
            get { return current; }
            internal set { current = value; }
        }

        /// <summary>The outgoing HTTP request on the client side (null on the service side).</summary>
        public WebRequest WebRequest { get; internal set; }

        public SecurityToken IdentityToken { get; set; }

        public SoapCredentials Credentials { get; } = new SoapCredentials();

        /// <summary>The WS-Addressing headers of the message, or null when it has none.</summary>
        public AddressingHeaders Addressing => AddressingHeaders.Read(envelope);
    }
}
