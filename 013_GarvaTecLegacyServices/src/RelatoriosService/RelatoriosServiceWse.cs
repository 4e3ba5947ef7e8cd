namespace GarvaTec.LegacyServices.RelatoriosService {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RelatoriosServiceSoap", Namespace="http://www.vendor.example/relatorios/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public class RelatoriosServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        private System.Threading.SendOrPostCallback devolveDatasetRelatorioOperationCompleted;

        private System.Threading.SendOrPostCallback ProcessaTagsStringOperationCompleted;

        private System.Threading.SendOrPostCallback devolveDatasetRelatorioEtiquetasOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDSFichaAptidaoOperationCompleted;

        private System.Threading.SendOrPostCallback GravaRelatorioPDFOperationCompleted;

        private System.Threading.SendOrPostCallback GenerateIssuedDocumentPDFOperationCompleted;

        private System.Threading.SendOrPostCallback ObtemDSOutrosRelatoriosOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDSOutrosRelatoriosOperationCompleted;

        private System.Threading.SendOrPostCallback VerificaDadosUtenteEmissaoAtestadoMedicoOperationCompleted;

        private System.Threading.SendOrPostCallback EmitirAtestadoMedicoOperationCompleted;

        private System.Threading.SendOrPostCallback EnviaAtestadoMedicoOfflineOperationCompleted;

        private System.Threading.SendOrPostCallback RegistaImpressaoAtestadoMedicoOperationCompleted;

        private System.Threading.SendOrPostCallback ProcessaImpressaoMCDTsOperationCompleted;

        private System.Threading.SendOrPostCallback GetExamRequisitiontHealthPlanEntityDocumentByEntityOperationCompleted;

        private System.Threading.SendOrPostCallback GetExamRequisitiontHealthPlanEntityDocumentOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizarDocumentosEmitidosOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDocumentoEmitidoOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDocumentoOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDocumentoEmitidoUtenteOperationCompleted;

        private System.Threading.SendOrPostCallback IncrementarNumeroCopiasDocumentoEmitidoOperationCompleted;

        private System.Threading.SendOrPostCallback AtualizarDocumentoEmitidoTabelaRelacionadaOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizaDadosImpressaoGuiaConsultaOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDadosGuiaTerapeuticaOperationCompleted;

        private System.Threading.SendOrPostCallback DevolveDSRelatorioAnualOperationCompleted;

        private System.Threading.SendOrPostCallback GetCountDocumentsMissingSignaturesByPatientOperationCompleted;

        private System.Threading.SendOrPostCallback GetDocumentsMissingSignaturesByPatientOperationCompleted;

        private System.Threading.SendOrPostCallback GetDocumentsMissingSignaturesTextByDocumentOperationCompleted;

        private System.Threading.SendOrPostCallback FindDynamicReportDataSourceOperationCompleted;

        private System.Threading.SendOrPostCallback DevolveDataSetQueryReportOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback LoadDocumentInfoOperationCompleted;

        private System.Threading.SendOrPostCallback LoadDocumentosOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDadosRelatorioDinamicoMCDTsOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDadosRelatorioClinicoOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDadosDadosEnvioAtestadosMedicosOperationCompleted;

        private System.Threading.SendOrPostCallback DevolveDocumentosPerfilOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public RelatoriosServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_RelatoriosService_RelatoriosService;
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
        
        /// <remarks/>
        public event devolveDatasetRelatorioCompletedEventHandler devolveDatasetRelatorioCompleted;
        
        /// <remarks/>
        public event ProcessaTagsStringCompletedEventHandler ProcessaTagsStringCompleted;
        
        /// <remarks/>
        public event devolveDatasetRelatorioEtiquetasCompletedEventHandler devolveDatasetRelatorioEtiquetasCompleted;
        
        /// <remarks/>
        public event ObterDSFichaAptidaoCompletedEventHandler ObterDSFichaAptidaoCompleted;
        
        /// <remarks/>
        public event GravaRelatorioPDFCompletedEventHandler GravaRelatorioPDFCompleted;
        
        /// <remarks/>
        public event GenerateIssuedDocumentPDFCompletedEventHandler GenerateIssuedDocumentPDFCompleted;
        
        /// <remarks/>
        public event ObtemDSOutrosRelatoriosCompletedEventHandler ObtemDSOutrosRelatoriosCompleted;
        
        /// <remarks/>
        public event ActualizarDSOutrosRelatoriosCompletedEventHandler ActualizarDSOutrosRelatoriosCompleted;
        
        /// <remarks/>
        public event VerificaDadosUtenteEmissaoAtestadoMedicoCompletedEventHandler VerificaDadosUtenteEmissaoAtestadoMedicoCompleted;
        
        /// <remarks/>
        public event EmitirAtestadoMedicoCompletedEventHandler EmitirAtestadoMedicoCompleted;
        
        /// <remarks/>
        public event EnviaAtestadoMedicoOfflineCompletedEventHandler EnviaAtestadoMedicoOfflineCompleted;
        
        /// <remarks/>
        public event RegistaImpressaoAtestadoMedicoCompletedEventHandler RegistaImpressaoAtestadoMedicoCompleted;
        
        /// <remarks/>
        public event ProcessaImpressaoMCDTsCompletedEventHandler ProcessaImpressaoMCDTsCompleted;
        
        /// <remarks/>
        public event GetExamRequisitiontHealthPlanEntityDocumentByEntityCompletedEventHandler GetExamRequisitiontHealthPlanEntityDocumentByEntityCompleted;
        
        /// <remarks/>
        public event GetExamRequisitiontHealthPlanEntityDocumentCompletedEventHandler GetExamRequisitiontHealthPlanEntityDocumentCompleted;
        
        /// <remarks/>
        public event ActualizarDocumentosEmitidosCompletedEventHandler ActualizarDocumentosEmitidosCompleted;
        
        /// <remarks/>
        public event ObterDocumentoEmitidoCompletedEventHandler ObterDocumentoEmitidoCompleted;
        
        /// <remarks/>
        public event ObterDocumentoCompletedEventHandler ObterDocumentoCompleted;
        
        /// <remarks/>
        public event ObterDocumentoEmitidoUtenteCompletedEventHandler ObterDocumentoEmitidoUtenteCompleted;
        
        /// <remarks/>
        public event IncrementarNumeroCopiasDocumentoEmitidoCompletedEventHandler IncrementarNumeroCopiasDocumentoEmitidoCompleted;
        
        /// <remarks/>
        public event AtualizarDocumentoEmitidoTabelaRelacionadaCompletedEventHandler AtualizarDocumentoEmitidoTabelaRelacionadaCompleted;
        
        /// <remarks/>
        public event ActualizaDadosImpressaoGuiaConsultaCompletedEventHandler ActualizaDadosImpressaoGuiaConsultaCompleted;
        
        /// <remarks/>
        public event ObterDadosGuiaTerapeuticaCompletedEventHandler ObterDadosGuiaTerapeuticaCompleted;
        
        /// <remarks/>
        public event DevolveDSRelatorioAnualCompletedEventHandler DevolveDSRelatorioAnualCompleted;
        
        /// <remarks/>
        public event GetCountDocumentsMissingSignaturesByPatientCompletedEventHandler GetCountDocumentsMissingSignaturesByPatientCompleted;
        
        /// <remarks/>
        public event GetDocumentsMissingSignaturesByPatientCompletedEventHandler GetDocumentsMissingSignaturesByPatientCompleted;
        
        /// <remarks/>
        public event GetDocumentsMissingSignaturesTextByDocumentCompletedEventHandler GetDocumentsMissingSignaturesTextByDocumentCompleted;
        
        /// <remarks/>
        public event FindDynamicReportDataSourceCompletedEventHandler FindDynamicReportDataSourceCompleted;
        
        /// <remarks/>
        public event DevolveDataSetQueryReportOptionsCompletedEventHandler DevolveDataSetQueryReportOptionsCompleted;
        
        /// <remarks/>
        public event LoadDocumentInfoCompletedEventHandler LoadDocumentInfoCompleted;
        
        /// <remarks/>
        public event LoadDocumentosCompletedEventHandler LoadDocumentosCompleted;
        
        /// <remarks/>
        public event ObterDadosRelatorioDinamicoMCDTsCompletedEventHandler ObterDadosRelatorioDinamicoMCDTsCompleted;
        
        /// <remarks/>
        public event ObterDadosRelatorioClinicoCompletedEventHandler ObterDadosRelatorioClinicoCompleted;
        
        /// <remarks/>
        public event ObterDadosDadosEnvioAtestadosMedicosCompletedEventHandler ObterDadosDadosEnvioAtestadosMedicosCompleted;
        
        /// <remarks/>
        public event DevolveDocumentosPerfilCompletedEventHandler DevolveDocumentosPerfilCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/devolveDatasetRelatorio", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRelatorio devolveDatasetRelatorio(string[] listaTags, OpcoesImpressaoRelatorios opcoes) {
            object[] results = this.Invoke("devolveDatasetRelatorio", new object[] {
                        listaTags,
                        opcoes});
            return ((DSRelatorio)(results[0]));
        }
        
        /// <remarks/>
        public void devolveDatasetRelatorioAsync(string[] listaTags, OpcoesImpressaoRelatorios opcoes) {
            this.devolveDatasetRelatorioAsync(listaTags, opcoes, null);
        }
        
        /// <remarks/>
        public void devolveDatasetRelatorioAsync(string[] listaTags, OpcoesImpressaoRelatorios opcoes, object userState) {
            if ((this.devolveDatasetRelatorioOperationCompleted == null)) {
                this.devolveDatasetRelatorioOperationCompleted = new System.Threading.SendOrPostCallback(this.OndevolveDatasetRelatorioOperationCompleted);
            }
            this.InvokeAsync("devolveDatasetRelatorio", new object[] {
                        listaTags,
                        opcoes}, this.devolveDatasetRelatorioOperationCompleted, userState);
        }
        
        private void OndevolveDatasetRelatorioOperationCompleted(object arg) {
            if ((this.devolveDatasetRelatorioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.devolveDatasetRelatorioCompleted(this, new devolveDatasetRelatorioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/ProcessaTagsString", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ProcessaTagsString(string source, OpcoesImpressaoRelatorios opcoes) {
            object[] results = this.Invoke("ProcessaTagsString", new object[] {
                        source,
                        opcoes});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessaTagsStringAsync(string source, OpcoesImpressaoRelatorios opcoes) {
            this.ProcessaTagsStringAsync(source, opcoes, null);
        }
        
        /// <remarks/>
        public void ProcessaTagsStringAsync(string source, OpcoesImpressaoRelatorios opcoes, object userState) {
            if ((this.ProcessaTagsStringOperationCompleted == null)) {
                this.ProcessaTagsStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessaTagsStringOperationCompleted);
            }
            this.InvokeAsync("ProcessaTagsString", new object[] {
                        source,
                        opcoes}, this.ProcessaTagsStringOperationCompleted, userState);
        }
        
        private void OnProcessaTagsStringOperationCompleted(object arg) {
            if ((this.ProcessaTagsStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessaTagsStringCompleted(this, new ProcessaTagsStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/devolveDatasetRelatorioEtiquetas", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet devolveDatasetRelatorioEtiquetas(string[] listaTags, OpcoesImpressaoRelatoriosEtiquetas opcoes) {
            object[] results = this.Invoke("devolveDatasetRelatorioEtiquetas", new object[] {
                        listaTags,
                        opcoes});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void devolveDatasetRelatorioEtiquetasAsync(string[] listaTags, OpcoesImpressaoRelatoriosEtiquetas opcoes) {
            this.devolveDatasetRelatorioEtiquetasAsync(listaTags, opcoes, null);
        }
        
        /// <remarks/>
        public void devolveDatasetRelatorioEtiquetasAsync(string[] listaTags, OpcoesImpressaoRelatoriosEtiquetas opcoes, object userState) {
            if ((this.devolveDatasetRelatorioEtiquetasOperationCompleted == null)) {
                this.devolveDatasetRelatorioEtiquetasOperationCompleted = new System.Threading.SendOrPostCallback(this.OndevolveDatasetRelatorioEtiquetasOperationCompleted);
            }
            this.InvokeAsync("devolveDatasetRelatorioEtiquetas", new object[] {
                        listaTags,
                        opcoes}, this.devolveDatasetRelatorioEtiquetasOperationCompleted, userState);
        }
        
        private void OndevolveDatasetRelatorioEtiquetasOperationCompleted(object arg) {
            if ((this.devolveDatasetRelatorioEtiquetasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.devolveDatasetRelatorioEtiquetasCompleted(this, new devolveDatasetRelatorioEtiquetasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/ObterDSFichaAptidao", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSFichaAptidao ObterDSFichaAptidao(System.Guid pkContacto, System.Guid pkConsulta) {
            object[] results = this.Invoke("ObterDSFichaAptidao", new object[] {
                        pkContacto,
                        pkConsulta});
            return ((DSFichaAptidao)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSFichaAptidaoAsync(System.Guid pkContacto, System.Guid pkConsulta) {
            this.ObterDSFichaAptidaoAsync(pkContacto, pkConsulta, null);
        }
        
        /// <remarks/>
        public void ObterDSFichaAptidaoAsync(System.Guid pkContacto, System.Guid pkConsulta, object userState) {
            if ((this.ObterDSFichaAptidaoOperationCompleted == null)) {
                this.ObterDSFichaAptidaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFichaAptidaoOperationCompleted);
            }
            this.InvokeAsync("ObterDSFichaAptidao", new object[] {
                        pkContacto,
                        pkConsulta}, this.ObterDSFichaAptidaoOperationCompleted, userState);
        }
        
        private void OnObterDSFichaAptidaoOperationCompleted(object arg) {
            if ((this.ObterDSFichaAptidaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSFichaAptidaoCompleted(this, new ObterDSFichaAptidaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/GravaRelatorioPDF", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GravaRelatorioPDF([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Relatorio, string Path) {
            this.Invoke("GravaRelatorioPDF", new object[] {
                        Relatorio,
                        Path});
        }
        
        /// <remarks/>
        public void GravaRelatorioPDFAsync(byte[] Relatorio, string Path) {
            this.GravaRelatorioPDFAsync(Relatorio, Path, null);
        }
        
        /// <remarks/>
        public void GravaRelatorioPDFAsync(byte[] Relatorio, string Path, object userState) {
            if ((this.GravaRelatorioPDFOperationCompleted == null)) {
                this.GravaRelatorioPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravaRelatorioPDFOperationCompleted);
            }
            this.InvokeAsync("GravaRelatorioPDF", new object[] {
                        Relatorio,
                        Path}, this.GravaRelatorioPDFOperationCompleted, userState);
        }
        
        private void OnGravaRelatorioPDFOperationCompleted(object arg) {
            if ((this.GravaRelatorioPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravaRelatorioPDFCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/GenerateIssuedDocumentPDF", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GenerateIssuedDocumentPDF(int documentId) {
            object[] results = this.Invoke("GenerateIssuedDocumentPDF", new object[] {
                        documentId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GenerateIssuedDocumentPDFAsync(int documentId) {
            this.GenerateIssuedDocumentPDFAsync(documentId, null);
        }
        
        /// <remarks/>
        public void GenerateIssuedDocumentPDFAsync(int documentId, object userState) {
            if ((this.GenerateIssuedDocumentPDFOperationCompleted == null)) {
                this.GenerateIssuedDocumentPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateIssuedDocumentPDFOperationCompleted);
            }
            this.InvokeAsync("GenerateIssuedDocumentPDF", new object[] {
                        documentId}, this.GenerateIssuedDocumentPDFOperationCompleted, userState);
        }
        
        private void OnGenerateIssuedDocumentPDFOperationCompleted(object arg) {
            if ((this.GenerateIssuedDocumentPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateIssuedDocumentPDFCompleted(this, new GenerateIssuedDocumentPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/ObtemDSOutrosRelatorios", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSOutrosRelatorios ObtemDSOutrosRelatorios(System.Guid pkUtente) {
            object[] results = this.Invoke("ObtemDSOutrosRelatorios", new object[] {
                        pkUtente});
            return ((DSOutrosRelatorios)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemDSOutrosRelatoriosAsync(System.Guid pkUtente) {
            this.ObtemDSOutrosRelatoriosAsync(pkUtente, null);
        }
        
        /// <remarks/>
        public void ObtemDSOutrosRelatoriosAsync(System.Guid pkUtente, object userState) {
            if ((this.ObtemDSOutrosRelatoriosOperationCompleted == null)) {
                this.ObtemDSOutrosRelatoriosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemDSOutrosRelatoriosOperationCompleted);
            }
            this.InvokeAsync("ObtemDSOutrosRelatorios", new object[] {
                        pkUtente}, this.ObtemDSOutrosRelatoriosOperationCompleted, userState);
        }
        
        private void OnObtemDSOutrosRelatoriosOperationCompleted(object arg) {
            if ((this.ObtemDSOutrosRelatoriosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemDSOutrosRelatoriosCompleted(this, new ObtemDSOutrosRelatoriosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/ActualizarDSOutrosRelatorios", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizarDSOutrosRelatorios(DSOutrosRelatorios alteracoes) {
            object[] results = this.Invoke("ActualizarDSOutrosRelatorios", new object[] {
                        alteracoes});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizarDSOutrosRelatoriosAsync(DSOutrosRelatorios alteracoes) {
            this.ActualizarDSOutrosRelatoriosAsync(alteracoes, null);
        }
        
        /// <remarks/>
        public void ActualizarDSOutrosRelatoriosAsync(DSOutrosRelatorios alteracoes, object userState) {
            if ((this.ActualizarDSOutrosRelatoriosOperationCompleted == null)) {
                this.ActualizarDSOutrosRelatoriosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDSOutrosRelatoriosOperationCompleted);
            }
            this.InvokeAsync("ActualizarDSOutrosRelatorios", new object[] {
                        alteracoes}, this.ActualizarDSOutrosRelatoriosOperationCompleted, userState);
        }
        
        private void OnActualizarDSOutrosRelatoriosOperationCompleted(object arg) {
            if ((this.ActualizarDSOutrosRelatoriosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDSOutrosRelatoriosCompleted(this, new ActualizarDSOutrosRelatoriosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/VerificaDadosUtenteEmissaoAtestadoMedico", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaDadosUtenteEmissaoAtestadoMedico(System.Guid PkUtente, System.Guid pkOrganizacao, out string[] dadosFalta) {
            object[] results = this.Invoke("VerificaDadosUtenteEmissaoAtestadoMedico", new object[] {
                        PkUtente,
                        pkOrganizacao});
            dadosFalta = ((string[])(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaDadosUtenteEmissaoAtestadoMedicoAsync(System.Guid PkUtente, System.Guid pkOrganizacao) {
            this.VerificaDadosUtenteEmissaoAtestadoMedicoAsync(PkUtente, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void VerificaDadosUtenteEmissaoAtestadoMedicoAsync(System.Guid PkUtente, System.Guid pkOrganizacao, object userState) {
            if ((this.VerificaDadosUtenteEmissaoAtestadoMedicoOperationCompleted == null)) {
                this.VerificaDadosUtenteEmissaoAtestadoMedicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaDadosUtenteEmissaoAtestadoMedicoOperationCompleted);
            }
            this.InvokeAsync("VerificaDadosUtenteEmissaoAtestadoMedico", new object[] {
                        PkUtente,
                        pkOrganizacao}, this.VerificaDadosUtenteEmissaoAtestadoMedicoOperationCompleted, userState);
        }
        
        private void OnVerificaDadosUtenteEmissaoAtestadoMedicoOperationCompleted(object arg) {
            if ((this.VerificaDadosUtenteEmissaoAtestadoMedicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerificaDadosUtenteEmissaoAtestadoMedicoCompleted(this, new VerificaDadosUtenteEmissaoAtestadoMedicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/EmitirAtestadoMedico", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DrivingLicenseMedicalCertificate EmitirAtestadoMedico(DSAtestadoMedico ds, System.Guid pkOrganizacao, string numCedula, System.Guid pkLocalPrescricao) {
            object[] results = this.Invoke("EmitirAtestadoMedico", new object[] {
                        ds,
                        pkOrganizacao,
                        numCedula,
                        pkLocalPrescricao});
            return ((DrivingLicenseMedicalCertificate)(results[0]));
        }
        
        /// <remarks/>
        public void EmitirAtestadoMedicoAsync(DSAtestadoMedico ds, System.Guid pkOrganizacao, string numCedula, System.Guid pkLocalPrescricao) {
            this.EmitirAtestadoMedicoAsync(ds, pkOrganizacao, numCedula, pkLocalPrescricao, null);
        }
        
        /// <remarks/>
        public void EmitirAtestadoMedicoAsync(DSAtestadoMedico ds, System.Guid pkOrganizacao, string numCedula, System.Guid pkLocalPrescricao, object userState) {
            if ((this.EmitirAtestadoMedicoOperationCompleted == null)) {
                this.EmitirAtestadoMedicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmitirAtestadoMedicoOperationCompleted);
            }
            this.InvokeAsync("EmitirAtestadoMedico", new object[] {
                        ds,
                        pkOrganizacao,
                        numCedula,
                        pkLocalPrescricao}, this.EmitirAtestadoMedicoOperationCompleted, userState);
        }
        
        private void OnEmitirAtestadoMedicoOperationCompleted(object arg) {
            if ((this.EmitirAtestadoMedicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmitirAtestadoMedicoCompleted(this, new EmitirAtestadoMedicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/EnviaAtestadoMedicoOffline", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RetornoOfflineACC[] EnviaAtestadoMedicoOffline(int[] listaPkAtestados, System.Guid pkOrganizacao) {
            object[] results = this.Invoke("EnviaAtestadoMedicoOffline", new object[] {
                        listaPkAtestados,
                        pkOrganizacao});
            return ((RetornoOfflineACC[])(results[0]));
        }
        
        /// <remarks/>
        public void EnviaAtestadoMedicoOfflineAsync(int[] listaPkAtestados, System.Guid pkOrganizacao) {
            this.EnviaAtestadoMedicoOfflineAsync(listaPkAtestados, pkOrganizacao, null);
        }
        
        /// <remarks/>
        public void EnviaAtestadoMedicoOfflineAsync(int[] listaPkAtestados, System.Guid pkOrganizacao, object userState) {
            if ((this.EnviaAtestadoMedicoOfflineOperationCompleted == null)) {
                this.EnviaAtestadoMedicoOfflineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviaAtestadoMedicoOfflineOperationCompleted);
            }
            this.InvokeAsync("EnviaAtestadoMedicoOffline", new object[] {
                        listaPkAtestados,
                        pkOrganizacao}, this.EnviaAtestadoMedicoOfflineOperationCompleted, userState);
        }
        
        private void OnEnviaAtestadoMedicoOfflineOperationCompleted(object arg) {
            if ((this.EnviaAtestadoMedicoOfflineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnviaAtestadoMedicoOfflineCompleted(this, new EnviaAtestadoMedicoOfflineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/RegistaImpressaoAtestadoMedico", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegistaImpressaoAtestadoMedico(int pkAtestado, System.Guid pkDocumento) {
            this.Invoke("RegistaImpressaoAtestadoMedico", new object[] {
                        pkAtestado,
                        pkDocumento});
        }
        
        /// <remarks/>
        public void RegistaImpressaoAtestadoMedicoAsync(int pkAtestado, System.Guid pkDocumento) {
            this.RegistaImpressaoAtestadoMedicoAsync(pkAtestado, pkDocumento, null);
        }
        
        /// <remarks/>
        public void RegistaImpressaoAtestadoMedicoAsync(int pkAtestado, System.Guid pkDocumento, object userState) {
            if ((this.RegistaImpressaoAtestadoMedicoOperationCompleted == null)) {
                this.RegistaImpressaoAtestadoMedicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistaImpressaoAtestadoMedicoOperationCompleted);
            }
            this.InvokeAsync("RegistaImpressaoAtestadoMedico", new object[] {
                        pkAtestado,
                        pkDocumento}, this.RegistaImpressaoAtestadoMedicoOperationCompleted, userState);
        }
        
        private void OnRegistaImpressaoAtestadoMedicoOperationCompleted(object arg) {
            if ((this.RegistaImpressaoAtestadoMedicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistaImpressaoAtestadoMedicoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/ProcessaImpressaoMCDTs", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValoresReqMCDTs ProcessaImpressaoMCDTs(object PkRequisicao, System.Guid PkPessoa, System.Guid pkOrganizacao, System.Guid IdLocalTrabalho, short Tipo, string codigoActo, string codigoLocalPrescricao, string codigoAreaConvencao, string nomeEspecialidade, string informacaoComplementar, bool ipss, bool isDinamico, string nomeLocalPrescricao, string codigoLocal, System.DateTime data) {
            object[] results = this.Invoke("ProcessaImpressaoMCDTs", new object[] {
                        PkRequisicao,
                        PkPessoa,
                        pkOrganizacao,
                        IdLocalTrabalho,
                        Tipo,
                        codigoActo,
                        codigoLocalPrescricao,
                        codigoAreaConvencao,
                        nomeEspecialidade,
                        informacaoComplementar,
                        ipss,
                        isDinamico,
                        nomeLocalPrescricao,
                        codigoLocal,
                        data});
            return ((ValoresReqMCDTs)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessaImpressaoMCDTsAsync(object PkRequisicao, System.Guid PkPessoa, System.Guid pkOrganizacao, System.Guid IdLocalTrabalho, short Tipo, string codigoActo, string codigoLocalPrescricao, string codigoAreaConvencao, string nomeEspecialidade, string informacaoComplementar, bool ipss, bool isDinamico, string nomeLocalPrescricao, string codigoLocal, System.DateTime data) {
            this.ProcessaImpressaoMCDTsAsync(PkRequisicao, PkPessoa, pkOrganizacao, IdLocalTrabalho, Tipo, codigoActo, codigoLocalPrescricao, codigoAreaConvencao, nomeEspecialidade, informacaoComplementar, ipss, isDinamico, nomeLocalPrescricao, codigoLocal, data, null);
        }
        
        /// <remarks/>
        public void ProcessaImpressaoMCDTsAsync(object PkRequisicao, System.Guid PkPessoa, System.Guid pkOrganizacao, System.Guid IdLocalTrabalho, short Tipo, string codigoActo, string codigoLocalPrescricao, string codigoAreaConvencao, string nomeEspecialidade, string informacaoComplementar, bool ipss, bool isDinamico, string nomeLocalPrescricao, string codigoLocal, System.DateTime data, object userState) {
            if ((this.ProcessaImpressaoMCDTsOperationCompleted == null)) {
                this.ProcessaImpressaoMCDTsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessaImpressaoMCDTsOperationCompleted);
            }
            this.InvokeAsync("ProcessaImpressaoMCDTs", new object[] {
                        PkRequisicao,
                        PkPessoa,
                        pkOrganizacao,
                        IdLocalTrabalho,
                        Tipo,
                        codigoActo,
                        codigoLocalPrescricao,
                        codigoAreaConvencao,
                        nomeEspecialidade,
                        informacaoComplementar,
                        ipss,
                        isDinamico,
                        nomeLocalPrescricao,
                        codigoLocal,
                        data}, this.ProcessaImpressaoMCDTsOperationCompleted, userState);
        }
        
        private void OnProcessaImpressaoMCDTsOperationCompleted(object arg) {
            if ((this.ProcessaImpressaoMCDTsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessaImpressaoMCDTsCompleted(this, new ProcessaImpressaoMCDTsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/GetExamRequisitiontHealthPlanEntityDocumentByEntity", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetExamRequisitiontHealthPlanEntityDocumentByEntity(int pkEntidade, bool isAnalises, System.Guid pkOrganization) {
            object[] results = this.Invoke("GetExamRequisitiontHealthPlanEntityDocumentByEntity", new object[] {
                        pkEntidade,
                        isAnalises,
                        pkOrganization});
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void GetExamRequisitiontHealthPlanEntityDocumentByEntityAsync(int pkEntidade, bool isAnalises, System.Guid pkOrganization) {
            this.GetExamRequisitiontHealthPlanEntityDocumentByEntityAsync(pkEntidade, isAnalises, pkOrganization, null);
        }
        
        /// <remarks/>
        public void GetExamRequisitiontHealthPlanEntityDocumentByEntityAsync(int pkEntidade, bool isAnalises, System.Guid pkOrganization, object userState) {
            if ((this.GetExamRequisitiontHealthPlanEntityDocumentByEntityOperationCompleted == null)) {
                this.GetExamRequisitiontHealthPlanEntityDocumentByEntityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamRequisitiontHealthPlanEntityDocumentByEntityOperationCompleted);
            }
            this.InvokeAsync("GetExamRequisitiontHealthPlanEntityDocumentByEntity", new object[] {
                        pkEntidade,
                        isAnalises,
                        pkOrganization}, this.GetExamRequisitiontHealthPlanEntityDocumentByEntityOperationCompleted, userState);
        }
        
        private void OnGetExamRequisitiontHealthPlanEntityDocumentByEntityOperationCompleted(object arg) {
            if ((this.GetExamRequisitiontHealthPlanEntityDocumentByEntityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExamRequisitiontHealthPlanEntityDocumentByEntityCompleted(this, new GetExamRequisitiontHealthPlanEntityDocumentByEntityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/GetExamRequisitiontHealthPlanEntityDocument", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetExamRequisitiontHealthPlanEntityDocument(object pkRequisition, bool isAnalises, bool isAnalisesDinamicas, System.Guid pkOrganization) {
            object[] results = this.Invoke("GetExamRequisitiontHealthPlanEntityDocument", new object[] {
                        pkRequisition,
                        isAnalises,
                        isAnalisesDinamicas,
                        pkOrganization});
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void GetExamRequisitiontHealthPlanEntityDocumentAsync(object pkRequisition, bool isAnalises, bool isAnalisesDinamicas, System.Guid pkOrganization) {
            this.GetExamRequisitiontHealthPlanEntityDocumentAsync(pkRequisition, isAnalises, isAnalisesDinamicas, pkOrganization, null);
        }
        
        /// <remarks/>
        public void GetExamRequisitiontHealthPlanEntityDocumentAsync(object pkRequisition, bool isAnalises, bool isAnalisesDinamicas, System.Guid pkOrganization, object userState) {
            if ((this.GetExamRequisitiontHealthPlanEntityDocumentOperationCompleted == null)) {
                this.GetExamRequisitiontHealthPlanEntityDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExamRequisitiontHealthPlanEntityDocumentOperationCompleted);
            }
            this.InvokeAsync("GetExamRequisitiontHealthPlanEntityDocument", new object[] {
                        pkRequisition,
                        isAnalises,
                        isAnalisesDinamicas,
                        pkOrganization}, this.GetExamRequisitiontHealthPlanEntityDocumentOperationCompleted, userState);
        }
        
        private void OnGetExamRequisitiontHealthPlanEntityDocumentOperationCompleted(object arg) {
            if ((this.GetExamRequisitiontHealthPlanEntityDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExamRequisitiontHealthPlanEntityDocumentCompleted(this, new GetExamRequisitiontHealthPlanEntityDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/ActualizarDocumentosEmitidos", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ActualizarDocumentosEmitidos(DSDocumentosEmitidos ds) {
            this.Invoke("ActualizarDocumentosEmitidos", new object[] {
                        ds});
        }
        
        /// <remarks/>
        public void ActualizarDocumentosEmitidosAsync(DSDocumentosEmitidos ds) {
            this.ActualizarDocumentosEmitidosAsync(ds, null);
        }
        
        /// <remarks/>
        public void ActualizarDocumentosEmitidosAsync(DSDocumentosEmitidos ds, object userState) {
            if ((this.ActualizarDocumentosEmitidosOperationCompleted == null)) {
                this.ActualizarDocumentosEmitidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarDocumentosEmitidosOperationCompleted);
            }
            this.InvokeAsync("ActualizarDocumentosEmitidos", new object[] {
                        ds}, this.ActualizarDocumentosEmitidosOperationCompleted, userState);
        }
        
        private void OnActualizarDocumentosEmitidosOperationCompleted(object arg) {
            if ((this.ActualizarDocumentosEmitidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizarDocumentosEmitidosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/ObterDocumentoEmitido", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSDocumentosEmitidos ObterDocumentoEmitido(System.Guid Pk) {
            object[] results = this.Invoke("ObterDocumentoEmitido", new object[] {
                        Pk});
            return ((DSDocumentosEmitidos)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDocumentoEmitidoAsync(System.Guid Pk) {
            this.ObterDocumentoEmitidoAsync(Pk, null);
        }
        
        /// <remarks/>
        public void ObterDocumentoEmitidoAsync(System.Guid Pk, object userState) {
            if ((this.ObterDocumentoEmitidoOperationCompleted == null)) {
                this.ObterDocumentoEmitidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDocumentoEmitidoOperationCompleted);
            }
            this.InvokeAsync("ObterDocumentoEmitido", new object[] {
                        Pk}, this.ObterDocumentoEmitidoOperationCompleted, userState);
        }
        
        private void OnObterDocumentoEmitidoOperationCompleted(object arg) {
            if ((this.ObterDocumentoEmitidoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDocumentoEmitidoCompleted(this, new ObterDocumentoEmitidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/ObterDocumento", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Documento ObterDocumento(int codigo, System.Guid organizacao) {
            object[] results = this.Invoke("ObterDocumento", new object[] {
                        codigo,
                        organizacao});
            return ((Documento)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDocumentoAsync(int codigo, System.Guid organizacao) {
            this.ObterDocumentoAsync(codigo, organizacao, null);
        }
        
        /// <remarks/>
        public void ObterDocumentoAsync(int codigo, System.Guid organizacao, object userState) {
            if ((this.ObterDocumentoOperationCompleted == null)) {
                this.ObterDocumentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDocumentoOperationCompleted);
            }
            this.InvokeAsync("ObterDocumento", new object[] {
                        codigo,
                        organizacao}, this.ObterDocumentoOperationCompleted, userState);
        }
        
        private void OnObterDocumentoOperationCompleted(object arg) {
            if ((this.ObterDocumentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDocumentoCompleted(this, new ObterDocumentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/ObterDocumentoEmitidoUtente", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Documento ObterDocumentoEmitidoUtente(System.Guid pkDocumento, BreakTheGlassAccessDetail btgDetail) {
            object[] results = this.Invoke("ObterDocumentoEmitidoUtente", new object[] {
                        pkDocumento,
                        btgDetail});
            return ((Documento)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDocumentoEmitidoUtenteAsync(System.Guid pkDocumento, BreakTheGlassAccessDetail btgDetail) {
            this.ObterDocumentoEmitidoUtenteAsync(pkDocumento, btgDetail, null);
        }
        
        /// <remarks/>
        public void ObterDocumentoEmitidoUtenteAsync(System.Guid pkDocumento, BreakTheGlassAccessDetail btgDetail, object userState) {
            if ((this.ObterDocumentoEmitidoUtenteOperationCompleted == null)) {
                this.ObterDocumentoEmitidoUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDocumentoEmitidoUtenteOperationCompleted);
            }
            this.InvokeAsync("ObterDocumentoEmitidoUtente", new object[] {
                        pkDocumento,
                        btgDetail}, this.ObterDocumentoEmitidoUtenteOperationCompleted, userState);
        }
        
        private void OnObterDocumentoEmitidoUtenteOperationCompleted(object arg) {
            if ((this.ObterDocumentoEmitidoUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDocumentoEmitidoUtenteCompleted(this, new ObterDocumentoEmitidoUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/IncrementarNumeroCopiasDocumentoEmitido", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IncrementarNumeroCopiasDocumentoEmitido(System.Guid pkDocumento) {
            object[] results = this.Invoke("IncrementarNumeroCopiasDocumentoEmitido", new object[] {
                        pkDocumento});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IncrementarNumeroCopiasDocumentoEmitidoAsync(System.Guid pkDocumento) {
            this.IncrementarNumeroCopiasDocumentoEmitidoAsync(pkDocumento, null);
        }
        
        /// <remarks/>
        public void IncrementarNumeroCopiasDocumentoEmitidoAsync(System.Guid pkDocumento, object userState) {
            if ((this.IncrementarNumeroCopiasDocumentoEmitidoOperationCompleted == null)) {
                this.IncrementarNumeroCopiasDocumentoEmitidoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncrementarNumeroCopiasDocumentoEmitidoOperationCompleted);
            }
            this.InvokeAsync("IncrementarNumeroCopiasDocumentoEmitido", new object[] {
                        pkDocumento}, this.IncrementarNumeroCopiasDocumentoEmitidoOperationCompleted, userState);
        }
        
        private void OnIncrementarNumeroCopiasDocumentoEmitidoOperationCompleted(object arg) {
            if ((this.IncrementarNumeroCopiasDocumentoEmitidoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncrementarNumeroCopiasDocumentoEmitidoCompleted(this, new IncrementarNumeroCopiasDocumentoEmitidoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/AtualizarDocumentoEmitidoTabelaRelacionada", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AtualizarDocumentoEmitidoTabelaRelacionada(System.Guid pkDocument, string tableToUpdate, string fieldToUpdate, System.Guid pkRowToUpdate) {
            object[] results = this.Invoke("AtualizarDocumentoEmitidoTabelaRelacionada", new object[] {
                        pkDocument,
                        tableToUpdate,
                        fieldToUpdate,
                        pkRowToUpdate});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizarDocumentoEmitidoTabelaRelacionadaAsync(System.Guid pkDocument, string tableToUpdate, string fieldToUpdate, System.Guid pkRowToUpdate) {
            this.AtualizarDocumentoEmitidoTabelaRelacionadaAsync(pkDocument, tableToUpdate, fieldToUpdate, pkRowToUpdate, null);
        }
        
        /// <remarks/>
        public void AtualizarDocumentoEmitidoTabelaRelacionadaAsync(System.Guid pkDocument, string tableToUpdate, string fieldToUpdate, System.Guid pkRowToUpdate, object userState) {
            if ((this.AtualizarDocumentoEmitidoTabelaRelacionadaOperationCompleted == null)) {
                this.AtualizarDocumentoEmitidoTabelaRelacionadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarDocumentoEmitidoTabelaRelacionadaOperationCompleted);
            }
            this.InvokeAsync("AtualizarDocumentoEmitidoTabelaRelacionada", new object[] {
                        pkDocument,
                        tableToUpdate,
                        fieldToUpdate,
                        pkRowToUpdate}, this.AtualizarDocumentoEmitidoTabelaRelacionadaOperationCompleted, userState);
        }
        
        private void OnAtualizarDocumentoEmitidoTabelaRelacionadaOperationCompleted(object arg) {
            if ((this.AtualizarDocumentoEmitidoTabelaRelacionadaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizarDocumentoEmitidoTabelaRelacionadaCompleted(this, new AtualizarDocumentoEmitidoTabelaRelacionadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/ActualizaDadosImpressaoGuiaConsulta", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActualizaDadosImpressaoGuiaConsulta(System.Guid pkGuia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> numGuia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> pedidoRecusado) {
            object[] results = this.Invoke("ActualizaDadosImpressaoGuiaConsulta", new object[] {
                        pkGuia,
                        numGuia,
                        pedidoRecusado});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaDadosImpressaoGuiaConsultaAsync(System.Guid pkGuia, System.Nullable<long> numGuia, System.Nullable<bool> pedidoRecusado) {
            this.ActualizaDadosImpressaoGuiaConsultaAsync(pkGuia, numGuia, pedidoRecusado, null);
        }
        
        /// <remarks/>
        public void ActualizaDadosImpressaoGuiaConsultaAsync(System.Guid pkGuia, System.Nullable<long> numGuia, System.Nullable<bool> pedidoRecusado, object userState) {
            if ((this.ActualizaDadosImpressaoGuiaConsultaOperationCompleted == null)) {
                this.ActualizaDadosImpressaoGuiaConsultaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaDadosImpressaoGuiaConsultaOperationCompleted);
            }
            this.InvokeAsync("ActualizaDadosImpressaoGuiaConsulta", new object[] {
                        pkGuia,
                        numGuia,
                        pedidoRecusado}, this.ActualizaDadosImpressaoGuiaConsultaOperationCompleted, userState);
        }
        
        private void OnActualizaDadosImpressaoGuiaConsultaOperationCompleted(object arg) {
            if ((this.ActualizaDadosImpressaoGuiaConsultaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaDadosImpressaoGuiaConsultaCompleted(this, new ActualizaDadosImpressaoGuiaConsultaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/ObterDadosGuiaTerapeutica", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Prescription ObterDadosGuiaTerapeutica(System.Guid pkReceita, bool applyAzoresRules) {
            object[] results = this.Invoke("ObterDadosGuiaTerapeutica", new object[] {
                        pkReceita,
                        applyAzoresRules});
            return ((Prescription)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDadosGuiaTerapeuticaAsync(System.Guid pkReceita, bool applyAzoresRules) {
            this.ObterDadosGuiaTerapeuticaAsync(pkReceita, applyAzoresRules, null);
        }
        
        /// <remarks/>
        public void ObterDadosGuiaTerapeuticaAsync(System.Guid pkReceita, bool applyAzoresRules, object userState) {
            if ((this.ObterDadosGuiaTerapeuticaOperationCompleted == null)) {
                this.ObterDadosGuiaTerapeuticaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosGuiaTerapeuticaOperationCompleted);
            }
            this.InvokeAsync("ObterDadosGuiaTerapeutica", new object[] {
                        pkReceita,
                        applyAzoresRules}, this.ObterDadosGuiaTerapeuticaOperationCompleted, userState);
        }
        
        private void OnObterDadosGuiaTerapeuticaOperationCompleted(object arg) {
            if ((this.ObterDadosGuiaTerapeuticaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDadosGuiaTerapeuticaCompleted(this, new ObterDadosGuiaTerapeuticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/DevolveDSRelatorioAnual", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveDSRelatorioAnual(string Pkempresa) {
            object[] results = this.Invoke("DevolveDSRelatorioAnual", new object[] {
                        Pkempresa});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDSRelatorioAnualAsync(string Pkempresa) {
            this.DevolveDSRelatorioAnualAsync(Pkempresa, null);
        }
        
        /// <remarks/>
        public void DevolveDSRelatorioAnualAsync(string Pkempresa, object userState) {
            if ((this.DevolveDSRelatorioAnualOperationCompleted == null)) {
                this.DevolveDSRelatorioAnualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDSRelatorioAnualOperationCompleted);
            }
            this.InvokeAsync("DevolveDSRelatorioAnual", new object[] {
                        Pkempresa}, this.DevolveDSRelatorioAnualOperationCompleted, userState);
        }
        
        private void OnDevolveDSRelatorioAnualOperationCompleted(object arg) {
            if ((this.DevolveDSRelatorioAnualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDSRelatorioAnualCompleted(this, new DevolveDSRelatorioAnualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/GetCountDocumentsMissingSignaturesByPatient", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCountDocumentsMissingSignaturesByPatient(System.Guid pkPatient) {
            object[] results = this.Invoke("GetCountDocumentsMissingSignaturesByPatient", new object[] {
                        pkPatient});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetCountDocumentsMissingSignaturesByPatientAsync(System.Guid pkPatient) {
            this.GetCountDocumentsMissingSignaturesByPatientAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetCountDocumentsMissingSignaturesByPatientAsync(System.Guid pkPatient, object userState) {
            if ((this.GetCountDocumentsMissingSignaturesByPatientOperationCompleted == null)) {
                this.GetCountDocumentsMissingSignaturesByPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCountDocumentsMissingSignaturesByPatientOperationCompleted);
            }
            this.InvokeAsync("GetCountDocumentsMissingSignaturesByPatient", new object[] {
                        pkPatient}, this.GetCountDocumentsMissingSignaturesByPatientOperationCompleted, userState);
        }
        
        private void OnGetCountDocumentsMissingSignaturesByPatientOperationCompleted(object arg) {
            if ((this.GetCountDocumentsMissingSignaturesByPatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCountDocumentsMissingSignaturesByPatientCompleted(this, new GetCountDocumentsMissingSignaturesByPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/GetDocumentsMissingSignaturesByPatient", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentMissingSignature[] GetDocumentsMissingSignaturesByPatient(System.Guid pkPatient) {
            object[] results = this.Invoke("GetDocumentsMissingSignaturesByPatient", new object[] {
                        pkPatient});
            return ((DocumentMissingSignature[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentsMissingSignaturesByPatientAsync(System.Guid pkPatient) {
            this.GetDocumentsMissingSignaturesByPatientAsync(pkPatient, null);
        }
        
        /// <remarks/>
        public void GetDocumentsMissingSignaturesByPatientAsync(System.Guid pkPatient, object userState) {
            if ((this.GetDocumentsMissingSignaturesByPatientOperationCompleted == null)) {
                this.GetDocumentsMissingSignaturesByPatientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentsMissingSignaturesByPatientOperationCompleted);
            }
            this.InvokeAsync("GetDocumentsMissingSignaturesByPatient", new object[] {
                        pkPatient}, this.GetDocumentsMissingSignaturesByPatientOperationCompleted, userState);
        }
        
        private void OnGetDocumentsMissingSignaturesByPatientOperationCompleted(object arg) {
            if ((this.GetDocumentsMissingSignaturesByPatientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentsMissingSignaturesByPatientCompleted(this, new GetDocumentsMissingSignaturesByPatientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/GetDocumentsMissingSignaturesTextByDocument", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDocumentsMissingSignaturesTextByDocument(System.Guid pkDocument) {
            object[] results = this.Invoke("GetDocumentsMissingSignaturesTextByDocument", new object[] {
                        pkDocument});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentsMissingSignaturesTextByDocumentAsync(System.Guid pkDocument) {
            this.GetDocumentsMissingSignaturesTextByDocumentAsync(pkDocument, null);
        }
        
        /// <remarks/>
        public void GetDocumentsMissingSignaturesTextByDocumentAsync(System.Guid pkDocument, object userState) {
            if ((this.GetDocumentsMissingSignaturesTextByDocumentOperationCompleted == null)) {
                this.GetDocumentsMissingSignaturesTextByDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentsMissingSignaturesTextByDocumentOperationCompleted);
            }
            this.InvokeAsync("GetDocumentsMissingSignaturesTextByDocument", new object[] {
                        pkDocument}, this.GetDocumentsMissingSignaturesTextByDocumentOperationCompleted, userState);
        }
        
        private void OnGetDocumentsMissingSignaturesTextByDocumentOperationCompleted(object arg) {
            if ((this.GetDocumentsMissingSignaturesTextByDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentsMissingSignaturesTextByDocumentCompleted(this, new GetDocumentsMissingSignaturesTextByDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/FindDynamicReportDataSource", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FindDynamicReportDataSource(System.Guid PkDocumento, bool bInEdit, object[] reportDataSourceParams, bool hasCustomParams) {
            object[] results = this.Invoke("FindDynamicReportDataSource", new object[] {
                        PkDocumento,
                        bInEdit,
                        reportDataSourceParams,
                        hasCustomParams});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void FindDynamicReportDataSourceAsync(System.Guid PkDocumento, bool bInEdit, object[] reportDataSourceParams, bool hasCustomParams) {
            this.FindDynamicReportDataSourceAsync(PkDocumento, bInEdit, reportDataSourceParams, hasCustomParams, null);
        }
        
        /// <remarks/>
        public void FindDynamicReportDataSourceAsync(System.Guid PkDocumento, bool bInEdit, object[] reportDataSourceParams, bool hasCustomParams, object userState) {
            if ((this.FindDynamicReportDataSourceOperationCompleted == null)) {
                this.FindDynamicReportDataSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindDynamicReportDataSourceOperationCompleted);
            }
            this.InvokeAsync("FindDynamicReportDataSource", new object[] {
                        PkDocumento,
                        bInEdit,
                        reportDataSourceParams,
                        hasCustomParams}, this.FindDynamicReportDataSourceOperationCompleted, userState);
        }
        
        private void OnFindDynamicReportDataSourceOperationCompleted(object arg) {
            if ((this.FindDynamicReportDataSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindDynamicReportDataSourceCompleted(this, new FindDynamicReportDataSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/DevolveDataSetQueryReportOptions", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DevolveDataSetQueryReportOptions(string sqlCommand, OpcoesImpressaoRelatorios reportOptions) {
            object[] results = this.Invoke("DevolveDataSetQueryReportOptions", new object[] {
                        sqlCommand,
                        reportOptions});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDataSetQueryReportOptionsAsync(string sqlCommand, OpcoesImpressaoRelatorios reportOptions) {
            this.DevolveDataSetQueryReportOptionsAsync(sqlCommand, reportOptions, null);
        }
        
        /// <remarks/>
        public void DevolveDataSetQueryReportOptionsAsync(string sqlCommand, OpcoesImpressaoRelatorios reportOptions, object userState) {
            if ((this.DevolveDataSetQueryReportOptionsOperationCompleted == null)) {
                this.DevolveDataSetQueryReportOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDataSetQueryReportOptionsOperationCompleted);
            }
            this.InvokeAsync("DevolveDataSetQueryReportOptions", new object[] {
                        sqlCommand,
                        reportOptions}, this.DevolveDataSetQueryReportOptionsOperationCompleted, userState);
        }
        
        private void OnDevolveDataSetQueryReportOptionsOperationCompleted(object arg) {
            if ((this.DevolveDataSetQueryReportOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDataSetQueryReportOptionsCompleted(this, new DevolveDataSetQueryReportOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/LoadDocumentInfo", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentInfo LoadDocumentInfo(int docCode, System.Guid pkOrganization) {
            object[] results = this.Invoke("LoadDocumentInfo", new object[] {
                        docCode,
                        pkOrganization});
            return ((DocumentInfo)(results[0]));
        }
        
        /// <remarks/>
        public void LoadDocumentInfoAsync(int docCode, System.Guid pkOrganization) {
            this.LoadDocumentInfoAsync(docCode, pkOrganization, null);
        }
        
        /// <remarks/>
        public void LoadDocumentInfoAsync(int docCode, System.Guid pkOrganization, object userState) {
            if ((this.LoadDocumentInfoOperationCompleted == null)) {
                this.LoadDocumentInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadDocumentInfoOperationCompleted);
            }
            this.InvokeAsync("LoadDocumentInfo", new object[] {
                        docCode,
                        pkOrganization}, this.LoadDocumentInfoOperationCompleted, userState);
        }
        
        private void OnLoadDocumentInfoOperationCompleted(object arg) {
            if ((this.LoadDocumentInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadDocumentInfoCompleted(this, new LoadDocumentInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/LoadDocumentos", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Documento[] LoadDocumentos(System.Guid pkProfile1, System.Guid pkProfile2, System.Guid pkProfile3, System.Guid idOrganization, System.Guid idPerson, bool includeRGPDDocs) {
            object[] results = this.Invoke("LoadDocumentos", new object[] {
                        pkProfile1,
                        pkProfile2,
                        pkProfile3,
                        idOrganization,
                        idPerson,
                        includeRGPDDocs});
            return ((Documento[])(results[0]));
        }
        
        /// <remarks/>
        public void LoadDocumentosAsync(System.Guid pkProfile1, System.Guid pkProfile2, System.Guid pkProfile3, System.Guid idOrganization, System.Guid idPerson, bool includeRGPDDocs) {
            this.LoadDocumentosAsync(pkProfile1, pkProfile2, pkProfile3, idOrganization, idPerson, includeRGPDDocs, null);
        }
        
        /// <remarks/>
        public void LoadDocumentosAsync(System.Guid pkProfile1, System.Guid pkProfile2, System.Guid pkProfile3, System.Guid idOrganization, System.Guid idPerson, bool includeRGPDDocs, object userState) {
            if ((this.LoadDocumentosOperationCompleted == null)) {
                this.LoadDocumentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadDocumentosOperationCompleted);
            }
            this.InvokeAsync("LoadDocumentos", new object[] {
                        pkProfile1,
                        pkProfile2,
                        pkProfile3,
                        idOrganization,
                        idPerson,
                        includeRGPDDocs}, this.LoadDocumentosOperationCompleted, userState);
        }
        
        private void OnLoadDocumentosOperationCompleted(object arg) {
            if ((this.LoadDocumentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadDocumentosCompleted(this, new LoadDocumentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/ObterDadosRelatorioDinamicoMCDTs", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObterDadosRelatorioDinamicoMCDTs(int codigoDocumento, System.Guid pkRequisicao) {
            object[] results = this.Invoke("ObterDadosRelatorioDinamicoMCDTs", new object[] {
                        codigoDocumento,
                        pkRequisicao});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDadosRelatorioDinamicoMCDTsAsync(int codigoDocumento, System.Guid pkRequisicao) {
            this.ObterDadosRelatorioDinamicoMCDTsAsync(codigoDocumento, pkRequisicao, null);
        }
        
        /// <remarks/>
        public void ObterDadosRelatorioDinamicoMCDTsAsync(int codigoDocumento, System.Guid pkRequisicao, object userState) {
            if ((this.ObterDadosRelatorioDinamicoMCDTsOperationCompleted == null)) {
                this.ObterDadosRelatorioDinamicoMCDTsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosRelatorioDinamicoMCDTsOperationCompleted);
            }
            this.InvokeAsync("ObterDadosRelatorioDinamicoMCDTs", new object[] {
                        codigoDocumento,
                        pkRequisicao}, this.ObterDadosRelatorioDinamicoMCDTsOperationCompleted, userState);
        }
        
        private void OnObterDadosRelatorioDinamicoMCDTsOperationCompleted(object arg) {
            if ((this.ObterDadosRelatorioDinamicoMCDTsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDadosRelatorioDinamicoMCDTsCompleted(this, new ObterDadosRelatorioDinamicoMCDTsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/ObterDadosRelatorioClinico", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSRelatorioClinico ObterDadosRelatorioClinico(System.Guid pkUtente) {
            object[] results = this.Invoke("ObterDadosRelatorioClinico", new object[] {
                        pkUtente});
            return ((DSRelatorioClinico)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDadosRelatorioClinicoAsync(System.Guid pkUtente) {
            this.ObterDadosRelatorioClinicoAsync(pkUtente, null);
        }
        
        /// <remarks/>
        public void ObterDadosRelatorioClinicoAsync(System.Guid pkUtente, object userState) {
            if ((this.ObterDadosRelatorioClinicoOperationCompleted == null)) {
                this.ObterDadosRelatorioClinicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosRelatorioClinicoOperationCompleted);
            }
            this.InvokeAsync("ObterDadosRelatorioClinico", new object[] {
                        pkUtente}, this.ObterDadosRelatorioClinicoOperationCompleted, userState);
        }
        
        private void OnObterDadosRelatorioClinicoOperationCompleted(object arg) {
            if ((this.ObterDadosRelatorioClinicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDadosRelatorioClinicoCompleted(this, new ObterDadosRelatorioClinicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/ObterDadosDadosEnvioAtestadosMedicos", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DSEnvioAtestadoMedico ObterDadosDadosEnvioAtestadosMedicos(System.Guid organizacao, bool enviados, System.DateTime dataInicio, System.DateTime dataFim) {
            object[] results = this.Invoke("ObterDadosDadosEnvioAtestadosMedicos", new object[] {
                        organizacao,
                        enviados,
                        dataInicio,
                        dataFim});
            return ((DSEnvioAtestadoMedico)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDadosDadosEnvioAtestadosMedicosAsync(System.Guid organizacao, bool enviados, System.DateTime dataInicio, System.DateTime dataFim) {
            this.ObterDadosDadosEnvioAtestadosMedicosAsync(organizacao, enviados, dataInicio, dataFim, null);
        }
        
        /// <remarks/>
        public void ObterDadosDadosEnvioAtestadosMedicosAsync(System.Guid organizacao, bool enviados, System.DateTime dataInicio, System.DateTime dataFim, object userState) {
            if ((this.ObterDadosDadosEnvioAtestadosMedicosOperationCompleted == null)) {
                this.ObterDadosDadosEnvioAtestadosMedicosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDadosDadosEnvioAtestadosMedicosOperationCompleted);
            }
            this.InvokeAsync("ObterDadosDadosEnvioAtestadosMedicos", new object[] {
                        organizacao,
                        enviados,
                        dataInicio,
                        dataFim}, this.ObterDadosDadosEnvioAtestadosMedicosOperationCompleted, userState);
        }
        
        private void OnObterDadosDadosEnvioAtestadosMedicosOperationCompleted(object arg) {
            if ((this.ObterDadosDadosEnvioAtestadosMedicosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDadosDadosEnvioAtestadosMedicosCompleted(this, new ObterDadosDadosEnvioAtestadosMedicosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/relatorios/DevolveDocumentosPerfil", RequestNamespace="http://www.vendor.example/relatorios/", ResponseNamespace="http://www.vendor.example/relatorios/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentBase[] DevolveDocumentosPerfil(System.Guid pkOrganizacao, System.Guid[] perfis) {
            object[] results = this.Invoke("DevolveDocumentosPerfil", new object[] {
                        pkOrganizacao,
                        perfis});
            return ((DocumentBase[])(results[0]));
        }
        
        /// <remarks/>
        public void DevolveDocumentosPerfilAsync(System.Guid pkOrganizacao, System.Guid[] perfis) {
            this.DevolveDocumentosPerfilAsync(pkOrganizacao, perfis, null);
        }
        
        /// <remarks/>
        public void DevolveDocumentosPerfilAsync(System.Guid pkOrganizacao, System.Guid[] perfis, object userState) {
            if ((this.DevolveDocumentosPerfilOperationCompleted == null)) {
                this.DevolveDocumentosPerfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveDocumentosPerfilOperationCompleted);
            }
            this.InvokeAsync("DevolveDocumentosPerfil", new object[] {
                        pkOrganizacao,
                        perfis}, this.DevolveDocumentosPerfilOperationCompleted, userState);
        }
        
        private void OnDevolveDocumentosPerfilOperationCompleted(object arg) {
            if ((this.DevolveDocumentosPerfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveDocumentosPerfilCompleted(this, new DevolveDocumentosPerfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        new public void CancelAsync(object userState) {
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
