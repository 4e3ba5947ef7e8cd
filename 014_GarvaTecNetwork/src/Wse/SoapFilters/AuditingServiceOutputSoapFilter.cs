using System.Web;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using GarvaTec.Network.Wse.Policies.Assertions;

namespace GarvaTec.Network.Wse.SoapFilters
{
	/// <summary>
	/// Filtro para adiconar o session id ao header na resposta a uma chamada
	/// </summary>
	internal class AuditingServiceOutputSoapFilter : SoapFilter
    {
        private readonly AuditingPolicyAssertion _parentAssertion = null;
        private readonly FilterCreationContext _filterContext = null;

        /// <summary>
        /// Construtor
        /// </summary>
        public AuditingServiceOutputSoapFilter(AuditingPolicyAssertion parentAssertion, FilterCreationContext filterContext)
        {
            this._parentAssertion = parentAssertion;
            this._filterContext = filterContext;
        }


        /// <summary>
        /// Efectua o processamento do filtro ao enviar mensagem SOAP
        /// </summary>
        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            if (_parentAssertion?.SessionLoggingId != null)
            {
                // Echoes the id under the same header and attribute that
                // AuditingClientInputSoapFilter reads.
                envelope.AddSoapHeader("SessionLoggingId", "Id", _parentAssertion.SessionLoggingId.ToString());
            }

            return SoapFilterResult.Continue;
        }
    }
}
