using System.Xml;
using Microsoft.Web.Services3;

namespace GarvaTec.Network.Wse.SoapFilters
{
    /// <summary>
    /// Extension methods for SoapEnvelope instances. Might be used for adding or retrieving
    /// values without directly manipulating the XML DOM.
    /// </summary>
    internal static class SoapEnvelopeExtensions
    {
        /// <summary>
        /// Retrieves the value of a attribute in the provided <paramref name="headerName"/>.
        /// </summary>
        /// <param name="envelope">the envelope that contains the desired attribute</param>
        /// <param name="headerName">the name of the header where the attribute should exist</param>
        /// <param name="attributeName">the name of the attribute which will determine the returned value</param>
        /// <returns>The value of the attribute, if it exists; null otherwise.</returns>
        public static string GetSoapHeaderAttributeValue(this SoapEnvelope envelope, string headerName, string attributeName)
        {
            string value = null;
            // Finds the first child header with this name. An absent header or attribute returns
            // null.
            XmlElement header = envelope?.Header?[headerName];
            if (header != null)
            {
                XmlAttribute headerAttribute = header.Attributes[attributeName];
                if (headerAttribute != null)
                {
                    value = headerAttribute.Value;
                }
            }
            return value;
        }

        /// <summary>
        /// Adds a new SOAP header with the provided <paramref name="elementName"/> and set it's attribute
        /// <paramref name="attributeName"/> with the provided value.
        /// </summary>
        public static XmlElement AddSoapHeader(this SoapEnvelope soapEnvelope,
                                                string elementName,
                                                string attributeName,
                                                string attributeValue)
        {
            XmlElement loHeader = soapEnvelope.CreateHeader();
            // Created without a namespace, so GetSoapHeaderAttributeValue finds it by plain name.
            XmlElement loNode = loHeader.OwnerDocument.CreateElement(elementName);
            loNode.SetAttribute(attributeName, attributeValue);
            loHeader.AppendChild(loNode);

            // Returns the header element, not the new child.
            return loHeader;
        }

    }
}
