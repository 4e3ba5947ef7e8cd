// The BlocoOperatorioServiceWse operations the relay calls that no piece of the proxy declares, in wsdl.exe's form.
namespace GarvaTec.LegacyServices.BlocoOperatorioService
{
    public partial class BlocoOperatorioServiceWse {

        /// <summary>
        /// The action URI and both namespaces must match the service's WSDL, and in the wrapped
        /// literal style each parameter name becomes a request element name, so renaming
        /// membroEquipa or pkCirurgiaUtente changes the message the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/AddSurgeryTeamMember", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddSurgeryTeamMember(MembroEquipa membroEquipa, System.Guid pkCirurgiaUtente) {
            // Invoke matches the array to the method's parameters by position, so the order here
            // must follow the signature.
            object[] results = this.Invoke("AddSurgeryTeamMember", new object[] {
                    membroEquipa,
                    pkCirurgiaUtente});
            // Element 0 holds the response's return value; the unboxing throws
            // InvalidCastException if it is not a bool.
            return ((bool)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/ActualizarMarcacaoCirurgia", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarMarcacaoCirurgia(System.Guid pkEpisodio, System.Guid pkMarcacao, System.DateTime dataMarcacao, System.Guid pkAgenda) {
            // Four values go out in signature order; swapping two of the Guid arguments would
            // still compile and send.
            object[] results = this.Invoke("ActualizarMarcacaoCirurgia", new object[] {
                    pkEpisodio,
                    pkMarcacao,
                    dataMarcacao,
                    pkAgenda});
            // The result is read from index 0 and unboxed like the other bool operations, so a
            // non-bool response throws here.
            return ((bool)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/blocooperatorio/GetSurgeryStates", RequestNamespace="http://www.garvatec.net/blocooperatorio/", ResponseNamespace="http://www.garvatec.net/blocooperatorio/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EstadoEpisodioCirurgico[] GetSurgeryStates(System.Guid pkEpisodio) {
            object[] results = this.Invoke("GetSurgeryStates", new object[] {
                    pkEpisodio});
            // A null first result casts without error, so callers get null back rather than an
            // empty array.
            return ((EstadoEpisodioCirurgico[])(results[0]));
        }
    }

    /// <summary>A surgical team.</summary>
    public partial class Equipa {
        private MembroEquipa[] membrosEquipaField;
        /// <summary>
        /// Get and set hand over the array by reference, so the caller and the Equipa share one
        /// instance.
        /// </summary>
        public MembroEquipa[] MembrosEquipa { get { return this.membrosEquipaField; } set { this.membrosEquipaField = value; } }
    }
}
