/*
 * Describes one site binding that cannot change after construction: protocol, host name, address,
 * port and an optional certificate hash. The internal constructor converts an endpoint and a
 * protocol string, while the public one takes already-typed values for creating a site.
 */
namespace Setup.Common.IIS.Models
{
    using System;
    using System.Net;

    public class Binding
    {
        internal Binding(string protocol, string host, IPEndPoint endPoint, byte[] certificateHash)
        {
            SetBindingType(protocol);
            HostName = host;
            Port = endPoint.Port;
            IPAddress = endPoint.Address.ToString();
            CertificateHash = certificateHash;
        }

        public Binding(BindingType type, string hostName, string ipAddress, int port, byte[] certificateHash)
        {
            Type = type;
            HostName = hostName;
            IPAddress = ipAddress;
            Port = port;
            CertificateHash = certificateHash;
        }

        /// <summary>
        /// Matches exactly and case-sensitively, so HTTP or any other protocol such as net.tcp
        /// throws ArgumentException.
        /// </summary>
        private void SetBindingType(string protocol)
        {
            if (protocol == "http")
                Type = BindingType.http;
            else if (protocol == "https")
                Type = BindingType.https;
            else
                throw new ArgumentException("protocol value must be http or https");
        }

        public BindingType Type { get; private set; }

        public string HostName { get; private set; }

        public virtual string IPAddress { get; private set; }

        public int Port { get; private set; }

        public byte[] CertificateHash { get; private set; }
    }
}
