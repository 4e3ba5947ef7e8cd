/*
 * Describes one IIS site binding: protocol, host name, IP address as text, port and certificate
 * hash, set once by a constructor and read-only afterwards. The internal constructor builds it
 * from IIS-style values, a protocol string and an IPEndPoint. The public one takes already-typed
 * values, as CreateWebsite expects inside NewWebsite.
 */
using System;
using System.Net;

namespace GarvaTec.SetupTools.IIS.Models
{
    public class Binding
    {
        internal Binding(string protocol, string host, IPEndPoint endPoint, byte[] certificateHash)
        {
            // Only the exact lowercase strings "http" and "https" are accepted; anything else,
            // such as "ftp" or "HTTP", throws.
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
            if (protocol == "http")
            {
                Type = BindingType.http;
            }
            else if (protocol == "https")
            {
                Type = BindingType.https;
            }
            else
            {
                throw new ArgumentException("protocol value must be http or https");
            }
        }

        public BindingType Type { get; private set; }
        public string HostName { get; private set; }
        public virtual string IPAddress { get; private set; }
        public int Port { get; private set; }
        public byte[] CertificateHash { get; private set; }
    }
}
