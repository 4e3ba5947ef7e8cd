/*
 * Validates the security header of incoming SOAP messages and sets the caller's identity from it.
 * The base filter's processing leads into ValidateMessageSecurity, which looks for a username or
 * X.509 signature covering the required message parts. It then stores the chosen token as the
 * envelope's credentials and identity token. Next it checks a session token from the header when
 * the target handler method carries ValidateCertificateAuthenticationAttribute, copies the
 * principal to the HTTP context, and raises a SecurityFault when no qualifying signature was
 * found.
 */
using System.Security.Principal;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Security.Tokens;
using GarvaTec.Network.Authentication;
using GarvaTec.Network.Exceptions;
using GarvaTec.Network.Wse.Policies.Assertions;
using System.Linq;
using System.Reflection;

namespace GarvaTec.Network.Wse.SecurityFilters
{
	/// <summary>
	/// Filtro de verificação de acesso por utilizador
	/// </summary>
	internal class FiltroInputUtilizador : ReceiveSecurityFilter
    {
        private UtilizadorPolicyAssertion _parentAssertion = null;
        /// <summary>
        /// Read only by RequiresSessionTokenValidation, which uses its pipeline handler type to
        /// find the web method being called.
        /// </summary>
        private FilterCreationContext _filterContext = null;
        /// <summary>
        /// Parts a signature must cover; CheckSignature removes the parts the message does not
        /// actually carry before comparing.
        /// </summary>
        private SignatureOptions expectedSignatureOptions = 
                (
                    SignatureOptions.IncludeAddressing
                  | SignatureOptions.IncludeSoapBody
                );


        /// <summary>
        /// Construtor
        /// </summary>
        public FiltroInputUtilizador(UtilizadorPolicyAssertion parentAssertion, FilterCreationContext filterContext)
            : base(parentAssertion.ServiceActor, false, parentAssertion.ClientActor)
        {
            this._parentAssertion = parentAssertion;
            this._filterContext = filterContext;
        }

        /// <summary>
        /// Efectua o processamento do filtro
        /// </summary>
        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            // Delegating to the base filter is what leads to ValidateMessageSecurity being run for
            // this message.
            return base.ProcessMessage(envelope);
        }

        /// <summary>
        /// Valida que a mensagem tenha as assinaturas previstas. 
        /// Necessita que essas assinaturas sejam feitas com usernameoken (com proteção de dados, ie. sem password)
        /// ou utilizando certificados
        /// </summary>
        public override void ValidateMessageSecurity(SoapEnvelope envelope, Microsoft.Web.Services3.Security.Security security)
        {
            // Becomes true only when a username or X.509 signature passes CheckSignature; it
            // decides the final SecurityFault.
            bool isValidationRequired = false;
            if (security != null)
            {
                SecurityToken sec = null;

                // When several signatures qualify, the last one whose identity is
                // AuthenticationTokenGenericIdentity wins, because sec is overwritten on each
                // match.
                foreach (ISecurityElement el in security.Elements)
                {
                    if (el is MessageSignature)
                    {
                        MessageSignature signature = el as MessageSignature;

                        // Check if the MessageSignature isn't the response signature
                        if (CheckSignature(envelope, security, signature))
                        {
                            if (signature.SigningToken is UsernameToken || signature.SigningToken is X509SecurityToken)
                            {
                                isValidationRequired = true;

                                // A qualifying signature whose identity is of another type still
                                // sets isValidationRequired but leaves sec for the fallback search
                                // below.
                                if (signature.SigningToken?.Identity is AuthenticationTokenGenericIdentity)
                                {
                                    sec = signature.SigningToken;
                                }
                            }
                        }
                    }
                }

                if (sec == null)
                {
                    // Fallback order: the first header token with an
                    // AuthenticationTokenGenericIdentity, otherwise the first token with any
                    // principal.
                    if (isValidationRequired || expectedSignatureOptions == SignatureOptions.IncludeNone)
                    {
                        sec = security.Tokens?
                                .OfType<SecurityToken>()
                                .Where(x => x.Identity is AuthenticationTokenGenericIdentity)
                                .FirstOrDefault();
                        if (sec == null)
                        {
                            sec = security.Tokens?
                                    .OfType<SecurityToken>()
                                    .Where(x => x.Principal != null)
                                    .FirstOrDefault();
                        }
                    }
                }

                // A null token leaves the envelope's existing credentials and identity untouched.
                SetEnvelopeIdentity(envelope, sec);
            }

            // Runs even without a security header, using whatever identity token the context
            // already holds, so a session check can still reject the call.
            CheckSessionTokenIfRequired(envelope, envelope.Context.IdentityToken?.Identity);

            if (envelope.Context.IdentityToken?.Principal != null)
            {
                // Assumes an ASP.NET request context; HttpContext.Current must be non-null here.
                HttpContext.Current.User = envelope.Context.IdentityToken.Principal;
            }

            // Checked last, so a missing or invalid session token is reported before the
            // missing-signature fault.
            if (!isValidationRequired && expectedSignatureOptions != SignatureOptions.IncludeNone)
            {
                throw new SecurityFault("A mensagem não apresentou os requisitos mínimos de segurança.");
            }
        }

