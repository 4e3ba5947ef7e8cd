// A stand-in for WSE 3's message security (Microsoft.Web.Services3.Security): the wsse:Security header with its
// tokens, an HMAC-SHA1 signature keyed by a token over the body (and timestamp and addressing headers), and AES
// encryption of chosen elements keyed the same way.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Web.Services3.Addressing;
using Microsoft.Web.Services3.Security.Tokens;

namespace Microsoft.Web.Services3.Security
{
    internal static class WsSecurity
    {
        internal const string WsseNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        internal const string WsuNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        internal const string DsNamespace = "http://www.w3.org/2000/09/xmldsig#";
        internal const string XencNamespace = "http://www.w3.org/2001/04/xmlenc#";
        internal const string PasswordDigestType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest";

        static readonly Dictionary<string, string> prefixes = new Dictionary<string, string>
        {
            { WsseNamespace, "wsse" }, { WsuNamespace, "wsu" }, { DsNamespace, "ds" }, { XencNamespace, "xenc" },
        };

        internal static XmlElement Element(XmlDocument document, string ns, string name)
        {
            return document.CreateElement(prefixes[ns], name, ns);
        }

        internal static XmlElement Child(XmlElement parent, string ns, string name, string text = null)
        {
            XmlElement child = Element(parent.OwnerDocument, ns, name);
            if (text != null)
            {
                child.InnerText = text;
            }
            parent.AppendChild(child);
            return child;
        }

        /// <summary>The element's wsu:Id, given a new one when it has none.</summary>
        internal static string EnsureId(XmlElement element)
        {
            string id = element.GetAttribute("Id", WsuNamespace);
            if (string.IsNullOrEmpty(id))
            {
                id = "Id-" + Guid.NewGuid();
                // With its prefix given, the attribute reads the same in memory as after a trip on the wire.
                XmlAttribute attribute = element.OwnerDocument.CreateAttribute("wsu", "Id", WsuNamespace);
                attribute.Value = id;
                element.Attributes.Append(attribute);
            }
            return id;
        }

        internal static XmlElement FindById(XmlDocument document, string reference, bool plainId = false)
        {
            string id = reference.TrimStart('#');
            foreach (XmlElement element in document.GetElementsByTagName("*"))
            {
                if (element.GetAttribute("Id", WsuNamespace) == id || (plainId && element.GetAttribute("Id") == id))
                {
                    return element;
                }
            }
            return null;
        }

        /// <summary>The exclusive canonical form of an element, the bytes that are digested and signed.</summary>
        internal static byte[] Canonicalize(XmlElement element)
        {
            // Read back from its text, so namespace declarations are nodes on both sides of the wire.
            var copy = new XmlDocument { PreserveWhitespace = true };
            copy.LoadXml(element.OuterXml);
            var transform = new XmlDsigExcC14NTransform();
            transform.LoadInput(copy);
            using (var output = (Stream)transform.GetOutput(typeof(Stream)))
            using (var bytes = new MemoryStream())
            {
                output.CopyTo(bytes);
                return bytes.ToArray();
            }
        }

        internal static XmlElement TokenReference(XmlDocument document, SecurityToken token)
        {
            XmlElement keyInfo = Element(document, DsNamespace, "KeyInfo");
            Child(Child(keyInfo, WsseNamespace, "SecurityTokenReference"), WsseNamespace, "Reference").SetAttribute("URI", "#" + token.Id);
            return keyInfo;
        }

        internal static SecurityToken ReferencedToken(XmlElement parent, Security security)
        {
            string uri = parent["KeyInfo", DsNamespace]?["SecurityTokenReference", WsseNamespace]?["Reference", WsseNamespace]?.GetAttribute("URI");
            SecurityToken token = security.Tokens.FirstOrDefault(t => "#" + t.Id == uri);
            if (token?.Key == null)
            {
                throw new SecurityFault("The message refers to an unknown security token.");
            }
            return token;
        }
    }

    public interface ISecurityElement
    {
    }

    [Flags]
    public enum SignatureOptions
    {
        IncludeNone = 0,
        IncludeMessageAction = 0x1,
        IncludeMessageFaultTo = 0x2,
        IncludeMessageFrom = 0x4,
        IncludeMessageId = 0x8,
        IncludeMessageRelatesTo = 0x10,
        IncludeMessageReplyTo = 0x20,
        IncludeMessageTo = 0x40,
        IncludeAddressing = IncludeMessageAction | IncludeMessageFaultTo | IncludeMessageFrom | IncludeMessageId | IncludeMessageRelatesTo | IncludeMessageReplyTo | IncludeMessageTo,
        IncludeTimestamp = 0x80,
        IncludeSoapBody = 0x100,
    }

