// The FacturacaoServiceWse operations the relay calls that no piece of the proxy declares, in wsdl.exe's form.
namespace GarvaTec.LegacyServices.FacturacaoService
{
    public partial class FacturacaoServiceWse {

        /// <summary>
        /// With wrapped literal style, the two arguments travel as elements named pkMarcacao and
        /// pkOrganizacao, so renaming either parameter changes the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterMomentoFaturacao", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MomentoFaturacao ObterMomentoFaturacao(System.Guid pkMarcacao, int pkOrganizacao) {
            // The operation name must match this method's name, because the SOAP mapping is looked
            // up by it.
            object[] results = this.Invoke("ObterMomentoFaturacao", new object[] {
                    pkMarcacao,
                    pkOrganizacao});
            // The operation has no out parameters, so results[0], the deserialized return value,
            // is the only entry read.
            return ((MomentoFaturacao)(results[0]));
        }
    }
}
