// A stand-in for WSE 3's WS-Addressing headers (Microsoft.Web.Services3.Addressing), read from a message.
using System.Xml;

namespace Microsoft.Web.Services3.Addressing
{
    public class AddressingHeader
    {
        internal AddressingHeader(XmlElement targetElement)
        {
            TargetElement = targetElement;
        }

        /// <summary>The header element in the message.</summary>
        public XmlElement TargetElement { get; }
    }

    public class AddressingHeaders
    {
        public const string Namespace = "http://schemas.xmlsoap.org/ws/2004/08/addressing";

        /// <summary>
        /// Each property wraps just the raw header element in this stub, while WSE 3 types them as
        /// its own classes, such as Action, To and From, which expose the header's value.
        /// </summary>
        public AddressingHeader Action { get; private set; }
        public AddressingHeader To { get; private set; }
        public AddressingHeader FaultTo { get; private set; }
        public AddressingHeader From { get; private set; }
        public AddressingHeader MessageID { get; private set; }
        public AddressingHeader RelatesTo { get; private set; }
        public AddressingHeader ReplyTo { get; private set; }

        /// <summary>Null when the message carries no header of the WS-Addressing namespace.</summary>
        internal static AddressingHeaders Read(SoapEnvelope envelope)
        {
            XmlElement header = envelope.Header;
            if (header == null)
            {
                return null;
            }
            AddressingHeaders result = null;
            foreach (XmlNode node in header.ChildNodes)
            {
                var element = node as XmlElement;
                if (element == null || element.NamespaceURI != Namespace)
                {
                    continue;
                }
                result = result ?? new AddressingHeaders();
                var value = new AddressingHeader(element);
                switch (element.LocalName)
                {
                    case "Action": result.Action = value; break;
                    case "To": result.To = value; break;
                    case "FaultTo": result.FaultTo = value; break;
                    case "From": result.From = value; break;
                    case "MessageID": result.MessageID = value; break;
                    case "RelatesTo": result.RelatesTo = value; break;
                    case "ReplyTo": result.ReplyTo = value; break;
                }
            }
            return result;
        }
    }
}