    /// <summary>A signature by a token; on receipt, SignatureOptions tells which parts it covered.</summary>
    public class MessageSignature : ISecurityElement
    {
        public MessageSignature(SecurityToken signingToken)
        {
            SigningToken = signingToken;
        }

        public SecurityToken SigningToken { get; private set; }

        public SignatureOptions SignatureOptions { get; set; } = SignatureOptions.IncludeSoapBody | SignatureOptions.IncludeTimestamp | SignatureOptions.IncludeAddressing;

        static IEnumerable<KeyValuePair<SignatureOptions, XmlElement>> Parts(SoapEnvelope envelope, XmlElement timestamp)
        {
            yield return new KeyValuePair<SignatureOptions, XmlElement>(SignatureOptions.IncludeSoapBody, envelope.Body);
            yield return new KeyValuePair<SignatureOptions, XmlElement>(SignatureOptions.IncludeTimestamp, timestamp);
            AddressingHeaders addressing = envelope.Context.Addressing;
            yield return new KeyValuePair<SignatureOptions, XmlElement>(SignatureOptions.IncludeMessageAction, addressing?.Action?.TargetElement);
            yield return new KeyValuePair<SignatureOptions, XmlElement>(SignatureOptions.IncludeMessageFaultTo, addressing?.FaultTo?.TargetElement);
            yield return new KeyValuePair<SignatureOptions, XmlElement>(SignatureOptions.IncludeMessageFrom, addressing?.From?.TargetElement);
            yield return new KeyValuePair<SignatureOptions, XmlElement>(SignatureOptions.IncludeMessageId, addressing?.MessageID?.TargetElement);
            yield return new KeyValuePair<SignatureOptions, XmlElement>(SignatureOptions.IncludeMessageRelatesTo, addressing?.RelatesTo?.TargetElement);
            yield return new KeyValuePair<SignatureOptions, XmlElement>(SignatureOptions.IncludeMessageReplyTo, addressing?.ReplyTo?.TargetElement);
            yield return new KeyValuePair<SignatureOptions, XmlElement>(SignatureOptions.IncludeMessageTo, addressing?.To?.TargetElement);
        }

        internal XmlElement Sign(SoapEnvelope envelope, XmlElement timestamp)
        {
            // Only a token that exposes a Key can sign in this stub, and any other token throws
            // NotSupportedException, whereas WSE 3 also signs with X.509 certificate tokens.
            byte[] key = SigningToken.Key ?? throw new NotSupportedException("Only a token with a key (UsernameToken) can sign here.");
            XmlElement signature = WsSecurity.Element(envelope, WsSecurity.DsNamespace, "Signature");
            // The SignedInfo built here holds only Reference elements with their DigestValue,
            // without the CanonicalizationMethod, SignatureMethod and DigestMethod elements that
            // the XML Signature standard requires and WSE 3 writes.
            XmlElement signedInfo = WsSecurity.Child(signature, WsSecurity.DsNamespace, "SignedInfo");
            foreach (var part in Parts(envelope, timestamp).Where(p => p.Value != null && (SignatureOptions & p.Key) != 0))
            {
                XmlElement reference = WsSecurity.Child(signedInfo, WsSecurity.DsNamespace, "Reference");
                reference.SetAttribute("URI", "#" + WsSecurity.EnsureId(part.Value));
                WsSecurity.Child(reference, WsSecurity.DsNamespace, "DigestValue", Digest(part.Value));
            }
            WsSecurity.Child(signature, WsSecurity.DsNamespace, "SignatureValue", Mac(key, signedInfo));
            signature.AppendChild(WsSecurity.TokenReference(envelope, SigningToken));
            return signature;
        }

