/*
 * Bundles the client's message policy: a user credential assertion, an auditing assertion and a
 * compression assertion, plus an optional authorization assertion that a subclass may supply. The
 * attribute gives a proxy class a fresh default policy and forwards WSE's pipeline requests to it.
 * The policy's Update methods and EnabledAuditHeaders write straight into the assertions it holds.
 * Filters keep a reference back to those assertions, and FiltroOutputUtilizador reads their values
 * as each message is secured, so later updates reach messages sent afterwards.
 */
using GarvaTec.Network.Attributes;
using GarvaTec.Network.Auditing;
using GarvaTec.Network.Encryption;
using GarvaTec.Network.Wse.Policies.Assertions;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using System;
using System.Security;

namespace GarvaTec.Network.Wse.Policies
{
    /// <summary>
    /// Applied to a proxy class, it makes WSE build that proxy's pipelines from a default
    /// GarvaTecPolicy.
    /// </summary>
    [AttributeUsageAttribute(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class GarvaTecPolicyAttribute : Attribute, IPipelineProvider
    {
        /// <summary>
        /// Each attribute instance owns its own policy, and both pipeline methods delegate to it.
        /// </summary>
        private Policy servicePolicy;

        public GarvaTecPolicyAttribute() : this(new GarvaTecPolicy())
        { }

        protected GarvaTecPolicyAttribute(Policy policy)
        {
            this.servicePolicy = policy;
        }


        #region IPipelineProvider Members

        public Pipeline CreateClientPipeline(PipelineCreationContext context)
        {
            return servicePolicy.CreateClientPipeline(context);
        }

        public Pipeline CreateServicePipeline(PipelineCreationContext context)
        {
            return servicePolicy.CreateServicePipeline(context);
        }

        #endregion
    }

    public class GarvaTecPolicy : Policy, IDisposable
    {
        readonly AuditingPolicyAssertion auditingAssertion;
        readonly UtilizadorPolicyAssertion utilizadorAssertion;
        /// <summary>
        /// These read through to the credential assertion, so they show whatever the last Update
        /// call stored.
        /// </summary>
        public string Username { get { return utilizadorAssertion.Username; } }
        public SecureString PasswordHash { get { return utilizadorAssertion.Password; } }

        public string AuthenticantionToken { get { return utilizadorAssertion.CertificateAuthenticantionToken; } }

        /// <summary>
        /// Token utilizado para fazer a autenticação da dispensa de Receituário Eletronico
        /// </summary>
        public string PrescriptionAuthenticationToken { get { return utilizadorAssertion.PrescriptionAuthenticationToken; } }

        public AuditHeaders EnabledAuditHeaders
        {
            get
            {
                return auditingAssertion.EnabledHeaders;
            }
            set
            {
                auditingAssertion.EnabledHeaders = value;
            }
        }

        public GarvaTecPolicy() : base(Array.Empty<PolicyAssertion>())
        {
            // Audits device name, user and domain, and MAC address by default; no logging session
            // id is set until UpdateSessionLoggingId is called.
            AuditHeaders EnabledHeaders = AuditHeaders.DeviceName | AuditHeaders.UserAndDomain | AuditHeaders.MacAddress;

            utilizadorAssertion = new UtilizadorPolicyAssertion();
            auditingAssertion = new AuditingPolicyAssertion(EnabledHeaders, null);
            FiltroZipPolicyAssertion zipAssertion = new FiltroZipPolicyAssertion();
            AuthorizationAssertion authorityPolicy = CreateAuthorizationPolicy(zipAssertion, utilizadorAssertion);

            // Only a subclass overriding CreateAuthorizationPolicy reaches this branch, placing
            // its assertion ahead of the others.
            if (authorityPolicy != null)
            {
                Assertions.Add(authorityPolicy);
            }

            // WSE builds the filters from the assertions in the order they are added here.
            Assertions.Add(zipAssertion);
            Assertions.Add(auditingAssertion);
            Assertions.Add(utilizadorAssertion);
        }

        /// <summary>
        /// This metodo always returns null because Zip and Authorization are incompatible. When Authorization filter 
        /// signs with the USerNametoken, it cannot be changed or it will give an error. Zip is always compression obligatory.
        /// </summary>
        /// <param name="zipAssertion"></param>
        /// <param name="utilizadorAssertion"></param>
        /// <returns></returns>
        protected virtual AuthorizationAssertion CreateAuthorizationPolicy(FiltroZipPolicyAssertion zipAssertion, UtilizadorPolicyAssertion utilizadorAssertion)
        {
            return null;
        }

        /// <summary>
        /// Hashes the plain password together with the user name through M1HashPassword before
        /// storing it; this overload also clears the certificate token.
        /// </summary>
        public void UpdateUserAuthentication(string username, string password)
        {
            SecureString hashPasswordAsSecureString = SecurityHelpers.StringToSecureString(SecurityHelpers.M1HashPassword(username, password));
            utilizadorAssertion.UpdateUserAuthentication(username, hashPasswordAsSecureString);
        }

        public void UpdateUserAuthentication(string username, string password, string authenticationToken)
        {
            SecureString hashPasswordAsSecureString = SecurityHelpers.StringToSecureString(SecurityHelpers.M1HashPassword(username, password));
            utilizadorAssertion.UpdateUserAuthentication(username, hashPasswordAsSecureString, authenticationToken);
        }

        /// <summary>
        /// For a password that is already hashed: it is only wrapped in a SecureString, not hashed
        /// again.
        /// </summary>
        public void UpdateUserAuthenticationHash(string username, string hashedPassword)
        {
            utilizadorAssertion.UpdateUserAuthentication(username, hashedPassword.StringToSecureString());
        }

        public void UpdateUserAuthenticationHash(string username, string hashedPassword, string authenticationToken)
        {
            utilizadorAssertion.UpdateUserAuthentication(username, hashedPassword.StringToSecureString(), authenticationToken);
        }

        public void UpdateSessionLoggingId(long? loggingSessionId)
        {
            auditingAssertion.UpdateSessionLoggingId(loggingSessionId);
        }

        public void UpdateAuthenticationToken(string authenticantionToken)
        {
            utilizadorAssertion.UpdateAuthenticationToken(authenticantionToken);
        }

        public void UpdatePrescriptionAuthenticationToken(string prescriptionAuthenticationToken)
        {
            utilizadorAssertion.UpdatePrescriptionAuthenticationToken(prescriptionAuthenticationToken);
        }

        /// <summary>
        /// Releases the auditing assertion, which unsubscribes its MAC address cache from network
        /// change events.
        /// </summary>
        public void Dispose()
        {
            this.auditingAssertion.Dispose();
        }
    }
}
