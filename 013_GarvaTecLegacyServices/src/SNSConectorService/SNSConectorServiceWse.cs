namespace GarvaTec.LegacyServices.SNSConectorService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SNSConectorServiceSoap", Namespace="http://www.garvatec.net/SNSConector/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResultadoBaseESP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public class SNSConectorServiceWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback PesquisarRNUOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateExamRequisitionsXmlToDigitallySignOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitExamRequisitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitPaperExamRequisitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviaRequisicaoElectronicaIXROLIXOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviaAnulacaoRequisicaoElectronicaIXROLIXOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviaAnulacaoElectronicaMCDTsRequisicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterListaRequisicoesPendentesEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarAnulacaoesRequisicoesPendentesEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterListaAnulacaoesRequisicoesPendentesEnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterGuiaPrestacaoESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback PesquisarImportarRequisicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportarExamesRequisicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequisicoesImportadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequisicaoImportadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverRequisicoesImportadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistarDadosPrestacaoESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistarPrestacaoESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateRegistoPrestacaoXmlToDigitallySignOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistarPrestacaoESPAssinadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistarAlteracaoEstadoESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback PesquisarRequisicaoESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback PesquisarRequisicaoPrescritaESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback PesquisarHistoricoRequisicoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAgendamentosCanceladosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelaAgendamentoMcdtsESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback AgendaMcdtsESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback PodeEmitirRequisicaoDesmaterializadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnulaPrestacaoMcdtsESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnulaPNPsPendentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateRegistoPNPXmlToDigitallySignOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistarPrestacaoPNPESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistaResultadoPrestacaoExamesPNPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExamesESPPendentesPrestacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetResultadoExameESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetResultadoExameESPByMediaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdicionaResultadoExameESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditarAreaConvencaoExameESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverResultadoExameESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverFicheiroMediaResultadoExameESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExisteESPAreaConvencionadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetElectronicExamRequestImportDetailValidationTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaOrganizacaoRealizacaoPNPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestIdentifierByBillingProcedureIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetElectronicExamResultStateActionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelSharedResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddElectronicExamResultStateActionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback PesquisarNOSIOperationCompleted;
        
        private System.Threading.SendOrPostCallback PesquisarEActualizarNOSiOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaAcessoSalasEsperaNOSiOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaUtentesSalasEsperaNOSiOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUtentesSalasEsperaNOSiOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDadosPesquisaMarcacoesSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveEscalasDisponiveisMarcacaoSISOperationCompleted;
        
        private System.Threading.SendOrPostCallback EfectuaMarcacaoConsultaNOSiOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaEscalasProfissionaisSaudeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveDadosPrescricaoEletronicaMedicaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistaLogPortalSaudeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaEntidadeCondicaoSNSUtenteOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public SNSConectorServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_SNSConectorService_SNSConectorService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event PesquisarRNUCompletedEventHandler PesquisarRNUCompleted;
        
        public event CreateExamRequisitionsXmlToDigitallySignCompletedEventHandler CreateExamRequisitionsXmlToDigitallySignCompleted;
        
        public event SubmitExamRequisitionsCompletedEventHandler SubmitExamRequisitionsCompleted;
        
        public event SubmitPaperExamRequisitionsCompletedEventHandler SubmitPaperExamRequisitionsCompleted;
        
        public event EnviaRequisicaoElectronicaIXROLIXCompletedEventHandler EnviaRequisicaoElectronicaIXROLIXCompleted;
        
        public event EnviaAnulacaoRequisicaoElectronicaIXROLIXCompletedEventHandler EnviaAnulacaoRequisicaoElectronicaIXROLIXCompleted;
        
        public event EnviaAnulacaoElectronicaMCDTsRequisicaoCompletedEventHandler EnviaAnulacaoElectronicaMCDTsRequisicaoCompleted;
        
        public event ObterListaRequisicoesPendentesEnvioCompletedEventHandler ObterListaRequisicoesPendentesEnvioCompleted;
        
        public event AtualizarAnulacaoesRequisicoesPendentesEnvioCompletedEventHandler AtualizarAnulacaoesRequisicoesPendentesEnvioCompleted;
        
        public event ObterListaAnulacaoesRequisicoesPendentesEnvioCompletedEventHandler ObterListaAnulacaoesRequisicoesPendentesEnvioCompleted;
        
        public event ObterGuiaPrestacaoESPCompletedEventHandler ObterGuiaPrestacaoESPCompleted;
        
        public event PesquisarImportarRequisicaoCompletedEventHandler PesquisarImportarRequisicaoCompleted;
        
        public event ImportarExamesRequisicaoCompletedEventHandler ImportarExamesRequisicaoCompleted;
        
        public event GetRequisicoesImportadasCompletedEventHandler GetRequisicoesImportadasCompleted;
        
        public event GetRequisicaoImportadaCompletedEventHandler GetRequisicaoImportadaCompleted;
        
        public event RemoverRequisicoesImportadasCompletedEventHandler RemoverRequisicoesImportadasCompleted;
        
        public event RegistarDadosPrestacaoESPCompletedEventHandler RegistarDadosPrestacaoESPCompleted;
        
        public event RegistarPrestacaoESPCompletedEventHandler RegistarPrestacaoESPCompleted;
        
        public event CreateRegistoPrestacaoXmlToDigitallySignCompletedEventHandler CreateRegistoPrestacaoXmlToDigitallySignCompleted;
        
        public event RegistarPrestacaoESPAssinadaCompletedEventHandler RegistarPrestacaoESPAssinadaCompleted;
        
        public event RegistarAlteracaoEstadoESPCompletedEventHandler RegistarAlteracaoEstadoESPCompleted;
        
        public event PesquisarRequisicaoESPCompletedEventHandler PesquisarRequisicaoESPCompleted;
        
        public event PesquisarRequisicaoPrescritaESPCompletedEventHandler PesquisarRequisicaoPrescritaESPCompleted;
        
        public event PesquisarHistoricoRequisicoesCompletedEventHandler PesquisarHistoricoRequisicoesCompleted;
        
        public event ObterAgendamentosCanceladosCompletedEventHandler ObterAgendamentosCanceladosCompleted;
        
        public event CancelaAgendamentoMcdtsESPCompletedEventHandler CancelaAgendamentoMcdtsESPCompleted;
        
        public event AgendaMcdtsESPCompletedEventHandler AgendaMcdtsESPCompleted;
        
        public event PodeEmitirRequisicaoDesmaterializadaCompletedEventHandler PodeEmitirRequisicaoDesmaterializadaCompleted;
        
        public event AnulaPrestacaoMcdtsESPCompletedEventHandler AnulaPrestacaoMcdtsESPCompleted;
        
        public event AnulaPNPsPendentesCompletedEventHandler AnulaPNPsPendentesCompleted;
        
        public event CreateRegistoPNPXmlToDigitallySignCompletedEventHandler CreateRegistoPNPXmlToDigitallySignCompleted;
        
        public event RegistarPrestacaoPNPESPCompletedEventHandler RegistarPrestacaoPNPESPCompleted;
        
        public event RegistaResultadoPrestacaoExamesPNPCompletedEventHandler RegistaResultadoPrestacaoExamesPNPCompleted;
        
        public event GetExamesESPPendentesPrestacaoCompletedEventHandler GetExamesESPPendentesPrestacaoCompleted;
        
        public event GetResultadoExameESPCompletedEventHandler GetResultadoExameESPCompleted;
        
        public event GetResultadoExameESPByMediaCompletedEventHandler GetResultadoExameESPByMediaCompleted;
        
        public event AdicionaResultadoExameESPCompletedEventHandler AdicionaResultadoExameESPCompleted;
        
        public event EditarAreaConvencaoExameESPCompletedEventHandler EditarAreaConvencaoExameESPCompleted;
        
        public event RemoverResultadoExameESPCompletedEventHandler RemoverResultadoExameESPCompleted;
        
        public event RemoverFicheiroMediaResultadoExameESPCompletedEventHandler RemoverFicheiroMediaResultadoExameESPCompleted;
        
        public event ExisteESPAreaConvencionadaCompletedEventHandler ExisteESPAreaConvencionadaCompleted;
        
        public event GetElectronicExamRequestImportDetailValidationTokenCompletedEventHandler GetElectronicExamRequestImportDetailValidationTokenCompleted;
        
        public event VerificaOrganizacaoRealizacaoPNPCompletedEventHandler VerificaOrganizacaoRealizacaoPNPCompleted;
        
        public event GetRequestIdentifierByBillingProcedureIdCompletedEventHandler GetRequestIdentifierByBillingProcedureIdCompleted;
        
        public event GetElectronicExamResultStateActionsCompletedEventHandler GetElectronicExamResultStateActionsCompleted;
        
        public event CancelSharedResultCompletedEventHandler CancelSharedResultCompleted;
        
        public event AddElectronicExamResultStateActionsCompletedEventHandler AddElectronicExamResultStateActionsCompleted;
        
        public event PesquisarNOSICompletedEventHandler PesquisarNOSICompleted;
        
        public event PesquisarEActualizarNOSiCompletedEventHandler PesquisarEActualizarNOSiCompleted;
        
        public event ActualizaAcessoSalasEsperaNOSiCompletedEventHandler ActualizaAcessoSalasEsperaNOSiCompleted;
        
        public event ActualizaUtentesSalasEsperaNOSiCompletedEventHandler ActualizaUtentesSalasEsperaNOSiCompleted;
        
        public event RemoveUtentesSalasEsperaNOSiCompletedEventHandler RemoveUtentesSalasEsperaNOSiCompleted;
        
        public event DevolveDadosPesquisaMarcacoesSISCompletedEventHandler DevolveDadosPesquisaMarcacoesSISCompleted;
        
        public event DevolveEscalasDisponiveisMarcacaoSISCompletedEventHandler DevolveEscalasDisponiveisMarcacaoSISCompleted;
        
        public event EfectuaMarcacaoConsultaNOSiCompletedEventHandler EfectuaMarcacaoConsultaNOSiCompleted;
        
        public event ActualizaEscalasProfissionaisSaudeCompletedEventHandler ActualizaEscalasProfissionaisSaudeCompleted;
        
        public event DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosCompletedEventHandler DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosCompleted;
        
        public event RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosCompletedEventHandler RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosCompleted;
        
        public event DevolveDadosPrescricaoEletronicaMedicaCompletedEventHandler DevolveDadosPrescricaoEletronicaMedicaCompleted;
        
        public event RegistaLogPortalSaudeCompletedEventHandler RegistaLogPortalSaudeCompleted;
        
        public event ValidaEntidadeCondicaoSNSUtenteCompletedEventHandler ValidaEntidadeCondicaoSNSUtenteCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/PesquisarRNU", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PesquisarRNU(long NumeroSNS, System.Guid pkOrganizacao, out string msgErro, out int codigoErro, out Utente utente) {
            object[] results = this.Invoke("PesquisarRNU", new object[] {
                        NumeroSNS,
                        pkOrganizacao});
            msgErro = ((string)(results[1]));
            codigoErro = ((int)(results[2]));
            utente = ((Utente)(results[3]));
            return ((bool)(results[0]));
        }
        
        public void PesquisarRNUAsync(long NumeroSNS, System.Guid pkOrganizacao) {
            this.PesquisarRNUAsync(NumeroSNS, pkOrganizacao, null);
        }
        
        public void PesquisarRNUAsync(long NumeroSNS, System.Guid pkOrganizacao, object userState) {
            if ((this.PesquisarRNUOperationCompleted == null)) {
                this.PesquisarRNUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisarRNUOperationCompleted);
            }
            this.InvokeAsync("PesquisarRNU", new object[] {
                        NumeroSNS,
                        pkOrganizacao}, this.PesquisarRNUOperationCompleted, userState);
        }
        
        private void OnPesquisarRNUOperationCompleted(object arg) {
            if ((this.PesquisarRNUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisarRNUCompleted(this, new PesquisarRNUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/CreateExamRequisitionsXmlToDigitallySign", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExamRequisitionsResult CreateExamRequisitionsXmlToDigitallySign(object[] pkExamRequisitions, DadosEmissaoRequisicao requisitionsInfo) {
            object[] results = this.Invoke("CreateExamRequisitionsXmlToDigitallySign", new object[] {
                        pkExamRequisitions,
                        requisitionsInfo});
            return ((ExamRequisitionsResult)(results[0]));
        }
        
        public void CreateExamRequisitionsXmlToDigitallySignAsync(object[] pkExamRequisitions, DadosEmissaoRequisicao requisitionsInfo) {
            this.CreateExamRequisitionsXmlToDigitallySignAsync(pkExamRequisitions, requisitionsInfo, null);
        }
        
        public void CreateExamRequisitionsXmlToDigitallySignAsync(object[] pkExamRequisitions, DadosEmissaoRequisicao requisitionsInfo, object userState) {
            if ((this.CreateExamRequisitionsXmlToDigitallySignOperationCompleted == null)) {
                this.CreateExamRequisitionsXmlToDigitallySignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateExamRequisitionsXmlToDigitallySignOperationCompleted);
            }
            this.InvokeAsync("CreateExamRequisitionsXmlToDigitallySign", new object[] {
                        pkExamRequisitions,
                        requisitionsInfo}, this.CreateExamRequisitionsXmlToDigitallySignOperationCompleted, userState);
        }
        
        private void OnCreateExamRequisitionsXmlToDigitallySignOperationCompleted(object arg) {
            if ((this.CreateExamRequisitionsXmlToDigitallySignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateExamRequisitionsXmlToDigitallySignCompleted(this, new CreateExamRequisitionsXmlToDigitallySignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/SubmitExamRequisitions", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExamRequisitionsResult SubmitExamRequisitions(ExamRequisitionXML[] examRequisitionsXml, DadosEmissaoRequisicao requisitionsInfo) {
            object[] results = this.Invoke("SubmitExamRequisitions", new object[] {
                        examRequisitionsXml,
                        requisitionsInfo});
            return ((ExamRequisitionsResult)(results[0]));
        }
        
        public void SubmitExamRequisitionsAsync(ExamRequisitionXML[] examRequisitionsXml, DadosEmissaoRequisicao requisitionsInfo) {
            this.SubmitExamRequisitionsAsync(examRequisitionsXml, requisitionsInfo, null);
        }
        
        public void SubmitExamRequisitionsAsync(ExamRequisitionXML[] examRequisitionsXml, DadosEmissaoRequisicao requisitionsInfo, object userState) {
            if ((this.SubmitExamRequisitionsOperationCompleted == null)) {
                this.SubmitExamRequisitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitExamRequisitionsOperationCompleted);
            }
            this.InvokeAsync("SubmitExamRequisitions", new object[] {
                        examRequisitionsXml,
                        requisitionsInfo}, this.SubmitExamRequisitionsOperationCompleted, userState);
        }
        
        private void OnSubmitExamRequisitionsOperationCompleted(object arg) {
            if ((this.SubmitExamRequisitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitExamRequisitionsCompleted(this, new SubmitExamRequisitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/SubmitPaperExamRequisitions", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExamRequisitionsResult SubmitPaperExamRequisitions(object[] pkExamRequisitions, DadosEmissaoRequisicao requisitionsInfo) {
            object[] results = this.Invoke("SubmitPaperExamRequisitions", new object[] {
                        pkExamRequisitions,
                        requisitionsInfo});
            return ((ExamRequisitionsResult)(results[0]));
        }
        
        public void SubmitPaperExamRequisitionsAsync(object[] pkExamRequisitions, DadosEmissaoRequisicao requisitionsInfo) {
            this.SubmitPaperExamRequisitionsAsync(pkExamRequisitions, requisitionsInfo, null);
        }
        
        public void SubmitPaperExamRequisitionsAsync(object[] pkExamRequisitions, DadosEmissaoRequisicao requisitionsInfo, object userState) {
            if ((this.SubmitPaperExamRequisitionsOperationCompleted == null)) {
                this.SubmitPaperExamRequisitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitPaperExamRequisitionsOperationCompleted);
            }
            this.InvokeAsync("SubmitPaperExamRequisitions", new object[] {
                        pkExamRequisitions,
                        requisitionsInfo}, this.SubmitPaperExamRequisitionsOperationCompleted, userState);
        }
        
        private void OnSubmitPaperExamRequisitionsOperationCompleted(object arg) {
            if ((this.SubmitPaperExamRequisitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitPaperExamRequisitionsCompleted(this, new SubmitPaperExamRequisitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/EnviaRequisicaoElectronicaIXROLIX", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoEnvioIXROLIX[] EnviaRequisicaoElectronicaIXROLIX(object[] listaPksRequisicao, System.Guid pkOrganizacao, string localPrescricao, int tipoRequisicao, string numCedulaProfissional) {
            object[] results = this.Invoke("EnviaRequisicaoElectronicaIXROLIX", new object[] {
                        listaPksRequisicao,
                        pkOrganizacao,
                        localPrescricao,
                        tipoRequisicao,
                        numCedulaProfissional});
            return ((ResultadoEnvioIXROLIX[])(results[0]));
        }
        
        public void EnviaRequisicaoElectronicaIXROLIXAsync(object[] listaPksRequisicao, System.Guid pkOrganizacao, string localPrescricao, int tipoRequisicao, string numCedulaProfissional) {
            this.EnviaRequisicaoElectronicaIXROLIXAsync(listaPksRequisicao, pkOrganizacao, localPrescricao, tipoRequisicao, numCedulaProfissional, null);
        }
        
        public void EnviaRequisicaoElectronicaIXROLIXAsync(object[] listaPksRequisicao, System.Guid pkOrganizacao, string localPrescricao, int tipoRequisicao, string numCedulaProfissional, object userState) {
            if ((this.EnviaRequisicaoElectronicaIXROLIXOperationCompleted == null)) {
                this.EnviaRequisicaoElectronicaIXROLIXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviaRequisicaoElectronicaIXROLIXOperationCompleted);
            }
            this.InvokeAsync("EnviaRequisicaoElectronicaIXROLIX", new object[] {
                        listaPksRequisicao,
                        pkOrganizacao,
                        localPrescricao,
                        tipoRequisicao,
                        numCedulaProfissional}, this.EnviaRequisicaoElectronicaIXROLIXOperationCompleted, userState);
        }
        
        private void OnEnviaRequisicaoElectronicaIXROLIXOperationCompleted(object arg) {
            if ((this.EnviaRequisicaoElectronicaIXROLIXCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviaRequisicaoElectronicaIXROLIXCompleted(this, new EnviaRequisicaoElectronicaIXROLIXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/EnviaAnulacaoRequisicaoElectronicaIXROLIX", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoEnvioIXROLIX[] EnviaAnulacaoRequisicaoElectronicaIXROLIX(object[] listaPksRequisicao, System.Guid pkOrganizacao, string localPrescricao, int tipoRequisicao, string numCedulaProfissional, int motivoAnulacaoId) {
            object[] results = this.Invoke("EnviaAnulacaoRequisicaoElectronicaIXROLIX", new object[] {
                        listaPksRequisicao,
                        pkOrganizacao,
                        localPrescricao,
                        tipoRequisicao,
                        numCedulaProfissional,
                        motivoAnulacaoId});
            return ((ResultadoEnvioIXROLIX[])(results[0]));
        }
        
        public void EnviaAnulacaoRequisicaoElectronicaIXROLIXAsync(object[] listaPksRequisicao, System.Guid pkOrganizacao, string localPrescricao, int tipoRequisicao, string numCedulaProfissional, int motivoAnulacaoId) {
            this.EnviaAnulacaoRequisicaoElectronicaIXROLIXAsync(listaPksRequisicao, pkOrganizacao, localPrescricao, tipoRequisicao, numCedulaProfissional, motivoAnulacaoId, null);
        }
        
        public void EnviaAnulacaoRequisicaoElectronicaIXROLIXAsync(object[] listaPksRequisicao, System.Guid pkOrganizacao, string localPrescricao, int tipoRequisicao, string numCedulaProfissional, int motivoAnulacaoId, object userState) {
            if ((this.EnviaAnulacaoRequisicaoElectronicaIXROLIXOperationCompleted == null)) {
                this.EnviaAnulacaoRequisicaoElectronicaIXROLIXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviaAnulacaoRequisicaoElectronicaIXROLIXOperationCompleted);
            }
            this.InvokeAsync("EnviaAnulacaoRequisicaoElectronicaIXROLIX", new object[] {
                        listaPksRequisicao,
                        pkOrganizacao,
                        localPrescricao,
                        tipoRequisicao,
                        numCedulaProfissional,
                        motivoAnulacaoId}, this.EnviaAnulacaoRequisicaoElectronicaIXROLIXOperationCompleted, userState);
        }
        
        private void OnEnviaAnulacaoRequisicaoElectronicaIXROLIXOperationCompleted(object arg) {
            if ((this.EnviaAnulacaoRequisicaoElectronicaIXROLIXCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviaAnulacaoRequisicaoElectronicaIXROLIXCompleted(this, new EnviaAnulacaoRequisicaoElectronicaIXROLIXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/EnviaAnulacaoElectronicaMCDTsRequisicao", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoEnvioIXROLIX[] EnviaAnulacaoElectronicaMCDTsRequisicao(object pkRequisicao, object[] listaPksMcdts, System.Guid pkOrganizacao, string localPrescricao, int idMotivoAnulacao, TipoRequisicao tipoRequisicao) {
            object[] results = this.Invoke("EnviaAnulacaoElectronicaMCDTsRequisicao", new object[] {
                        pkRequisicao,
                        listaPksMcdts,
                        pkOrganizacao,
                        localPrescricao,
                        idMotivoAnulacao,
                        tipoRequisicao});
            return ((ResultadoEnvioIXROLIX[])(results[0]));
        }
        
        public void EnviaAnulacaoElectronicaMCDTsRequisicaoAsync(object pkRequisicao, object[] listaPksMcdts, System.Guid pkOrganizacao, string localPrescricao, int idMotivoAnulacao, TipoRequisicao tipoRequisicao) {
            this.EnviaAnulacaoElectronicaMCDTsRequisicaoAsync(pkRequisicao, listaPksMcdts, pkOrganizacao, localPrescricao, idMotivoAnulacao, tipoRequisicao, null);
        }
        
        public void EnviaAnulacaoElectronicaMCDTsRequisicaoAsync(object pkRequisicao, object[] listaPksMcdts, System.Guid pkOrganizacao, string localPrescricao, int idMotivoAnulacao, TipoRequisicao tipoRequisicao, object userState) {
            if ((this.EnviaAnulacaoElectronicaMCDTsRequisicaoOperationCompleted == null)) {
                this.EnviaAnulacaoElectronicaMCDTsRequisicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviaAnulacaoElectronicaMCDTsRequisicaoOperationCompleted);
            }
            this.InvokeAsync("EnviaAnulacaoElectronicaMCDTsRequisicao", new object[] {
                        pkRequisicao,
                        listaPksMcdts,
                        pkOrganizacao,
                        localPrescricao,
                        idMotivoAnulacao,
                        tipoRequisicao}, this.EnviaAnulacaoElectronicaMCDTsRequisicaoOperationCompleted, userState);
        }
        
        private void OnEnviaAnulacaoElectronicaMCDTsRequisicaoOperationCompleted(object arg) {
            if ((this.EnviaAnulacaoElectronicaMCDTsRequisicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviaAnulacaoElectronicaMCDTsRequisicaoCompleted(this, new EnviaAnulacaoElectronicaMCDTsRequisicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/ObterListaRequisicoesPendentesEnvio", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequisicaoElectronicaAnaliseIXROLIX[] ObterListaRequisicoesPendentesEnvio(System.Guid pkOrganizacao, int numRequisicoes) {
            object[] results = this.Invoke("ObterListaRequisicoesPendentesEnvio", new object[] {
                        pkOrganizacao,
                        numRequisicoes});
            return ((RequisicaoElectronicaAnaliseIXROLIX[])(results[0]));
        }
        
        public void ObterListaRequisicoesPendentesEnvioAsync(System.Guid pkOrganizacao, int numRequisicoes) {
            this.ObterListaRequisicoesPendentesEnvioAsync(pkOrganizacao, numRequisicoes, null);
        }
        
        public void ObterListaRequisicoesPendentesEnvioAsync(System.Guid pkOrganizacao, int numRequisicoes, object userState) {
            if ((this.ObterListaRequisicoesPendentesEnvioOperationCompleted == null)) {
                this.ObterListaRequisicoesPendentesEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterListaRequisicoesPendentesEnvioOperationCompleted);
            }
            this.InvokeAsync("ObterListaRequisicoesPendentesEnvio", new object[] {
                        pkOrganizacao,
                        numRequisicoes}, this.ObterListaRequisicoesPendentesEnvioOperationCompleted, userState);
        }
        
        private void OnObterListaRequisicoesPendentesEnvioOperationCompleted(object arg) {
            if ((this.ObterListaRequisicoesPendentesEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterListaRequisicoesPendentesEnvioCompleted(this, new ObterListaRequisicoesPendentesEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/AtualizarAnulacaoesRequisicoesPendentesEnvio", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AtualizarAnulacaoesRequisicoesPendentesEnvio() {
            this.Invoke("AtualizarAnulacaoesRequisicoesPendentesEnvio", new object[0]);
        }
        
        public void AtualizarAnulacaoesRequisicoesPendentesEnvioAsync() {
            this.AtualizarAnulacaoesRequisicoesPendentesEnvioAsync(null);
        }
        
        public void AtualizarAnulacaoesRequisicoesPendentesEnvioAsync(object userState) {
            if ((this.AtualizarAnulacaoesRequisicoesPendentesEnvioOperationCompleted == null)) {
                this.AtualizarAnulacaoesRequisicoesPendentesEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarAnulacaoesRequisicoesPendentesEnvioOperationCompleted);
            }
            this.InvokeAsync("AtualizarAnulacaoesRequisicoesPendentesEnvio", new object[0], this.AtualizarAnulacaoesRequisicoesPendentesEnvioOperationCompleted, userState);
        }
        
        private void OnAtualizarAnulacaoesRequisicoesPendentesEnvioOperationCompleted(object arg) {
            if ((this.AtualizarAnulacaoesRequisicoesPendentesEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizarAnulacaoesRequisicoesPendentesEnvioCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/ObterListaAnulacaoesRequisicoesPendentesEnvio", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequisicaoElectronicaAnaliseIXROLIX[] ObterListaAnulacaoesRequisicoesPendentesEnvio(System.Guid pkOrganizacao, int numRequisicoes) {
            object[] results = this.Invoke("ObterListaAnulacaoesRequisicoesPendentesEnvio", new object[] {
                        pkOrganizacao,
                        numRequisicoes});
            return ((RequisicaoElectronicaAnaliseIXROLIX[])(results[0]));
        }
        
        public void ObterListaAnulacaoesRequisicoesPendentesEnvioAsync(System.Guid pkOrganizacao, int numRequisicoes) {
            this.ObterListaAnulacaoesRequisicoesPendentesEnvioAsync(pkOrganizacao, numRequisicoes, null);
        }
        
        public void ObterListaAnulacaoesRequisicoesPendentesEnvioAsync(System.Guid pkOrganizacao, int numRequisicoes, object userState) {
            if ((this.ObterListaAnulacaoesRequisicoesPendentesEnvioOperationCompleted == null)) {
                this.ObterListaAnulacaoesRequisicoesPendentesEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterListaAnulacaoesRequisicoesPendentesEnvioOperationCompleted);
            }
            this.InvokeAsync("ObterListaAnulacaoesRequisicoesPendentesEnvio", new object[] {
                        pkOrganizacao,
                        numRequisicoes}, this.ObterListaAnulacaoesRequisicoesPendentesEnvioOperationCompleted, userState);
        }
        
        private void OnObterListaAnulacaoesRequisicoesPendentesEnvioOperationCompleted(object arg) {
            if ((this.ObterListaAnulacaoesRequisicoesPendentesEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterListaAnulacaoesRequisicoesPendentesEnvioCompleted(this, new ObterListaAnulacaoesRequisicoesPendentesEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/ObterGuiaPrestacaoESP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObterGuiaPrestacaoESP(object pkRequisicao, TipoRequisicao tipoRequisicao, System.Guid pkOrganizacao) {
            object[] results = this.Invoke("ObterGuiaPrestacaoESP", new object[] {
                        pkRequisicao,
                        tipoRequisicao,
                        pkOrganizacao});
            return ((string)(results[0]));
        }
        
        public void ObterGuiaPrestacaoESPAsync(object pkRequisicao, TipoRequisicao tipoRequisicao, System.Guid pkOrganizacao) {
            this.ObterGuiaPrestacaoESPAsync(pkRequisicao, tipoRequisicao, pkOrganizacao, null);
        }
        
        public void ObterGuiaPrestacaoESPAsync(object pkRequisicao, TipoRequisicao tipoRequisicao, System.Guid pkOrganizacao, object userState) {
            if ((this.ObterGuiaPrestacaoESPOperationCompleted == null)) {
                this.ObterGuiaPrestacaoESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterGuiaPrestacaoESPOperationCompleted);
            }
            this.InvokeAsync("ObterGuiaPrestacaoESP", new object[] {
                        pkRequisicao,
                        tipoRequisicao,
                        pkOrganizacao}, this.ObterGuiaPrestacaoESPOperationCompleted, userState);
        }
        
        private void OnObterGuiaPrestacaoESPOperationCompleted(object arg) {
            if ((this.ObterGuiaPrestacaoESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterGuiaPrestacaoESPCompleted(this, new ObterGuiaPrestacaoESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/PesquisarImportarRequisicao", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoPesquisaRequisicao PesquisarImportarRequisicao(PesquisaRequisicaoParams pesquisa) {
            object[] results = this.Invoke("PesquisarImportarRequisicao", new object[] {
                        pesquisa});
            return ((ResultadoPesquisaRequisicao)(results[0]));
        }
        
        public void PesquisarImportarRequisicaoAsync(PesquisaRequisicaoParams pesquisa) {
            this.PesquisarImportarRequisicaoAsync(pesquisa, null);
        }
        
        public void PesquisarImportarRequisicaoAsync(PesquisaRequisicaoParams pesquisa, object userState) {
            if ((this.PesquisarImportarRequisicaoOperationCompleted == null)) {
                this.PesquisarImportarRequisicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisarImportarRequisicaoOperationCompleted);
            }
            this.InvokeAsync("PesquisarImportarRequisicao", new object[] {
                        pesquisa}, this.PesquisarImportarRequisicaoOperationCompleted, userState);
        }
        
        private void OnPesquisarImportarRequisicaoOperationCompleted(object arg) {
            if ((this.PesquisarImportarRequisicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisarImportarRequisicaoCompleted(this, new PesquisarImportarRequisicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/ImportarExamesRequisicao", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ElectronicExamRequestDetail[] ImportarExamesRequisicao(ElectronicExamRequestDetail[] exames) {
            object[] results = this.Invoke("ImportarExamesRequisicao", new object[] {
                        exames});
            return ((ElectronicExamRequestDetail[])(results[0]));
        }
        
        public void ImportarExamesRequisicaoAsync(ElectronicExamRequestDetail[] exames) {
            this.ImportarExamesRequisicaoAsync(exames, null);
        }
        
        public void ImportarExamesRequisicaoAsync(ElectronicExamRequestDetail[] exames, object userState) {
            if ((this.ImportarExamesRequisicaoOperationCompleted == null)) {
                this.ImportarExamesRequisicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportarExamesRequisicaoOperationCompleted);
            }
            this.InvokeAsync("ImportarExamesRequisicao", new object[] {
                        exames}, this.ImportarExamesRequisicaoOperationCompleted, userState);
        }
        
        private void OnImportarExamesRequisicaoOperationCompleted(object arg) {
            if ((this.ImportarExamesRequisicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportarExamesRequisicaoCompleted(this, new ImportarExamesRequisicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/GetRequisicoesImportadas", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ElectronicExamRequest[] GetRequisicoesImportadas(int pkUtente) {
            object[] results = this.Invoke("GetRequisicoesImportadas", new object[] {
                        pkUtente});
            return ((ElectronicExamRequest[])(results[0]));
        }
        
        public void GetRequisicoesImportadasAsync(int pkUtente) {
            this.GetRequisicoesImportadasAsync(pkUtente, null);
        }
        
        public void GetRequisicoesImportadasAsync(int pkUtente, object userState) {
            if ((this.GetRequisicoesImportadasOperationCompleted == null)) {
                this.GetRequisicoesImportadasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequisicoesImportadasOperationCompleted);
            }
            this.InvokeAsync("GetRequisicoesImportadas", new object[] {
                        pkUtente}, this.GetRequisicoesImportadasOperationCompleted, userState);
        }
        
        private void OnGetRequisicoesImportadasOperationCompleted(object arg) {
            if ((this.GetRequisicoesImportadasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRequisicoesImportadasCompleted(this, new GetRequisicoesImportadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/GetRequisicaoImportada", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ElectronicExamRequest GetRequisicaoImportada(System.Guid pkUtente, string numRequisicao) {
            object[] results = this.Invoke("GetRequisicaoImportada", new object[] {
                        pkUtente,
                        numRequisicao});
            return ((ElectronicExamRequest)(results[0]));
        }
        
        public void GetRequisicaoImportadaAsync(System.Guid pkUtente, string numRequisicao) {
            this.GetRequisicaoImportadaAsync(pkUtente, numRequisicao, null);
        }
        
        public void GetRequisicaoImportadaAsync(System.Guid pkUtente, string numRequisicao, object userState) {
            if ((this.GetRequisicaoImportadaOperationCompleted == null)) {
                this.GetRequisicaoImportadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequisicaoImportadaOperationCompleted);
            }
            this.InvokeAsync("GetRequisicaoImportada", new object[] {
                        pkUtente,
                        numRequisicao}, this.GetRequisicaoImportadaOperationCompleted, userState);
        }
        
        private void OnGetRequisicaoImportadaOperationCompleted(object arg) {
            if ((this.GetRequisicaoImportadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRequisicaoImportadaCompleted(this, new GetRequisicaoImportadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/RemoverRequisicoesImportadas", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RemoverRequisicoesImportadas(int[] pkRequisicoes) {
            object[] results = this.Invoke("RemoverRequisicoesImportadas", new object[] {
                        pkRequisicoes});
            return ((bool)(results[0]));
        }
        
        public void RemoverRequisicoesImportadasAsync(int[] pkRequisicoes) {
            this.RemoverRequisicoesImportadasAsync(pkRequisicoes, null);
        }
        
        public void RemoverRequisicoesImportadasAsync(int[] pkRequisicoes, object userState) {
            if ((this.RemoverRequisicoesImportadasOperationCompleted == null)) {
                this.RemoverRequisicoesImportadasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoverRequisicoesImportadasOperationCompleted);
            }
            this.InvokeAsync("RemoverRequisicoesImportadas", new object[] {
                        pkRequisicoes}, this.RemoverRequisicoesImportadasOperationCompleted, userState);
        }
        
        private void OnRemoverRequisicoesImportadasOperationCompleted(object arg) {
            if ((this.RemoverRequisicoesImportadasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoverRequisicoesImportadasCompleted(this, new RemoverRequisicoesImportadasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/RegistarDadosPrestacaoESP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistarDadosPrestacaoESP(ElectronicExamExecution[] requisicoes) {
            object[] results = this.Invoke("RegistarDadosPrestacaoESP", new object[] {
                        requisicoes});
            return ((bool)(results[0]));
        }
        
        public void RegistarDadosPrestacaoESPAsync(ElectronicExamExecution[] requisicoes) {
            this.RegistarDadosPrestacaoESPAsync(requisicoes, null);
        }
        
        public void RegistarDadosPrestacaoESPAsync(ElectronicExamExecution[] requisicoes, object userState) {
            if ((this.RegistarDadosPrestacaoESPOperationCompleted == null)) {
                this.RegistarDadosPrestacaoESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarDadosPrestacaoESPOperationCompleted);
            }
            this.InvokeAsync("RegistarDadosPrestacaoESP", new object[] {
                        requisicoes}, this.RegistarDadosPrestacaoESPOperationCompleted, userState);
        }
        
        private void OnRegistarDadosPrestacaoESPOperationCompleted(object arg) {
            if ((this.RegistarDadosPrestacaoESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistarDadosPrestacaoESPCompleted(this, new RegistarDadosPrestacaoESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/RegistarPrestacaoESP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoRegistarPrestacao RegistarPrestacaoESP(ElectronicExamExecution[] requisicoes, System.Guid pkOrganizacao, long idUtilizador) {
            object[] results = this.Invoke("RegistarPrestacaoESP", new object[] {
                        requisicoes,
                        pkOrganizacao,
                        idUtilizador});
            return ((ResultadoRegistarPrestacao)(results[0]));
        }
        
        public void RegistarPrestacaoESPAsync(ElectronicExamExecution[] requisicoes, System.Guid pkOrganizacao, long idUtilizador) {
            this.RegistarPrestacaoESPAsync(requisicoes, pkOrganizacao, idUtilizador, null);
        }
        
        public void RegistarPrestacaoESPAsync(ElectronicExamExecution[] requisicoes, System.Guid pkOrganizacao, long idUtilizador, object userState) {
            if ((this.RegistarPrestacaoESPOperationCompleted == null)) {
                this.RegistarPrestacaoESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarPrestacaoESPOperationCompleted);
            }
            this.InvokeAsync("RegistarPrestacaoESP", new object[] {
                        requisicoes,
                        pkOrganizacao,
                        idUtilizador}, this.RegistarPrestacaoESPOperationCompleted, userState);
        }
        
        private void OnRegistarPrestacaoESPOperationCompleted(object arg) {
            if ((this.RegistarPrestacaoESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistarPrestacaoESPCompleted(this, new RegistarPrestacaoESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/CreateRegistoPrestacaoXmlToDigitallySign", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SignedExamExecutionResult CreateRegistoPrestacaoXmlToDigitallySign(SignedElectronicExamExecutionParams examExecutionParams, System.Guid pkOrganizacao, long idUtilizador) {
            object[] results = this.Invoke("CreateRegistoPrestacaoXmlToDigitallySign", new object[] {
                        examExecutionParams,
                        pkOrganizacao,
                        idUtilizador});
            return ((SignedExamExecutionResult)(results[0]));
        }
        
        public void CreateRegistoPrestacaoXmlToDigitallySignAsync(SignedElectronicExamExecutionParams examExecutionParams, System.Guid pkOrganizacao, long idUtilizador) {
            this.CreateRegistoPrestacaoXmlToDigitallySignAsync(examExecutionParams, pkOrganizacao, idUtilizador, null);
        }
        
        public void CreateRegistoPrestacaoXmlToDigitallySignAsync(SignedElectronicExamExecutionParams examExecutionParams, System.Guid pkOrganizacao, long idUtilizador, object userState) {
            if ((this.CreateRegistoPrestacaoXmlToDigitallySignOperationCompleted == null)) {
                this.CreateRegistoPrestacaoXmlToDigitallySignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateRegistoPrestacaoXmlToDigitallySignOperationCompleted);
            }
            this.InvokeAsync("CreateRegistoPrestacaoXmlToDigitallySign", new object[] {
                        examExecutionParams,
                        pkOrganizacao,
                        idUtilizador}, this.CreateRegistoPrestacaoXmlToDigitallySignOperationCompleted, userState);
        }
        
        private void OnCreateRegistoPrestacaoXmlToDigitallySignOperationCompleted(object arg) {
            if ((this.CreateRegistoPrestacaoXmlToDigitallySignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateRegistoPrestacaoXmlToDigitallySignCompleted(this, new CreateRegistoPrestacaoXmlToDigitallySignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/RegistarPrestacaoESPAssinada", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SignedExamExecutionResult RegistarPrestacaoESPAssinada(SignedElectronicExamExecutionParams examExecutionParams, System.Guid pkOrganizacao, long idUtilizador) {
            object[] results = this.Invoke("RegistarPrestacaoESPAssinada", new object[] {
                        examExecutionParams,
                        pkOrganizacao,
                        idUtilizador});
            return ((SignedExamExecutionResult)(results[0]));
        }
        
        public void RegistarPrestacaoESPAssinadaAsync(SignedElectronicExamExecutionParams examExecutionParams, System.Guid pkOrganizacao, long idUtilizador) {
            this.RegistarPrestacaoESPAssinadaAsync(examExecutionParams, pkOrganizacao, idUtilizador, null);
        }
        
        public void RegistarPrestacaoESPAssinadaAsync(SignedElectronicExamExecutionParams examExecutionParams, System.Guid pkOrganizacao, long idUtilizador, object userState) {
            if ((this.RegistarPrestacaoESPAssinadaOperationCompleted == null)) {
                this.RegistarPrestacaoESPAssinadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarPrestacaoESPAssinadaOperationCompleted);
            }
            this.InvokeAsync("RegistarPrestacaoESPAssinada", new object[] {
                        examExecutionParams,
                        pkOrganizacao,
                        idUtilizador}, this.RegistarPrestacaoESPAssinadaOperationCompleted, userState);
        }
        
        private void OnRegistarPrestacaoESPAssinadaOperationCompleted(object arg) {
            if ((this.RegistarPrestacaoESPAssinadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistarPrestacaoESPAssinadaCompleted(this, new RegistarPrestacaoESPAssinadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/RegistarAlteracaoEstadoESP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegistarAlteracaoEstadoESP(int pkIXROLIXImportado, EstadoIXROLIX estado, long idUtilizador) {
            object[] results = this.Invoke("RegistarAlteracaoEstadoESP", new object[] {
                        pkIXROLIXImportado,
                        estado,
                        idUtilizador});
            return ((bool)(results[0]));
        }
        
        public void RegistarAlteracaoEstadoESPAsync(int pkIXROLIXImportado, EstadoIXROLIX estado, long idUtilizador) {
            this.RegistarAlteracaoEstadoESPAsync(pkIXROLIXImportado, estado, idUtilizador, null);
        }
        
        public void RegistarAlteracaoEstadoESPAsync(int pkIXROLIXImportado, EstadoIXROLIX estado, long idUtilizador, object userState) {
            if ((this.RegistarAlteracaoEstadoESPOperationCompleted == null)) {
                this.RegistarAlteracaoEstadoESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarAlteracaoEstadoESPOperationCompleted);
            }
            this.InvokeAsync("RegistarAlteracaoEstadoESP", new object[] {
                        pkIXROLIXImportado,
                        estado,
                        idUtilizador}, this.RegistarAlteracaoEstadoESPOperationCompleted, userState);
        }
        
        private void OnRegistarAlteracaoEstadoESPOperationCompleted(object arg) {
            if ((this.RegistarAlteracaoEstadoESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistarAlteracaoEstadoESPCompleted(this, new RegistarAlteracaoEstadoESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/PesquisarRequisicaoESP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoPesquisaRequisicao PesquisarRequisicaoESP(PesquisaRequisicaoParams pesquisa) {
            object[] results = this.Invoke("PesquisarRequisicaoESP", new object[] {
                        pesquisa});
            return ((ResultadoPesquisaRequisicao)(results[0]));
        }
        
        public void PesquisarRequisicaoESPAsync(PesquisaRequisicaoParams pesquisa) {
            this.PesquisarRequisicaoESPAsync(pesquisa, null);
        }
        
        public void PesquisarRequisicaoESPAsync(PesquisaRequisicaoParams pesquisa, object userState) {
            if ((this.PesquisarRequisicaoESPOperationCompleted == null)) {
                this.PesquisarRequisicaoESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisarRequisicaoESPOperationCompleted);
            }
            this.InvokeAsync("PesquisarRequisicaoESP", new object[] {
                        pesquisa}, this.PesquisarRequisicaoESPOperationCompleted, userState);
        }
        
        private void OnPesquisarRequisicaoESPOperationCompleted(object arg) {
            if ((this.PesquisarRequisicaoESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisarRequisicaoESPCompleted(this, new PesquisarRequisicaoESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/PesquisarRequisicaoPrescritaESP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ElectronicExamRequest PesquisarRequisicaoPrescritaESP(object pkRequisicao, TipoRequisicao tipoRequisicao, System.Guid pkOrganizacao, out string errosPesquisa) {
            object[] results = this.Invoke("PesquisarRequisicaoPrescritaESP", new object[] {
                        pkRequisicao,
                        tipoRequisicao,
                        pkOrganizacao});
            errosPesquisa = ((string)(results[1]));
            return ((ElectronicExamRequest)(results[0]));
        }
        
        public void PesquisarRequisicaoPrescritaESPAsync(object pkRequisicao, TipoRequisicao tipoRequisicao, System.Guid pkOrganizacao) {
            this.PesquisarRequisicaoPrescritaESPAsync(pkRequisicao, tipoRequisicao, pkOrganizacao, null);
        }
        
        public void PesquisarRequisicaoPrescritaESPAsync(object pkRequisicao, TipoRequisicao tipoRequisicao, System.Guid pkOrganizacao, object userState) {
            if ((this.PesquisarRequisicaoPrescritaESPOperationCompleted == null)) {
                this.PesquisarRequisicaoPrescritaESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisarRequisicaoPrescritaESPOperationCompleted);
            }
            this.InvokeAsync("PesquisarRequisicaoPrescritaESP", new object[] {
                        pkRequisicao,
                        tipoRequisicao,
                        pkOrganizacao}, this.PesquisarRequisicaoPrescritaESPOperationCompleted, userState);
        }
        
        private void OnPesquisarRequisicaoPrescritaESPOperationCompleted(object arg) {
            if ((this.PesquisarRequisicaoPrescritaESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisarRequisicaoPrescritaESPCompleted(this, new PesquisarRequisicaoPrescritaESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/PesquisarHistoricoRequisicoes", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ElectronicExamRequest[] PesquisarHistoricoRequisicoes([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> inicio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> fim, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkUtente, string numeroRequisicao) {
            object[] results = this.Invoke("PesquisarHistoricoRequisicoes", new object[] {
                        inicio,
                        fim,
                        pkUtente,
                        numeroRequisicao});
            return ((ElectronicExamRequest[])(results[0]));
        }
        
        public void PesquisarHistoricoRequisicoesAsync(System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fim, System.Nullable<System.Guid> pkUtente, string numeroRequisicao) {
            this.PesquisarHistoricoRequisicoesAsync(inicio, fim, pkUtente, numeroRequisicao, null);
        }
        
        public void PesquisarHistoricoRequisicoesAsync(System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fim, System.Nullable<System.Guid> pkUtente, string numeroRequisicao, object userState) {
            if ((this.PesquisarHistoricoRequisicoesOperationCompleted == null)) {
                this.PesquisarHistoricoRequisicoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisarHistoricoRequisicoesOperationCompleted);
            }
            this.InvokeAsync("PesquisarHistoricoRequisicoes", new object[] {
                        inicio,
                        fim,
                        pkUtente,
                        numeroRequisicao}, this.PesquisarHistoricoRequisicoesOperationCompleted, userState);
        }
        
        private void OnPesquisarHistoricoRequisicoesOperationCompleted(object arg) {
            if ((this.PesquisarHistoricoRequisicoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisarHistoricoRequisicoesCompleted(this, new PesquisarHistoricoRequisicoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/ObterAgendamentosCancelados", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultaAgendamentosCanceladosReturn[] ObterAgendamentosCancelados() {
            object[] results = this.Invoke("ObterAgendamentosCancelados", new object[0]);
            return ((ConsultaAgendamentosCanceladosReturn[])(results[0]));
        }
        
        public void ObterAgendamentosCanceladosAsync() {
            this.ObterAgendamentosCanceladosAsync(null);
        }
        
        public void ObterAgendamentosCanceladosAsync(object userState) {
            if ((this.ObterAgendamentosCanceladosOperationCompleted == null)) {
                this.ObterAgendamentosCanceladosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterAgendamentosCanceladosOperationCompleted);
            }
            this.InvokeAsync("ObterAgendamentosCancelados", new object[0], this.ObterAgendamentosCanceladosOperationCompleted, userState);
        }
        
        private void OnObterAgendamentosCanceladosOperationCompleted(object arg) {
            if ((this.ObterAgendamentosCanceladosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterAgendamentosCanceladosCompleted(this, new ObterAgendamentosCanceladosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/CancelaAgendamentoMcdtsESP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoAgendamentoMCDTs CancelaAgendamentoMcdtsESP(int[] pkElectronicExamRequestImportDetails, System.Guid pkOrganizacao) {
            object[] results = this.Invoke("CancelaAgendamentoMcdtsESP", new object[] {
                        pkElectronicExamRequestImportDetails,
                        pkOrganizacao});
            return ((ResultadoAgendamentoMCDTs)(results[0]));
        }
        
        public void CancelaAgendamentoMcdtsESPAsync(int[] pkElectronicExamRequestImportDetails, System.Guid pkOrganizacao) {
            this.CancelaAgendamentoMcdtsESPAsync(pkElectronicExamRequestImportDetails, pkOrganizacao, null);
        }
        
        public void CancelaAgendamentoMcdtsESPAsync(int[] pkElectronicExamRequestImportDetails, System.Guid pkOrganizacao, object userState) {
            if ((this.CancelaAgendamentoMcdtsESPOperationCompleted == null)) {
                this.CancelaAgendamentoMcdtsESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelaAgendamentoMcdtsESPOperationCompleted);
            }
            this.InvokeAsync("CancelaAgendamentoMcdtsESP", new object[] {
                        pkElectronicExamRequestImportDetails,
                        pkOrganizacao}, this.CancelaAgendamentoMcdtsESPOperationCompleted, userState);
        }
        
        private void OnCancelaAgendamentoMcdtsESPOperationCompleted(object arg) {
            if ((this.CancelaAgendamentoMcdtsESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelaAgendamentoMcdtsESPCompleted(this, new CancelaAgendamentoMcdtsESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/AgendaMcdtsESP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoAgendamentoMCDTs AgendaMcdtsESP(ElectronicExamRequestAgenda[] electronicExamRequestAgendamentos, System.Guid pkOrganizacao) {
            object[] results = this.Invoke("AgendaMcdtsESP", new object[] {
                        electronicExamRequestAgendamentos,
                        pkOrganizacao});
            return ((ResultadoAgendamentoMCDTs)(results[0]));
        }
        
        public void AgendaMcdtsESPAsync(ElectronicExamRequestAgenda[] electronicExamRequestAgendamentos, System.Guid pkOrganizacao) {
            this.AgendaMcdtsESPAsync(electronicExamRequestAgendamentos, pkOrganizacao, null);
        }
        
        public void AgendaMcdtsESPAsync(ElectronicExamRequestAgenda[] electronicExamRequestAgendamentos, System.Guid pkOrganizacao, object userState) {
            if ((this.AgendaMcdtsESPOperationCompleted == null)) {
                this.AgendaMcdtsESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAgendaMcdtsESPOperationCompleted);
            }
            this.InvokeAsync("AgendaMcdtsESP", new object[] {
                        electronicExamRequestAgendamentos,
                        pkOrganizacao}, this.AgendaMcdtsESPOperationCompleted, userState);
        }
        
        private void OnAgendaMcdtsESPOperationCompleted(object arg) {
            if ((this.AgendaMcdtsESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AgendaMcdtsESPCompleted(this, new AgendaMcdtsESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/PodeEmitirRequisicaoDesmaterializada", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PodeEmitirRequisicaoDesmaterializada(int sistemaSaude, string[] codigosAreaConvencao, int pkOrganizacao) {
            object[] results = this.Invoke("PodeEmitirRequisicaoDesmaterializada", new object[] {
                        sistemaSaude,
                        codigosAreaConvencao,
                        pkOrganizacao});
            return ((bool)(results[0]));
        }
        
        public void PodeEmitirRequisicaoDesmaterializadaAsync(int sistemaSaude, string[] codigosAreaConvencao, int pkOrganizacao) {
            this.PodeEmitirRequisicaoDesmaterializadaAsync(sistemaSaude, codigosAreaConvencao, pkOrganizacao, null);
        }
        
        public void PodeEmitirRequisicaoDesmaterializadaAsync(int sistemaSaude, string[] codigosAreaConvencao, int pkOrganizacao, object userState) {
            if ((this.PodeEmitirRequisicaoDesmaterializadaOperationCompleted == null)) {
                this.PodeEmitirRequisicaoDesmaterializadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPodeEmitirRequisicaoDesmaterializadaOperationCompleted);
            }
            this.InvokeAsync("PodeEmitirRequisicaoDesmaterializada", new object[] {
                        sistemaSaude,
                        codigosAreaConvencao,
                        pkOrganizacao}, this.PodeEmitirRequisicaoDesmaterializadaOperationCompleted, userState);
        }
        
        private void OnPodeEmitirRequisicaoDesmaterializadaOperationCompleted(object arg) {
            if ((this.PodeEmitirRequisicaoDesmaterializadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PodeEmitirRequisicaoDesmaterializadaCompleted(this, new PodeEmitirRequisicaoDesmaterializadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/AnulaPrestacaoMcdtsESP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoAnulacaoPrestacao[] AnulaPrestacaoMcdtsESP(int[] pkElectronicExamRequestImportDetails, System.Guid pkOrganizacao) {
            object[] results = this.Invoke("AnulaPrestacaoMcdtsESP", new object[] {
                        pkElectronicExamRequestImportDetails,
                        pkOrganizacao});
            return ((ResultadoAnulacaoPrestacao[])(results[0]));
        }
        
        public void AnulaPrestacaoMcdtsESPAsync(int[] pkElectronicExamRequestImportDetails, System.Guid pkOrganizacao) {
            this.AnulaPrestacaoMcdtsESPAsync(pkElectronicExamRequestImportDetails, pkOrganizacao, null);
        }
        
        public void AnulaPrestacaoMcdtsESPAsync(int[] pkElectronicExamRequestImportDetails, System.Guid pkOrganizacao, object userState) {
            if ((this.AnulaPrestacaoMcdtsESPOperationCompleted == null)) {
                this.AnulaPrestacaoMcdtsESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnulaPrestacaoMcdtsESPOperationCompleted);
            }
            this.InvokeAsync("AnulaPrestacaoMcdtsESP", new object[] {
                        pkElectronicExamRequestImportDetails,
                        pkOrganizacao}, this.AnulaPrestacaoMcdtsESPOperationCompleted, userState);
        }
        
        private void OnAnulaPrestacaoMcdtsESPOperationCompleted(object arg) {
            if ((this.AnulaPrestacaoMcdtsESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnulaPrestacaoMcdtsESPCompleted(this, new AnulaPrestacaoMcdtsESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/AnulaPNPsPendentes", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnulaPNPsPendentes(int[] pkElectronicExamRequestImportDetails) {
            object[] results = this.Invoke("AnulaPNPsPendentes", new object[] {
                        pkElectronicExamRequestImportDetails});
            return ((bool)(results[0]));
        }
        
        public void AnulaPNPsPendentesAsync(int[] pkElectronicExamRequestImportDetails) {
            this.AnulaPNPsPendentesAsync(pkElectronicExamRequestImportDetails, null);
        }
        
        public void AnulaPNPsPendentesAsync(int[] pkElectronicExamRequestImportDetails, object userState) {
            if ((this.AnulaPNPsPendentesOperationCompleted == null)) {
                this.AnulaPNPsPendentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnulaPNPsPendentesOperationCompleted);
            }
            this.InvokeAsync("AnulaPNPsPendentes", new object[] {
                        pkElectronicExamRequestImportDetails}, this.AnulaPNPsPendentesOperationCompleted, userState);
        }
        
        private void OnAnulaPNPsPendentesOperationCompleted(object arg) {
            if ((this.AnulaPNPsPendentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnulaPNPsPendentesCompleted(this, new AnulaPNPsPendentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/CreateRegistoPNPXmlToDigitallySign", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExamExecutionPNPResult CreateRegistoPNPXmlToDigitallySign(ElectronicExamExecutionPNP examInfo) {
            object[] results = this.Invoke("CreateRegistoPNPXmlToDigitallySign", new object[] {
                        examInfo});
            return ((ExamExecutionPNPResult)(results[0]));
        }
        
        public void CreateRegistoPNPXmlToDigitallySignAsync(ElectronicExamExecutionPNP examInfo) {
            this.CreateRegistoPNPXmlToDigitallySignAsync(examInfo, null);
        }
        
        public void CreateRegistoPNPXmlToDigitallySignAsync(ElectronicExamExecutionPNP examInfo, object userState) {
            if ((this.CreateRegistoPNPXmlToDigitallySignOperationCompleted == null)) {
                this.CreateRegistoPNPXmlToDigitallySignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateRegistoPNPXmlToDigitallySignOperationCompleted);
            }
            this.InvokeAsync("CreateRegistoPNPXmlToDigitallySign", new object[] {
                        examInfo}, this.CreateRegistoPNPXmlToDigitallySignOperationCompleted, userState);
        }
        
        private void OnCreateRegistoPNPXmlToDigitallySignOperationCompleted(object arg) {
            if ((this.CreateRegistoPNPXmlToDigitallySignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateRegistoPNPXmlToDigitallySignCompleted(this, new CreateRegistoPNPXmlToDigitallySignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/RegistarPrestacaoPNPESP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExamExecutionPNPResult RegistarPrestacaoPNPESP(ElectronicExamExecutionPNP examInfo) {
            object[] results = this.Invoke("RegistarPrestacaoPNPESP", new object[] {
                        examInfo});
            return ((ExamExecutionPNPResult)(results[0]));
        }
        
        public void RegistarPrestacaoPNPESPAsync(ElectronicExamExecutionPNP examInfo) {
            this.RegistarPrestacaoPNPESPAsync(examInfo, null);
        }
        
        public void RegistarPrestacaoPNPESPAsync(ElectronicExamExecutionPNP examInfo, object userState) {
            if ((this.RegistarPrestacaoPNPESPOperationCompleted == null)) {
                this.RegistarPrestacaoPNPESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistarPrestacaoPNPESPOperationCompleted);
            }
            this.InvokeAsync("RegistarPrestacaoPNPESP", new object[] {
                        examInfo}, this.RegistarPrestacaoPNPESPOperationCompleted, userState);
        }
        
        private void OnRegistarPrestacaoPNPESPOperationCompleted(object arg) {
            if ((this.RegistarPrestacaoPNPESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistarPrestacaoPNPESPCompleted(this, new RegistarPrestacaoPNPESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/RegistaResultadoPrestacaoExamesPNP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ElectronicExamPNP[] RegistaResultadoPrestacaoExamesPNP(ElectronicExamExecution examExecutionInfo, ElectronicExamExecutionPNP examInfo) {
            object[] results = this.Invoke("RegistaResultadoPrestacaoExamesPNP", new object[] {
                        examExecutionInfo,
                        examInfo});
            return ((ElectronicExamPNP[])(results[0]));
        }
        
        public void RegistaResultadoPrestacaoExamesPNPAsync(ElectronicExamExecution examExecutionInfo, ElectronicExamExecutionPNP examInfo) {
            this.RegistaResultadoPrestacaoExamesPNPAsync(examExecutionInfo, examInfo, null);
        }
        
        public void RegistaResultadoPrestacaoExamesPNPAsync(ElectronicExamExecution examExecutionInfo, ElectronicExamExecutionPNP examInfo, object userState) {
            if ((this.RegistaResultadoPrestacaoExamesPNPOperationCompleted == null)) {
                this.RegistaResultadoPrestacaoExamesPNPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistaResultadoPrestacaoExamesPNPOperationCompleted);
            }
            this.InvokeAsync("RegistaResultadoPrestacaoExamesPNP", new object[] {
                        examExecutionInfo,
                        examInfo}, this.RegistaResultadoPrestacaoExamesPNPOperationCompleted, userState);
        }
        
        private void OnRegistaResultadoPrestacaoExamesPNPOperationCompleted(object arg) {
            if ((this.RegistaResultadoPrestacaoExamesPNPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistaResultadoPrestacaoExamesPNPCompleted(this, new RegistaResultadoPrestacaoExamesPNPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/GetExamesESPPendentesPrestacao", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ElectronicExamExecutionPending[] GetExamesESPPendentesPrestacao(System.Guid pkOrganization, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> pkPerson, string areaCode, ElectronicExamExecutionState[] states, System.DateTime startDate, System.DateTime endDate, string searchText, ElectronicExamBillingState[] billStates) {
            object[] results = this.Invoke("GetExamesESPPendentesPrestacao", new object[] {
                        pkOrganization,
                        pkPerson,
                        areaCode,
                        states,
                        startDate,
                        endDate,
                        searchText,
                        billStates});
            return ((ElectronicExamExecutionPending[])(results[0]));
        }
        
        public void GetExamesESPPendentesPrestacaoAsync(System.Guid pkOrganization, System.Nullable<System.Guid> pkPerson, string areaCode, ElectronicExamExecutionState[] states, System.DateTime startDate, System.DateTime endDate, string searchText, ElectronicExamBillingState[] billStates) {
            this.GetExamesESPPendentesPrestacaoAsync(pkOrganization, pkPerson, areaCode, states, startDate, endDate, searchText, billStates, null);
        }
        
        public void GetExamesESPPendentesPrestacaoAsync(System.Guid pkOrganization, System.Nullable<System.Guid> pkPerson, string areaCode, ElectronicExamExecutionState[] states, System.DateTime startDate, System.DateTime endDate, string searchText, ElectronicExamBillingState[] billStates, object userState) {
            if ((this.GetExamesESPPendentesPrestacaoOperationCompleted == null)) {
                this.GetExamesESPPendentesPrestacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamesESPPendentesPrestacaoOperationCompleted);
            }
            this.InvokeAsync("GetExamesESPPendentesPrestacao", new object[] {
                        pkOrganization,
                        pkPerson,
                        areaCode,
                        states,
                        startDate,
                        endDate,
                        searchText,
                        billStates}, this.GetExamesESPPendentesPrestacaoOperationCompleted, userState);
        }
        
        private void OnGetExamesESPPendentesPrestacaoOperationCompleted(object arg) {
            if ((this.GetExamesESPPendentesPrestacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExamesESPPendentesPrestacaoCompleted(this, new GetExamesESPPendentesPrestacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/GetResultadoExameESP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ElectronicExamRequestProcedure GetResultadoExameESP(System.Guid pkPatient, System.Guid pkPatientClinicalProcedure, int pkElectronicExamRequestImportDetail) {
            object[] results = this.Invoke("GetResultadoExameESP", new object[] {
                        pkPatient,
                        pkPatientClinicalProcedure,
                        pkElectronicExamRequestImportDetail});
            return ((ElectronicExamRequestProcedure)(results[0]));
        }
        
        public void GetResultadoExameESPAsync(System.Guid pkPatient, System.Guid pkPatientClinicalProcedure, int pkElectronicExamRequestImportDetail) {
            this.GetResultadoExameESPAsync(pkPatient, pkPatientClinicalProcedure, pkElectronicExamRequestImportDetail, null);
        }
        
        public void GetResultadoExameESPAsync(System.Guid pkPatient, System.Guid pkPatientClinicalProcedure, int pkElectronicExamRequestImportDetail, object userState) {
            if ((this.GetResultadoExameESPOperationCompleted == null)) {
                this.GetResultadoExameESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResultadoExameESPOperationCompleted);
            }
            this.InvokeAsync("GetResultadoExameESP", new object[] {
                        pkPatient,
                        pkPatientClinicalProcedure,
                        pkElectronicExamRequestImportDetail}, this.GetResultadoExameESPOperationCompleted, userState);
        }
        
        private void OnGetResultadoExameESPOperationCompleted(object arg) {
            if ((this.GetResultadoExameESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResultadoExameESPCompleted(this, new GetResultadoExameESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/GetResultadoExameESPByMedia", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ElectronicExamRequestProcedure GetResultadoExameESPByMedia(System.Guid pkMedia) {
            object[] results = this.Invoke("GetResultadoExameESPByMedia", new object[] {
                        pkMedia});
            return ((ElectronicExamRequestProcedure)(results[0]));
        }
        
        public void GetResultadoExameESPByMediaAsync(System.Guid pkMedia) {
            this.GetResultadoExameESPByMediaAsync(pkMedia, null);
        }
        
        public void GetResultadoExameESPByMediaAsync(System.Guid pkMedia, object userState) {
            if ((this.GetResultadoExameESPByMediaOperationCompleted == null)) {
                this.GetResultadoExameESPByMediaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResultadoExameESPByMediaOperationCompleted);
            }
            this.InvokeAsync("GetResultadoExameESPByMedia", new object[] {
                        pkMedia}, this.GetResultadoExameESPByMediaOperationCompleted, userState);
        }
        
        private void OnGetResultadoExameESPByMediaOperationCompleted(object arg) {
            if ((this.GetResultadoExameESPByMediaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResultadoExameESPByMediaCompleted(this, new GetResultadoExameESPByMediaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/AdicionaResultadoExameESP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ElectronicExamRequestProcedure AdicionaResultadoExameESP(ElectronicExamRequestProcedure procedure) {
            object[] results = this.Invoke("AdicionaResultadoExameESP", new object[] {
                        procedure});
            return ((ElectronicExamRequestProcedure)(results[0]));
        }
        
        public void AdicionaResultadoExameESPAsync(ElectronicExamRequestProcedure procedure) {
            this.AdicionaResultadoExameESPAsync(procedure, null);
        }
        
        public void AdicionaResultadoExameESPAsync(ElectronicExamRequestProcedure procedure, object userState) {
            if ((this.AdicionaResultadoExameESPOperationCompleted == null)) {
                this.AdicionaResultadoExameESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdicionaResultadoExameESPOperationCompleted);
            }
            this.InvokeAsync("AdicionaResultadoExameESP", new object[] {
                        procedure}, this.AdicionaResultadoExameESPOperationCompleted, userState);
        }
        
        private void OnAdicionaResultadoExameESPOperationCompleted(object arg) {
            if ((this.AdicionaResultadoExameESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdicionaResultadoExameESPCompleted(this, new AdicionaResultadoExameESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/EditarAreaConvencaoExameESP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EditarAreaConvencaoExameESP(ElectronicExamRequestProcedure procedure) {
            object[] results = this.Invoke("EditarAreaConvencaoExameESP", new object[] {
                        procedure});
            return ((bool)(results[0]));
        }
        
        public void EditarAreaConvencaoExameESPAsync(ElectronicExamRequestProcedure procedure) {
            this.EditarAreaConvencaoExameESPAsync(procedure, null);
        }
        
        public void EditarAreaConvencaoExameESPAsync(ElectronicExamRequestProcedure procedure, object userState) {
            if ((this.EditarAreaConvencaoExameESPOperationCompleted == null)) {
                this.EditarAreaConvencaoExameESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditarAreaConvencaoExameESPOperationCompleted);
            }
            this.InvokeAsync("EditarAreaConvencaoExameESP", new object[] {
                        procedure}, this.EditarAreaConvencaoExameESPOperationCompleted, userState);
        }
        
        private void OnEditarAreaConvencaoExameESPOperationCompleted(object arg) {
            if ((this.EditarAreaConvencaoExameESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditarAreaConvencaoExameESPCompleted(this, new EditarAreaConvencaoExameESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/RemoverResultadoExameESP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RemoverResultadoExameESP(int resultLogId, int userId, bool deleteMedia) {
            object[] results = this.Invoke("RemoverResultadoExameESP", new object[] {
                        resultLogId,
                        userId,
                        deleteMedia});
            return ((bool)(results[0]));
        }
        
        public void RemoverResultadoExameESPAsync(int resultLogId, int userId, bool deleteMedia) {
            this.RemoverResultadoExameESPAsync(resultLogId, userId, deleteMedia, null);
        }
        
        public void RemoverResultadoExameESPAsync(int resultLogId, int userId, bool deleteMedia, object userState) {
            if ((this.RemoverResultadoExameESPOperationCompleted == null)) {
                this.RemoverResultadoExameESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoverResultadoExameESPOperationCompleted);
            }
            this.InvokeAsync("RemoverResultadoExameESP", new object[] {
                        resultLogId,
                        userId,
                        deleteMedia}, this.RemoverResultadoExameESPOperationCompleted, userState);
        }
        
        private void OnRemoverResultadoExameESPOperationCompleted(object arg) {
            if ((this.RemoverResultadoExameESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoverResultadoExameESPCompleted(this, new RemoverResultadoExameESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/RemoverFicheiroMediaResultadoExameESP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RemoverFicheiroMediaResultadoExameESP(int examDetailId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> userId) {
            object[] results = this.Invoke("RemoverFicheiroMediaResultadoExameESP", new object[] {
                        examDetailId,
                        userId});
            return ((bool)(results[0]));
        }
        
        public void RemoverFicheiroMediaResultadoExameESPAsync(int examDetailId, System.Nullable<int> userId) {
            this.RemoverFicheiroMediaResultadoExameESPAsync(examDetailId, userId, null);
        }
        
        public void RemoverFicheiroMediaResultadoExameESPAsync(int examDetailId, System.Nullable<int> userId, object userState) {
            if ((this.RemoverFicheiroMediaResultadoExameESPOperationCompleted == null)) {
                this.RemoverFicheiroMediaResultadoExameESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoverFicheiroMediaResultadoExameESPOperationCompleted);
            }
            this.InvokeAsync("RemoverFicheiroMediaResultadoExameESP", new object[] {
                        examDetailId,
                        userId}, this.RemoverFicheiroMediaResultadoExameESPOperationCompleted, userState);
        }
        
        private void OnRemoverFicheiroMediaResultadoExameESPOperationCompleted(object arg) {
            if ((this.RemoverFicheiroMediaResultadoExameESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoverFicheiroMediaResultadoExameESPCompleted(this, new RemoverFicheiroMediaResultadoExameESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/ExisteESPAreaConvencionada", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExisteESPAreaConvencionada(int[] pkElectronicExamRequestImportDetails, string codigoAreaConvencao) {
            object[] results = this.Invoke("ExisteESPAreaConvencionada", new object[] {
                        pkElectronicExamRequestImportDetails,
                        codigoAreaConvencao});
            return ((bool)(results[0]));
        }
        
        public void ExisteESPAreaConvencionadaAsync(int[] pkElectronicExamRequestImportDetails, string codigoAreaConvencao) {
            this.ExisteESPAreaConvencionadaAsync(pkElectronicExamRequestImportDetails, codigoAreaConvencao, null);
        }
        
        public void ExisteESPAreaConvencionadaAsync(int[] pkElectronicExamRequestImportDetails, string codigoAreaConvencao, object userState) {
            if ((this.ExisteESPAreaConvencionadaOperationCompleted == null)) {
                this.ExisteESPAreaConvencionadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExisteESPAreaConvencionadaOperationCompleted);
            }
            this.InvokeAsync("ExisteESPAreaConvencionada", new object[] {
                        pkElectronicExamRequestImportDetails,
                        codigoAreaConvencao}, this.ExisteESPAreaConvencionadaOperationCompleted, userState);
        }
        
        private void OnExisteESPAreaConvencionadaOperationCompleted(object arg) {
            if ((this.ExisteESPAreaConvencionadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExisteESPAreaConvencionadaCompleted(this, new ExisteESPAreaConvencionadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/GetElectronicExamRequestImportDetailValidationToken", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetElectronicExamRequestImportDetailValidationToken(int pkElectronicExamRequestImportDetail) {
            object[] results = this.Invoke("GetElectronicExamRequestImportDetailValidationToken", new object[] {
                        pkElectronicExamRequestImportDetail});
            return ((string)(results[0]));
        }
        
        public void GetElectronicExamRequestImportDetailValidationTokenAsync(int pkElectronicExamRequestImportDetail) {
            this.GetElectronicExamRequestImportDetailValidationTokenAsync(pkElectronicExamRequestImportDetail, null);
        }
        
        public void GetElectronicExamRequestImportDetailValidationTokenAsync(int pkElectronicExamRequestImportDetail, object userState) {
            if ((this.GetElectronicExamRequestImportDetailValidationTokenOperationCompleted == null)) {
                this.GetElectronicExamRequestImportDetailValidationTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetElectronicExamRequestImportDetailValidationTokenOperationCompleted);
            }
            this.InvokeAsync("GetElectronicExamRequestImportDetailValidationToken", new object[] {
                        pkElectronicExamRequestImportDetail}, this.GetElectronicExamRequestImportDetailValidationTokenOperationCompleted, userState);
        }
        
        private void OnGetElectronicExamRequestImportDetailValidationTokenOperationCompleted(object arg) {
            if ((this.GetElectronicExamRequestImportDetailValidationTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetElectronicExamRequestImportDetailValidationTokenCompleted(this, new GetElectronicExamRequestImportDetailValidationTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/VerificaOrganizacaoRealizacaoPNP", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PNPOrganizationValidationResult VerificaOrganizacaoRealizacaoPNP(int pkElectronicExamRequestImportDetail, System.Guid pkOrganizacao) {
            object[] results = this.Invoke("VerificaOrganizacaoRealizacaoPNP", new object[] {
                        pkElectronicExamRequestImportDetail,
                        pkOrganizacao});
            return ((PNPOrganizationValidationResult)(results[0]));
        }
        
        public void VerificaOrganizacaoRealizacaoPNPAsync(int pkElectronicExamRequestImportDetail, System.Guid pkOrganizacao) {
            this.VerificaOrganizacaoRealizacaoPNPAsync(pkElectronicExamRequestImportDetail, pkOrganizacao, null);
        }
        
        public void VerificaOrganizacaoRealizacaoPNPAsync(int pkElectronicExamRequestImportDetail, System.Guid pkOrganizacao, object userState) {
            if ((this.VerificaOrganizacaoRealizacaoPNPOperationCompleted == null)) {
                this.VerificaOrganizacaoRealizacaoPNPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaOrganizacaoRealizacaoPNPOperationCompleted);
            }
            this.InvokeAsync("VerificaOrganizacaoRealizacaoPNP", new object[] {
                        pkElectronicExamRequestImportDetail,
                        pkOrganizacao}, this.VerificaOrganizacaoRealizacaoPNPOperationCompleted, userState);
        }
        
        private void OnVerificaOrganizacaoRealizacaoPNPOperationCompleted(object arg) {
            if ((this.VerificaOrganizacaoRealizacaoPNPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaOrganizacaoRealizacaoPNPCompleted(this, new VerificaOrganizacaoRealizacaoPNPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/GetRequestIdentifierByBillingProcedureId", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestIdentifierBillingRelation[] GetRequestIdentifierByBillingProcedureId(System.Guid[] billingProcedureIds) {
            object[] results = this.Invoke("GetRequestIdentifierByBillingProcedureId", new object[] {
                        billingProcedureIds});
            return ((RequestIdentifierBillingRelation[])(results[0]));
        }
        
        public void GetRequestIdentifierByBillingProcedureIdAsync(System.Guid[] billingProcedureIds) {
            this.GetRequestIdentifierByBillingProcedureIdAsync(billingProcedureIds, null);
        }
        
        public void GetRequestIdentifierByBillingProcedureIdAsync(System.Guid[] billingProcedureIds, object userState) {
            if ((this.GetRequestIdentifierByBillingProcedureIdOperationCompleted == null)) {
                this.GetRequestIdentifierByBillingProcedureIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequestIdentifierByBillingProcedureIdOperationCompleted);
            }
            this.InvokeAsync("GetRequestIdentifierByBillingProcedureId", new object[] {
                        billingProcedureIds}, this.GetRequestIdentifierByBillingProcedureIdOperationCompleted, userState);
        }
        
        private void OnGetRequestIdentifierByBillingProcedureIdOperationCompleted(object arg) {
            if ((this.GetRequestIdentifierByBillingProcedureIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRequestIdentifierByBillingProcedureIdCompleted(this, new GetRequestIdentifierByBillingProcedureIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/GetElectronicExamResultStateActions", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ElectronicExamResultStateAction[] GetElectronicExamResultStateActions(int examRequestImportDetailId) {
            object[] results = this.Invoke("GetElectronicExamResultStateActions", new object[] {
                        examRequestImportDetailId});
            return ((ElectronicExamResultStateAction[])(results[0]));
        }
        
        public void GetElectronicExamResultStateActionsAsync(int examRequestImportDetailId) {
            this.GetElectronicExamResultStateActionsAsync(examRequestImportDetailId, null);
        }
        
        public void GetElectronicExamResultStateActionsAsync(int examRequestImportDetailId, object userState) {
            if ((this.GetElectronicExamResultStateActionsOperationCompleted == null)) {
                this.GetElectronicExamResultStateActionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetElectronicExamResultStateActionsOperationCompleted);
            }
            this.InvokeAsync("GetElectronicExamResultStateActions", new object[] {
                        examRequestImportDetailId}, this.GetElectronicExamResultStateActionsOperationCompleted, userState);
        }
        
        private void OnGetElectronicExamResultStateActionsOperationCompleted(object arg) {
            if ((this.GetElectronicExamResultStateActionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetElectronicExamResultStateActionsCompleted(this, new GetElectronicExamResultStateActionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/CancelSharedResult", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelSharedResult(int examRequestImportDetailId, int userId) {
            object[] results = this.Invoke("CancelSharedResult", new object[] {
                        examRequestImportDetailId,
                        userId});
            return ((bool)(results[0]));
        }
        
        public void CancelSharedResultAsync(int examRequestImportDetailId, int userId) {
            this.CancelSharedResultAsync(examRequestImportDetailId, userId, null);
        }
        
        public void CancelSharedResultAsync(int examRequestImportDetailId, int userId, object userState) {
            if ((this.CancelSharedResultOperationCompleted == null)) {
                this.CancelSharedResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelSharedResultOperationCompleted);
            }
            this.InvokeAsync("CancelSharedResult", new object[] {
                        examRequestImportDetailId,
                        userId}, this.CancelSharedResultOperationCompleted, userState);
        }
        
        private void OnCancelSharedResultOperationCompleted(object arg) {
            if ((this.CancelSharedResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelSharedResultCompleted(this, new CancelSharedResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/AddElectronicExamResultStateActions", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddElectronicExamResultStateActions(ElectronicExamResultStateAction[] electronicExamResultStateActions) {
            object[] results = this.Invoke("AddElectronicExamResultStateActions", new object[] {
                        electronicExamResultStateActions});
            return ((bool)(results[0]));
        }
        
        public void AddElectronicExamResultStateActionsAsync(ElectronicExamResultStateAction[] electronicExamResultStateActions) {
            this.AddElectronicExamResultStateActionsAsync(electronicExamResultStateActions, null);
        }
        
        public void AddElectronicExamResultStateActionsAsync(ElectronicExamResultStateAction[] electronicExamResultStateActions, object userState) {
            if ((this.AddElectronicExamResultStateActionsOperationCompleted == null)) {
                this.AddElectronicExamResultStateActionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddElectronicExamResultStateActionsOperationCompleted);
            }
            this.InvokeAsync("AddElectronicExamResultStateActions", new object[] {
                        electronicExamResultStateActions}, this.AddElectronicExamResultStateActionsOperationCompleted, userState);
        }
        
        private void OnAddElectronicExamResultStateActionsOperationCompleted(object arg) {
            if ((this.AddElectronicExamResultStateActionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddElectronicExamResultStateActionsCompleted(this, new AddElectronicExamResultStateActionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/PesquisarNOSI", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PesquisarNOSI(string numeroProcesso, System.Guid pkOrganizacao, out string msgErro, out int codigoErro, out UtenteNOSI utente) {
            object[] results = this.Invoke("PesquisarNOSI", new object[] {
                        numeroProcesso,
                        pkOrganizacao});
            msgErro = ((string)(results[1]));
            codigoErro = ((int)(results[2]));
            utente = ((UtenteNOSI)(results[3]));
            return ((bool)(results[0]));
        }
        
        public void PesquisarNOSIAsync(string numeroProcesso, System.Guid pkOrganizacao) {
            this.PesquisarNOSIAsync(numeroProcesso, pkOrganizacao, null);
        }
        
        public void PesquisarNOSIAsync(string numeroProcesso, System.Guid pkOrganizacao, object userState) {
            if ((this.PesquisarNOSIOperationCompleted == null)) {
                this.PesquisarNOSIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisarNOSIOperationCompleted);
            }
            this.InvokeAsync("PesquisarNOSI", new object[] {
                        numeroProcesso,
                        pkOrganizacao}, this.PesquisarNOSIOperationCompleted, userState);
        }
        
        private void OnPesquisarNOSIOperationCompleted(object arg) {
            if ((this.PesquisarNOSICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisarNOSICompleted(this, new PesquisarNOSICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/PesquisarEActualizarNOSi", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PesquisarEActualizarNOSi(string numeroProcesso, System.Guid pkUtente, System.Guid pkInstalacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, string utilizadorIns, System.Guid pkUtilizador, int nivelVisibilidadeUtentes, bool forcarActualizacao, out string msgErro, out int codigoErro, out System.Guid pkNovoUtente) {
            object[] results = this.Invoke("PesquisarEActualizarNOSi", new object[] {
                        numeroProcesso,
                        pkUtente,
                        pkInstalacao,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        utilizadorIns,
                        pkUtilizador,
                        nivelVisibilidadeUtentes,
                        forcarActualizacao});
            msgErro = ((string)(results[1]));
            codigoErro = ((int)(results[2]));
            pkNovoUtente = ((System.Guid)(results[3]));
            return ((bool)(results[0]));
        }
        
        public void PesquisarEActualizarNOSiAsync(string numeroProcesso, System.Guid pkUtente, System.Guid pkInstalacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, string utilizadorIns, System.Guid pkUtilizador, int nivelVisibilidadeUtentes, bool forcarActualizacao) {
            this.PesquisarEActualizarNOSiAsync(numeroProcesso, pkUtente, pkInstalacao, pkOrganizacao, pkUnidadeOrganica, utilizadorIns, pkUtilizador, nivelVisibilidadeUtentes, forcarActualizacao, null);
        }
        
        public void PesquisarEActualizarNOSiAsync(string numeroProcesso, System.Guid pkUtente, System.Guid pkInstalacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, string utilizadorIns, System.Guid pkUtilizador, int nivelVisibilidadeUtentes, bool forcarActualizacao, object userState) {
            if ((this.PesquisarEActualizarNOSiOperationCompleted == null)) {
                this.PesquisarEActualizarNOSiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisarEActualizarNOSiOperationCompleted);
            }
            this.InvokeAsync("PesquisarEActualizarNOSi", new object[] {
                        numeroProcesso,
                        pkUtente,
                        pkInstalacao,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        utilizadorIns,
                        pkUtilizador,
                        nivelVisibilidadeUtentes,
                        forcarActualizacao}, this.PesquisarEActualizarNOSiOperationCompleted, userState);
        }
        
        private void OnPesquisarEActualizarNOSiOperationCompleted(object arg) {
            if ((this.PesquisarEActualizarNOSiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisarEActualizarNOSiCompleted(this, new PesquisarEActualizarNOSiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/ActualizaAcessoSalasEsperaNOSi", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaAcessoSalasEsperaNOSi(System.Guid pkUtilizador, System.Guid pkOrganizacao, string numeroCedula, string utilizadorIns) {
            object[] results = this.Invoke("ActualizaAcessoSalasEsperaNOSi", new object[] {
                        pkUtilizador,
                        pkOrganizacao,
                        numeroCedula,
                        utilizadorIns});
            return ((bool)(results[0]));
        }
        
        public void ActualizaAcessoSalasEsperaNOSiAsync(System.Guid pkUtilizador, System.Guid pkOrganizacao, string numeroCedula, string utilizadorIns) {
            this.ActualizaAcessoSalasEsperaNOSiAsync(pkUtilizador, pkOrganizacao, numeroCedula, utilizadorIns, null);
        }
        
        public void ActualizaAcessoSalasEsperaNOSiAsync(System.Guid pkUtilizador, System.Guid pkOrganizacao, string numeroCedula, string utilizadorIns, object userState) {
            if ((this.ActualizaAcessoSalasEsperaNOSiOperationCompleted == null)) {
                this.ActualizaAcessoSalasEsperaNOSiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaAcessoSalasEsperaNOSiOperationCompleted);
            }
            this.InvokeAsync("ActualizaAcessoSalasEsperaNOSi", new object[] {
                        pkUtilizador,
                        pkOrganizacao,
                        numeroCedula,
                        utilizadorIns}, this.ActualizaAcessoSalasEsperaNOSiOperationCompleted, userState);
        }
        
        private void OnActualizaAcessoSalasEsperaNOSiOperationCompleted(object arg) {
            if ((this.ActualizaAcessoSalasEsperaNOSiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaAcessoSalasEsperaNOSiCompleted(this, new ActualizaAcessoSalasEsperaNOSiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/ActualizaUtentesSalasEsperaNOSi", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaUtentesSalasEsperaNOSi(System.Guid pkUtilizador, System.Guid pkInstalacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, string utilizadorIns, int nivelVisibilidadeUtentes) {
            object[] results = this.Invoke("ActualizaUtentesSalasEsperaNOSi", new object[] {
                        pkUtilizador,
                        pkInstalacao,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        utilizadorIns,
                        nivelVisibilidadeUtentes});
            return ((bool)(results[0]));
        }
        
        public void ActualizaUtentesSalasEsperaNOSiAsync(System.Guid pkUtilizador, System.Guid pkInstalacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, string utilizadorIns, int nivelVisibilidadeUtentes) {
            this.ActualizaUtentesSalasEsperaNOSiAsync(pkUtilizador, pkInstalacao, pkOrganizacao, pkUnidadeOrganica, utilizadorIns, nivelVisibilidadeUtentes, null);
        }
        
        public void ActualizaUtentesSalasEsperaNOSiAsync(System.Guid pkUtilizador, System.Guid pkInstalacao, System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, string utilizadorIns, int nivelVisibilidadeUtentes, object userState) {
            if ((this.ActualizaUtentesSalasEsperaNOSiOperationCompleted == null)) {
                this.ActualizaUtentesSalasEsperaNOSiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaUtentesSalasEsperaNOSiOperationCompleted);
            }
            this.InvokeAsync("ActualizaUtentesSalasEsperaNOSi", new object[] {
                        pkUtilizador,
                        pkInstalacao,
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        utilizadorIns,
                        nivelVisibilidadeUtentes}, this.ActualizaUtentesSalasEsperaNOSiOperationCompleted, userState);
        }
        
        private void OnActualizaUtentesSalasEsperaNOSiOperationCompleted(object arg) {
            if ((this.ActualizaUtentesSalasEsperaNOSiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaUtentesSalasEsperaNOSiCompleted(this, new ActualizaUtentesSalasEsperaNOSiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/RemoveUtentesSalasEsperaNOSi", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RemoveUtentesSalasEsperaNOSi(System.Guid pkOrganizacao, UtenteRemocaoSalaEspera[] listaUtentesRemocao) {
            object[] results = this.Invoke("RemoveUtentesSalasEsperaNOSi", new object[] {
                        pkOrganizacao,
                        listaUtentesRemocao});
            return ((bool)(results[0]));
        }
        
        public void RemoveUtentesSalasEsperaNOSiAsync(System.Guid pkOrganizacao, UtenteRemocaoSalaEspera[] listaUtentesRemocao) {
            this.RemoveUtentesSalasEsperaNOSiAsync(pkOrganizacao, listaUtentesRemocao, null);
        }
        
        public void RemoveUtentesSalasEsperaNOSiAsync(System.Guid pkOrganizacao, UtenteRemocaoSalaEspera[] listaUtentesRemocao, object userState) {
            if ((this.RemoveUtentesSalasEsperaNOSiOperationCompleted == null)) {
                this.RemoveUtentesSalasEsperaNOSiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUtentesSalasEsperaNOSiOperationCompleted);
            }
            this.InvokeAsync("RemoveUtentesSalasEsperaNOSi", new object[] {
                        pkOrganizacao,
                        listaUtentesRemocao}, this.RemoveUtentesSalasEsperaNOSiOperationCompleted, userState);
        }
        
        private void OnRemoveUtentesSalasEsperaNOSiOperationCompleted(object arg) {
            if ((this.RemoveUtentesSalasEsperaNOSiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUtentesSalasEsperaNOSiCompleted(this, new RemoveUtentesSalasEsperaNOSiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/DevolveDadosPesquisaMarcacoesSIS", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSMarcacoesSIS DevolveDadosPesquisaMarcacoesSIS(System.Guid pkOrganizacao) {
            object[] results = this.Invoke("DevolveDadosPesquisaMarcacoesSIS", new object[] {
                        pkOrganizacao});
            return ((DSMarcacoesSIS)(results[0]));
        }
        
        public void DevolveDadosPesquisaMarcacoesSISAsync(System.Guid pkOrganizacao) {
            this.DevolveDadosPesquisaMarcacoesSISAsync(pkOrganizacao, null);
        }
        
        public void DevolveDadosPesquisaMarcacoesSISAsync(System.Guid pkOrganizacao, object userState) {
            if ((this.DevolveDadosPesquisaMarcacoesSISOperationCompleted == null)) {
                this.DevolveDadosPesquisaMarcacoesSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDadosPesquisaMarcacoesSISOperationCompleted);
            }
            this.InvokeAsync("DevolveDadosPesquisaMarcacoesSIS", new object[] {
                        pkOrganizacao}, this.DevolveDadosPesquisaMarcacoesSISOperationCompleted, userState);
        }
        
        private void OnDevolveDadosPesquisaMarcacoesSISOperationCompleted(object arg) {
            if ((this.DevolveDadosPesquisaMarcacoesSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDadosPesquisaMarcacoesSISCompleted(this, new DevolveDadosPesquisaMarcacoesSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/DevolveEscalasDisponiveisMarcacaoSIS", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEscalasMarcacoes DevolveEscalasDisponiveisMarcacaoSIS(System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkEspecialidade, System.Guid pkLocal, System.Guid pkPessoa) {
            object[] results = this.Invoke("DevolveEscalasDisponiveisMarcacaoSIS", new object[] {
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkEspecialidade,
                        pkLocal,
                        pkPessoa});
            return ((DSEscalasMarcacoes)(results[0]));
        }
        
        public void DevolveEscalasDisponiveisMarcacaoSISAsync(System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkEspecialidade, System.Guid pkLocal, System.Guid pkPessoa) {
            this.DevolveEscalasDisponiveisMarcacaoSISAsync(pkOrganizacao, pkUnidadeOrganica, pkEspecialidade, pkLocal, pkPessoa, null);
        }
        
        public void DevolveEscalasDisponiveisMarcacaoSISAsync(System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkEspecialidade, System.Guid pkLocal, System.Guid pkPessoa, object userState) {
            if ((this.DevolveEscalasDisponiveisMarcacaoSISOperationCompleted == null)) {
                this.DevolveEscalasDisponiveisMarcacaoSISOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveEscalasDisponiveisMarcacaoSISOperationCompleted);
            }
            this.InvokeAsync("DevolveEscalasDisponiveisMarcacaoSIS", new object[] {
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkEspecialidade,
                        pkLocal,
                        pkPessoa}, this.DevolveEscalasDisponiveisMarcacaoSISOperationCompleted, userState);
        }
        
        private void OnDevolveEscalasDisponiveisMarcacaoSISOperationCompleted(object arg) {
            if ((this.DevolveEscalasDisponiveisMarcacaoSISCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveEscalasDisponiveisMarcacaoSISCompleted(this, new DevolveEscalasDisponiveisMarcacaoSISCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/EfectuaMarcacaoConsultaNOSi", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EfectuaMarcacaoConsultaNOSi(System.Guid pkOrganizacao, System.Guid pkUtilizador, System.Guid pkUtente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MarcacaoConsulta MarcacaoConsulta, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> pkEscala, out string erros) {
            object[] results = this.Invoke("EfectuaMarcacaoConsultaNOSi", new object[] {
                        pkOrganizacao,
                        pkUtilizador,
                        pkUtente,
                        MarcacaoConsulta,
                        pkEscala});
            erros = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void EfectuaMarcacaoConsultaNOSiAsync(System.Guid pkOrganizacao, System.Guid pkUtilizador, System.Guid pkUtente, MarcacaoConsulta MarcacaoConsulta, System.Nullable<int> pkEscala) {
            this.EfectuaMarcacaoConsultaNOSiAsync(pkOrganizacao, pkUtilizador, pkUtente, MarcacaoConsulta, pkEscala, null);
        }
        
        public void EfectuaMarcacaoConsultaNOSiAsync(System.Guid pkOrganizacao, System.Guid pkUtilizador, System.Guid pkUtente, MarcacaoConsulta MarcacaoConsulta, System.Nullable<int> pkEscala, object userState) {
            if ((this.EfectuaMarcacaoConsultaNOSiOperationCompleted == null)) {
                this.EfectuaMarcacaoConsultaNOSiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEfectuaMarcacaoConsultaNOSiOperationCompleted);
            }
            this.InvokeAsync("EfectuaMarcacaoConsultaNOSi", new object[] {
                        pkOrganizacao,
                        pkUtilizador,
                        pkUtente,
                        MarcacaoConsulta,
                        pkEscala}, this.EfectuaMarcacaoConsultaNOSiOperationCompleted, userState);
        }
        
        private void OnEfectuaMarcacaoConsultaNOSiOperationCompleted(object arg) {
            if ((this.EfectuaMarcacaoConsultaNOSiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EfectuaMarcacaoConsultaNOSiCompleted(this, new EfectuaMarcacaoConsultaNOSiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/ActualizaEscalasProfissionaisSaude", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaEscalasProfissionaisSaude(System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkUtilizador, System.Guid pkEspecialidade, System.Guid pkLocal, out string erros) {
            object[] results = this.Invoke("ActualizaEscalasProfissionaisSaude", new object[] {
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkUtilizador,
                        pkEspecialidade,
                        pkLocal});
            erros = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void ActualizaEscalasProfissionaisSaudeAsync(System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkUtilizador, System.Guid pkEspecialidade, System.Guid pkLocal) {
            this.ActualizaEscalasProfissionaisSaudeAsync(pkOrganizacao, pkUnidadeOrganica, pkUtilizador, pkEspecialidade, pkLocal, null);
        }
        
        public void ActualizaEscalasProfissionaisSaudeAsync(System.Guid pkOrganizacao, System.Guid pkUnidadeOrganica, System.Guid pkUtilizador, System.Guid pkEspecialidade, System.Guid pkLocal, object userState) {
            if ((this.ActualizaEscalasProfissionaisSaudeOperationCompleted == null)) {
                this.ActualizaEscalasProfissionaisSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaEscalasProfissionaisSaudeOperationCompleted);
            }
            this.InvokeAsync("ActualizaEscalasProfissionaisSaude", new object[] {
                        pkOrganizacao,
                        pkUnidadeOrganica,
                        pkUtilizador,
                        pkEspecialidade,
                        pkLocal}, this.ActualizaEscalasProfissionaisSaudeOperationCompleted, userState);
        }
        
        private void OnActualizaEscalasProfissionaisSaudeOperationCompleted(object arg) {
            if ((this.ActualizaEscalasProfissionaisSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaEscalasProfissionaisSaudeCompleted(this, new ActualizaEscalasProfissionaisSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliarios", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CRDAppData DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliarios(System.Guid pkUtente, System.Guid pkPessoa, System.Guid pkOrganizacao, string localPrescricao) {
            object[] results = this.Invoke("DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliarios", new object[] {
                        pkUtente,
                        pkPessoa,
                        pkOrganizacao,
                        localPrescricao});
            return ((CRDAppData)(results[0]));
        }
        
        public void DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosAsync(System.Guid pkUtente, System.Guid pkPessoa, System.Guid pkOrganizacao, string localPrescricao) {
            this.DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosAsync(pkUtente, pkPessoa, pkOrganizacao, localPrescricao, null);
        }
        
        public void DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosAsync(System.Guid pkUtente, System.Guid pkPessoa, System.Guid pkOrganizacao, string localPrescricao, object userState) {
            if ((this.DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosOperationCompleted == null)) {
                this.DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosOperationCompleted);
            }
            this.InvokeAsync("DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliarios", new object[] {
                        pkUtente,
                        pkPessoa,
                        pkOrganizacao,
                        localPrescricao}, this.DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosOperationCompleted, userState);
        }
        
        private void OnDevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosOperationCompleted(object arg) {
            if ((this.DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosCompleted(this, new DevolveDadosPrescricaoCuidadosRespiratoriosDomiciliariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/RegistaLogPrescricaoCuidadosRespiratoriosDomiciliarios", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegistaLogPrescricaoCuidadosRespiratoriosDomiciliarios(System.Guid pkUtilizador, System.Guid pkUtente, string utilizadorIns, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] xml, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] html, bool erro) {
            object[] results = this.Invoke("RegistaLogPrescricaoCuidadosRespiratoriosDomiciliarios", new object[] {
                        pkUtilizador,
                        pkUtente,
                        utilizadorIns,
                        xml,
                        html,
                        erro});
            return ((int)(results[0]));
        }
        
        public void RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosAsync(System.Guid pkUtilizador, System.Guid pkUtente, string utilizadorIns, byte[] xml, byte[] html, bool erro) {
            this.RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosAsync(pkUtilizador, pkUtente, utilizadorIns, xml, html, erro, null);
        }
        
        public void RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosAsync(System.Guid pkUtilizador, System.Guid pkUtente, string utilizadorIns, byte[] xml, byte[] html, bool erro, object userState) {
            if ((this.RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosOperationCompleted == null)) {
                this.RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosOperationCompleted);
            }
            this.InvokeAsync("RegistaLogPrescricaoCuidadosRespiratoriosDomiciliarios", new object[] {
                        pkUtilizador,
                        pkUtente,
                        utilizadorIns,
                        xml,
                        html,
                        erro}, this.RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosOperationCompleted, userState);
        }
        
        private void OnRegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosOperationCompleted(object arg) {
            if ((this.RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosCompleted(this, new RegistaLogPrescricaoCuidadosRespiratoriosDomiciliariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/DevolveDadosPrescricaoEletronicaMedica", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrescricaoEletronicaMedicaResult DevolveDadosPrescricaoEletronicaMedica(PrescricaoEletronicaMedicaRequest request) {
            object[] results = this.Invoke("DevolveDadosPrescricaoEletronicaMedica", new object[] {
                        request});
            return ((PrescricaoEletronicaMedicaResult)(results[0]));
        }
        
        public void DevolveDadosPrescricaoEletronicaMedicaAsync(PrescricaoEletronicaMedicaRequest request) {
            this.DevolveDadosPrescricaoEletronicaMedicaAsync(request, null);
        }
        
        public void DevolveDadosPrescricaoEletronicaMedicaAsync(PrescricaoEletronicaMedicaRequest request, object userState) {
            if ((this.DevolveDadosPrescricaoEletronicaMedicaOperationCompleted == null)) {
                this.DevolveDadosPrescricaoEletronicaMedicaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDadosPrescricaoEletronicaMedicaOperationCompleted);
            }
            this.InvokeAsync("DevolveDadosPrescricaoEletronicaMedica", new object[] {
                        request}, this.DevolveDadosPrescricaoEletronicaMedicaOperationCompleted, userState);
        }
        
        private void OnDevolveDadosPrescricaoEletronicaMedicaOperationCompleted(object arg) {
            if ((this.DevolveDadosPrescricaoEletronicaMedicaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDadosPrescricaoEletronicaMedicaCompleted(this, new DevolveDadosPrescricaoEletronicaMedicaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/RegistaLogPortalSaude", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegistaLogPortalSaude(System.Guid pkUtilizador, System.Guid pkUtente, string utilizadorIns, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] html, bool erro) {
            object[] results = this.Invoke("RegistaLogPortalSaude", new object[] {
                        pkUtilizador,
                        pkUtente,
                        utilizadorIns,
                        html,
                        erro});
            return ((int)(results[0]));
        }
        
        public void RegistaLogPortalSaudeAsync(System.Guid pkUtilizador, System.Guid pkUtente, string utilizadorIns, byte[] html, bool erro) {
            this.RegistaLogPortalSaudeAsync(pkUtilizador, pkUtente, utilizadorIns, html, erro, null);
        }
        
        public void RegistaLogPortalSaudeAsync(System.Guid pkUtilizador, System.Guid pkUtente, string utilizadorIns, byte[] html, bool erro, object userState) {
            if ((this.RegistaLogPortalSaudeOperationCompleted == null)) {
                this.RegistaLogPortalSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistaLogPortalSaudeOperationCompleted);
            }
            this.InvokeAsync("RegistaLogPortalSaude", new object[] {
                        pkUtilizador,
                        pkUtente,
                        utilizadorIns,
                        html,
                        erro}, this.RegistaLogPortalSaudeOperationCompleted, userState);
        }
        
        private void OnRegistaLogPortalSaudeOperationCompleted(object arg) {
            if ((this.RegistaLogPortalSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistaLogPortalSaudeCompleted(this, new RegistaLogPortalSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/SNSConector/ValidaEntidadeCondicaoSNSUtente", RequestNamespace="http://www.garvatec.net/SNSConector/", ResponseNamespace="http://www.garvatec.net/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidaCondicaoSNSResult ValidaEntidadeCondicaoSNSUtente(System.Guid pkUtente, int codigoEntidade) {
            object[] results = this.Invoke("ValidaEntidadeCondicaoSNSUtente", new object[] {
                        pkUtente,
                        codigoEntidade});
            return ((ValidaCondicaoSNSResult)(results[0]));
        }
        
        public void ValidaEntidadeCondicaoSNSUtenteAsync(System.Guid pkUtente, int codigoEntidade) {
            this.ValidaEntidadeCondicaoSNSUtenteAsync(pkUtente, codigoEntidade, null);
        }
        
        public void ValidaEntidadeCondicaoSNSUtenteAsync(System.Guid pkUtente, int codigoEntidade, object userState) {
            if ((this.ValidaEntidadeCondicaoSNSUtenteOperationCompleted == null)) {
                this.ValidaEntidadeCondicaoSNSUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaEntidadeCondicaoSNSUtenteOperationCompleted);
            }
            this.InvokeAsync("ValidaEntidadeCondicaoSNSUtente", new object[] {
                        pkUtente,
                        codigoEntidade}, this.ValidaEntidadeCondicaoSNSUtenteOperationCompleted, userState);
        }
        
        private void OnValidaEntidadeCondicaoSNSUtenteOperationCompleted(object arg) {
            if ((this.ValidaEntidadeCondicaoSNSUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaEntidadeCondicaoSNSUtenteCompleted(this, new ValidaEntidadeCondicaoSNSUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
