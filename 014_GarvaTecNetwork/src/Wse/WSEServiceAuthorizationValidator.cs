using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Principal;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Security.Tokens;

namespace GarvaTec.Network.Wse
{
	/// <summary>
	/// Validador de acesso a um web service
	/// </summary>
	public class WSEServiceAuthorizationValidator
    {
        /// <summary>
        /// Método que permite validar o acesso a um web service utilizando roles
        /// </summary>
        /// <param name="clientContext">Contexto do cliente</param>
        /// <param name="allowedRoles">Roles com permissões de acesso ao web service</param>
        public static void ValidateRoleAccess(ClientContext clientContext, IList<string> allowedRoles)
        {
            // An empty allowedRoles list denies every authenticated user.
            ValidateAccess(clientContext.GetPrincipal(), p => allowedRoles.Any(x => p.IsInRole(x)));
        }

        /// <summary>
        /// Método que permite validar o acesso a um web service utilizando utilizadores
        /// </summary>
        /// <param name="clientContext">Contexto do cliente</param>
        /// <param name="allowedUsers">Utilizadores com permissões de acesso ao web service</param>
        public static void ValideUserAcces(ClientContext clientContext, IList<string> allowedUsers)
        {
            // Ordinal, case-sensitive comparison of the identity name.
            ValidateAccess(clientContext.GetPrincipal(), p => allowedUsers.Any(x => String.Equals(p.Identity.Name, x, StringComparison.Ordinal)));
        }

        private static void ValidateAccess(IPrincipal principal, Func<IPrincipal, bool> AllowExpression)
        {
            // A missing principal or identity always gives the authentication fault, before the
            // allow check runs.
            if (principal != null && principal.Identity != null)
            {
                if (!AllowExpression(principal))
                {
                    throw new SecurityFault(string.Format(CultureInfo.InvariantCulture, "User '{0}' is not authorized to access the service.", principal.Identity.Name));
                }
            }
            else
            {
                throw new SecurityFault(string.Format(CultureInfo.InvariantCulture, "User must be authenticated to access the service."));
            }
        }

        internal static IPrincipal GetSoapContextPrincipal(SoapContext soapContext)
        {
            if (soapContext != null &&
                soapContext.Credentials != null &&
                soapContext.Credentials.UltimateReceiver != null)
            {
                CredentialSet credentialSet = soapContext.Credentials.UltimateReceiver;

                if (credentialSet != null)
                {
                    // Via Username
                    UsernameToken usernameToken = credentialSet.GetClientToken<UsernameToken>();
                    // A username token is checked before X509. The first one with a principal
                    // wins.
                    if (usernameToken?.Principal != null)
                    {
                        return usernameToken.Principal;
                    }

                    // Via X509
                    X509SecurityToken x509Token = credentialSet.GetClientToken<X509SecurityToken>();
                    if (x509Token?.Principal != null)
                    {
                        return x509Token.Principal;
                    }
                }
            }

            // Null when there is no SOAP context, no receiver credentials, or no token with a
            // principal.
            return null;
        }
    }
}
