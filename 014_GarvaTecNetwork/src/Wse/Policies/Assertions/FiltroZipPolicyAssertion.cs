/*
 * Adds compression to both sides of a WSE conversation. Outgoing messages, whether sent by the
 * client or the service, pass through FiltroZip, and incoming ones pass through FiltroUnZip, which
 * alone receives the creation context. The trailing class holds three header name strings.
 */
using GarvaTec.Network.Wse.SoapFilters;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;

namespace GarvaTec.Network.Wse.Policies.Assertions
{
    public class FiltroZipPolicyAssertion : PolicyAssertion
    {
        public override SoapFilter CreateClientInputFilter(FilterCreationContext context)
        {
            return new FiltroUnZip(context);
        }

        public override SoapFilter CreateClientOutputFilter(FilterCreationContext context)
        {
            return new FiltroZip();
        }

        public override SoapFilter CreateServiceInputFilter(FilterCreationContext context)
        {
            return new FiltroUnZip(context);
        }

        public override SoapFilter CreateServiceOutputFilter(FilterCreationContext context)
        {
            return new FiltroZip();
        }
    }

    class FiltroZipHeadersConsts
    {
        public const string cElementoZip = "FiltroZip";
        public const string cComprimido = "Comprimido";
        public const string cMetodoCompressao = "MetodoCompressao";

    }
}
