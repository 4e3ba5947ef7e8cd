using GarvaTec.Network.Authentication;
using GarvaTec.Network.Exceptions;
using GarvaTec.Network.Wse;
using System.Security.Principal;
using System.Web;
using Microsoft.Web.Services3;

namespace GarvaTec.Network
{
    /// <summary>
    /// Esta classe permite obter informações sobre o cliente que invoca o WebService.
    /// </summary>
    public class ClientContext
    {
        /// <summary>
        /// One shared instance for the whole process. It holds no state, and every property reads
        /// the current request, so each call reflects the request in progress.
        /// </summary>
        private static ClientContext _instance = null;

        /// <summary>
        /// Obtem a sessão do clienteContexto possibilitando acesso à informação
        /// </summary>
        public static ClientContext Current
        {
            // Created on first access. Later calls return the same instance.
            get { return _instance ?? (_instance = new ClientContext()); }
        }
        /// <summary>
        /// Obtem o contexto do cliente. Apenas através de Current
        /// </summary>
        /// <remarks>Protected para permitir a criação de objectos derivados em testes.</remarks>
        protected ClientContext()
        {
        }

        /// <summary>
        /// Referencia ao request da httpcontext da pagina actual.
        /// </summary>
        /// <remarks>Protected virtual para poder testar.</remarks>
        protected virtual HttpRequest CurrentRequest
        {
            get { return CurrentHttpContext?.Request; }
        }
        /// <summary>
        /// Referencia ao httpContext actual.
        /// </summary>
        /// <remarks>Protected virtual para poder testar.</remarks>
        protected virtual HttpContext CurrentHttpContext
        {
            get { return HttpContext.Current; }
        }

        /// <summary>
        /// Time zone do utilizador
        /// </summary>
        public string UserTimeZone
        {
            get
            {
                // A header beats a cookie of the same name. When neither is present, the result is
                // string.Empty rather than null, unlike the header-only properties below.
                HttpRequest request = CurrentRequest;

                if (request != null && request.Headers["UserTimeZone"] != null)
                {
                    return request.Headers["UserTimeZone"];
                }
                else if (request != null && request.Cookies != null)
                {
                    // The cookie is consulted only when the header is absent.
                    HttpCookie cookieUserTimeZone = request.Cookies.Get("UserTimeZone");
                    if (cookieUserTimeZone != null)
                    {
                        return cookieUserTimeZone.Value;
                    }
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Obtem o nome do utilizador autenticado ou string.Empty caso não exista utilizador
        /// </summary>
        public string Username
        {
            get
            {
                IIdentity identity = GetPrincipalIdentity();
                if (identity != null)
                {
                    return identity.Name;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Obtem o id do utilizador autenticado ou null caso não exista utilizador
        /// </summary>
        public long? AuthenticatedUserId
        {
            get
            {
                IIdentity identity = GetPrincipalIdentity();
                if (identity != null)
                {
                    // An authenticated identity of any other type still yields null here.
                    if (identity is GarvaTecGenericIdentity garvaTecGenericIdentity)
                    {
                        return garvaTecGenericIdentity.UserId;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Obtem o token de sessão actual ou null caso não exista
        /// </summary>
        public SessionToken SessionToken
        {
            get
            {
                SessionToken token = null;
                IIdentity identity = GetPrincipalIdentity();
                if (identity != null)
                {
                    // Only AuthenticationTokenGenericIdentity carries a token. Any other identity
                    // yields null.
                    if (identity is AuthenticationTokenGenericIdentity)
                    {
                        token = (identity as AuthenticationTokenGenericIdentity).Token;
                    }
                }
                return token;
            }
        }

        /// <summary>
        /// Identidade do principal actual ou null caso não se encontre uma identidade válida.
        /// </summary>
        protected virtual IIdentity GetPrincipalIdentity()
        {
            IIdentity identity = null;

            IPrincipal principal = this.GetPrincipal();

            if (principal != null)
            {
                return principal.Identity;
            }

            return identity;
        }
        /// <summary>
        /// Obtem o Principal do cliente, se este estiver autenticado.
        /// </summary>
        /// <returns>Principal da sessão, caso contrário null.</returns>
        protected internal virtual IPrincipal GetPrincipal()
        {
            // The HTTP user takes precedence. The SOAP context principal is used only when there
            // is no HttpContext or its User is null.
            return CurrentHttpContext?.User
                ?? WSEServiceAuthorizationValidator.GetSoapContextPrincipal(SoapContext.Current);
        }

        /// <summary>
        /// Id da sessão actual para efeitos de auditoria
        /// </summary>
        public long? SessionLoggingId
        {
            get
            {
                HttpRequest request = CurrentRequest;
                if (request != null)
                {
                    // GetValues returns null when the header is absent. Only the first value is
                    // used.
                    string[] sessionLoggingHeaders = request.Headers.GetValues("SessionLoggingId");
                    if (sessionLoggingHeaders != null && sessionLoggingHeaders.Length > 0)
                    {
                        // Possui o logging da sessão
                        if (long.TryParse(sessionLoggingHeaders[0], out var sessionLoggingId))
                        {
                            // A value that does not parse as a long yields null instead of
                            // throwing.
                            return sessionLoggingId;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Endereço IP do cliente
        /// </summary>
        public string UserAddress
        {
            get
            {
                // Null when there is no current request.
                return this.CurrentRequest?.UserHostAddress;
            }
        }

        /// <summary>
        /// Nome do domínio do cliente
        /// </summary>
        public string UserDomainName
        {
            get
            {
                HttpRequest request = CurrentRequest;
                if (request != null)
                {

                    // Same pattern as the other header properties below: first value only, null
                    // when there is no request or no header.
                    string[] cabecalhos = request.Headers.GetValues("DomainName");

                    if (cabecalhos != null && cabecalhos.Length > 0)
                    {
                        return cabecalhos[0];
                    }
                }
                return null;

            }
        }

        /// <summary>
        /// Endereço MAC do cliente
        /// </summary>
        public string MacAddress
        {
            get
            {
                HttpRequest request = CurrentRequest;
                if (request != null)
                {
                    string[] cabecalhos = request.Headers.GetValues("MacAddress");
                    if (cabecalhos != null && cabecalhos.Length > 0)
                    {
                        return cabecalhos[0];
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Login Windows do utilizador no cliente
        /// </summary>
        public string DeviceLogin
        {
            get
            {
                HttpRequest request = CurrentRequest;
                if (request != null)
                {
                    string[] cabecalhos = request.Headers.GetValues("DeviceLogin");
                    if (cabecalhos != null && cabecalhos.Length > 0)
                    {
                        return cabecalhos[0];
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Nome da máquina do cliente
        /// </summary>
        public string DeviceName
        {
            get
            {
                HttpRequest request = CurrentRequest;
                if (request != null)
                {
                    string[] cabecalhos = request.Headers.GetValues("DeviceName");
                    if (cabecalhos != null && cabecalhos.Length > 0)
                    {
                        return cabecalhos[0];
                    }
                }
                return null;
            }
        }

    }
}
