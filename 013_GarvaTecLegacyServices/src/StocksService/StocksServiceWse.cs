using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GarvaTec.Network.Wse.Client;
using Microsoft.Web.Services3;

// Este código fonte foi gerado automaticamente pelo Microsoft.VSDesigner, Versão 4.8.4084.0.

#pragma warning disable 1591

namespace GarvaTec.LegacyServices.StocksService {
    using GarvaTec.LegacyServices.StocksService;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="StocksServiceSoap", Namespace="http://www.garvatec.net/stocks/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class StocksServiceWse : ThreadSafeWebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback GetProductStockInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductCurrentStockWarehouseOperationCompleted;
        
        private System.Threading.SendOrPostCallback AllowsMovementsWithoutStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubProductsByProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback PermiteConsumoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductsBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllProductsBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistarMovimentosProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterProdutosStockArmazemOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistaTransferenciaProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterProdutosComTaxaIvaDiferenteDoMovimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterLocalRealizacaoConsumosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDescricaoPrescricaoInternaOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvalidarPrescricaoInternaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarPrescricaoInternaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDescricaoInvalidacaoPrescricaoInternaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizaRecaracterizacaoPorInternamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaAtualizaStockConsumosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarStockConsumosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaConsumosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfiguracaoStocksAtributosOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaBloqueioMovimentoStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientsWithPrescriptionToAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientPrescriptionToAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHistoricPrescriptionToAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientDrugValidationProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePatientOncologyProtocolTreatmentDrugGroupProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePatientDrugValidationProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePatientDrugValidationProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientDrugValidationProductsToConsumeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsumePatientDrugValidationProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UndoPatientDrugProductValidationConsumptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSPedidosCotacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDSPedidosCotacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalculaNumeroSubProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAtributosFornecedorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetValoresProdutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveExistenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterConsumoMedioProdutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPreparacaoPorMedicamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateContinuosDrugMapOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemMapaAlteracoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemMapaDistribuicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllDrugDistributionMapsByAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDrugMapPeriodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDrugPeriodOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDrugPeriodOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDrugMapPeriodOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriaNovoMapaDistribuicaoMedicamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateDrugMapOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriaNovoMapaAlteracaoMedicamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterUtentesPreparacaoPorAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPacksArmazemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPrescricaoParaValidacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterUtentesCaracterizacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterQuantidadePrescritaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterPreparacaoTerapeuticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDuplicadosTerapeuticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterMotivosDuplicacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DuplicaMedicacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CaracterizarTerapeuticaAutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CaracterizarTerapeuticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterCustomizacaoFarmaciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarCustomizacaoFarmaciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarBloqueiosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterBloqueioActivoPrescricaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterHistoricoAcoesAlteracoesTerapeuticasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterHistoricoCaracterizacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterAlteracoesTerapeuticasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaHistoricoAcoesAlteracoesTerapeuticasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterBloqueiosUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterBloqueiosArmazemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterMapaBloqueiosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterHistoricoConsumoEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveAcoesAlteracaoTerapeuticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarSuspensoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterSuspensoesUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterSuspensoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterSuspensoesPrescricoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback LibertaCativosTerapeuticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterCativacoesInvalidasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistemConsumosCativosOperationCompleted;
        
