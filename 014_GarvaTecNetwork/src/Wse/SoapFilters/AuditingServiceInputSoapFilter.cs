using System.Web;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using GarvaTec.Network.Wse.Policies.Assertions;

namespace GarvaTec.Network.Wse.SoapFilters
{
	/// <summary>
	/// Filtro para auditar pedidos de clientes
	/// </summary>
	public class AuditingServiceInputSoapFilter : SoapFilter
    {
        private readonly AuditingPolicyAssertion _parentAssertion = null;
        private readonly FilterCreationContext _filterContext = null;

        /// <summary>
        /// Construtor
        /// </summary>
        public AuditingServiceInputSoapFilter(AuditingPolicyAssertion parentAssertion, FilterCreationContext filterContext)
        {
            this._parentAssertion = parentAssertion;
            this._filterContext = filterContext;
        }


        /// <summary>
        /// Efectua o processamento do filtro ao receber mensagem SOAP
        /// </summary>
        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            SetRequestLoggingSessionId(envelope);

            return SoapFilterResult.Continue;
        }

        private void SetRequestLoggingSessionId(SoapEnvelope envelope)
        {
            // LoggingSessionId na cabeça do pedido tem prevalência sobre o logging session id da sessão
            string loggingSessionId = HttpContext.Current.Request?.Headers?["SessionLoggingId"];

            // Para ser retro-compativel, analisa o envelope para obter o id da sessão
            if (string.IsNullOrWhiteSpace(loggingSessionId))
            {
                loggingSessionId = GetLoggingSessionIdSoapHeaderValue(envelope);
                if (!string.IsNullOrWhiteSpace(loggingSessionId))
                {
                    // Written back into the request headers so ClientContext.SessionLoggingId
                    // later finds the id taken from the envelope.
                    HttpContext.Current.Request?.Headers?.Add("SessionLoggingId", loggingSessionId);
                }
            }

            // Non-numeric values are ignored and the assertion keeps its previous id.
            if (!string.IsNullOrWhiteSpace(loggingSessionId) && long.TryParse(loggingSessionId, out long loggingSessionIdInt))
            {
                this._parentAssertion.UpdateSessionLoggingId(loggingSessionIdInt);
            }
        }

        private static string GetLoggingSessionIdSoapHeaderValue(SoapEnvelope envelope)
        {
            // Tried under both header names. The first non-blank value wins.
            string loggingSessionId = envelope.GetSoapHeaderAttributeValue("SessionLoggingId", "Id");
            // Backward compatibility
            if (string.IsNullOrWhiteSpace(loggingSessionId))
            {
                loggingSessionId = envelope.GetSoapHeaderAttributeValue("LoggingSessionId", "Id");
            }

            return loggingSessionId;
        }
    }
}
