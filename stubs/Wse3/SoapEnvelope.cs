// A stand-in for WSE 3's SoapEnvelope (Microsoft.Web.Services3): a SOAP 1.1 message as an XmlDocument the filters work on.
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Microsoft.Web.Services3
{
    public class SoapEnvelope : XmlDocument
    {
        public const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string Prefix = "soap";

        public SoapEnvelope()
        {
            PreserveWhitespace = true;
            Context = new SoapContext(this);
        }

        public SoapContext Context { get; }

        /// <summary>The envelope namespace of the message (SOAP 1.1 when there is none yet).</summary>
        public string CurrentSoap => DocumentElement?.NamespaceURI ?? SoapNamespace;

        public XmlElement Envelope => DocumentElement;

        public XmlElement Header => DocumentElement?["Header", CurrentSoap];

        public XmlElement Body => DocumentElement?["Body", CurrentSoap];

        /// <summary>The header element, added before the body when the message has none.</summary>
        public XmlElement CreateHeader()
        {
            XmlElement header = Header;
            if (header == null)
            {
                XmlElement envelope = EnsureEnvelope();
                header = CreateElement(envelope.Prefix, "Header", CurrentSoap);
                envelope.InsertBefore(header, Body);
            }
            return header;
        }

        /// <summary>The body element, added when the message has none.</summary>
        public XmlElement CreateBody()
        {
            XmlElement body = Body;
            if (body == null)
            {
                XmlElement envelope = EnsureEnvelope();
                body = CreateElement(envelope.Prefix, "Body", CurrentSoap);
                envelope.AppendChild(body);
            }
            return body;
        }

        /// <summary>Reads the first element of the body as an object of the given type (XmlSerializer).</summary>
        public object GetBodyObject(Type type)
        {
            XmlElement first = null;
            foreach (XmlNode node in CreateBody().ChildNodes)
            {
                if ((first = node as XmlElement) != null)
                {
                    break;
                }
            }
            if (first == null)
            {
                return null;
            }
            using (var reader = new XmlNodeReader(first))
            {
                return new XmlSerializer(type).Deserialize(reader);
            }
        }

        /// <summary>Writes the object as the body's content (XmlSerializer).</summary>
        public void SetBodyObject(object value)
        {
            XmlElement body = CreateBody();
            body.RemoveAll();
            if (value == null)
            {
                return;
            }
            // Serialized as a document of its own (XmlSerializer starts documents), then moved into the body.
            var document = new XmlDocument();
            using (var stream = new MemoryStream())
            {
                new XmlSerializer(value.GetType()).Serialize(stream, value);
                stream.Position = 0;
                document.Load(stream);
            }
            body.AppendChild(ImportNode(document.DocumentElement, true));
        }

        /// <summary>The message as UTF-8 bytes, the form it travels in.</summary>
        public byte[] ToBytes()
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false) }))
                {
                    Save(writer);
                }
                return stream.ToArray();
            }
        }

        XmlElement EnsureEnvelope()
        {
            if (DocumentElement == null)
            {
                AppendChild(CreateElement(Prefix, "Envelope", SoapNamespace));
            }
            return DocumentElement;
        }
    }
}