        private void SetEnvelopeIdentity(SoapEnvelope envelope, SecurityToken token)
        {
            if (token != null)
            {
                // Credentials are registered under the service actor of the envelope's current
                // SOAP version.
                string actor = GetServiceActor(envelope.CurrentSoap);
                envelope.Context.Credentials.SetCredentials(new CredentialSet(token), actor);
                envelope.Context.IdentityToken = token;
            }
        }

        /// <summary>
        /// Método que permite validar se uma assinatura cobre os elementos xml esperados
        /// </summary>
        /// <param name="envelope">Envelope soap</param>
        /// <param name="security">Cabeçalho de segurança da mensagem</param>
        /// <param name="signature">Assinatura XML</param>
        /// <returns></returns>
        private bool CheckSignature(SoapEnvelope envelope, Microsoft.Web.Services3.Security.Security security, MessageSignature signature)
        {
            // Works on a local copy so that clearing flags for absent parts never alters the field
            // shared by later calls.
            SignatureOptions requiredOptions = expectedSignatureOptions;

            if (requiredOptions == SignatureOptions.IncludeNone)
            {
                return true;
            }

            SignatureOptions effectiveSignatureOptions = signature.SignatureOptions;

            // If the timestamp inside the envelope is null, then remove the required options
            if (security.Timestamp == null)
            {
                // Clearing a flag that requiredOptions does not contain leaves it unchanged, so
                // each step here is harmless when that part was never required.
                requiredOptions = requiredOptions & ~SignatureOptions.IncludeTimestamp;
            }

            // With no addressing headers at all, IncludeAddressing | IncludeSoapBody reduces to
            // IncludeSoapBody, so a signature over just the body passes.
            if (envelope.Context.Addressing == null)
            {
                requiredOptions = requiredOptions & ~SignatureOptions.IncludeAddressing;
            }
            else
            {
                if (envelope.Context.Addressing.Action?.TargetElement == null)
                {
                    requiredOptions = requiredOptions & ~SignatureOptions.IncludeMessageAction;
                }

                if (envelope.Context.Addressing.To?.TargetElement == null)
                {
                    requiredOptions = requiredOptions & ~SignatureOptions.IncludeMessageTo;
                }

                if (envelope.Context.Addressing.FaultTo?.TargetElement == null)
                {
                    requiredOptions = requiredOptions & ~SignatureOptions.IncludeMessageFaultTo;
                }

                if (envelope.Context.Addressing.From?.TargetElement == null)
                {
                    requiredOptions = requiredOptions & ~SignatureOptions.IncludeMessageFrom;
                }

                if (envelope.Context.Addressing.MessageID?.TargetElement == null)
                {
                    requiredOptions = requiredOptions & ~SignatureOptions.IncludeMessageId;
                }

                if (envelope.Context.Addressing.RelatesTo?.TargetElement == null)
                {
                    requiredOptions = requiredOptions & ~SignatureOptions.IncludeMessageRelatesTo;
                }

                if (envelope.Context.Addressing.ReplyTo?.TargetElement == null)
                {
                    requiredOptions = requiredOptions & ~SignatureOptions.IncludeMessageReplyTo;
                }
            }

            // Subset test: every remaining required flag must appear in the signature's options;
            // extra signed parts are allowed.
            return (requiredOptions & effectiveSignatureOptions) == requiredOptions;
        }

