/*
 * Secures each outgoing client message with the credentials held by the parent assertion. It
 * writes the certificate token as a SOAP header and the prescription token as an HTTP request
 * header. It then builds a username token from the stored hash and signs the message with it.
 * Last, it encrypts the header elements that belong to the filter's own namespace.
 */
using GarvaTec.Network.Encryption;
using GarvaTec.Network.Wse.Policies;
using GarvaTec.Network.Wse.Policies.Assertions;
using GarvaTec.Network.Wse.SoapFilters;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Security.Tokens;
using System;
using System.Xml;

namespace GarvaTec.Network.Wse.SecurityFilters
{
    class FiltroOutputUtilizador : SendSecurityFilter
    {
        UtilizadorPolicyAssertion _parentAssertion = null;

        private FilterCreationContext _filterContext = null;

        public FiltroOutputUtilizador(UtilizadorPolicyAssertion parentAssertion, FilterCreationContext filterContext) : base(parentAssertion.ServiceActor, false, parentAssertion.ClientActor)
        {
            _parentAssertion = parentAssertion;
            _filterContext = filterContext;
        }

        public override void SecureMessage(SoapEnvelope envelope, Security security)
        {

            envelope.AddSoapHeader("AuthenticantionToken", "Value", _parentAssertion.CertificateAuthenticantionToken);

            AddPrescriptionAuthenticationToken(envelope, _parentAssertion.PrescriptionAuthenticationToken);

            string hashedPassword = _parentAssertion.Password.SecureStringToString();
            // SendNone keeps the hash out of the message. The token still serves as key material
            // for the signature and encryption below, so the receiver must know the same hash.
            UsernameToken _tokenUsername = new UsernameToken(_parentAssertion.Username, hashedPassword, PasswordOption.SendNone);
            security.Tokens.Add(_tokenUsername);

            MessageSignature _assinatura = new MessageSignature(_tokenUsername);
            security.Elements.Add(_assinatura);

            EncryptedData _encryptedData = new EncryptedData(_tokenUsername);
            // Each matching header gets a fresh GUID as its wsu Id and a reference to it prefixed
            // with '#', so two such headers yield two references in one EncryptedData.
            for (int i = 0; i < envelope.Header.ChildNodes.Count; i++)
            {
                XmlElement item = envelope.Header.ChildNodes[i] as XmlElement;
                if (item != null && item.NamespaceURI == "http://www.garvatec.example/secure/wse/")
                {
                    // encrypt every element that belongs to our namespace
                    string id = Guid.NewGuid().ToString();
                    item.SetAttribute("Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd", id);
                    _encryptedData.AddReference(new EncryptionReference("#" + id));
                }


            }

            security.Elements.Add(_encryptedData);

        }

        /// <summary>
        /// Adiciona ao header de forma legível, que 
        /// permite depois fácil acesso 
        /// </summary>
        /// <param name="envelope">Soap Message</param>
        /// <param name="token">Authentication Token</param>
        private void AddPrescriptionAuthenticationToken(SoapEnvelope envelope, string token)
        {
            // This token travels outside the SOAP envelope, so the signing and encryption steps in
            // SecureMessage do not cover it.
            envelope.Context.WebRequest.Headers.Add("PrescriptionAuthenticationToken", token);
        }
    }

}
