/*
 * Reads the session logging id that the service returns in a SOAP response header and passes it to
 * the parent AuditingPolicyAssertion through UpdateSessionLoggingId, so later outgoing calls can
 * carry it. The message itself is never changed.
 */
using System.Web;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using GarvaTec.Network.Wse.Policies.Assertions;

namespace GarvaTec.Network.Wse.SoapFilters
{
	/// <summary>
	/// Filtro para auditar respostas a clientes
	/// </summary>
	public class AuditingClientInputSoapFilter : SoapFilter
    {
        private readonly AuditingPolicyAssertion _parentAssertion = null;
        private readonly FilterCreationContext _filterContext = null;

        /// <summary>
        /// Construtor
        /// </summary>
        public AuditingClientInputSoapFilter(AuditingPolicyAssertion parentAssertion, FilterCreationContext filterContext)
        {
            this._parentAssertion = parentAssertion;
            this._filterContext = filterContext;
        }

        /// <summary>
        /// Efectua o processamento do filtro ao receber mensagem SOAP
        /// </summary>
        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            var sessionLoggingId = envelope.GetSoapHeaderAttributeValue("SessionLoggingId", "Id");
            // A missing, blank or non-numeric Id attribute (for example "abc") is skipped, and
            // UpdateSessionLoggingId is not called.
            if (!string.IsNullOrWhiteSpace(sessionLoggingId) && long.TryParse(sessionLoggingId, out var sessionLoggingID))
            {
                _parentAssertion.UpdateSessionLoggingId(sessionLoggingID);
            }

            // Processing continues whether or not an id was found.
            return SoapFilterResult.Continue;
        }
    }
}