        /// <summary>
        /// Validates that the session is established. 
        /// If not, handles a SecurityAuthenticationRequired message informing the consumer 
        /// of the required authentication to establish the session.
        /// </summary>
        /// <param name="envelope">The envelope received in the request.</param>
        /// <param name="identity">The identity of the request's security token.</param>
        private void CheckSessionTokenIfRequired(SoapEnvelope envelope, System.Security.Principal.IIdentity identity)
        {
            // Read before the identity check so the header's token string is attached to the
            // identity even when no validation is required.
            string sessionTokenString = GetSessionTokenFromEnvelope(envelope);
            if (identity is AuthenticationTokenGenericIdentity)
            {
                (identity as AuthenticationTokenGenericIdentity).TokenString = sessionTokenString;
            }
            if (RequiresSessionTokenValidation(envelope))
            {
                // Prefers the token already on the identity and only parses the header string when
                // there is none.
                var sessionToken = (identity as AuthenticationTokenGenericIdentity)?.Token ?? SessionToken.GetTokenFromString(sessionTokenString);
                if (sessionToken == null || !sessionToken.IsValid())
                {
                    // Carries the exception type's name as the fault code, with an empty message,
                    // for clients to recognise the need for certificate authentication.
                    throw new SoapException("", new XmlQualifiedName(nameof(NeedCertificateAuthenticationException)), new NeedCertificateAuthenticationException());
                }
            }
        }

        private static string GetSessionTokenFromEnvelope(SoapEnvelope envelope)
        {
            // Only the first matching header element is used; a missing header or missing Value
            // attribute yields null.
            XmlNodeList authTokenHeaders = envelope.Header.GetElementsByTagName("AuthenticantionToken");
            if (authTokenHeaders.Count > 0)
            {
                return authTokenHeaders[0].Attributes["Value"]?.Value;

            }
            return null;
        }

        private bool RequiresSessionTokenValidation(SoapEnvelope envelope)
        {
            // Without a known handler type, the method cannot be resolved, so no session
            // validation is demanded.
            if (_filterContext?.PipelineCreationContext?.Handler !=null)
            {
                // The body's first element name is taken as the name of the web method being
                // invoked.
                XmlNode firstNode = envelope?.Body?.FirstChild;
                if (firstNode != null)
                {
                    try
                    {
                        var method = _filterContext.PipelineCreationContext.Handler
                                                   .GetMethod(firstNode.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod);
                        var attributes = method?.GetCustomAttributes(typeof(ValidateCertificateAuthenticationAttribute), false);
                        // A name with no public instance method gives null, so the result is
                        // false.
                        return attributes?.Length > 0;
                    }
                    catch (AmbiguousMatchException)
                    {
                        // With overloads sharing the name, validation is required if any one of
                        // them carries the attribute.
                        return _filterContext.PipelineCreationContext.Handler
                                             .GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)
                                             .Any(m => m.Name == firstNode.Name && m.GetCustomAttributes(typeof(ValidateCertificateAuthenticationAttribute), false).Length > 0);
                    }

                }
            }
            return false;
        }
    }
}