        private System.Threading.SendOrPostCallback PreparaConsumosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarProdutosConsumosEnfermagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDSUnidadesProdutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInventarioATOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterArmazemProdutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckProductHasSubProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterSeriesDocumentosArmazensOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterSeriesDocumentosPorArmazemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterSerieTipoDocumentoPorArmazemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterStockDisponivelProdutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterInventarioProdutosArmazensOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSFornecedoresProdutosPrecosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSFornecedoresProdutosPrecosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveStockProdutoSAPMMOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaStockProdutoSAPMMOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterArmazemDefeitoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterArmazemUtenteInternadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExisteStockArmazemInternamentoAtualUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransfereStockInternamentoUtenteArmazemOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransfereStockEntreArmazensInternamentoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransfereStockInternamentoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransfereStockInternamentoLocalizacaoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback PermutaStockInternamentoUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback PermutaStockInternamentoLocalizacoesUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistaEntregaProdutosStockInternamentoUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterArmazemLocalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterArmazemDefeitoAreaInternamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSReceituarioInternoPorAviarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSReceituarioInternoAviadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSReceitaInternaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaReceituarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterArmazensDisponiveisProdutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterArmazensDisponiveisUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaConsumoActoClinicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterLoteDefeitoCaracterizacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterLoteDefeitoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IniciaPreparacaoTerapeuticaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterConsumosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveProdutosRegistarConsumosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveProdutosFamiliaRegistarConsumosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterCativacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterListaCativacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback LibertaCativosEncomendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback EliminaExistentesCativaProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaCativacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CativaProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DescativaProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GerarNotificacoesStocksOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSNotificacoesStocksOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterContagemNotificacoesStocksOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSNotificacoesStocksOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAlertasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAlertasProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAlertasArmazensAcessiveisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarAlertasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaInventarioGeraHistoricoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSInventarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarStocksProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemProdutosSimilaresOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemFornecimentoLotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemFornecimentoProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemHistoricoFornecimentoProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemHistoricoFornecimentoLotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaFornecimentoProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaFornecimentoLotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarTodosStocksProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveArmazensUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSInventarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSAlertasBlocosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSInventarioBlocosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSMovimentosProdutosBlocosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSInventarioArmazemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSInventarioArmazemPorProdutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSNotasEncomendasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSNotasEncomendasEmitidasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSNotasEncomendasRecebidasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSNotasEncomendasPendentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterEncomendasNaoProcessadasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSDetalhesNotasEncomendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriaNovaNotaEncomendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveAlertasStocksOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSNotasEncomendaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSHistoricoInventariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSLotesProdutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterLotesProdutoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterLotesProdutoDispositivoMedicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterDSHistoricoInventariosComDetalhesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaInventarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDetalhesDSHistoricoInventariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarDSMovimentosProdutosOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistarConsumoProdutosOperationCompleted;

        private System.Threading.SendOrPostCallback ObterReservasProdutosOperationCompleted;

