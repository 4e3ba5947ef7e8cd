/*
 * Adds audit data from the parent AuditingPolicyAssertion to each outgoing client SOAP call. The
 * session logging id, when one is set, goes into a SOAP header. The time zone and any enabled
 * device, login, domain or MAC values go into HTTP headers of the web request. These HTTP header
 * names match the ones ClientContext reads on the service side.
 */
using System;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using GarvaTec.Network.Auditing;
using GarvaTec.Network.Wse.Policies.Assertions;

namespace GarvaTec.Network.Wse.SoapFilters
{
	/// <summary>
	/// Filtro para auditar comunicações a partir do cliente
	/// </summary>
	internal class AuditingClientOutputSoapFilter : SoapFilter
    {
        private AuditingPolicyAssertion _parentAssertion = null;
        private FilterCreationContext _filterContext = null;

        /// <summary>
        /// Construtor
        /// </summary>
        public AuditingClientOutputSoapFilter(AuditingPolicyAssertion parentAssertion, FilterCreationContext filterContext)
        {
            this._parentAssertion = parentAssertion;
            this._filterContext = filterContext;
        }

        /// <summary>
        /// Efectua o processamento do filtro ao enviar mensagem SOAP
        /// </summary>
        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            AddAuditHeaders(envelope);

            return SoapFilterResult.Continue;
        }

        /// <summary>
        /// Adiciona cabeçalhos de auditoria, de acordo com os cabeçalhos activos.
        /// </summary>
        private void AddAuditHeaders(SoapEnvelope envelope)
        {
            AddSessionLoggingId(envelope);
            AddUserTimeZone(envelope);

            // EnabledHeaders is a flag set, so each group is tested on its own. With DeviceName |
            // MacAddress, DeviceName and MacAddress are added but DeviceLogin and DomainName are
            // not.
            if ((_parentAssertion.EnabledHeaders & AuditHeaders.DeviceName) == AuditHeaders.DeviceName)
            {
                envelope.Context.WebRequest.Headers.Add("DeviceName", _parentAssertion.GetDeviceName());
            }

            if ((_parentAssertion.EnabledHeaders & AuditHeaders.UserAndDomain) == AuditHeaders.UserAndDomain)
            {
                // The login and domain come from the account running the client process.
                envelope.Context.WebRequest.Headers.Add("DeviceLogin", Environment.UserName);
                envelope.Context.WebRequest.Headers.Add("DomainName", Environment.UserDomainName);
            }

            if ((_parentAssertion.EnabledHeaders & AuditHeaders.MacAddress) == AuditHeaders.MacAddress)
            {
                envelope.Context.WebRequest.Headers.Add("MacAddress", _parentAssertion.GetMacAddress());
            }
        }

        private void AddUserTimeZone(SoapEnvelope envelope)
        {
            // The time zone header is sent on every call, whatever EnabledHeaders holds.
            envelope.Context.WebRequest.Headers.Add("UserTimeZone", _parentAssertion.TimeZoneId);
        }

        private void AddSessionLoggingId(SoapEnvelope envelope)
        {
            if (_parentAssertion != null)
            {
                if (_parentAssertion.SessionLoggingId != null)
                {
                    // The id is written as decimal text. The service input filter reads this same
                    // header and attribute and parses the value back into a long.
                    envelope.AddSoapHeader("SessionLoggingId", "Id", _parentAssertion.SessionLoggingId.ToString());
                }
            }
        }
    }
}