        /// <summary>Checks a received signature; throws a SecurityFault when a signed part was changed.</summary>
        internal static MessageSignature Verify(SoapEnvelope envelope, XmlElement signature, Security security, XmlElement timestamp)
        {
            SecurityToken token = WsSecurity.ReferencedToken(signature, security);
            XmlElement signedInfo = signature["SignedInfo", WsSecurity.DsNamespace];
            if (signedInfo == null || Mac(token.Key, signedInfo) != signature["SignatureValue", WsSecurity.DsNamespace]?.InnerText)
            {
                throw new SecurityFault("The message signature is not valid.");
            }
            var result = new MessageSignature(token) { SignatureOptions = SignatureOptions.IncludeNone };
            var parts = Parts(envelope, timestamp).Where(p => p.Value != null).ToList();
            foreach (XmlElement reference in signedInfo.GetElementsByTagName("Reference", WsSecurity.DsNamespace))
            {
                XmlElement target = WsSecurity.FindById(envelope, reference.GetAttribute("URI"));
                if (target == null || Digest(target) != reference["DigestValue", WsSecurity.DsNamespace]?.InnerText)
                {
                    throw new SecurityFault("A signed part of the message was changed.");
                }
                foreach (var part in parts.Where(p => p.Value == target))
                {
                    result.SignatureOptions |= part.Key;
                }
            }
            return result;
        }

        static string Digest(XmlElement element)
        {
            using (var sha = SHA1.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(WsSecurity.Canonicalize(element)));
            }
        }

