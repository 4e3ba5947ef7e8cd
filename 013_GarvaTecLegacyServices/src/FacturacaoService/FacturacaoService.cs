namespace GarvaTec.LegacyServices.FacturacaoService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FacturacaoServiceSoap", Namespace="http://www.garvatec.net/facturacao/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class FacturacaoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ObterDSFacturaEDetalhesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CorrigeDiariasNaAlteracaoDumInternamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDiariasInternamentoParaFacturarOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereActoDiariaFromClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSConsumosActovalraLiosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSConsumosPorFacturarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSConsumosPorFacturarUpdateEncounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSConsumosActovalraLiosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSFacturaEDetalhesPorFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvoiceDetailsByPkOperationCompleted;
        
        private System.Threading.SendOrPostCallback IssueADSEOnlinePendingInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmitirFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSFacturaEDetalhesPorUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaVersaoFacturaUtenteEntidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaVersaoFacturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSFacturaEDetalhesPorBlocoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSFacturaEDetalhesPorUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSFacturaEDetalhesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarActosFacturasPendentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarActosFacturasPendentesV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback TerminarProcessoFacturacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssociaFacturaReciboOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateNewEpisodeToBlankInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContractualDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateContractualDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirNovasFacturasOperationCompleted;
        
        private System.Threading.SendOrPostCallback LimparDadosPreVisualizacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserirNovasFacturasPreVisualizacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSFacturaEDetalhesSimplesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAuthorizationNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvoiceDetailsByGroupBlocksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvoiceDetailsByGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvoiceDetailsByGroupCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculaCopagamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDsActovalraLiosEConsumosPorFaturarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSConsumosPorFacturarByEpisodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSConsumosPorFacturarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSConsumosPorFacturarByAtoClinicoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSConsumosPorFacturarIteracaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSActovalraLiosPorFacturarPorMarcacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSActovalraLiosPorFacturarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSActovalraLiosPorFacturarUpdateEncounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaAtosConsumosFaturadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSFacturasEActosModeloOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSFacturasModeloOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSActosDasFacturasModeloOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSContaCorrenteUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSContaCorrenteUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSLogLinhasImportadasDaltenoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSLogLinhasImportadasDaltenoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaActosPlafondUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterNumeroCertificacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterInformacaoTetosMaximosOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnulaDocumentoFacturacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSDadosAlternativosUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSDadosAlternativosUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSDadosAlternativosEntidadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSDadosAlternativosEntidadesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEntityTaxWithholdingRateByDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxWithholdingRatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageTaxWithholdingRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEntityTaxWithholdingRatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageEntityTaxWithholdingRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxWithholdingInvoicePrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxWithholdingCreditNotePrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsTaxWithholdingRateInUseOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterMomentoFaturacaoPorContactoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterMomentoFaturacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBillingWizardTimeRulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateBillingWizardTimeRulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepareLotsInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizarFaturaCredenciaisLotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishLotsInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdicionarDetalhesPendentesFaturaLotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaAtosIncluidosLotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaExistenciaPendentesFaturacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrganizationAuxiliaryActsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidatePerformerReplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateBillingItemsToRebillOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveNewPreInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreInvoiceListByIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePreInvoicesOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public FacturacaoService() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_FacturacaoService_FacturacaoService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Web.Services3.Design.WebServiceClientProtocolAnalyzer", "HD0002:Wsdl:wsdl:soap:address@location", Justification="<Pending>")]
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
        
        /// <remarks/>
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
        public event ObterDSFacturaEDetalhesCompletedEventHandler ObterDSFacturaEDetalhesCompleted;
        
        /// <remarks/>
        public event CorrigeDiariasNaAlteracaoDumInternamentoCompletedEventHandler CorrigeDiariasNaAlteracaoDumInternamentoCompleted;
        
        /// <remarks/>
        public event ObterDiariasInternamentoParaFacturarCompletedEventHandler ObterDiariasInternamentoParaFacturarCompleted;
        
        /// <remarks/>
        public event InsereActoDiariaFromClienteCompletedEventHandler InsereActoDiariaFromClienteCompleted;
        
        /// <remarks/>
        public event ObterDSConsumosActovalraLiosCompletedEventHandler ObterDSConsumosActovalraLiosCompleted;
        
        /// <remarks/>
        public event ActualizarDSConsumosPorFacturarCompletedEventHandler ActualizarDSConsumosPorFacturarCompleted;
        
        /// <remarks/>
        public event ActualizarDSConsumosPorFacturarUpdateEncounterCompletedEventHandler ActualizarDSConsumosPorFacturarUpdateEncounterCompleted;
        
        /// <remarks/>
        public event ActualizarDSConsumosActovalraLiosCompletedEventHandler ActualizarDSConsumosActovalraLiosCompleted;
        
        /// <remarks/>
        public event ObterDSFacturaEDetalhesPorFacturaCompletedEventHandler ObterDSFacturaEDetalhesPorFacturaCompleted;
        
        /// <remarks/>
        public event GetInvoiceDetailsByPkCompletedEventHandler GetInvoiceDetailsByPkCompleted;
        
        /// <remarks/>
        public event IssueADSEOnlinePendingInvoiceCompletedEventHandler IssueADSEOnlinePendingInvoiceCompleted;
        
        /// <remarks/>
        public event EmitirFacturaCompletedEventHandler EmitirFacturaCompleted;

        /// <remarks/>
        public event ObterDSFacturaEDetalhesPorUtenteCompletedEventHandler ObterDSFacturaEDetalhesPorUtenteCompleted;

        /// <remarks/>
        public event VerificaVersaoFacturaUtenteEntidadeCompletedEventHandler VerificaVersaoFacturaUtenteEntidadeCompleted;

        /// <remarks/>
        public event VerificaVersaoFacturaCompletedEventHandler VerificaVersaoFacturaCompleted;

        /// <remarks/>
        public event ActualizarDSFacturaEDetalhesPorBlocoCompletedEventHandler ActualizarDSFacturaEDetalhesPorBlocoCompleted;

        /// <remarks/>
        public event ActualizarDSFacturaEDetalhesPorUtenteCompletedEventHandler ActualizarDSFacturaEDetalhesPorUtenteCompleted;
        
        /// <remarks/>
        public event ActualizarDSFacturaEDetalhesCompletedEventHandler ActualizarDSFacturaEDetalhesCompleted;
        
        /// <remarks/>
        public event ActualizarActosFacturasPendentesCompletedEventHandler ActualizarActosFacturasPendentesCompleted;
        
        /// <remarks/>
        public event ActualizarActosFacturasPendentesV2CompletedEventHandler ActualizarActosFacturasPendentesV2Completed;
        
        /// <remarks/>
        public event TerminarProcessoFacturacaoCompletedEventHandler TerminarProcessoFacturacaoCompleted;
        
        /// <remarks/>
        public event AssociaFacturaReciboCompletedEventHandler AssociaFacturaReciboCompleted;
        
        /// <remarks/>
        public event CreateNewEpisodeToBlankInvoiceCompletedEventHandler CreateNewEpisodeToBlankInvoiceCompleted;

        /// <remarks/>
        public event GetContractualDataCompletedEventHandler GetContractualDataCompleted;

        /// <remarks/>
        public event UpdateContractualDataCompletedEventHandler UpdateContractualDataCompleted;
        
        /// <remarks/>
        public event InserirNovasFacturasCompletedEventHandler InserirNovasFacturasCompleted;
        
        /// <remarks/>
        public event LimparDadosPreVisualizacaoCompletedEventHandler LimparDadosPreVisualizacaoCompleted;
        
        /// <remarks/>
        public event InserirNovasFacturasPreVisualizacaoCompletedEventHandler InserirNovasFacturasPreVisualizacaoCompleted;
        
        /// <remarks/>
        public event ObterDSFacturaEDetalhesSimplesCompletedEventHandler ObterDSFacturaEDetalhesSimplesCompleted;
        
        /// <remarks/>
        public event UpdateAuthorizationNumberCompletedEventHandler UpdateAuthorizationNumberCompleted;
        
        /// <remarks/>
        public event GetInvoiceDetailsByGroupBlocksCompletedEventHandler GetInvoiceDetailsByGroupBlocksCompleted;
        
        /// <remarks/>
        public event GetInvoiceDetailsByGroupCompletedEventHandler GetInvoiceDetailsByGroupCompleted;
        
        /// <remarks/>
        public event GetInvoiceDetailsByGroupCountCompletedEventHandler GetInvoiceDetailsByGroupCountCompleted;
        
        /// <remarks/>
        public event CalculaCopagamentoCompletedEventHandler CalculaCopagamentoCompleted;
        
        /// <remarks/>
        public event ObterDsActovalraLiosEConsumosPorFaturarCompletedEventHandler ObterDsActovalraLiosEConsumosPorFaturarCompleted;
        
        /// <remarks/>
        public event ObterDSConsumosPorFacturarByEpisodeCompletedEventHandler ObterDSConsumosPorFacturarByEpisodeCompleted;
        
        /// <remarks/>
        public event ObterDSConsumosPorFacturarCompletedEventHandler ObterDSConsumosPorFacturarCompleted;
        
        /// <remarks/>
        public event ObterDSConsumosPorFacturarByAtoClinicoUtenteCompletedEventHandler ObterDSConsumosPorFacturarByAtoClinicoUtenteCompleted;
        
        /// <remarks/>
        public event ObterDSConsumosPorFacturarIteracaoCompletedEventHandler ObterDSConsumosPorFacturarIteracaoCompleted;
        
        /// <remarks/>
        public event ObterDSActovalraLiosPorFacturarPorMarcacaoCompletedEventHandler ObterDSActovalraLiosPorFacturarPorMarcacaoCompleted;
        
        /// <remarks/>
        public event ActualizarDSActovalraLiosPorFacturarCompletedEventHandler ActualizarDSActovalraLiosPorFacturarCompleted;
        
        /// <remarks/>
        public event ActualizarDSActovalraLiosPorFacturarUpdateEncounterCompletedEventHandler ActualizarDSActovalraLiosPorFacturarUpdateEncounterCompleted;
        
        /// <remarks/>
        public event VerificaAtosConsumosFaturadosCompletedEventHandler VerificaAtosConsumosFaturadosCompleted;
        
        /// <remarks/>
        public event ObterDSFacturasEActosModeloCompletedEventHandler ObterDSFacturasEActosModeloCompleted;
        
        /// <remarks/>
        public event ActualizarDSFacturasModeloCompletedEventHandler ActualizarDSFacturasModeloCompleted;
        
        /// <remarks/>
        public event ActualizarDSActosDasFacturasModeloCompletedEventHandler ActualizarDSActosDasFacturasModeloCompleted;
        
        /// <remarks/>
        public event ObterDSContaCorrenteUtenteCompletedEventHandler ObterDSContaCorrenteUtenteCompleted;
        
        /// <remarks/>
        public event ActualizarDSContaCorrenteUtenteCompletedEventHandler ActualizarDSContaCorrenteUtenteCompleted;
        
        /// <remarks/>
        public event ObterDSLogLinhasImportadasDaltenoCompletedEventHandler ObterDSLogLinhasImportadasDaltenoCompleted;
        
        /// <remarks/>
        public event ActualizarDSLogLinhasImportadasDaltenoCompletedEventHandler ActualizarDSLogLinhasImportadasDaltenoCompleted;
        
        /// <remarks/>
        public event VerificaActosPlafondUtenteCompletedEventHandler VerificaActosPlafondUtenteCompleted;
        
        /// <remarks/>
        public event ActualizarLogCompletedEventHandler ActualizarLogCompleted;
        
        /// <remarks/>
        public event ObterNumeroCertificacaoCompletedEventHandler ObterNumeroCertificacaoCompleted;
        
        /// <remarks/>
        public event ObterInformacaoTetosMaximosCompletedEventHandler ObterInformacaoTetosMaximosCompleted;

        /// <remarks/>
        public event AnulaDocumentoFacturacaoCompletedEventHandler AnulaDocumentoFacturacaoCompleted;
        
        /// <remarks/>
        public event ObterDSDadosAlternativosUtentesCompletedEventHandler ObterDSDadosAlternativosUtentesCompleted;
        
        /// <remarks/>
        public event ActualizarDSDadosAlternativosUtentesCompletedEventHandler ActualizarDSDadosAlternativosUtentesCompleted;
        
        /// <remarks/>
        public event ObterDSDadosAlternativosEntidadesCompletedEventHandler ObterDSDadosAlternativosEntidadesCompleted;
        
        /// <remarks/>
        public event ActualizarDSDadosAlternativosEntidadesCompletedEventHandler ActualizarDSDadosAlternativosEntidadesCompleted;

        /// <remarks/>
        public event GetEntityTaxWithholdingRateByDateCompletedEventHandler GetEntityTaxWithholdingRateByDateCompleted;

        /// <remarks/>
        public event GetTaxWithholdingRatesCompletedEventHandler GetTaxWithholdingRatesCompleted;

        /// <remarks/>
        public event ManageTaxWithholdingRateCompletedEventHandler ManageTaxWithholdingRateCompleted;

        /// <remarks/>
        public event GetEntityTaxWithholdingRatesCompletedEventHandler GetEntityTaxWithholdingRatesCompleted;

        /// <remarks/>
        public event ManageEntityTaxWithholdingRateCompletedEventHandler ManageEntityTaxWithholdingRateCompleted;

        /// <remarks/>
        public event GetTaxWithholdingInvoicePrintInfoCompletedEventHandler GetTaxWithholdingInvoicePrintInfoCompleted;

        /// <remarks/>
        public event GetTaxWithholdingCreditNotePrintInfoCompletedEventHandler GetTaxWithholdingCreditNotePrintInfoCompleted;

        /// <remarks/>
        public event IsTaxWithholdingRateInUseCompletedEventHandler IsTaxWithholdingRateInUseCompleted;

        /// <remarks/>
        public event ObterMomentoFaturacaoPorContactoCompletedEventHandler ObterMomentoFaturacaoPorContactoCompleted;
        
        /// <remarks/>
        public event ObterMomentoFaturacaoCompletedEventHandler ObterMomentoFaturacaoCompleted;

        /// <remarks/>
        public event GetBillingWizardTimeRulesCompletedEventHandler GetBillingWizardTimeRulesCompleted;

        /// <remarks/>
        public event UpdateBillingWizardTimeRulesCompletedEventHandler UpdateBillingWizardTimeRulesCompleted;

        /// <remarks/>
        public event PrepareLotsInvoiceCompletedEventHandler PrepareLotsInvoiceCompleted;
        
        /// <remarks/>
        public event AtualizarFaturaCredenciaisLotesCompletedEventHandler AtualizarFaturaCredenciaisLotesCompleted;
        
        /// <remarks/>
        public event FinishLotsInvoiceCompletedEventHandler FinishLotsInvoiceCompleted;
        
        /// <remarks/>
        public event AdicionarDetalhesPendentesFaturaLotesCompletedEventHandler AdicionarDetalhesPendentesFaturaLotesCompleted;
        
        /// <remarks/>
        public event VerificaAtosIncluidosLotesCompletedEventHandler VerificaAtosIncluidosLotesCompleted;

        /// <remarks/>
        public event VerificaExistenciaPendentesFaturacaoCompletedEventHandler VerificaExistenciaPendentesFaturacaoCompleted;

        /// <remarks/>
        public event GetOrganizationAuxiliaryActsCompletedEventHandler GetOrganizationAuxiliaryActsCompleted;

        /// <remarks/>
        public event ValidatePerformerReplicationCompletedEventHandler ValidatePerformerReplicationCompleted;

        /// <remarks/>
        public event ValidateBillingItemsToRebillCompletedEventHandler ValidateBillingItemsToRebillCompleted;

        /// <remarks/>
        public event SaveNewPreInvoiceCompletedEventHandler SaveNewPreInvoiceCompleted;

        /// <remarks/>
        public event GetPreInvoiceListByIdsCompletedEventHandler GetPreInvoiceListByIdsCompleted;

        /// <remarks/>
        public event DeletePreInvoicesCompletedEventHandler DeletePreInvoicesCompleted;                
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDSFacturaEDetalhes", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DS_ObterFacturaEDetalhes ObterDSFacturaEDetalhes(System.Guid Pk_organizacao, System.Guid pkSerie, long numUltimaFactura, bool obterSeguinte, bool obterPrimeira, bool filtrarLinhasIgnoradas, bool idIsToken) {
            object[] results = this.Invoke("ObterDSFacturaEDetalhes", new object[] {
                        Pk_organizacao,
                        pkSerie,
                        numUltimaFactura,
                        obterSeguinte,
                        obterPrimeira,
                        filtrarLinhasIgnoradas,
                        idIsToken});
            return ((DS_ObterFacturaEDetalhes)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDSFacturaEDetalhesAsync(System.Guid Pk_organizacao, System.Guid pkSerie, long numUltimaFactura, bool obterSeguinte, bool obterPrimeira, bool filtrarLinhasIgnoradas, bool idIsToken) {
            this.ObterDSFacturaEDetalhesAsync(Pk_organizacao, pkSerie, numUltimaFactura, obterSeguinte, obterPrimeira, filtrarLinhasIgnoradas, idIsToken, null);
        }
        
        /// <remarks/>
        public void ObterDSFacturaEDetalhesAsync(System.Guid Pk_organizacao, System.Guid pkSerie, long numUltimaFactura, bool obterSeguinte, bool obterPrimeira, bool filtrarLinhasIgnoradas, bool idIsToken, object userState) {
            if ((this.ObterDSFacturaEDetalhesOperationCompleted == null)) {
                this.ObterDSFacturaEDetalhesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDSFacturaEDetalhesOperationCompleted);
            }
            this.InvokeAsync("ObterDSFacturaEDetalhes", new object[] {
                        Pk_organizacao,
                        pkSerie,
                        numUltimaFactura,
                        obterSeguinte,
                        obterPrimeira,
                        filtrarLinhasIgnoradas,
                        idIsToken}, this.ObterDSFacturaEDetalhesOperationCompleted, userState);
        }
        
        private void OnObterDSFacturaEDetalhesOperationCompleted(object arg) {
            if ((this.ObterDSFacturaEDetalhesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDSFacturaEDetalhesCompleted(this, new ObterDSFacturaEDetalhesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/CorrigeDiariasNaAlteracaoDumInternamento", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CorrigeDiariasNaAlteracaoDumInternamento(System.Guid pkInternamento, bool mudouEntidade, System.Guid pkOrganizacao, string sqlUsername, bool reset, IntervaloDeDatasParaCalculoDiariasDTO[] datasACorrigir) {
            object[] results = this.Invoke("CorrigeDiariasNaAlteracaoDumInternamento", new object[] {
                        pkInternamento,
                        mudouEntidade,
                        pkOrganizacao,
                        sqlUsername,
                        reset,
                        datasACorrigir});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CorrigeDiariasNaAlteracaoDumInternamentoAsync(System.Guid pkInternamento, bool mudouEntidade, System.Guid pkOrganizacao, string sqlUsername, bool reset, IntervaloDeDatasParaCalculoDiariasDTO[] datasACorrigir) {
            this.CorrigeDiariasNaAlteracaoDumInternamentoAsync(pkInternamento, mudouEntidade, pkOrganizacao, sqlUsername, reset, datasACorrigir, null);
        }
        
        /// <remarks/>
        public void CorrigeDiariasNaAlteracaoDumInternamentoAsync(System.Guid pkInternamento, bool mudouEntidade, System.Guid pkOrganizacao, string sqlUsername, bool reset, IntervaloDeDatasParaCalculoDiariasDTO[] datasACorrigir, object userState) {
            if ((this.CorrigeDiariasNaAlteracaoDumInternamentoOperationCompleted == null)) {
                this.CorrigeDiariasNaAlteracaoDumInternamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCorrigeDiariasNaAlteracaoDumInternamentoOperationCompleted);
            }
            this.InvokeAsync("CorrigeDiariasNaAlteracaoDumInternamento", new object[] {
                        pkInternamento,
                        mudouEntidade,
                        pkOrganizacao,
                        sqlUsername,
                        reset,
                        datasACorrigir}, this.CorrigeDiariasNaAlteracaoDumInternamentoOperationCompleted, userState);
        }
        
        private void OnCorrigeDiariasNaAlteracaoDumInternamentoOperationCompleted(object arg) {
            if ((this.CorrigeDiariasNaAlteracaoDumInternamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CorrigeDiariasNaAlteracaoDumInternamentoCompleted(this, new CorrigeDiariasNaAlteracaoDumInternamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDiariasInternamentoParaFacturar", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ObterDiariasInternamentoParaFacturar(System.Guid pkUtente, System.Guid pkOrganizacao, string sqlUsername) {
            object[] results = this.Invoke("ObterDiariasInternamentoParaFacturar", new object[] {
                        pkUtente,
                        pkOrganizacao,
                        sqlUsername});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ObterDiariasInternamentoParaFacturarAsync(System.Guid pkUtente, System.Guid pkOrganizacao, string sqlUsername) {
            this.ObterDiariasInternamentoParaFacturarAsync(pkUtente, pkOrganizacao, sqlUsername, null);
        }
        
        /// <remarks/>
        public void ObterDiariasInternamentoParaFacturarAsync(System.Guid pkUtente, System.Guid pkOrganizacao, string sqlUsername, object userState) {
            if ((this.ObterDiariasInternamentoParaFacturarOperationCompleted == null)) {
                this.ObterDiariasInternamentoParaFacturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObterDiariasInternamentoParaFacturarOperationCompleted);
            }
            this.InvokeAsync("ObterDiariasInternamentoParaFacturar", new object[] {
                        pkUtente,
                        pkOrganizacao,
                        sqlUsername}, this.ObterDiariasInternamentoParaFacturarOperationCompleted, userState);
        }
        
        private void OnObterDiariasInternamentoParaFacturarOperationCompleted(object arg) {
            if ((this.ObterDiariasInternamentoParaFacturarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObterDiariasInternamentoParaFacturarCompleted(this, new ObterDiariasInternamentoParaFacturarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/InsereActoDiariaFromCliente", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsereActoDiariaFromCliente(System.Guid pkUtente, System.Guid pkActo, System.Guid pkActoApoioSocial, System.Guid pkActoComparticipacaoApoioSocial, System.Guid pkMarcacao, System.Guid pkDiaria, System.Guid pkContacto, int quantidade, System.Guid pkOrganizacao, decimal Valor_comparticipacao_seg_social, decimal Valor_apoio_social_utente, System.DateTime dataInicio, System.Guid pkInternamento, System.Guid pkTipoInternamento, int pkEntidade, string sqlUsername, System.Guid pkPlanoSaudeUtente) {
            this.Invoke("InsereActoDiariaFromCliente", new object[] {
                        pkUtente,
                        pkActo,
                        pkActoApoioSocial,
                        pkActoComparticipacaoApoioSocial,
                        pkMarcacao,
                        pkDiaria,
                        pkContacto,
                        quantidade,
                        pkOrganizacao,
                        Valor_comparticipacao_seg_social,
                        Valor_apoio_social_utente,
                        dataInicio,
                        pkInternamento,
                        pkTipoInternamento,
                        pkEntidade,
                        sqlUsername,
                        pkPlanoSaudeUtente});
        }
        
        /// <remarks/>
        public void InsereActoDiariaFromClienteAsync(System.Guid pkUtente, System.Guid pkActo, System.Guid pkActoApoioSocial, System.Guid pkActoComparticipacaoApoioSocial, System.Guid pkMarcacao, System.Guid pkDiaria, System.Guid pkContacto, int quantidade, System.Guid pkOrganizacao, decimal Valor_comparticipacao_seg_social, decimal Valor_apoio_social_utente, System.DateTime dataInicio, System.Guid pkInternamento, System.Guid pkTipoInternamento, int pkEntidade, string sqlUsername, System.Guid pkPlanoSaudeUtente) {
            this.InsereActoDiariaFromClienteAsync(pkUtente, pkActo, pkActoApoioSocial, pkActoComparticipacaoApoioSocial, pkMarcacao, pkDiaria, pkContacto, quantidade, pkOrganizacao, Valor_comparticipacao_seg_social, Valor_apoio_social_utente, dataInicio, pkInternamento, pkTipoInternamento, pkEntidade, sqlUsername, pkPlanoSaudeUtente, null);
        }
        
        /// <remarks/>
        public void InsereActoDiariaFromClienteAsync(System.Guid pkUtente, System.Guid pkActo, System.Guid pkActoApoioSocial, System.Guid pkActoComparticipacaoApoioSocial, System.Guid pkMarcacao, System.Guid pkDiaria, System.Guid pkContacto, int quantidade, System.Guid pkOrganizacao, decimal Valor_comparticipacao_seg_social, decimal Valor_apoio_social_utente, System.DateTime dataInicio, System.Guid pkInternamento, System.Guid pkTipoInternamento, int pkEntidade, string sqlUsername, System.Guid pkPlanoSaudeUtente, object userState) {
            if ((this.InsereActoDiariaFromClienteOperationCompleted == null)) {
                this.InsereActoDiariaFromClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereActoDiariaFromClienteOperationCompleted);
            }
            this.InvokeAsync("InsereActoDiariaFromCliente", new object[] {
                        pkUtente,
                        pkActo,
                        pkActoApoioSocial,
                        pkActoComparticipacaoApoioSocial,
                        pkMarcacao,
                        pkDiaria,
                        pkContacto,
                        quantidade,
                        pkOrganizacao,
                        Valor_comparticipacao_seg_social,
                        Valor_apoio_social_utente,
                        dataInicio,
                        pkInternamento,
                        pkTipoInternamento,
                        pkEntidade,
                        sqlUsername,
                        pkPlanoSaudeUtente}, this.InsereActoDiariaFromClienteOperationCompleted, userState);
        }
    }
}