        private System.Threading.SendOrPostCallback ObterDSMovimentosProdutosTodosArmazensOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObterArmazensOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public StocksServiceWse() {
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
        
        public event GetProductStockInformationCompletedEventHandler GetProductStockInformationCompleted;
        
        public event GetProductCurrentStockWarehouseCompletedEventHandler GetProductCurrentStockWarehouseCompleted;
        
        public event AllowsMovementsWithoutStockCompletedEventHandler AllowsMovementsWithoutStockCompleted;
        
        public event GetSubProductsByProductCompletedEventHandler GetSubProductsByProductCompleted;
        
        public event PermiteConsumoCompletedEventHandler PermiteConsumoCompleted;
        
        public event GetProductsBasicInfoCompletedEventHandler GetProductsBasicInfoCompleted;
        
        public event GetAllProductsBasicInfoCompletedEventHandler GetAllProductsBasicInfoCompleted;
        
        public event RegistarMovimentosProdutosCompletedEventHandler RegistarMovimentosProdutosCompleted;
        
        public event ObterProdutosStockArmazemCompletedEventHandler ObterProdutosStockArmazemCompleted;
        
        public event RegistaTransferenciaProdutosCompletedEventHandler RegistaTransferenciaProdutosCompleted;
        
        public event ObterProdutosComTaxaIvaDiferenteDoMovimentoCompletedEventHandler ObterProdutosComTaxaIvaDiferenteDoMovimentoCompleted;
        
        public event ObterLocalRealizacaoConsumosCompletedEventHandler ObterLocalRealizacaoConsumosCompleted;
        
        public event ObterDescricaoPrescricaoInternaCompletedEventHandler ObterDescricaoPrescricaoInternaCompleted;
        
        public event InvalidarPrescricaoInternaCompletedEventHandler InvalidarPrescricaoInternaCompleted;
        
        public event ValidarPrescricaoInternaCompletedEventHandler ValidarPrescricaoInternaCompleted;
        
        public event ObterDescricaoInvalidacaoPrescricaoInternaCompletedEventHandler ObterDescricaoInvalidacaoPrescricaoInternaCompleted;
        
        public event AtualizaRecaracterizacaoPorInternamentoCompletedEventHandler AtualizaRecaracterizacaoPorInternamentoCompleted;
        
        public event ValidaAtualizaStockConsumosCompletedEventHandler ValidaAtualizaStockConsumosCompleted;
        
        public event ActualizarStockConsumosCompletedEventHandler ActualizarStockConsumosCompleted;
        
        public event ValidaConsumosCompletedEventHandler ValidaConsumosCompleted;
        
        public event GetConfiguracaoStocksAtributosCompletedEventHandler GetConfiguracaoStocksAtributosCompleted;
        
        public event VerificaBloqueioMovimentoStockCompletedEventHandler VerificaBloqueioMovimentoStockCompleted;
        
        public event GetPatientsWithPrescriptionToAuthorizationCompletedEventHandler GetPatientsWithPrescriptionToAuthorizationCompleted;
        
        public event GetPatientPrescriptionToAuthorizationCompletedEventHandler GetPatientPrescriptionToAuthorizationCompleted;
        
        public event GetHistoricPrescriptionToAuthorizationCompletedEventHandler GetHistoricPrescriptionToAuthorizationCompleted;
        
        public event GetPatientDrugValidationProductsCompletedEventHandler GetPatientDrugValidationProductsCompleted;
        
        public event SavePatientOncologyProtocolTreatmentDrugGroupProductsCompletedEventHandler SavePatientOncologyProtocolTreatmentDrugGroupProductsCompleted;
        
        public event SavePatientDrugValidationProductsCompletedEventHandler SavePatientDrugValidationProductsCompleted;
        
        public event DeletePatientDrugValidationProductsCompletedEventHandler DeletePatientDrugValidationProductsCompleted;
        
        public event GetPatientDrugValidationProductsToConsumeCompletedEventHandler GetPatientDrugValidationProductsToConsumeCompleted;
        
        public event ConsumePatientDrugValidationProductsCompletedEventHandler ConsumePatientDrugValidationProductsCompleted;
        
        public event UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompletedEventHandler UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompleted;
        
        public event UndoPatientDrugProductValidationConsumptionsCompletedEventHandler UndoPatientDrugProductValidationConsumptionsCompleted;
        
        public event ActualizarDSPedidosCotacaoCompletedEventHandler ActualizarDSPedidosCotacaoCompleted;
        
        public event GetDSPedidosCotacaoCompletedEventHandler GetDSPedidosCotacaoCompleted;
        
        public event CalculaNumeroSubProdutosCompletedEventHandler CalculaNumeroSubProdutosCompleted;
        
        public event GetAtributosFornecedorCompletedEventHandler GetAtributosFornecedorCompleted;
        
        public event GetValoresProdutoCompletedEventHandler GetValoresProdutoCompleted;
        
        public event DevolveExistenciasCompletedEventHandler DevolveExistenciasCompleted;
        
        public event ObterConsumoMedioProdutoCompletedEventHandler ObterConsumoMedioProdutoCompleted;
        
        public event ObterPreparacaoPorMedicamentoCompletedEventHandler ObterPreparacaoPorMedicamentoCompleted;
        
        public event ValidateContinuosDrugMapCompletedEventHandler ValidateContinuosDrugMapCompleted;
        
        public event ObtemMapaAlteracoesCompletedEventHandler ObtemMapaAlteracoesCompleted;
        
        public event ObtemMapaDistribuicaoCompletedEventHandler ObtemMapaDistribuicaoCompleted;
        
        public event GetAllDrugDistributionMapsByAreaCompletedEventHandler GetAllDrugDistributionMapsByAreaCompleted;
        
        public event GetDrugMapPeriodsCompletedEventHandler GetDrugMapPeriodsCompleted;
        
        public event AddDrugPeriodCompletedEventHandler AddDrugPeriodCompleted;
        
        public event UpdateDrugPeriodCompletedEventHandler UpdateDrugPeriodCompleted;
        
        public event DeleteDrugMapPeriodCompletedEventHandler DeleteDrugMapPeriodCompleted;
        
        public event CriaNovoMapaDistribuicaoMedicamentosCompletedEventHandler CriaNovoMapaDistribuicaoMedicamentosCompleted;
        
        public event ValidateDrugMapCompletedEventHandler ValidateDrugMapCompleted;
        
        public event CriaNovoMapaAlteracaoMedicamentosCompletedEventHandler CriaNovoMapaAlteracaoMedicamentosCompleted;
        
        public event ObterUtentesPreparacaoPorAreaCompletedEventHandler ObterUtentesPreparacaoPorAreaCompleted;
        
        public event ObterPacksArmazemCompletedEventHandler ObterPacksArmazemCompleted;
        
        public event ObterPrescricaoParaValidacaoCompletedEventHandler ObterPrescricaoParaValidacaoCompleted;
        
        public event ObterUtentesCaracterizacaoCompletedEventHandler ObterUtentesCaracterizacaoCompleted;
        
        public event ObterQuantidadePrescritaCompletedEventHandler ObterQuantidadePrescritaCompleted;
        
        public event ObterPreparacaoTerapeuticaCompletedEventHandler ObterPreparacaoTerapeuticaCompleted;
        
        public event ObterDuplicadosTerapeuticaCompletedEventHandler ObterDuplicadosTerapeuticaCompleted;
        
        public event ObterMotivosDuplicacaoCompletedEventHandler ObterMotivosDuplicacaoCompleted;
        
        public event DuplicaMedicacaoCompletedEventHandler DuplicaMedicacaoCompleted;
        
        public event CaracterizarTerapeuticaAutoCompletedEventHandler CaracterizarTerapeuticaAutoCompleted;
        
        public event CaracterizarTerapeuticaCompletedEventHandler CaracterizarTerapeuticaCompleted;
        
        public event ObterCustomizacaoFarmaciaCompletedEventHandler ObterCustomizacaoFarmaciaCompleted;
        
        public event ActualizarCustomizacaoFarmaciaCompletedEventHandler ActualizarCustomizacaoFarmaciaCompleted;
        
        public event ActualizarBloqueiosCompletedEventHandler ActualizarBloqueiosCompleted;
        
        public event ObterBloqueioActivoPrescricaoCompletedEventHandler ObterBloqueioActivoPrescricaoCompleted;
        
        public event ObterHistoricoAcoesAlteracoesTerapeuticasCompletedEventHandler ObterHistoricoAcoesAlteracoesTerapeuticasCompleted;
        
        public event ObterHistoricoCaracterizacoesCompletedEventHandler ObterHistoricoCaracterizacoesCompleted;
        
        public event ObterAlteracoesTerapeuticasCompletedEventHandler ObterAlteracoesTerapeuticasCompleted;
        
        public event ActualizaHistoricoAcoesAlteracoesTerapeuticasCompletedEventHandler ActualizaHistoricoAcoesAlteracoesTerapeuticasCompleted;
        
        public event ObterBloqueiosUtenteCompletedEventHandler ObterBloqueiosUtenteCompleted;
        
        public event ObterBloqueiosArmazemCompletedEventHandler ObterBloqueiosArmazemCompleted;
        
        public event ObterMapaBloqueiosCompletedEventHandler ObterMapaBloqueiosCompleted;
        
        public event ObterHistoricoConsumoEnfermagemCompletedEventHandler ObterHistoricoConsumoEnfermagemCompleted;
        
        public event DevolveAcoesAlteracaoTerapeuticaCompletedEventHandler DevolveAcoesAlteracaoTerapeuticaCompleted;
        
        public event ActualizarSuspensoesCompletedEventHandler ActualizarSuspensoesCompleted;
        
        public event ObterSuspensoesUtenteCompletedEventHandler ObterSuspensoesUtenteCompleted;
        
        public event ObterSuspensoesCompletedEventHandler ObterSuspensoesCompleted;
        
        public event ObterSuspensoesPrescricoesCompletedEventHandler ObterSuspensoesPrescricoesCompleted;
        
        public event LibertaCativosTerapeuticaCompletedEventHandler LibertaCativosTerapeuticaCompleted;
        
        public event ObterCativacoesInvalidasCompletedEventHandler ObterCativacoesInvalidasCompleted;
        
        public event ExistemConsumosCativosCompletedEventHandler ExistemConsumosCativosCompleted;
        
        public event PreparaConsumosCompletedEventHandler PreparaConsumosCompleted;
        
        public event ActualizarProdutosConsumosEnfermagemCompletedEventHandler ActualizarProdutosConsumosEnfermagemCompleted;
        
        public event SetDSUnidadesProdutoCompletedEventHandler SetDSUnidadesProdutoCompleted;
        
        public event GetInventarioATCompletedEventHandler GetInventarioATCompleted;
        
        public event ObterArmazemProdutoCompletedEventHandler ObterArmazemProdutoCompleted;
        
        public event CheckProductHasSubProductsCompletedEventHandler CheckProductHasSubProductsCompleted;
        
        public event ObterSeriesDocumentosArmazensCompletedEventHandler ObterSeriesDocumentosArmazensCompleted;
        
        public event ObterSeriesDocumentosPorArmazemCompletedEventHandler ObterSeriesDocumentosPorArmazemCompleted;
        
        public event ObterSerieTipoDocumentoPorArmazemCompletedEventHandler ObterSerieTipoDocumentoPorArmazemCompleted;
        
        public event ObterStockDisponivelProdutoCompletedEventHandler ObterStockDisponivelProdutoCompleted;
        
        public event ObterInventarioProdutosArmazensCompletedEventHandler ObterInventarioProdutosArmazensCompleted;
        
        public event ObterDSFornecedoresProdutosPrecosCompletedEventHandler ObterDSFornecedoresProdutosPrecosCompleted;
        
        public event ActualizarDSFornecedoresProdutosPrecosCompletedEventHandler ActualizarDSFornecedoresProdutosPrecosCompleted;
        
        public event DevolveStockProdutoSAPMMCompletedEventHandler DevolveStockProdutoSAPMMCompleted;
        
        public event ActualizaStockProdutoSAPMMCompletedEventHandler ActualizaStockProdutoSAPMMCompleted;
        
        public event ObterArmazemDefeitoCompletedEventHandler ObterArmazemDefeitoCompleted;
        
        public event ObterArmazemUtenteInternadoCompletedEventHandler ObterArmazemUtenteInternadoCompleted;
        
        public event ExisteStockArmazemInternamentoAtualUtenteCompletedEventHandler ExisteStockArmazemInternamentoAtualUtenteCompleted;
        
        public event TransfereStockInternamentoUtenteArmazemCompletedEventHandler TransfereStockInternamentoUtenteArmazemCompleted;
        
        public event TransfereStockEntreArmazensInternamentoUtenteCompletedEventHandler TransfereStockEntreArmazensInternamentoUtenteCompleted;
        
        public event TransfereStockInternamentoUtenteCompletedEventHandler TransfereStockInternamentoUtenteCompleted;
        
        public event TransfereStockInternamentoLocalizacaoUtenteCompletedEventHandler TransfereStockInternamentoLocalizacaoUtenteCompleted;
        
        public event PermutaStockInternamentoUtentesCompletedEventHandler PermutaStockInternamentoUtentesCompleted;
        
        public event PermutaStockInternamentoLocalizacoesUtentesCompletedEventHandler PermutaStockInternamentoLocalizacoesUtentesCompleted;
        
        public event RegistaEntregaProdutosStockInternamentoUtenteCompletedEventHandler RegistaEntregaProdutosStockInternamentoUtenteCompleted;
        
        public event ObterArmazemLocalCompletedEventHandler ObterArmazemLocalCompleted;
    }
}

#pragma warning restore 1591
