// A stand-in for WSE 3's security tokens (Microsoft.Web.Services3.Security.Tokens): who signs a message and the key it signs with.
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Text;
using System.Xml;

namespace Microsoft.Web.Services3.Security.Tokens
{
    public abstract class SecurityToken
    {
        protected SecurityToken(string id)
        {
            Id = id;
        }

        /// <summary>The wsu:Id the token carries in the security header.</summary>
        public string Id { get; }

        /// <summary>Set once the token has been authenticated on the receiving side.</summary>
        public IPrincipal Principal { get; set; }

        public IIdentity Identity => Principal?.Identity;

        /// <summary>The key that signs and encrypts with this token; null when it has none.</summary>
        internal abstract byte[] Key { get; }

        internal abstract XmlElement GetXml(XmlDocument document);
    }

    public enum PasswordOption
    {
        SendNone,
        SendHashed,
        SendPlainText,
    }

    /// <summary>
    /// A user name with a secret. The key is derived from the secret, a random nonce and the creation time,
    /// so with SendNone the secret never travels and the receiver proves it knows it by checking the signature.
    /// </summary>
    public class UsernameToken : SecurityToken
    {
        internal const string KeyLabel = "WS-SecureConversation";

        public UsernameToken(string username, string password, PasswordOption passwordOption)
            : this(username, password, passwordOption, NewNonce(), DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture), "SecurityToken-" + Guid.NewGuid())
        {
        }

        UsernameToken(string username, string password, PasswordOption passwordOption, byte[] nonce, string created, string id) : base(id)
        {
            Username = username;
            Password = password;
            PasswordOption = passwordOption;
            Nonce = nonce;
            Created = created;
        }

        public string Username { get; }
        public string Password { get; internal set; }
        public PasswordOption PasswordOption { get; }
        public byte[] Nonce { get; }
        public string Created { get; }

        internal override byte[] Key
        {
            get
            {
                if (Password == null)
                {
                    return null;
                }
                using (var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(Password)))
                {
                    return hmac.ComputeHash(Encoding.UTF8.GetBytes(KeyLabel).Concat(Nonce).Concat(Encoding.UTF8.GetBytes(Created)).ToArray());
                }
            }
        }

        internal override XmlElement GetXml(XmlDocument document)
        {
            XmlElement token = WsSecurity.Element(document, WsSecurity.WsseNamespace, "UsernameToken");
            token.Attributes.Append(document.CreateAttribute("wsu", "Id", WsSecurity.WsuNamespace)).Value = Id;
            WsSecurity.Child(token, WsSecurity.WsseNamespace, "Username", Username);
            if (PasswordOption == PasswordOption.SendPlainText)
            {
                WsSecurity.Child(token, WsSecurity.WsseNamespace, "Password", Password);
            }
            else if (PasswordOption == PasswordOption.SendHashed)
            {
                using (var sha = SHA1.Create())
                {
                    WsSecurity.Child(token, WsSecurity.WsseNamespace, "Password", Convert.ToBase64String(sha.ComputeHash(Nonce.Concat(Encoding.UTF8.GetBytes(Created + Password)).ToArray())))
                        .SetAttribute("Type", WsSecurity.PasswordDigestType);
                }
            }
            WsSecurity.Child(token, WsSecurity.WsseNamespace, "Nonce", Convert.ToBase64String(Nonce));
            WsSecurity.Child(token, WsSecurity.WsuNamespace, "Created", Created);
            return token;
        }

        /// <summary>Reads a received token; its secret comes from the token manager, or the header when sent in plain.</summary>
        internal static UsernameToken Load(XmlElement element)
        {
            string username = element[ "Username", WsSecurity.WsseNamespace]?.InnerText;
            XmlElement password = element["Password", WsSecurity.WsseNamespace];
            string nonce = element["Nonce", WsSecurity.WsseNamespace]?.InnerText;
            string created = element["Created", WsSecurity.WsuNamespace]?.InnerText;
            var option = password == null ? PasswordOption.SendNone : password.GetAttribute("Type") == WsSecurity.PasswordDigestType ? PasswordOption.SendHashed : PasswordOption.SendPlainText;
            var token = new UsernameToken(username, null, option, nonce == null ? new byte[0] : Convert.FromBase64String(nonce), created ?? string.Empty, element.GetAttribute("Id", WsSecurity.WsuNamespace));
            string secret = UsernameTokenManager.Current?.AuthenticateToken(token);
            if (secret == null && option == PasswordOption.SendPlainText)
            {
                secret = password.InnerText;
            }
            if (secret == null)
            {
                throw new SecurityFault("The security token could not be authenticated.");
            }
            token.Password = secret;
            if (token.Principal == null)
            {
                token.Principal = new GenericPrincipal(new GenericIdentity(username ?? string.Empty), new string[0]);
            }
            return token;
        }

        static byte[] NewNonce()
        {
            var nonce = new byte[16];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(nonce);
            }
            return nonce;
        }
    }

    /// <summary>Gives the secret of a received UsernameToken's user; may set the token's Principal.</summary>
    public abstract class UsernameTokenManager
    {
        /// <summary>The manager the receiving side uses (WSE reads it from configuration).</summary>
        public static UsernameTokenManager Current { get; set; }

        /// <summary>The user's secret, or null when the user is unknown.</summary>
        protected internal abstract string AuthenticateToken(UsernameToken token);
    }

    /// <summary>A certificate token; this stand-in neither signs with it nor reads it from messages.</summary>
    public class X509SecurityToken : SecurityToken
    {
        public X509SecurityToken(X509Certificate2 certificate) : base("SecurityToken-" + Guid.NewGuid())
        {
            Certificate = certificate;
        }

        public X509Certificate2 Certificate { get; }

        internal override byte[] Key => null;

        internal override XmlElement GetXml(XmlDocument document)
        {
            XmlElement token = WsSecurity.Element(document, WsSecurity.WsseNamespace, "BinarySecurityToken");
            token.Attributes.Append(document.CreateAttribute("wsu", "Id", WsSecurity.WsuNamespace)).Value = Id;
            token.InnerText = Convert.ToBase64String(Certificate.RawData);
            return token;
        }
    }
}
