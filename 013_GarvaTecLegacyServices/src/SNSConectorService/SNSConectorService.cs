namespace GarvaTec.LegacyServices.SNSConectorService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SNSConectorServiceSoap", Namespace="http://www.garvatec.example/SNSConector/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResultadoBaseESP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public class SNSConectorService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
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
        
        private System.Threading.SendOrPostCallback GetRequisicoesImportadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoverRequisicoesImportadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistarPrestacaoESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistarAlteracaoEstadoESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback PesquisarRequisicaoESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback PesquisarHistoricoRequisicaoESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback PesquisarHistoricoRequisicoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAgendamentosCanceladosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelaAgendamentoMcdtsESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback AgendaMcdtsESPOperationCompleted;
        
        private System.Threading.SendOrPostCallback PodeEmitirRequisicaoDesmaterializadaOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback RegistaLogPortalSaudeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public SNSConectorService() {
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
        
        public event GetRequisicoesImportadasCompletedEventHandler GetRequisicoesImportadasCompleted;
        
        public event RemoverRequisicoesImportadasCompletedEventHandler RemoverRequisicoesImportadasCompleted;
        
        public event RegistarPrestacaoESPCompletedEventHandler RegistarPrestacaoESPCompleted;
        
        public event RegistarAlteracaoEstadoESPCompletedEventHandler RegistarAlteracaoEstadoESPCompleted;
        
        public event PesquisarRequisicaoESPCompletedEventHandler PesquisarRequisicaoESPCompleted;
        
        public event PesquisarHistoricoRequisicaoESPCompletedEventHandler PesquisarHistoricoRequisicaoESPCompleted;
        
        public event PesquisarHistoricoRequisicoesCompletedEventHandler PesquisarHistoricoRequisicoesCompleted;
        
        public event ObterAgendamentosCanceladosCompletedEventHandler ObterAgendamentosCanceladosCompleted;
        
        public event CancelaAgendamentoMcdtsESPCompletedEventHandler CancelaAgendamentoMcdtsESPCompleted;
        
        public event AgendaMcdtsESPCompletedEventHandler AgendaMcdtsESPCompleted;
        
        public event PodeEmitirRequisicaoDesmaterializadaCompletedEventHandler PodeEmitirRequisicaoDesmaterializadaCompleted;
        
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
        
        public event RegistaLogPortalSaudeCompletedEventHandler RegistaLogPortalSaudeCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/PesquisarRNU", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/CreateExamRequisitionsXmlToDigitallySign" +
            "", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/SubmitExamRequisitions", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/SubmitPaperExamRequisitions", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/EnviaRequisicaoElectronicaIXROLIX", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/EnviaAnulacaoRequisicaoElectronicaIXROLIX", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/EnviaAnulacaoElectronicaMCDTsRequisicao", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/ObterListaRequisicoesPendentesEnvio", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/AtualizarAnulacaoesRequisicoesPendentesEnvio" +
            "", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/ObterListaAnulacaoesRequisicoesPendentesEnv" +
            "io", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/ObterGuiaPrestacaoESP", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/PesquisarImportarRequisicao", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoPesquisaRequisicao PesquisarImportarRequisicao(string numeroRequisicao, string PINAgendamento, int pkUtente, long numNacionalUtente, System.Guid pkOrganizacao, long idUtilizador) {
            object[] results = this.Invoke("PesquisarImportarRequisicao", new object[] {
                        numeroRequisicao,
                        PINAgendamento,
                        pkUtente,
                        numNacionalUtente,
                        pkOrganizacao,
                        idUtilizador});
            return ((ResultadoPesquisaRequisicao)(results[0]));
        }
        
        public void PesquisarImportarRequisicaoAsync(string numeroRequisicao, string PINAgendamento, int pkUtente, long numNacionalUtente, System.Guid pkOrganizacao, long idUtilizador) {
            this.PesquisarImportarRequisicaoAsync(numeroRequisicao, PINAgendamento, pkUtente, numNacionalUtente, pkOrganizacao, idUtilizador, null);
        }
        
        public void PesquisarImportarRequisicaoAsync(string numeroRequisicao, string PINAgendamento, int pkUtente, long numNacionalUtente, System.Guid pkOrganizacao, long idUtilizador, object userState) {
            if ((this.PesquisarImportarRequisicaoOperationCompleted == null)) {
                this.PesquisarImportarRequisicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisarImportarRequisicaoOperationCompleted);
            }
            this.InvokeAsync("PesquisarImportarRequisicao", new object[] {
                        numeroRequisicao,
                        PINAgendamento,
                        pkUtente,
                        numNacionalUtente,
                        pkOrganizacao,
                        idUtilizador}, this.PesquisarImportarRequisicaoOperationCompleted, userState);
        }
        
        private void OnPesquisarImportarRequisicaoOperationCompleted(object arg) {
            if ((this.PesquisarImportarRequisicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisarImportarRequisicaoCompleted(this, new PesquisarImportarRequisicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/GetRequisicoesImportadas", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/RemoverRequisicoesImportadas", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/RegistarPrestacaoESP", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/RegistarAlteracaoEstadoESP", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/PesquisarRequisicaoESP", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoPesquisaRequisicao PesquisarRequisicaoESP(string numeroRequisicao, string PINAgendamento, System.Guid pkOrganizacao) {
            object[] results = this.Invoke("PesquisarRequisicaoESP", new object[] {
                        numeroRequisicao,
                        PINAgendamento,
                        pkOrganizacao});
            return ((ResultadoPesquisaRequisicao)(results[0]));
        }
        
        public void PesquisarRequisicaoESPAsync(string numeroRequisicao, string PINAgendamento, System.Guid pkOrganizacao) {
            this.PesquisarRequisicaoESPAsync(numeroRequisicao, PINAgendamento, pkOrganizacao, null);
        }
        
        public void PesquisarRequisicaoESPAsync(string numeroRequisicao, string PINAgendamento, System.Guid pkOrganizacao, object userState) {
            if ((this.PesquisarRequisicaoESPOperationCompleted == null)) {
                this.PesquisarRequisicaoESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisarRequisicaoESPOperationCompleted);
            }
            this.InvokeAsync("PesquisarRequisicaoESP", new object[] {
                        numeroRequisicao,
                        PINAgendamento,
                        pkOrganizacao}, this.PesquisarRequisicaoESPOperationCompleted, userState);
        }
        
        private void OnPesquisarRequisicaoESPOperationCompleted(object arg) {
            if ((this.PesquisarRequisicaoESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisarRequisicaoESPCompleted(this, new PesquisarRequisicaoESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/PesquisarHistoricoRequisicaoESP", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ElectronicExamRequest PesquisarHistoricoRequisicaoESP(object pkRequisicao, TipoRequisicao tipoRequisicao, System.Guid pkOrganizacao, out string errosPesquisa) {
            object[] results = this.Invoke("PesquisarHistoricoRequisicaoESP", new object[] {
                        pkRequisicao,
                        tipoRequisicao,
                        pkOrganizacao});
            errosPesquisa = ((string)(results[1]));
            return ((ElectronicExamRequest)(results[0]));
        }
        
        public void PesquisarHistoricoRequisicaoESPAsync(object pkRequisicao, TipoRequisicao tipoRequisicao, System.Guid pkOrganizacao) {
            this.PesquisarHistoricoRequisicaoESPAsync(pkRequisicao, tipoRequisicao, pkOrganizacao, null);
        }
        
        public void PesquisarHistoricoRequisicaoESPAsync(object pkRequisicao, TipoRequisicao tipoRequisicao, System.Guid pkOrganizacao, object userState) {
            if ((this.PesquisarHistoricoRequisicaoESPOperationCompleted == null)) {
                this.PesquisarHistoricoRequisicaoESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisarHistoricoRequisicaoESPOperationCompleted);
            }
            this.InvokeAsync("PesquisarHistoricoRequisicaoESP", new object[] {
                        pkRequisicao,
                        tipoRequisicao,
                        pkOrganizacao}, this.PesquisarHistoricoRequisicaoESPOperationCompleted, userState);
        }
        
        private void OnPesquisarHistoricoRequisicaoESPOperationCompleted(object arg) {
            if ((this.PesquisarHistoricoRequisicaoESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisarHistoricoRequisicaoESPCompleted(this, new PesquisarHistoricoRequisicaoESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/PesquisarHistoricoRequisicoes", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ElectronicExamRequest[] PesquisarHistoricoRequisicoes([System.Xml.Serialization.XmlElement(IsNullable=true)] System.Nullable<System.DateTime> inicio, [System.Xml.Serialization.XmlElement(IsNullable=true)] System.Nullable<System.DateTime> fim, [System.Xml.Serialization.XmlElement(IsNullable=true)] System.Nullable<System.Guid> pkUtente, string numeroRequisicao) {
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/ObterAgendamentosCancelados", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/CancelaAgendamentoMcdtsESP", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/AgendaMcdtsESP", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadoAgendamentoMCDTs AgendaMcdtsESP(int[] pkElectronicExamRequestImportDetails, System.Guid pkOrganizacao) {
            object[] results = this.Invoke("AgendaMcdtsESP", new object[] {
                        pkElectronicExamRequestImportDetails,
                        pkOrganizacao});
            return ((ResultadoAgendamentoMCDTs)(results[0]));
        }
        
        public void AgendaMcdtsESPAsync(int[] pkElectronicExamRequestImportDetails, System.Guid pkOrganizacao) {
            this.AgendaMcdtsESPAsync(pkElectronicExamRequestImportDetails, pkOrganizacao, null);
        }
        
        public void AgendaMcdtsESPAsync(int[] pkElectronicExamRequestImportDetails, System.Guid pkOrganizacao, object userState) {
            if ((this.AgendaMcdtsESPOperationCompleted == null)) {
                this.AgendaMcdtsESPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAgendaMcdtsESPOperationCompleted);
            }
            this.InvokeAsync("AgendaMcdtsESP", new object[] {
                        pkElectronicExamRequestImportDetails,
                        pkOrganizacao}, this.AgendaMcdtsESPOperationCompleted, userState);
        }
        
        private void OnAgendaMcdtsESPOperationCompleted(object arg) {
            if ((this.AgendaMcdtsESPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AgendaMcdtsESPCompleted(this, new AgendaMcdtsESPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/PodeEmitirRequisicaoDesmaterializada", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/PesquisarNOSI", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/PesquisarEActualizarNOSi", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/ActualizaAcessoSalasEsperaNOSi", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/ActualizaUtentesSalasEsperaNOSi", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/RemoveUtentesSalasEsperaNOSi", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/DevolveDadosPesquisaMarcacoesSIS", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/DevolveEscalasDisponiveisMarcacaoSIS", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/EfectuaMarcacaoConsultaNOSi", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EfectuaMarcacaoConsultaNOSi(System.Guid pkOrganizacao, System.Guid pkUtilizador, System.Guid pkUtente, [System.Xml.Serialization.XmlElement(IsNullable=true)] MarcacaoConsulta MarcacaoConsulta, [System.Xml.Serialization.XmlElement(IsNullable=true)] System.Nullable<int> pkEscala, out string erros) {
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/ActualizaEscalasProfissionaisSaude", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/DevolveDadosPrescricaoCuidadosRespiratorios" +
            "Domiciliarios", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/RegistaLogPrescricaoCuidadosRespiratoriosD" +
            "omiciliarios", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.example/SNSConector/RegistaLogPortalSaude", RequestNamespace="http://www.garvatec.example/SNSConector/", ResponseNamespace="http://www.garvatec.example/SNSConector/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
