/*
 * Immutable description of one site binding: protocol type, host name, IP address, port and
 * certificate hash. The internal constructor converts an IIS protocol string and endpoint, while
 * the public one takes the values as given, for example for a NewWebsite.
 */
using System;

namespace Setup.Common.IIS.Models
{
    public class Binding
    {
        internal Binding(string protocol, string host, System.Net.IPEndPoint endPoint, byte[] certificateHash)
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

        private void SetBindingType(string protocol)
        {
            // Only exact lowercase http and https are accepted; any other protocol, such as ftp or
            // HTTP, throws ArgumentException.
            if (protocol == "http")
            {
                Type = BindingType.http;
            }
            else if (protocol == "https")
            {
                Type = BindingType.https;
            }
            else throw new ArgumentException("protocol value must be http or https");
        }

        public BindingType Type { get; private set; }
        public string HostName { get; private set; }
        public virtual string IPAddress { get; private set; }
        public int Port { get; private set; }
        public byte[] CertificateHash { get; private set; }
    }
}
