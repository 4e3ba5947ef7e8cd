// The ConfiguracaoUtilizadoresServiceWse proxy (wsdl.exe style, WSE through GarvaTec.Network) with the operations the service relays to.
namespace GarvaTec.LegacyServices.ConfiguracaoUtilizadoresService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ConfiguracaoUtilizadoresServiceSoap", Namespace="http://www.garvatec.net/configuracaoutilizadores/")]
    public partial class ConfiguracaoUtilizadoresServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {

        /// <summary>
        /// The endpoint comes from the application settings entry, read once per instance at
        /// construction; setting Url afterwards redirects only this instance.
        /// </summary>
        public ConfiguracaoUtilizadoresServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_ConfiguracaoUtilizadoresService_ConfiguracaoUtilizadoresService;
        }

        /// <summary>
        /// The action URI and namespaces must match the service WSDL, and in the wrapped literal
        /// style the parameter names become the request element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/configuracaoutilizadores/AtualizarHistoricoPasswordsUtilizador", RequestNamespace="http://www.garvatec.net/configuracaoutilizadores/", ResponseNamespace="http://www.garvatec.net/configuracaoutilizadores/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AtualizarHistoricoPasswordsUtilizador(System.Guid pkUtilizador, long pkUtilizadorInt, string hashPwdAntiga, string hashPwdNova) {
            // Arguments go out by position, so their order must follow the signature; both the
            // Guid and the long user key are sent.
            object[] results = this.Invoke("AtualizarHistoricoPasswordsUtilizador", new object[] {
                    pkUtilizador,
                    pkUtilizadorInt,
                    hashPwdAntiga,
                    hashPwdNova});
            // Index 0 is the bool return value; a non-bool response makes the unboxing throw.
            return ((bool)(results[0]));
        }
    }
}
