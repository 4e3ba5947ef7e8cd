namespace GarvaTec.LegacyServices.StocksService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    

    ///<remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="StocksServiceSoap", Namespace="http://www.garvatec.net/stocks/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class StocksService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetProductStockInformationOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetProductCurrentStockWarehouseOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback AllowsMovementsWithoutStockOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetSubProductsByProductOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback PermiteConsumoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetProductsBasicInfoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetAllProductsBasicInfoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback RegistarMovimentosProdutosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterProdutosStockArmazemOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback RegistaTransferenciaProdutosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterProdutosComTaxaIvaDiferenteDoMovimentoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterLocalRealizacaoConsumosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDescricaoPrescricaoInternaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback InvalidarPrescricaoInternaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ValidarPrescricaoInternaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDescricaoInvalidacaoPrescricaoInternaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback AtualizaRecaracterizacaoPorInternamentoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ValidaAtualizaStockConsumosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarStockConsumosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ValidaConsumosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetConfiguracaoStocksAtributosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback VerificaBloqueioMovimentoStockOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetPatientsWithPrescriptionToAuthorizationOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetPatientPrescriptionToAuthorizationOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetHistoricPrescriptionToAuthorizationOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetPatientDrugValidationProductsOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback SavePatientOncologyProtocolTreatmentDrugGroupProductsOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback SavePatientDrugValidationProductsOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback DeletePatientDrugValidationProductsOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetPatientDrugValidationProductsToConsumeOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ConsumePatientDrugValidationProductsOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback UndoPatientDrugProductValidationConsumptionsOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarDSPedidosCotacaoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetDSPedidosCotacaoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback CalculaNumeroSubProdutosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetAtributosFornecedorOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetValoresProdutoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback DevolveExistenciasOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterConsumoMedioProdutoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterPreparacaoPorMedicamentoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ValidateContinuosDrugMapOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObtemMapaAlteracoesOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObtemMapaDistribuicaoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetAllDrugDistributionMapsByAreaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetDrugMapPeriodsOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback AddDrugPeriodOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback UpdateDrugPeriodOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback DeleteDrugMapPeriodOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback CriaNovoMapaDistribuicaoMedicamentosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ValidateDrugMapOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback CriaNovoMapaAlteracaoMedicamentosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterUtentesPreparacaoPorAreaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterPacksArmazemOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterPrescricaoParaValidacaoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterUtentesCaracterizacaoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterQuantidadePrescritaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterPreparacaoTerapeuticaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDuplicadosTerapeuticaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterMotivosDuplicacaoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback DuplicaMedicacaoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback CaracterizarTerapeuticaAutoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback CaracterizarTerapeuticaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterCustomizacaoFarmaciaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarCustomizacaoFarmaciaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarBloqueiosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterBloqueioActivoPrescricaoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterHistoricoAcoesAlteracoesTerapeuticasOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterHistoricoCaracterizacoesOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterAlteracoesTerapeuticasOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizaHistoricoAcoesAlteracoesTerapeuticasOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterBloqueiosUtenteOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterBloqueiosArmazemOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterMapaBloqueiosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterHistoricoConsumoEnfermagemOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback DevolveAcoesAlteracaoTerapeuticaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarSuspensoesOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterSuspensoesUtenteOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterSuspensoesOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterSuspensoesPrescricoesOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback LibertaCativosTerapeuticaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterCativacoesInvalidasOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ExistemConsumosCativosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback PreparaConsumosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarProdutosConsumosEnfermagemOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback SetDSUnidadesProdutoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GetInventarioATOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterArmazemProdutoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback CheckProductHasSubProductsOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterSeriesDocumentosArmazensOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterSeriesDocumentosPorArmazemOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterSerieTipoDocumentoPorArmazemOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterStockDisponivelProdutoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterInventarioProdutosArmazensOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSFornecedoresProdutosPrecosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarDSFornecedoresProdutosPrecosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback DevolveStockProdutoSAPMMOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizaStockProdutoSAPMMOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterArmazemDefeitoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterArmazemUtenteInternadoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ExisteStockArmazemInternamentoAtualUtenteOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback TransfereStockInternamentoUtenteArmazemOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback TransfereStockEntreArmazensInternamentoUtenteOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback TransfereStockInternamentoUtenteOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback TransfereStockInternamentoLocalizacaoUtenteOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback PermutaStockInternamentoUtentesOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback PermutaStockInternamentoLocalizacoesUtentesOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback RegistaEntregaProdutosStockInternamentoUtenteOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterArmazemLocalOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterArmazemDefeitoAreaInternamentoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarLogOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSReceituarioInternoPorAviarOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSReceituarioInternoAviadoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSReceitaInternaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizaReceituarioOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterArmazensDisponiveisProdutoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterArmazensDisponiveisUtilizadorOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ApagaConsumoActoClinicoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterLoteDefeitoCaracterizacaoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterLoteDefeitoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback IniciaPreparacaoTerapeuticaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterConsumosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback DevolveProdutosRegistarConsumosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback DevolveProdutosFamiliaRegistarConsumosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterCativacoesOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterListaCativacoesOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback LibertaCativosEncomendaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback EliminaExistentesCativaProdutosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizaCativacoesOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback CativaProdutosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback DescativaProdutosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback GerarNotificacoesStocksOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSNotificacoesStocksOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterContagemNotificacoesStocksOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarDSNotificacoesStocksOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSAlertasOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSAlertasProdutosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSAlertasArmazensAcessiveisOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarAlertasOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizaInventarioGeraHistoricoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarDSInventarioOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarStocksProdutosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObtemProdutosSimilaresOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObtemFornecimentoLotesOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObtemFornecimentoProdutosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObtemHistoricoFornecimentoProdutosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObtemHistoricoFornecimentoLotesOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizaFornecimentoProdutosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizaFornecimentoLotesOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarTodosStocksProdutosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback DevolveArmazensUtilizadorOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSInventarioOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSAlertasBlocosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSInventarioBlocosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSMovimentosProdutosBlocosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSInventarioArmazemOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSInventarioArmazemPorProdutoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSNotasEncomendasOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSNotasEncomendasEmitidasOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSNotasEncomendasRecebidasOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSNotasEncomendasPendentesOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterEncomendasNaoProcessadasOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarDSDetalhesNotasEncomendaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback CriaNovaNotaEncomendaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback RemoveAlertasStocksOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarDSNotasEncomendaOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSHistoricoInventariosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarDSLotesProdutoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterLotesProdutoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterLotesProdutoDispositivoMedicoOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSHistoricoInventariosComDetalhesOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizaInventarioOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarDetalhesDSHistoricoInventariosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ActualizarDSMovimentosProdutosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback RegistarConsumoProdutosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterReservasProdutosOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterDSMovimentosProdutosTodosArmazensOperationCompleted;
        
        ///<remarks/>
        private System.Threading.SendOrPostCallback ObterArmazensOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        public StocksService() {
            this.Url = global::GarvaTec.LegacyServices.Properties.Settings.Default.GarvaTec_LegacyServices_StocksService_StocksService;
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
        public event GetProductStockInformationCompletedEventHandler GetProductStockInformationCompleted;
        
        /// <remarks/>
        public event GetProductCurrentStockWarehouseCompletedEventHandler GetProductCurrentStockWarehouseCompleted;
        
        /// <remarks/>
        public event AllowsMovementsWithoutStockCompletedEventHandler AllowsMovementsWithoutStockCompleted;
        
        /// <remarks/>
        public event GetSubProductsByProductCompletedEventHandler GetSubProductsByProductCompleted;
        
        /// <remarks/>
        public event PermiteConsumoCompletedEventHandler PermiteConsumoCompleted;
        
        /// <remarks/>
        public event GetProductsBasicInfoCompletedEventHandler GetProductsBasicInfoCompleted;
        
        /// <remarks/>
        public event GetAllProductsBasicInfoCompletedEventHandler GetAllProductsBasicInfoCompleted;
        
        /// <remarks/>
        public event RegistarMovimentosProdutosCompletedEventHandler RegistarMovimentosProdutosCompleted;
        
        /// <remarks/>
        public event ObterProdutosStockArmazemCompletedEventHandler ObterProdutosStockArmazemCompleted;
        
        /// <remarks/>
        public event RegistaTransferenciaProdutosCompletedEventHandler RegistaTransferenciaProdutosCompleted;
        
        /// <remarks/>
        public event ObterProdutosComTaxaIvaDiferenteDoMovimentoCompletedEventHandler ObterProdutosComTaxaIvaDiferenteDoMovimentoCompleted;
        
        /// <remarks/>
        public event ObterLocalRealizacaoConsumosCompletedEventHandler ObterLocalRealizacaoConsumosCompleted;
        
        /// <remarks/>
        public event ObterDescricaoPrescricaoInternaCompletedEventHandler ObterDescricaoPrescricaoInternaCompleted;
        
        /// <remarks/>
        public event InvalidarPrescricaoInternaCompletedEventHandler InvalidarPrescricaoInternaCompleted;
        
        /// <remarks/>
        public event ValidarPrescricaoInternaCompletedEventHandler ValidarPrescricaoInternaCompleted;
        
        /// <remarks/>
        public event ObterDescricaoInvalidacaoPrescricaoInternaCompletedEventHandler ObterDescricaoInvalidacaoPrescricaoInternaCompleted;
        
        /// <remarks/>
        public event AtualizaRecaracterizacaoPorInternamentoCompletedEventHandler AtualizaRecaracterizacaoPorInternamentoCompleted;
        
        /// <remarks/>
        public event ValidaAtualizaStockConsumosCompletedEventHandler ValidaAtualizaStockConsumosCompleted;
        
        /// <remarks/>
        public event ActualizarStockConsumosCompletedEventHandler ActualizarStockConsumosCompleted;
        
        /// <remarks/>
        public event ValidaConsumosCompletedEventHandler ValidaConsumosCompleted;
        
        /// <remarks/>
        public event GetConfiguracaoStocksAtributosCompletedEventHandler GetConfiguracaoStocksAtributosCompleted;
        
        /// <remarks/>
        public event VerificaBloqueioMovimentoStockCompletedEventHandler VerificaBloqueioMovimentoStockCompleted;
        
        /// <remarks/>
        public event GetPatientsWithPrescriptionToAuthorizationCompletedEventHandler GetPatientsWithPrescriptionToAuthorizationCompleted;
        
        /// <remarks/>
        public event GetPatientPrescriptionToAuthorizationCompletedEventHandler GetPatientPrescriptionToAuthorizationCompleted;
        
        /// <remarks/>
        public event GetHistoricPrescriptionToAuthorizationCompletedEventHandler GetHistoricPrescriptionToAuthorizationCompleted;
        
        /// <remarks/>
        public event GetPatientDrugValidationProductsCompletedEventHandler GetPatientDrugValidationProductsCompleted;
        
        /// <remarks/>
        public event SavePatientOncologyProtocolTreatmentDrugGroupProductsCompletedEventHandler SavePatientOncologyProtocolTreatmentDrugGroupProductsCompleted;
        
        /// <remarks/>
        public event SavePatientDrugValidationProductsCompletedEventHandler SavePatientDrugValidationProductsCompleted;
        
        /// <remarks/>
        public event DeletePatientDrugValidationProductsCompletedEventHandler DeletePatientDrugValidationProductsCompleted;
        
        /// <remarks/>
        public event GetPatientDrugValidationProductsToConsumeCompletedEventHandler GetPatientDrugValidationProductsToConsumeCompleted;
        
        /// <remarks/>
        public event ConsumePatientDrugValidationProductsCompletedEventHandler ConsumePatientDrugValidationProductsCompleted;
        
        /// <remarks/>
        public event UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompletedEventHandler UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompleted;
        
        /// <remarks/>
        public event UndoPatientDrugProductValidationConsumptionsCompletedEventHandler UndoPatientDrugProductValidationConsumptionsCompleted;
        
        /// <remarks/>
        public event ActualizarDSPedidosCotacaoCompletedEventHandler ActualizarDSPedidosCotacaoCompleted;
        
        /// <remarks/>
        public event GetDSPedidosCotacaoCompletedEventHandler GetDSPedidosCotacaoCompleted;
        
        /// <remarks/>
        public event CalculaNumeroSubProdutosCompletedEventHandler CalculaNumeroSubProdutosCompleted;
        
        /// <remarks/>
        public event GetAtributosFornecedorCompletedEventHandler GetAtributosFornecedorCompleted;
        
        /// <remarks/>
        public event GetValoresProdutoCompletedEventHandler GetValoresProdutoCompleted;
        
        /// <remarks/>
        public event DevolveExistenciasCompletedEventHandler DevolveExistenciasCompleted;
        
        /// <remarks/>
        public event ObterConsumoMedioProdutoCompletedEventHandler ObterConsumoMedioProdutoCompleted;
        
        /// <remarks/>
        public event ObterPreparacaoPorMedicamentoCompletedEventHandler ObterPreparacaoPorMedicamentoCompleted;
        
        /// <remarks/>
        public event ValidateContinuosDrugMapCompletedEventHandler ValidateContinuosDrugMapCompleted;
        
        /// <remarks/>
        public event ObtemMapaAlteracoesCompletedEventHandler ObtemMapaAlteracoesCompleted;
        
        /// <remarks/>
        public event ObtemMapaDistribuicaoCompletedEventHandler ObtemMapaDistribuicaoCompleted;
        
        /// <remarks/>
        public event GetAllDrugDistributionMapsByAreaCompletedEventHandler GetAllDrugDistributionMapsByAreaCompleted;
        
        /// <remarks/>
        public event GetDrugMapPeriodsCompletedEventHandler GetDrugMapPeriodsCompleted;
        
        /// <remarks/>
        public event AddDrugPeriodCompletedEventHandler AddDrugPeriodCompleted;
        
        /// <remarks/>
        public event UpdateDrugPeriodCompletedEventHandler UpdateDrugPeriodCompleted;
        
        /// <remarks/>
        public event DeleteDrugMapPeriodCompletedEventHandler DeleteDrugMapPeriodCompleted;
        
        /// <remarks/>
        public event CriaNovoMapaDistribuicaoMedicamentosCompletedEventHandler CriaNovoMapaDistribuicaoMedicamentosCompleted;
        
        /// <remarks/>
        public event ValidateDrugMapCompletedEventHandler ValidateDrugMapCompleted;
        
        /// <remarks/>
        public event CriaNovoMapaAlteracaoMedicamentosCompletedEventHandler CriaNovoMapaAlteracaoMedicamentosCompleted;
        
        /// <remarks/>
        public event ObterUtentesPreparacaoPorAreaCompletedEventHandler ObterUtentesPreparacaoPorAreaCompleted;
        
        /// <remarks/>
        public event ObterPacksArmazemCompletedEventHandler ObterPacksArmazemCompleted;
        
        /// <remarks/>
        public event ObterPrescricaoParaValidacaoCompletedEventHandler ObterPrescricaoParaValidacaoCompleted;
        
        /// <remarks/>
        public event ObterUtentesCaracterizacaoCompletedEventHandler ObterUtentesCaracterizacaoCompleted;
        
        /// <remarks/>
        public event ObterQuantidadePrescritaCompletedEventHandler ObterQuantidadePrescritaCompleted;
        
        /// <remarks/>
        public event ObterPreparacaoTerapeuticaCompletedEventHandler ObterPreparacaoTerapeuticaCompleted;
        
        /// <remarks/>
        public event ObterDuplicadosTerapeuticaCompletedEventHandler ObterDuplicadosTerapeuticaCompleted;
        
        /// <remarks/>
        public event ObterMotivosDuplicacaoCompletedEventHandler ObterMotivosDuplicacaoCompleted;
        
        /// <remarks/>
        public event DuplicaMedicacaoCompletedEventHandler DuplicaMedicacaoCompleted;
        
        /// <remarks/>
        public event CaracterizarTerapeuticaAutoCompletedEventHandler CaracterizarTerapeuticaAutoCompleted;
        
        /// <remarks/>
        public event CaracterizarTerapeuticaCompletedEventHandler CaracterizarTerapeuticaCompleted;
        
        /// <remarks/>
        public event ObterCustomizacaoFarmaciaCompletedEventHandler ObterCustomizacaoFarmaciaCompleted;
        
        /// <remarks/>
        public event ActualizarCustomizacaoFarmaciaCompletedEventHandler ActualizarCustomizacaoFarmaciaCompleted;
        
        /// <remarks/>
        public event ActualizarBloqueiosCompletedEventHandler ActualizarBloqueiosCompleted;
        
        /// <remarks/>
        public event ObterBloqueioActivoPrescricaoCompletedEventHandler ObterBloqueioActivoPrescricaoCompleted;
        
        /// <remarks/>
        public event ObterHistoricoAcoesAlteracoesTerapeuticasCompletedEventHandler ObterHistoricoAcoesAlteracoesTerapeuticasCompleted;
        
        /// <remarks/>
        public event ObterHistoricoCaracterizacoesCompletedEventHandler ObterHistoricoCaracterizacoesCompleted;
        
        /// <remarks/>
        public event ObterAlteracoesTerapeuticasCompletedEventHandler ObterAlteracoesTerapeuticasCompleted;
        
        /// <remarks/>
        public event ActualizaHistoricoAcoesAlteracoesTerapeuticasCompletedEventHandler ActualizaHistoricoAcoesAlteracoesTerapeuticasCompleted;
        
        /// <remarks/>
        public event ObterBloqueiosUtenteCompletedEventHandler ObterBloqueiosUtenteCompleted;
        
        /// <remarks/>
        public event ObterBloqueiosArmazemCompletedEventHandler ObterBloqueiosArmazemCompleted;
        
        /// <remarks/>
        public event ObterMapaBloqueiosCompletedEventHandler ObterMapaBloqueiosCompleted;
        
        /// <remarks/>
        public event ObterHistoricoConsumoEnfermagemCompletedEventHandler ObterHistoricoConsumoEnfermagemCompleted;
        
        /// <remarks/>
        public event DevolveAcoesAlteracaoTerapeuticaCompletedEventHandler DevolveAcoesAlteracaoTerapeuticaCompleted;
        
        /// <remarks/>
        public event ActualizarSuspensoesCompletedEventHandler ActualizarSuspensoesCompleted;
        
        /// <remarks/>
        public event ObterSuspensoesUtenteCompletedEventHandler ObterSuspensoesUtenteCompleted;
        
        /// <remarks/>
        public event ObterSuspensoesCompletedEventHandler ObterSuspensoesCompleted;
        
        /// <remarks/>
        public event ObterSuspensoesPrescricoesCompletedEventHandler ObterSuspensoesPrescricoesCompleted;
        
        /// <remarks/>
        public event LibertaCativosTerapeuticaCompletedEventHandler LibertaCativosTerapeuticaCompleted;
        
        /// <remarks/>
        public event ObterCativacoesInvalidasCompletedEventHandler ObterCativacoesInvalidasCompleted;
        
        /// <remarks/>
        public event ExistemConsumosCativosCompletedEventHandler ExistemConsumosCativosCompleted;
        
        /// <remarks/>
        public event PreparaConsumosCompletedEventHandler PreparaConsumosCompleted;
        
        /// <remarks/>
        public event ActualizarProdutosConsumosEnfermagemCompletedEventHandler ActualizarProdutosConsumosEnfermagemCompleted;
        
        /// <remarks/>
        public event SetDSUnidadesProdutoCompletedEventHandler SetDSUnidadesProdutoCompleted;
        
        /// <remarks/>
        public event GetInventarioATCompletedEventHandler GetInventarioATCompleted;
        
        /// <remarks/>
        public event ObterArmazemProdutoCompletedEventHandler ObterArmazemProdutoCompleted;
        
        /// <remarks/>
        public event CheckProductHasSubProductsCompletedEventHandler CheckProductHasSubProductsCompleted;
        
        /// <remarks/>
        public event ObterSeriesDocumentosArmazensCompletedEventHandler ObterSeriesDocumentosArmazensCompleted;
        
        /// <remarks/>
        public event ObterSeriesDocumentosPorArmazemCompletedEventHandler ObterSeriesDocumentosPorArmazemCompleted;
        
        /// <remarks/>
        public event ObterSerieTipoDocumentoPorArmazemCompletedEventHandler ObterSerieTipoDocumentoPorArmazemCompleted;
        
        /// <remarks/>
        public event ObterStockDisponivelProdutoCompletedEventHandler ObterStockDisponivelProdutoCompleted;
        
        /// <remarks/>
        public event ObterInventarioProdutosArmazensCompletedEventHandler ObterInventarioProdutosArmazensCompleted;
        
        /// <remarks/>
        public event ObterDSFornecedoresProdutosPrecosCompletedEventHandler ObterDSFornecedoresProdutosPrecosCompleted;
        
        /// <remarks/>
        public event ActualizarDSFornecedoresProdutosPrecosCompletedEventHandler ActualizarDSFornecedoresProdutosPrecosCompleted;
        
        /// <remarks/>
        public event DevolveStockProdutoSAPMMCompletedEventHandler DevolveStockProdutoSAPMMCompleted;
        
        /// <remarks/>
        public event ActualizaStockProdutoSAPMMCompletedEventHandler ActualizaStockProdutoSAPMMCompleted;
        
        /// <remarks/>
        public event ObterArmazemDefeitoCompletedEventHandler ObterArmazemDefeitoCompleted;
        
        /// <remarks/>
        public event ObterArmazemUtenteInternadoCompletedEventHandler ObterArmazemUtenteInternadoCompleted;
        
        /// <remarks/>
        public event ExisteStockArmazemInternamentoAtualUtenteCompletedEventHandler ExisteStockArmazemInternamentoAtualUtenteCompleted;
        
        /// <remarks/>
        public event TransfereStockInternamentoUtenteArmazemCompletedEventHandler TransfereStockInternamentoUtenteArmazemCompleted;
        
        /// <remarks/>
        public event TransfereStockEntreArmazensInternamentoUtenteCompletedEventHandler TransfereStockEntreArmazensInternamentoUtenteCompleted;
        
        /// <remarks/>
        public event TransfereStockInternamentoUtenteCompletedEventHandler TransfereStockInternamentoUtenteCompleted;
        
        /// <remarks/>
        public event TransfereStockInternamentoLocalizacaoUtenteCompletedEventHandler TransfereStockInternamentoLocalizacaoUtenteCompleted;
        
        /// <remarks/>
        public event PermutaStockInternamentoUtentesCompletedEventHandler PermutaStockInternamentoUtentesCompleted;
        
        /// <remarks/>
        public event PermutaStockInternamentoLocalizacoesUtentesCompletedEventHandler PermutaStockInternamentoLocalizacoesUtentesCompleted;
        
        /// <remarks/>
        public event RegistaEntregaProdutosStockInternamentoUtenteCompletedEventHandler RegistaEntregaProdutosStockInternamentoUtenteCompleted;
        
        /// <remarks/>
        public event ObterArmazemLocalCompletedEventHandler ObterArmazemLocalCompleted;
        
        /// <remarks/>
        public event ObterArmazemDefeitoAreaInternamentoCompletedEventHandler ObterArmazemDefeitoAreaInternamentoCompleted;
    }
}
