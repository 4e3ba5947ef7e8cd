using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace GarvaTec.Network.Wse
{
	/// <summary>
	/// Header de segurança
	/// </summary>
	internal class SecureSoapHeader : SoapHeader
    {
        /// <summary>
        /// Construtor
        /// </summary>
		public SecureSoapHeader()
        {
        }

        /// <summary>
        /// Secure header
        /// </summary>
        [XmlAttribute("SecureHeader", Namespace = "http://www.garvatec.example/secure/wse/")]
        public bool SecureHeader;
    }
}
