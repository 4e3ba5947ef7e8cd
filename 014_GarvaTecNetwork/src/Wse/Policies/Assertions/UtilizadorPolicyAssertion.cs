/*
 * Holds the credentials a client sends with each message: a user name, an already hashed password,
 * a certificate authentication token and a prescription authentication token. On the client output
 * side it supplies FiltroOutputUtilizador, and on the service input side FiltroInputUtilizador.
 * Both filters are given this assertion, so they read its current values, while the other two
 * directions get no filter. The constant class names the header element and attribute used for the
 * tokens.
 */
using GarvaTec.Network.Wse.SecurityFilters;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using System.Security;

namespace GarvaTec.Network.Wse.Policies.Assertions
{
    public class UtilizadorPolicyAssertion : SecurityPolicyAssertion
    {
        private string _username;

        public string Username { get; private set; }
        public SecureString Password { get; private set; } //Password is hashed

        public string CertificateAuthenticantionToken { get; private set; } = string.Empty;

        /// <summary>
        /// Token utilizado para fazer a autenticação da dispensa de Receituário Eletronico
        /// </summary>
        public string PrescriptionAuthenticationToken { get; private set; } = string.Empty;

        /// <summary>
        /// Leaves the user name and password null and both tokens empty until an Update method is
        /// called.
        /// </summary>
        public UtilizadorPolicyAssertion()
        {

        }

        public UtilizadorPolicyAssertion(string username, SecureString hashedPassword, string authenticantionToken)
        {
            // Order matters: setting the credentials clears the certificate token, so the token
            // must be applied afterwards or it would be lost.
            UpdateUserAuthentication(username, hashedPassword);
            UpdateAuthenticationToken(authenticantionToken);
        }

        /// <summary>
        /// Also resets the certificate token to an empty string.
        /// </summary>
        public void UpdateUserAuthentication(string username, SecureString hashedPassword)
        {
            UpdateUserAuthentication(username, hashedPassword, string.Empty);
        }

        internal void UpdateUserAuthentication(string username, SecureString hashedPassword, string authenticationToken)
        {
            this.Username = username;
            this.Password = hashedPassword;
            UpdateAuthenticationToken(authenticationToken);
        }

        public void UpdateAuthenticationToken(string authenticationToken)
        {
            this.CertificateAuthenticantionToken = authenticationToken;
        }

        /// <summary>
        /// Independent of the credentials; none of the credential updates touch this token.
        /// </summary>
        public void UpdatePrescriptionAuthenticationToken(string prescriptionAuthenticationToken)
        {
            this.PrescriptionAuthenticationToken = prescriptionAuthenticationToken;
        }

        #region Policies

        public override SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            return new FiltroOutputUtilizador(this, context);
        }

        public override SoapFilter CreateClientInputFilter(FilterCreationContext context)
        {
            return null;
        }

        public override SoapFilter CreateServiceInputFilter(FilterCreationContext context)
        {
            return new FiltroInputUtilizador(this, context);
        }

        public override SoapFilter CreateServiceOutputFilter(FilterCreationContext context)
        {
            return null;
        }

        #endregion
    }

    class UtilizadorPolicyConsts
    {
        public const string authenticantionTokenElementName = "AuthenticantionToken";
        public const string authenticantionTokenAttributeName = "Value";
        public const string prescriptionAuthenticationTokenElementName = "PrescriptionAuthenticationToken";
    }
}
