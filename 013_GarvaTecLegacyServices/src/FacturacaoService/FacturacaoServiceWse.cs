namespace GarvaTec.LegacyServices.FacturacaoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FacturacaoServiceSoap", Namespace="http://www.garvatec.net/facturacao/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class FacturacaoServiceWse : GarvaTec.Network.Wse.Client.ThreadSafeWebServicesClientProtocol {
        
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
        
        public FacturacaoServiceWse() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_FacturacaoService_FacturacaoService;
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
                if (((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false) 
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

        public event ObterDSFacturaEDetalhesCompletedEventHandler ObterDSFacturaEDetalhesCompleted;

        public event CorrigeDiariasNaAlteracaoDumInternamentoCompletedEventHandler CorrigeDiariasNaAlteracaoDumInternamentoCompleted;

        public event ObterDiariasInternamentoParaFacturarCompletedEventHandler ObterDiariasInternamentoParaFacturarCompleted;

        public event InsereActoDiariaFromClienteCompletedEventHandler InsereActoDiariaFromClienteCompleted;
        
        public event ObterDSConsumosActovalraLiosCompletedEventHandler ObterDSConsumosActovalraLiosCompleted;
        
        public event ActualizarDSConsumosPorFacturarCompletedEventHandler ActualizarDSConsumosPorFacturarCompleted;
        
        public event ActualizarDSConsumosPorFacturarUpdateEncounterCompletedEventHandler ActualizarDSConsumosPorFacturarUpdateEncounterCompleted;
        
        public event ActualizarDSConsumosActovalraLiosCompletedEventHandler ActualizarDSConsumosActovalraLiosCompleted;
        
        public event ObterDSFacturaEDetalhesPorFacturaCompletedEventHandler ObterDSFacturaEDetalhesPorFacturaCompleted;
        
        public event GetInvoiceDetailsByPkCompletedEventHandler GetInvoiceDetailsByPkCompleted;
        
        public event IssueADSEOnlinePendingInvoiceCompletedEventHandler IssueADSEOnlinePendingInvoiceCompleted;
        
        public event EmitirFacturaCompletedEventHandler EmitirFacturaCompleted;
        
        public event ObterDSFacturaEDetalhesPorUtenteCompletedEventHandler ObterDSFacturaEDetalhesPorUtenteCompleted;
        
        public event VerificaVersaoFacturaUtenteEntidadeCompletedEventHandler VerificaVersaoFacturaUtenteEntidadeCompleted;
        
        public event VerificaVersaoFacturaCompletedEventHandler VerificaVersaoFacturaCompleted;
        
        public event ActualizarDSFacturaEDetalhesPorBlocoCompletedEventHandler ActualizarDSFacturaEDetalhesPorBlocoCompleted;
        
        public event ActualizarDSFacturaEDetalhesPorUtenteCompletedEventHandler ActualizarDSFacturaEDetalhesPorUtenteCompleted;
        
        public event ActualizarDSFacturaEDetalhesCompletedEventHandler ActualizarDSFacturaEDetalhesCompleted;
        
        public event ActualizarActosFacturasPendentesCompletedEventHandler ActualizarActosFacturasPendentesCompleted;
        
        public event ActualizarActosFacturasPendentesV2CompletedEventHandler ActualizarActosFacturasPendentesV2Completed;
        
        public event TerminarProcessoFacturacaoCompletedEventHandler TerminarProcessoFacturacaoCompleted;
        
        public event AssociaFacturaReciboCompletedEventHandler AssociaFacturaReciboCompleted;
        
        public event CreateNewEpisodeToBlankInvoiceCompletedEventHandler CreateNewEpisodeToBlankInvoiceCompleted;
        
        public event GetContractualDataCompletedEventHandler GetContractualDataCompleted;
        
        public event UpdateContractualDataCompletedEventHandler UpdateContractualDataCompleted;
        
        public event InserirNovasFacturasCompletedEventHandler InserirNovasFacturasCompleted;
        
        public event LimparDadosPreVisualizacaoCompletedEventHandler LimparDadosPreVisualizacaoCompleted;
        
        public event InserirNovasFacturasPreVisualizacaoCompletedEventHandler InserirNovasFacturasPreVisualizacaoCompleted;
        
        public event ObterDSFacturaEDetalhesSimplesCompletedEventHandler ObterDSFacturaEDetalhesSimplesCompleted;
        
        public event UpdateAuthorizationNumberCompletedEventHandler UpdateAuthorizationNumberCompleted;
        
        public event GetInvoiceDetailsByGroupBlocksCompletedEventHandler GetInvoiceDetailsByGroupBlocksCompleted;
        
        public event GetInvoiceDetailsByGroupCompletedEventHandler GetInvoiceDetailsByGroupCompleted;
        
        public event GetInvoiceDetailsByGroupCountCompletedEventHandler GetInvoiceDetailsByGroupCountCompleted;
        
        public event CalculaCopagamentoCompletedEventHandler CalculaCopagamentoCompleted;
        
        public event ObterDsActovalraLiosEConsumosPorFaturarCompletedEventHandler ObterDsActovalraLiosEConsumosPorFaturarCompleted;
        
        public event ObterDSConsumosPorFacturarByEpisodeCompletedEventHandler ObterDSConsumosPorFacturarByEpisodeCompleted;
        
        public event ObterDSConsumosPorFacturarCompletedEventHandler ObterDSConsumosPorFacturarCompleted;
        
        public event ObterDSConsumosPorFacturarByAtoClinicoUtenteCompletedEventHandler ObterDSConsumosPorFacturarByAtoClinicoUtenteCompleted;
        
        public event ObterDSConsumosPorFacturarIteracaoCompletedEventHandler ObterDSConsumosPorFacturarIteracaoCompleted;
        
        public event ObterDSActovalraLiosPorFacturarPorMarcacaoCompletedEventHandler ObterDSActovalraLiosPorFacturarPorMarcacaoCompleted;
        
        public event ActualizarDSActovalraLiosPorFacturarCompletedEventHandler ActualizarDSActovalraLiosPorFacturarCompleted;
        
        public event ActualizarDSActovalraLiosPorFacturarUpdateEncounterCompletedEventHandler ActualizarDSActovalraLiosPorFacturarUpdateEncounterCompleted;
        
        public event VerificaAtosConsumosFaturadosCompletedEventHandler VerificaAtosConsumosFaturadosCompleted;
        
        public event ObterDSFacturasEActosModeloCompletedEventHandler ObterDSFacturasEActosModeloCompleted;
        
        public event ActualizarDSFacturasModeloCompletedEventHandler ActualizarDSFacturasModeloCompleted;
        
        public event ActualizarDSActosDasFacturasModeloCompletedEventHandler ActualizarDSActosDasFacturasModeloCompleted;
        
        public event ObterDSContaCorrenteUtenteCompletedEventHandler ObterDSContaCorrenteUtenteCompleted;
        
        public event ActualizarDSContaCorrenteUtenteCompletedEventHandler ActualizarDSContaCorrenteUtenteCompleted;
        
        public event ObterDSLogLinhasImportadasDaltenoCompletedEventHandler ObterDSLogLinhasImportadasDaltenoCompleted;
        
        public event ActualizarDSLogLinhasImportadasDaltenoCompletedEventHandler ActualizarDSLogLinhasImportadasDaltenoCompleted;
        
        public event VerificaActosPlafondUtenteCompletedEventHandler VerificaActosPlafondUtenteCompleted;
        
        public event ActualizarLogCompletedEventHandler ActualizarLogCompleted;
        
        public event ObterNumeroCertificacaoCompletedEventHandler ObterNumeroCertificacaoCompleted;
        
        public event ObterInformacaoTetosMaximosCompletedEventHandler ObterInformacaoTetosMaximosCompleted;
        
        public event AnulaDocumentoFacturacaoCompletedEventHandler AnulaDocumentoFacturacaoCompleted;
        
        public event ObterDSDadosAlternativosUtentesCompletedEventHandler ObterDSDadosAlternativosUtentesCompleted;
        
        public event ActualizarDSDadosAlternativosUtentesCompletedEventHandler ActualizarDSDadosAlternativosUtentesCompleted;
        
        public event ObterDSDadosAlternativosEntidadesCompletedEventHandler ObterDSDadosAlternativosEntidadesCompleted;
        
        public event ActualizarDSDadosAlternativosEntidadesCompletedEventHandler ActualizarDSDadosAlternativosEntidadesCompleted;
        
        public event GetEntityTaxWithholdingRateByDateCompletedEventHandler GetEntityTaxWithholdingRateByDateCompleted;
        
        public event GetTaxWithholdingRatesCompletedEventHandler GetTaxWithholdingRatesCompleted;
        
        public event ManageTaxWithholdingRateCompletedEventHandler ManageTaxWithholdingRateCompleted;
        
        public event GetEntityTaxWithholdingRatesCompletedEventHandler GetEntityTaxWithholdingRatesCompleted;
        
        public event ManageEntityTaxWithholdingRateCompletedEventHandler ManageEntityTaxWithholdingRateCompleted;
        
        public event GetTaxWithholdingInvoicePrintInfoCompletedEventHandler GetTaxWithholdingInvoicePrintInfoCompleted;
        
        public event GetTaxWithholdingCreditNotePrintInfoCompletedEventHandler GetTaxWithholdingCreditNotePrintInfoCompleted;
        
        public event IsTaxWithholdingRateInUseCompletedEventHandler IsTaxWithholdingRateInUseCompleted;
        
        public event ObterMomentoFaturacaoPorContactoCompletedEventHandler ObterMomentoFaturacaoPorContactoCompleted;
        
        public event ObterMomentoFaturacaoCompletedEventHandler ObterMomentoFaturacaoCompleted;
        
        public event GetBillingWizardTimeRulesCompletedEventHandler GetBillingWizardTimeRulesCompleted;
        
        public event UpdateBillingWizardTimeRulesCompletedEventHandler UpdateBillingWizardTimeRulesCompleted;
        
        public event PrepareLotsInvoiceCompletedEventHandler PrepareLotsInvoiceCompleted;
        
        public event AtualizarFaturaCredenciaisLotesCompletedEventHandler AtualizarFaturaCredenciaisLotesCompleted;
        
        public event FinishLotsInvoiceCompletedEventHandler FinishLotsInvoiceCompleted;
        
        public event AdicionarDetalhesPendentesFaturaLotesCompletedEventHandler AdicionarDetalhesPendentesFaturaLotesCompleted;
        
        public event VerificaAtosIncluidosLotesCompletedEventHandler VerificaAtosIncluidosLotesCompleted;
        
        public event VerificaExistenciaPendentesFaturacaoCompletedEventHandler VerificaExistenciaPendentesFaturacaoCompleted;
        
        public event GetOrganizationAuxiliaryActsCompletedEventHandler GetOrganizationAuxiliaryActsCompleted;
        
        public event ValidatePerformerReplicationCompletedEventHandler ValidatePerformerReplicationCompleted;
        
        public event ValidateBillingItemsToRebillCompletedEventHandler ValidateBillingItemsToRebillCompleted;
        
        public event SaveNewPreInvoiceCompletedEventHandler SaveNewPreInvoiceCompleted;
        
        public event GetPreInvoiceListByIdsCompletedEventHandler GetPreInvoiceListByIdsCompleted;
        
        public event DeletePreInvoicesCompletedEventHandler DeletePreInvoicesCompleted;
        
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
        
        public void ObterDSFacturaEDetalhesAsync(System.Guid Pk_organizacao, System.Guid pkSerie, long numUltimaFactura, bool obterSeguinte, bool obterPrimeira, bool filtrarLinhasIgnoradas, bool idIsToken) {
            this.ObterDSFacturaEDetalhesAsync(Pk_organizacao, pkSerie, numUltimaFactura, obterSeguinte, obterPrimeira, filtrarLinhasIgnoradas, idIsToken, null);
        }
        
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
        
        public void CorrigeDiariasNaAlteracaoDumInternamentoAsync(System.Guid pkInternamento, bool mudouEntidade, System.Guid pkOrganizacao, string sqlUsername, bool reset, IntervaloDeDatasParaCalculoDiariasDTO[] datasACorrigir) {
            this.CorrigeDiariasNaAlteracaoDumInternamentoAsync(pkInternamento, mudouEntidade, pkOrganizacao, sqlUsername, reset, datasACorrigir, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.garvatec.net/facturacao/ObterDiariasInternamentoParaFacturar", RequestNamespace="http://www.garvatec.net/facturacao/", ResponseNamespace="http://www.garvatec.net/facturacao/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ObterDiariasInternamentoParaFacturar(System.Guid pkUtente, System.Guid pkOrganizacao, string sqlUsername) {
            object[] results = this.Invoke("ObterDiariasInternamentoParaFacturar", new object[] {
                        pkUtente,
                        pkOrganizacao,
                        sqlUsername});
            return ((bool)(results[0]));
        }
        
        public void ObterDiariasInternamentoParaFacturarAsync(System.Guid pkUtente, System.Guid pkOrganizacao, string sqlUsername) {
            this.ObterDiariasInternamentoParaFacturarAsync(pkUtente, pkOrganizacao, sqlUsername, null);
        }
        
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
        
        public void InsereActoDiariaFromClienteAsync(System.Guid pkUtente, System.Guid pkActo, System.Guid pkActoApoioSocial, System.Guid pkActoComparticipacaoApoioSocial, System.Guid pkMarcacao, System.Guid pkDiaria, System.Guid pkContacto, int quantidade, System.Guid pkOrganizacao, decimal Valor_comparticipacao_seg_social, decimal Valor_apoio_social_utente, System.DateTime dataInicio, System.Guid pkInternamento, System.Guid pkTipoInternamento, int pkEntidade, string sqlUsername, System.Guid pkPlanoSaudeUtente) {
            this.InsereActoDiariaFromClienteAsync(pkUtente, pkActo, pkActoApoioSocial, pkActoComparticipacaoApoioSocial, pkMarcacao, pkDiaria, pkContacto, quantidade, pkOrganizacao, Valor_comparticipacao_seg_social, Valor_apoio_social_utente, dataInicio, pkInternamento, pkTipoInternamento, pkEntidade, sqlUsername, pkPlanoSaudeUtente, null);
        }
        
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