        static string Mac(byte[] key, XmlElement signedInfo)
        {
            using (var hmac = new HMACSHA1(key))
            {
                return Convert.ToBase64String(hmac.ComputeHash(WsSecurity.Canonicalize(signedInfo)));
            }
        }
    }

    public class EncryptionReference
    {
        public EncryptionReference(string reference)
        {
            Reference = reference;
        }

        /// <summary>"#" and the wsu:Id of the element to encrypt.</summary>
        public string Reference { get; }
    }

    /// <summary>Replaces each referenced element by its AES encryption under the token's key.</summary>
    public class EncryptedData : ISecurityElement
    {
        readonly List<EncryptionReference> references = new List<EncryptionReference>();

        public EncryptedData(SecurityToken encryptingToken)
        {
            EncryptingToken = encryptingToken;
        }

        public SecurityToken EncryptingToken { get; }

        public void AddReference(EncryptionReference reference)
        {
            references.Add(reference);
        }

        internal XmlElement Encrypt(SoapEnvelope envelope)
        {
            // Only a token that exposes a Key can encrypt in this stub, and any other token throws
            // NotSupportedException, whereas WSE 3 also encrypts for X.509 certificate tokens.
            byte[] key = EncryptingToken.Key ?? throw new NotSupportedException("Only a token with a key (UsernameToken) can encrypt here.");
            XmlElement list = WsSecurity.Element(envelope, WsSecurity.XencNamespace, "ReferenceList");
            foreach (EncryptionReference reference in references)
            {
                XmlElement target = WsSecurity.FindById(envelope, reference.Reference)
                    ?? throw new InvalidOperationException("No element has the id " + reference.Reference + ".");
                XmlElement data = WsSecurity.Element(envelope, WsSecurity.XencNamespace, "EncryptedData");
                string id = "EncryptedContent-" + Guid.NewGuid();
                data.SetAttribute("Id", id);
                data.AppendChild(WsSecurity.TokenReference(envelope, EncryptingToken));
                WsSecurity.Child(WsSecurity.Child(data, WsSecurity.XencNamespace, "CipherData"), WsSecurity.XencNamespace, "CipherValue", Convert.ToBase64String(Transform(key, Encoding.UTF8.GetBytes(target.OuterXml), true)));
                target.ParentNode.ReplaceChild(data, target);
                WsSecurity.Child(list, WsSecurity.XencNamespace, "DataReference").SetAttribute("URI", "#" + id);
            }
            return list;
        }

        internal static EncryptedData Decrypt(SoapEnvelope envelope, XmlElement list, Security security)
        {
            EncryptedData result = null;
            foreach (XmlElement dataReference in list.GetElementsByTagName("DataReference", WsSecurity.XencNamespace))
            {
                XmlElement data = WsSecurity.FindById(envelope, dataReference.GetAttribute("URI"), plainId: true)
                    ?? throw new SecurityFault("Encrypted data referred to by the message is missing.");
                SecurityToken token = WsSecurity.ReferencedToken(data, security);
                byte[] plain;
                try
                {
                    plain = Transform(token.Key, Convert.FromBase64String(data["CipherData", WsSecurity.XencNamespace]?["CipherValue", WsSecurity.XencNamespace]?.InnerText ?? string.Empty), false);
                }
                catch (CryptographicException)
                {
                    throw new SecurityFault("The encrypted data could not be decrypted.");
                }
                var fragment = envelope.CreateDocumentFragment();
                fragment.InnerXml = Encoding.UTF8.GetString(plain);
                XmlElement element = (XmlElement)fragment.FirstChild;
                data.ParentNode.ReplaceChild(element, data);
                result = result ?? new EncryptedData(token);
                result.AddReference(new EncryptionReference("#" + element.GetAttribute("Id", WsSecurity.WsuNamespace)));
            }
            return result;
        }

        /// <summary>AES-CBC with the first 16 bytes of the key; the random IV leads the cipher text.</summary>
        static byte[] Transform(byte[] key, byte[] input, bool encrypt)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = key.Take(16).ToArray();
                if (encrypt)
                {
                    aes.GenerateIV();
                    using (ICryptoTransform transform = aes.CreateEncryptor())
                    {
                        return aes.IV.Concat(transform.TransformFinalBlock(input, 0, input.Length)).ToArray();
                    }
                }
                aes.IV = input.Take(16).ToArray();
                using (ICryptoTransform transform = aes.CreateDecryptor())
                {
                    return transform.TransformFinalBlock(input, 16, input.Length - 16);
                }
            }
        }
    }

    public class Timestamp
    {
        public DateTime Created { get; set; } = DateTime.UtcNow;

        public DateTime Expires { get; set; } = DateTime.UtcNow.AddMinutes(5);
    }

    /// <summary>The security header of one message for one actor.</summary>
    public class Security
    {
        public Security(string actor)
        {
            Actor = actor ?? string.Empty;
        }

        public string Actor { get; }

        public Collection<SecurityToken> Tokens { get; } = new Collection<SecurityToken>();

        public Collection<ISecurityElement> Elements { get; } = new Collection<ISecurityElement>();

        public Timestamp Timestamp { get; set; }

        internal static XmlElement FindHeader(SoapEnvelope envelope, string actor)
        {
            XmlElement header = envelope.Header;
            if (header == null)
            {
                return null;
            }
            return header.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Security" && e.NamespaceURI == WsSecurity.WsseNamespace
                && e.GetAttribute("actor", envelope.CurrentSoap) == (actor ?? string.Empty));
        }

        internal void WriteTo(SoapEnvelope envelope, bool mustUnderstand)
        {
            XmlElement header = WsSecurity.Element(envelope, WsSecurity.WsseNamespace, "Security");
            if (Actor.Length > 0)
            {
                // The stub writes an attribute named actor under either SOAP version, while SOAP
                // 1.2 names this attribute role, as WSE 3 does when it sends SOAP 1.2.
                header.SetAttribute("actor", envelope.CurrentSoap, Actor);
            }
            if (mustUnderstand)
            {
                header.SetAttribute("mustUnderstand", envelope.CurrentSoap, "1");
            }
            envelope.CreateHeader().AppendChild(header);
            XmlElement timestamp = null;
            if (Timestamp != null)
            {
                timestamp = WsSecurity.Child(header, WsSecurity.WsuNamespace, "Timestamp");
                WsSecurity.Child(timestamp, WsSecurity.WsuNamespace, "Created", XmlConvert.ToString(Timestamp.Created, XmlDateTimeSerializationMode.Utc));
                WsSecurity.Child(timestamp, WsSecurity.WsuNamespace, "Expires", XmlConvert.ToString(Timestamp.Expires, XmlDateTimeSerializationMode.Utc));
            }
            foreach (SecurityToken token in Tokens)
            {
                header.AppendChild(token.GetXml(envelope));
            }
            foreach (ISecurityElement element in Elements)
            {
                if (element is MessageSignature signature)
                {
                    header.AppendChild(signature.Sign(envelope, timestamp));
                }
                else if (element is EncryptedData data)
                {
                    header.AppendChild(data.Encrypt(envelope));
                }
            }
        }

        /// <summary>Reads a received header: authenticates its tokens, decrypts, then checks the signatures.</summary>
        internal static Security Load(SoapEnvelope envelope, XmlElement header)
        {
            var security = new Security(header.GetAttribute("actor", envelope.CurrentSoap));
            XmlElement timestamp = header["Timestamp", WsSecurity.WsuNamespace];
            if (timestamp != null)
            {
                security.Timestamp = new Timestamp
                {
                    Created = XmlConvert.ToDateTime(timestamp["Created", WsSecurity.WsuNamespace]?.InnerText, XmlDateTimeSerializationMode.Utc),
                    Expires = XmlConvert.ToDateTime(timestamp["Expires", WsSecurity.WsuNamespace]?.InnerText, XmlDateTimeSerializationMode.Utc),
                };
                // Expiry is checked against the exact current time with no allowance for clock
                // skew, unlike WSE 3, which applies a configurable time tolerance when it checks
                // timestamps.
                if (security.Timestamp.Expires < DateTime.UtcNow)
                {
                    throw new SecurityFault("The message has expired.");
                }
            }
            // Only UsernameToken elements become tokens in this stub, so a BinarySecurityToken
            // carrying an X.509 certificate is ignored, unlike WSE 3, which reads those as well.
            foreach (XmlElement token in header.GetElementsByTagName("UsernameToken", WsSecurity.WsseNamespace))
            {
                security.Tokens.Add(UsernameToken.Load(token));
            }
            foreach (XmlElement list in header.GetElementsByTagName("ReferenceList", WsSecurity.XencNamespace).OfType<XmlElement>().ToList())
            {
                EncryptedData data = EncryptedData.Decrypt(envelope, list, security);
                if (data != null)
                {
                    security.Elements.Add(data);
                }
            }
            foreach (XmlElement signature in header.GetElementsByTagName("Signature", WsSecurity.DsNamespace).OfType<XmlElement>().ToList())
            {
                security.Elements.Add(MessageSignature.Verify(envelope, signature, security, timestamp));
            }
            return security;
        }
    }

    public class SecurityFault : SoapException
    {
        public SecurityFault(string message)
            : base(message, new XmlQualifiedName("Security", WsSecurity.WsseNamespace))
        {
        }
    }

    public class CredentialSet
    {
        readonly List<SecurityToken> tokens;

        public CredentialSet(params SecurityToken[] tokens)
        {
            this.tokens = tokens.ToList();
        }

        public T GetClientToken<T>() where T : SecurityToken
        {
            return tokens.OfType<T>().FirstOrDefault();
        }
    }

    /// <summary>The credentials of a message, one set per actor; the empty actor is the ultimate receiver.</summary>
    public class SoapCredentials
    {
        readonly Dictionary<string, CredentialSet> sets = new Dictionary<string, CredentialSet>();

        public void SetCredentials(CredentialSet credentials, string actor)
        {
            sets[actor ?? string.Empty] = credentials;
        }

        public CredentialSet UltimateReceiver
        {
            get
            {
                CredentialSet set;
                return sets.TryGetValue(string.Empty, out set) ? set : null;
            }
        }
    }

    /// <summary>Builds the security header of an outgoing message; SecureMessage says what goes in it.</summary>
    public abstract class SendSecurityFilter : SoapFilter
    {
        readonly bool mustUnderstand;

        protected SendSecurityFilter(string serviceActor, bool mustUnderstand, string clientActor)
        {
            ServiceActor = serviceActor ?? string.Empty;
            ClientActor = clientActor ?? string.Empty;
            this.mustUnderstand = mustUnderstand;
        }

        public string ServiceActor { get; }

        public string ClientActor { get; }

        public abstract void SecureMessage(SoapEnvelope envelope, Security security);

        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            var security = new Security(ServiceActor);
            SecureMessage(envelope, security);
            security.WriteTo(envelope, mustUnderstand);
            return SoapFilterResult.Continue;
        }
    }

    /// <summary>Reads and checks the security header of an incoming message, then lets ValidateMessageSecurity decide.</summary>
    public abstract class ReceiveSecurityFilter : SoapFilter
    {
        readonly bool mustUnderstand;

        protected ReceiveSecurityFilter(string serviceActor, bool mustUnderstand, string clientActor)
        {
            ServiceActor = serviceActor ?? string.Empty;
            ClientActor = clientActor ?? string.Empty;
            this.mustUnderstand = mustUnderstand;
        }

        public string ServiceActor { get; }

        public string ClientActor { get; }

        /// <summary>security is null when the message has no header for this actor.</summary>
        public abstract void ValidateMessageSecurity(SoapEnvelope envelope, Security security);

        /// <summary>The actor whose header this filter reads (SOAP 1.1 and 1.2 name it alike here).</summary>
        protected string GetServiceActor(string soapNamespace)
        {
            return ServiceActor;
        }

        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            XmlElement header = Security.FindHeader(envelope, ServiceActor);
            if (header == null && mustUnderstand)
            {
                throw new SecurityFault("The message has no security header.");
            }
            Security security = header == null ? null : Security.Load(envelope, header);
            header?.ParentNode.RemoveChild(header);
            ValidateMessageSecurity(envelope, security);
            return SoapFilterResult.Continue;
        }
    }
}
