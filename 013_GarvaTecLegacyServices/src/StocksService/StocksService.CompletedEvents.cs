// wsdl.exe-style completed-event handlers and event args that the StocksServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.StocksService
{
    /// <summary>
    /// Handlers get ActualizaCativacoesCompletedEventArgs and should check Error and Cancelled
    /// before reading Result, because the getter throws in either case.
    /// </summary>
    public delegate void ActualizaCativacoesCompletedEventHandler(object sender, ActualizaCativacoesCompletedEventArgs e);
    /// <summary>
    /// Paired with the lots args, whose Result hands back the DSFornecimentoLotes in results[0].
    /// </summary>
    public delegate void ActualizaFornecimentoLotesCompletedEventHandler(object sender, ActualizaFornecimentoLotesCompletedEventArgs e);
    /// <summary>
    /// A method whose second parameter is the lots args type cannot bind to this delegate, but one
    /// taking AsyncCompletedEventArgs can bind to any delegate in this file.
    /// </summary>
    public delegate void ActualizaFornecimentoProdutosCompletedEventHandler(object sender, ActualizaFornecimentoProdutosCompletedEventArgs e);
    /// <summary>
    /// Takes the base AsyncCompletedEventArgs, so handlers get no Result, only Error, Cancelled and
    /// UserState.
    /// </summary>
    public delegate void ActualizaHistoricoAcoesAlteracoesTerapeuticasCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Untyped as well: a handler learns that the call succeeded only when Error is null and
    /// Cancelled is false.
    /// </summary>
    public delegate void ActualizaInventarioCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Another completion that reports no value to its handlers.
    /// </summary>
    public delegate void ActualizaInventarioGeraHistoricoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args expose a bool Result unboxed from results[0].
    /// </summary>
    public delegate void ActualizaReceituarioCompletedEventHandler(object sender, ActualizaReceituarioCompletedEventArgs e);
    /// <summary>
    /// Typed args whose Result is a bool.
    /// </summary>
    public delegate void ActualizaStockProdutoSAPMMCompletedEventHandler(object sender, ActualizaStockProdutoSAPMMCompletedEventArgs e);
    /// <summary>
    /// Base args only; no result value reaches the handler.
    /// </summary>
    public delegate void ActualizarAlertasCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSBloqueios through Result.
    /// </summary>
    public delegate void ActualizarBloqueiosCompletedEventHandler(object sender, ActualizarBloqueiosCompletedEventArgs e);
    /// <summary>
    /// Base args only; the handler sees just the outcome flags and UserState.
    /// </summary>
    public delegate void ActualizarCustomizacaoFarmaciaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Like the other untyped handlers, this gets no data back from the call.
    /// </summary>
    public delegate void ActualizarDSDetalhesNotasEncomendaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Untyped completion; a null Error with Cancelled false is the only sign of success.
    /// </summary>
    public delegate void ActualizarDSFornecedoresProdutosPrecosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ActualizarDSInventarioCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only; no Result member exists to read.
    /// </summary>
    public delegate void ActualizarDSLotesProdutoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Untyped completion, like its neighbours.
    /// </summary>
    public delegate void ActualizarDSMovimentosProdutosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ActualizarDSNotasEncomendaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only; UserState is the one value a caller can pass through to this handler.
    /// </summary>
    public delegate void ActualizarDSNotificacoesStocksCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Untyped completion.
    /// </summary>
    public delegate void ActualizarDSPedidosCotacaoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ActualizarDetalhesDSHistoricoInventariosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Typed args whose Result is a bool.
    /// </summary>
    public delegate void ActualizarLogCompletedEventHandler(object sender, ActualizarLogCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ActualizarProdutosConsumosEnfermagemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a ValidaConsumoResultado, the same result type that the ValidaConsumos and
    /// ValidaAtualizaStockConsumos args use.
    /// </summary>
    public delegate void ActualizarStockConsumosCompletedEventHandler(object sender, ActualizarStockConsumosCompletedEventArgs e);
    /// <summary>
    /// Its args return an int.
    /// </summary>
    public delegate void ActualizarStocksProdutosCompletedEventHandler(object sender, ActualizarStocksProdutosCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ActualizarSuspensoesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return an int, like the single-product update above it.
    /// </summary>
    public delegate void ActualizarTodosStocksProdutosCompletedEventHandler(object sender, ActualizarTodosStocksProdutosCompletedEventArgs e);
    /// <summary>
    /// Its args return an int from results[0].
    /// </summary>
    public delegate void AddDrugPeriodCompletedEventHandler(object sender, AddDrugPeriodCompletedEventArgs e);
    /// <summary>
    /// Its args declare Result as System.Boolean, which is the same type as bool.
    /// </summary>
    public delegate void AllowsMovementsWithoutStockCompletedEventHandler(object sender, AllowsMovementsWithoutStockCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void ApagaConsumoActoClinicoCompletedEventHandler(object sender, ApagaConsumoActoClinicoCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void AtualizaRecaracterizacaoPorInternamentoCompletedEventHandler(object sender, AtualizaRecaracterizacaoPorInternamentoCompletedEventArgs e);
    /// <summary>
    /// Its args return an int.
    /// </summary>
    public delegate void CalculaNumeroSubProdutosCompletedEventHandler(object sender, CalculaNumeroSubProdutosCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void CaracterizarTerapeuticaCompletedEventHandler(object sender, CaracterizarTerapeuticaCompletedEventArgs e);
    /// <summary>
    /// The automatic variant has its own args type, also with a bool Result.
    /// </summary>
    public delegate void CaracterizarTerapeuticaAutoCompletedEventHandler(object sender, CaracterizarTerapeuticaAutoCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void CativaProdutosCompletedEventHandler(object sender, CativaProdutosCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void CheckProductHasSubProductsCompletedEventHandler(object sender, CheckProductHasSubProductsCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void ConsumePatientDrugValidationProductsCompletedEventHandler(object sender, ConsumePatientDrugValidationProductsCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void CriaNovaNotaEncomendaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a DrugDistributionMapReturn.
    /// </summary>
    public delegate void CriaNovoMapaAlteracaoMedicamentosCompletedEventHandler(object sender, CriaNovoMapaAlteracaoMedicamentosCompletedEventArgs e);
    /// <summary>
    /// Same result type as the alteration-map delegate above, but a separate args class.
    /// </summary>
    public delegate void CriaNovoMapaDistribuicaoMedicamentosCompletedEventHandler(object sender, CriaNovoMapaDistribuicaoMedicamentosCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void DeleteDrugMapPeriodCompletedEventHandler(object sender, DeleteDrugMapPeriodCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void DeletePatientDrugValidationProductsCompletedEventHandler(object sender, DeletePatientDrugValidationProductsCompletedEventArgs e);
    /// <summary>
    /// Base args only, unlike CativaProdutos, whose args carry a bool.
    /// </summary>
    public delegate void DescativaProdutosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void DevolveAcoesAlteracaoTerapeuticaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSAcessosArmazens.
    /// </summary>
    public delegate void DevolveArmazensUtilizadorCompletedEventHandler(object sender, DevolveArmazensUtilizadorCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSExistencias.
    /// </summary>
    public delegate void DevolveExistenciasCompletedEventHandler(object sender, DevolveExistenciasCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSRegistarConsumos.
    /// </summary>
    public delegate void DevolveProdutosFamiliaRegistarConsumosCompletedEventHandler(object sender, DevolveProdutosFamiliaRegistarConsumosCompletedEventArgs e);
    /// <summary>
    /// Same DSRegistarConsumos result as the family variant above, but through its own args class.
    /// </summary>
    public delegate void DevolveProdutosRegistarConsumosCompletedEventHandler(object sender, DevolveProdutosRegistarConsumosCompletedEventArgs e);
    /// <summary>
    /// Its args return a long.
    /// </summary>
    public delegate void DevolveStockProdutoSAPMMCompletedEventHandler(object sender, DevolveStockProdutoSAPMMCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void DuplicaMedicacaoCompletedEventHandler(object sender, DuplicaMedicacaoCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void EliminaExistentesCativaProdutosCompletedEventHandler(object sender, EliminaExistentesCativaProdutosCompletedEventArgs e);
    /// <summary>
    /// Its args expose two values: a bool Result and a pkArmazemCama Guid.
    /// </summary>
    public delegate void ExisteStockArmazemInternamentoAtualUtenteCompletedEventHandler(object sender, ExisteStockArmazemInternamentoAtualUtenteCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ExistemConsumosCativosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void GerarNotificacoesStocksCompletedEventHandler(object sender, GerarNotificacoesStocksCompletedEventArgs e);
    /// <summary>
    /// Its args return a DrugDistributionMap array.
    /// </summary>
    public delegate void GetAllDrugDistributionMapsByAreaCompletedEventHandler(object sender, GetAllDrugDistributionMapsByAreaCompletedEventArgs e);
    /// <summary>
    /// Its args return a ProductBasicInfo array.
    /// </summary>
    public delegate void GetAllProductsBasicInfoCompletedEventHandler(object sender, GetAllProductsBasicInfoCompletedEventArgs e);
    /// <summary>
    /// Its args return a plain DataTable.
    /// </summary>
    public delegate void GetAtributosFornecedorCompletedEventHandler(object sender, GetAtributosFornecedorCompletedEventArgs e);
    /// <summary>
    /// Its args return a ConfiguracaoStocksAtributos.
    /// </summary>
    public delegate void GetConfiguracaoStocksAtributosCompletedEventHandler(object sender, GetConfiguracaoStocksAtributosCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSPedidosCotacoes.
    /// </summary>
    public delegate void GetDSPedidosCotacaoCompletedEventHandler(object sender, GetDSPedidosCotacaoCompletedEventArgs e);
    /// <summary>
    /// Its args return a DrugDistributionMapPeriod array.
    /// </summary>
    public delegate void GetDrugMapPeriodsCompletedEventHandler(object sender, GetDrugMapPeriodsCompletedEventArgs e);
    /// <summary>
    /// Its args return a PatientAuthorizationHistory array.
    /// </summary>
    public delegate void GetHistoricPrescriptionToAuthorizationCompletedEventHandler(object sender, GetHistoricPrescriptionToAuthorizationCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSGeracaoInventarioAT.
    /// </summary>
    public delegate void GetInventarioATCompletedEventHandler(object sender, GetInventarioATCompletedEventArgs e);
    /// <summary>
    /// Its args return a PatientDrugProductValidationDTO array.
    /// </summary>
    public delegate void GetPatientDrugValidationProductsCompletedEventHandler(object sender, GetPatientDrugValidationProductsCompletedEventArgs e);
    /// <summary>
    /// Same DTO array result as the delegate above, through a separate args class.
    /// </summary>
    public delegate void GetPatientDrugValidationProductsToConsumeCompletedEventHandler(object sender, GetPatientDrugValidationProductsToConsumeCompletedEventArgs e);
    /// <summary>
    /// Its args return a PrescriptionToAuthorize array.
    /// </summary>
    public delegate void GetPatientPrescriptionToAuthorizationCompletedEventHandler(object sender, GetPatientPrescriptionToAuthorizationCompletedEventArgs e);
    /// <summary>
    /// Its args return a PatientWithPrescriptionToAuthorization array.
    /// </summary>
    public delegate void GetPatientsWithPrescriptionToAuthorizationCompletedEventHandler(object sender, GetPatientsWithPrescriptionToAuthorizationCompletedEventArgs e);
    /// <summary>
    /// Its args return a decimal.
    /// </summary>
    public delegate void GetProductCurrentStockWarehouseCompletedEventHandler(object sender, GetProductCurrentStockWarehouseCompletedEventArgs e);
    /// <summary>
    /// Its args return a ProductStockInfo.
    /// </summary>
    public delegate void GetProductStockInformationCompletedEventHandler(object sender, GetProductStockInformationCompletedEventArgs e);
    /// <summary>
    /// Same ProductBasicInfo array result as GetAllProductsBasicInfo, through its own args class.
    /// </summary>
    public delegate void GetProductsBasicInfoCompletedEventHandler(object sender, GetProductsBasicInfoCompletedEventArgs e);
    /// <summary>
    /// Its args return an untyped DataSet.
    /// </summary>
    public delegate void GetSubProductsByProductCompletedEventHandler(object sender, GetSubProductsByProductCompletedEventArgs e);
    /// <summary>
    /// Its args return a DataTable.
    /// </summary>
    public delegate void GetValoresProdutoCompletedEventHandler(object sender, GetValoresProdutoCompletedEventArgs e);
    /// <summary>
    /// Its args return an IniciaPreparacaoTerapeuticaReturn.
    /// </summary>
    public delegate void IniciaPreparacaoTerapeuticaCompletedEventHandler(object sender, IniciaPreparacaoTerapeuticaCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void InvalidarPrescricaoInternaCompletedEventHandler(object sender, InvalidarPrescricaoInternaCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void LibertaCativosEncomendaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void LibertaCativosTerapeuticaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSFornecimentoLotes, the same type the update operation returns.
    /// </summary>
    public delegate void ObtemFornecimentoLotesCompletedEventHandler(object sender, ObtemFornecimentoLotesCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSFornecimentoProdutos.
    /// </summary>
    public delegate void ObtemFornecimentoProdutosCompletedEventHandler(object sender, ObtemFornecimentoProdutosCompletedEventArgs e);
    /// <summary>
    /// The history variant returns the same DSFornecimentoLotes type.
    /// </summary>
    public delegate void ObtemHistoricoFornecimentoLotesCompletedEventHandler(object sender, ObtemHistoricoFornecimentoLotesCompletedEventArgs e);
    /// <summary>
    /// The history variant returns the same DSFornecimentoProdutos type.
    /// </summary>
    public delegate void ObtemHistoricoFornecimentoProdutosCompletedEventHandler(object sender, ObtemHistoricoFornecimentoProdutosCompletedEventArgs e);
    /// <summary>
    /// Its args return a DrugDistributionMapReturn.
    /// </summary>
    public delegate void ObtemMapaAlteracoesCompletedEventHandler(object sender, ObtemMapaAlteracoesCompletedEventArgs e);
    /// <summary>
    /// Its args return a DrugDistributionMapReturn.
    /// </summary>
    public delegate void ObtemMapaDistribuicaoCompletedEventHandler(object sender, ObtemMapaDistribuicaoCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSProdutosSimilares.
    /// </summary>
    public delegate void ObtemProdutosSimilaresCompletedEventHandler(object sender, ObtemProdutosSimilaresCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterAlteracoesTerapeuticasCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a single LinhaInventario.
    /// </summary>
    public delegate void ObterArmazemDefeitoCompletedEventHandler(object sender, ObterArmazemDefeitoCompletedEventArgs e);
    /// <summary>
    /// Its args return a DsArmazem.
    /// </summary>
    public delegate void ObterArmazemDefeitoAreaInternamentoCompletedEventHandler(object sender, ObterArmazemDefeitoAreaInternamentoCompletedEventArgs e);
    /// <summary>
    /// Its args return a LinhaInventario array, not a single line as ObterArmazemDefeito does.
    /// </summary>
    public delegate void ObterArmazemLocalCompletedEventHandler(object sender, ObterArmazemLocalCompletedEventArgs e);
    /// <summary>
    /// Its args return an untyped DataSet.
    /// </summary>
    public delegate void ObterArmazemProdutoCompletedEventHandler(object sender, ObterArmazemProdutoCompletedEventArgs e);
    /// <summary>
    /// Its args return a LinhaInventario array.
    /// </summary>
    public delegate void ObterArmazemUtenteInternadoCompletedEventHandler(object sender, ObterArmazemUtenteInternadoCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterArmazensCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSArmazensDisponiveisProduto.
    /// </summary>
    public delegate void ObterArmazensDisponiveisProdutoCompletedEventHandler(object sender, ObterArmazensDisponiveisProdutoCompletedEventArgs e);
    /// <summary>
    /// Returns the same DSArmazensDisponiveisProduto type as the product variant.
    /// </summary>
    public delegate void ObterArmazensDisponiveisUtilizadorCompletedEventHandler(object sender, ObterArmazensDisponiveisUtilizadorCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSBloqueios.
    /// </summary>
    public delegate void ObterBloqueioActivoPrescricaoCompletedEventHandler(object sender, ObterBloqueioActivoPrescricaoCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterBloqueiosArmazemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterBloqueiosUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSCativacao.
    /// </summary>
    public delegate void ObterCativacoesCompletedEventHandler(object sender, ObterCativacoesCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterCativacoesInvalidasCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a double.
    /// </summary>
    public delegate void ObterConsumoMedioProdutoCompletedEventHandler(object sender, ObterConsumoMedioProdutoCompletedEventArgs e);
    /// <summary>
    /// Its args return a DataTable.
    /// </summary>
    public delegate void ObterConsumosCompletedEventHandler(object sender, ObterConsumosCompletedEventArgs e);
    /// <summary>
    /// Its args return an int.
    /// </summary>
    public delegate void ObterContagemNotificacoesStocksCompletedEventHandler(object sender, ObterContagemNotificacoesStocksCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSCustomizacao.
    /// </summary>
    public delegate void ObterCustomizacaoFarmaciaCompletedEventHandler(object sender, ObterCustomizacaoFarmaciaCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSAlertas.
    /// </summary>
    public delegate void ObterDSAlertasCompletedEventHandler(object sender, ObterDSAlertasCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSAlertas.
    /// </summary>
    public delegate void ObterDSAlertasArmazensAcessiveisCompletedEventHandler(object sender, ObterDSAlertasArmazensAcessiveisCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSAlertas plus a nextPage int.
    /// </summary>
    public delegate void ObterDSAlertasBlocosCompletedEventHandler(object sender, ObterDSAlertasBlocosCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSAlertas.
    /// </summary>
    public delegate void ObterDSAlertasProdutosCompletedEventHandler(object sender, ObterDSAlertasProdutosCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSFornecedoresProdutosPrecos.
    /// </summary>
    public delegate void ObterDSFornecedoresProdutosPrecosCompletedEventHandler(object sender, ObterDSFornecedoresProdutosPrecosCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterDSHistoricoInventariosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterDSHistoricoInventariosComDetalhesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSInventario.
    /// </summary>
    public delegate void ObterDSInventarioCompletedEventHandler(object sender, ObterDSInventarioCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSInventario.
    /// </summary>
    public delegate void ObterDSInventarioArmazemCompletedEventHandler(object sender, ObterDSInventarioArmazemCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSInventario.
    /// </summary>
    public delegate void ObterDSInventarioArmazemPorProdutoCompletedEventHandler(object sender, ObterDSInventarioArmazemPorProdutoCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSInventario plus a nextPage int.
    /// </summary>
    public delegate void ObterDSInventarioBlocosCompletedEventHandler(object sender, ObterDSInventarioBlocosCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSMovimentosProdutos plus a nextPage int.
    /// </summary>
    public delegate void ObterDSMovimentosProdutosBlocosCompletedEventHandler(object sender, ObterDSMovimentosProdutosBlocosCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterDSMovimentosProdutosTodosArmazensCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSNotasEncomendas.
    /// </summary>
    public delegate void ObterDSNotasEncomendasCompletedEventHandler(object sender, ObterDSNotasEncomendasCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSNotasEncomendas.
    /// </summary>
    public delegate void ObterDSNotasEncomendasEmitidasCompletedEventHandler(object sender, ObterDSNotasEncomendasEmitidasCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSNotasEncomendas.
    /// </summary>
    public delegate void ObterDSNotasEncomendasPendentesCompletedEventHandler(object sender, ObterDSNotasEncomendasPendentesCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSNotasEncomendas.
    /// </summary>
    public delegate void ObterDSNotasEncomendasRecebidasCompletedEventHandler(object sender, ObterDSNotasEncomendasRecebidasCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSNotificacoesStocks.
    /// </summary>
    public delegate void ObterDSNotificacoesStocksCompletedEventHandler(object sender, ObterDSNotificacoesStocksCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSReceituarioInterno.
    /// </summary>
    public delegate void ObterDSReceitaInternaCompletedEventHandler(object sender, ObterDSReceitaInternaCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSReceituarioInterno.
    /// </summary>
    public delegate void ObterDSReceituarioInternoAviadoCompletedEventHandler(object sender, ObterDSReceituarioInternoAviadoCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSReceituarioInterno.
    /// </summary>
    public delegate void ObterDSReceituarioInternoPorAviarCompletedEventHandler(object sender, ObterDSReceituarioInternoPorAviarCompletedEventArgs e);
    /// <summary>
    /// Its args return an InvalidacaoPrescricao.
    /// </summary>
    public delegate void ObterDescricaoInvalidacaoPrescricaoInternaCompletedEventHandler(object sender, ObterDescricaoInvalidacaoPrescricaoInternaCompletedEventArgs e);
    /// <summary>
    /// Its args return a Prescricao.
    /// </summary>
    public delegate void ObterDescricaoPrescricaoInternaCompletedEventHandler(object sender, ObterDescricaoPrescricaoInternaCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSDuplicacaoPreparacao.
    /// </summary>
    public delegate void ObterDuplicadosTerapeuticaCompletedEventHandler(object sender, ObterDuplicadosTerapeuticaCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSNotasEncomendas.
    /// </summary>
    public delegate void ObterEncomendasNaoProcessadasCompletedEventHandler(object sender, ObterEncomendasNaoProcessadasCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSHistoricoAcoesAlteracoesTerapeuticas.
    /// </summary>
    public delegate void ObterHistoricoAcoesAlteracoesTerapeuticasCompletedEventHandler(object sender, ObterHistoricoAcoesAlteracoesTerapeuticasCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterHistoricoCaracterizacoesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterHistoricoConsumoEnfermagemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSInventario.
    /// </summary>
    public delegate void ObterInventarioProdutosArmazensCompletedEventHandler(object sender, ObterInventarioProdutosArmazensCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSCativacao.
    /// </summary>
    public delegate void ObterListaCativacoesCompletedEventHandler(object sender, ObterListaCativacoesCompletedEventArgs e);
    /// <summary>
    /// Its args return a nullable Guid.
    /// </summary>
    public delegate void ObterLocalRealizacaoConsumosCompletedEventHandler(object sender, ObterLocalRealizacaoConsumosCompletedEventArgs e);
    /// <summary>
    /// Its args return a LoteDefeito.
    /// </summary>
    public delegate void ObterLoteDefeitoCompletedEventHandler(object sender, ObterLoteDefeitoCompletedEventArgs e);
    /// <summary>
    /// Its args return a LoteDefeito.
    /// </summary>
    public delegate void ObterLoteDefeitoCaracterizacaoCompletedEventHandler(object sender, ObterLoteDefeitoCaracterizacaoCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterLotesProdutoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterLotesProdutoDispositivoMedicoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterMapaBloqueiosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSMedicationDuplicationMotives.
    /// </summary>
    public delegate void ObterMotivosDuplicacaoCompletedEventHandler(object sender, ObterMotivosDuplicacaoCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSPacks.
    /// </summary>
    public delegate void ObterPacksArmazemCompletedEventHandler(object sender, ObterPacksArmazemCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSCaracterizacaoUtentes.
    /// </summary>
    public delegate void ObterPreparacaoPorMedicamentoCompletedEventHandler(object sender, ObterPreparacaoPorMedicamentoCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSCaracterizacaoUtentes.
    /// </summary>
    public delegate void ObterPreparacaoTerapeuticaCompletedEventHandler(object sender, ObterPreparacaoTerapeuticaCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSCaracterizacaoTerapeutica.
    /// </summary>
    public delegate void ObterPrescricaoParaValidacaoCompletedEventHandler(object sender, ObterPrescricaoParaValidacaoCompletedEventArgs e);
    /// <summary>
    /// Its args return a string array.
    /// </summary>
    public delegate void ObterProdutosComTaxaIvaDiferenteDoMovimentoCompletedEventHandler(object sender, ObterProdutosComTaxaIvaDiferenteDoMovimentoCompletedEventArgs e);
    /// <summary>
    /// Its args return a ProdutoStock array.
    /// </summary>
    public delegate void ObterProdutosStockArmazemCompletedEventHandler(object sender, ObterProdutosStockArmazemCompletedEventArgs e);
    /// <summary>
    /// Its args return a decimal.
    /// </summary>
    public delegate void ObterQuantidadePrescritaCompletedEventHandler(object sender, ObterQuantidadePrescritaCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterReservasProdutosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a DsSeriesDocumentosArmazens.
    /// </summary>
    public delegate void ObterSerieTipoDocumentoPorArmazemCompletedEventHandler(object sender, ObterSerieTipoDocumentoPorArmazemCompletedEventArgs e);
    /// <summary>
    /// Its args return a DsSeriesDocumentosArmazens.
    /// </summary>
    public delegate void ObterSeriesDocumentosArmazensCompletedEventHandler(object sender, ObterSeriesDocumentosArmazensCompletedEventArgs e);
    /// <summary>
    /// Its args return a DsSeriesDocumentosArmazens.
    /// </summary>
    public delegate void ObterSeriesDocumentosPorArmazemCompletedEventHandler(object sender, ObterSeriesDocumentosPorArmazemCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSStockDisponivel.
    /// </summary>
    public delegate void ObterStockDisponivelProdutoCompletedEventHandler(object sender, ObterStockDisponivelProdutoCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterSuspensoesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterSuspensoesPrescricoesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterSuspensoesUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSCaracterizacaoTerapeutica.
    /// </summary>
    public delegate void ObterUtentesCaracterizacaoCompletedEventHandler(object sender, ObterUtentesCaracterizacaoCompletedEventArgs e);
    /// <summary>
    /// Its args return a DSCaracterizacaoUtentes.
    /// </summary>
    public delegate void ObterUtentesPreparacaoPorAreaCompletedEventHandler(object sender, ObterUtentesPreparacaoPorAreaCompletedEventArgs e);
    /// <summary>
    /// Its args return a System.Boolean.
    /// </summary>
    public delegate void PermiteConsumoCompletedEventHandler(object sender, PermiteConsumoCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void PermutaStockInternamentoLocalizacoesUtentesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void PermutaStockInternamentoUtentesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void PreparaConsumosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void RegistaEntregaProdutosStockInternamentoUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Its args return a TransferenciaProdutosResult.
    /// </summary>
    public delegate void RegistaTransferenciaProdutosCompletedEventHandler(object sender, RegistaTransferenciaProdutosCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void RegistarConsumoProdutosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void RegistarMovimentosProdutosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void RemoveAlertasStocksCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void SavePatientDrugValidationProductsCompletedEventHandler(object sender, SavePatientDrugValidationProductsCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void SavePatientOncologyProtocolTreatmentDrugGroupProductsCompletedEventHandler(object sender, SavePatientOncologyProtocolTreatmentDrugGroupProductsCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void SetDSUnidadesProdutoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void TransfereStockEntreArmazensInternamentoUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void TransfereStockInternamentoLocalizacaoUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void TransfereStockInternamentoUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void TransfereStockInternamentoUtenteArmazemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void UndoPatientDrugProductValidationConsumptionsCompletedEventHandler(object sender, UndoPatientDrugProductValidationConsumptionsCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompletedEventHandler(object sender, UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void UpdateDrugPeriodCompletedEventHandler(object sender, UpdateDrugPeriodCompletedEventArgs e);
    /// <summary>
    /// Its args return a ValidaConsumoResultado.
    /// </summary>
    public delegate void ValidaAtualizaStockConsumosCompletedEventHandler(object sender, ValidaAtualizaStockConsumosCompletedEventArgs e);
    /// <summary>
    /// Its args return a ValidaConsumoResultado.
    /// </summary>
    public delegate void ValidaConsumosCompletedEventHandler(object sender, ValidaConsumosCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void ValidarPrescricaoInternaCompletedEventHandler(object sender, ValidarPrescricaoInternaCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void ValidateContinuosDrugMapCompletedEventHandler(object sender, ValidateContinuosDrugMapCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void ValidateDrugMapCompletedEventHandler(object sender, ValidateDrugMapCompletedEventArgs e);
    /// <summary>
    /// Typed args with a bool Result.
    /// </summary>
    public delegate void VerificaBloqueioMovimentoStockCompletedEventHandler(object sender, VerificaBloqueioMovimentoStockCompletedEventArgs e);
    public partial class ActualizaCativacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the very array passed to the constructor, not a copy, so later writes to that
        /// array show through Result.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so code outside this assembly can read these args but not build them; the base
        /// constructor keeps exception, cancelled and userState for Error, Cancelled and UserState.
        /// </summary>
        internal ActualizaCativacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws TargetInvocationException wrapping Error when the call
        /// failed, or InvalidOperationException when it was cancelled, before results is touched; a
        /// null in results[0] then throws NullReferenceException on unboxing rather than giving
        /// false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizaFornecimentoLotesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaFornecimentoLotesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast, so a null in results[0] comes back as null, while an object of another
        /// type throws InvalidCastException.
        /// </summary>
        public DSFornecimentoLotes Result { get { this.RaiseExceptionIfNecessary(); return ((DSFornecimentoLotes)(this.results[0])); } }
    }
    public partial class ActualizaFornecimentoProdutosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaFornecimentoProdutosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same pattern as the lots args: the error check comes first, then the first slot is cast
        /// to DSFornecimentoProdutos.
        /// </summary>
        public DSFornecimentoProdutos Result { get { this.RaiseExceptionIfNecessary(); return ((DSFornecimentoProdutos)(this.results[0])); } }
    }
    public partial class ActualizaReceituarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaReceituarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes the first slot; only a boxed bool succeeds, and a boxed int such as 1 throws
        /// InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizaStockProdutoSAPMMCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaStockProdutoSAPMMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The error check runs first, so a failed call never reaches the unboxing of results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarBloqueiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarBloqueiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSBloqueios that passes null through unchanged.
        /// </summary>
        public DSBloqueios Result { get { this.RaiseExceptionIfNecessary(); return ((DSBloqueios)(this.results[0])); } }
    }
    public partial class ActualizarLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result may be read any number of times; each read repeats the error check and unboxes
        /// results[0] again.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarStockConsumosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarStockConsumosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast, so a null ValidaConsumoResultado in the first slot is returned as
        /// null.
        /// </summary>
        public ValidaConsumoResultado Result { get { this.RaiseExceptionIfNecessary(); return ((ValidaConsumoResultado)(this.results[0])); } }
    }
    public partial class ActualizarStocksProdutosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarStocksProdutosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing requires a boxed int exactly: a boxed long holding 5 in results[0] throws
        /// InvalidCastException instead of giving 5.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarTodosStocksProdutosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarTodosStocksProdutosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An int again; a null first slot throws NullReferenceException, so the int cannot
        /// silently become 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class AddDrugPeriodCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AddDrugPeriodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes an int from the first slot after the error check; a results array with no
        /// elements would throw IndexOutOfRangeException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class AllowsMovementsWithoutStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AllowsMovementsWithoutStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// System.Boolean is the same type as bool, so this unboxes exactly like the other bool
        /// results.
        /// </summary>
        public System.Boolean Result { get { this.RaiseExceptionIfNecessary(); return ((System.Boolean)(this.results[0])); } }
    }
    public partial class ApagaConsumoActoClinicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ApagaConsumoActoClinicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call throws InvalidOperationException on this read even though results may
        /// hold a value.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AtualizaRecaracterizacaoPorInternamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizaRecaracterizacaoPorInternamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0]; its meaning is whatever the service returned.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CalculaNumeroSubProdutosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaNumeroSubProdutosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An int from the first slot, read only after the error check passes.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class CaracterizarTerapeuticaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CaracterizarTerapeuticaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool unboxed from results[0] after the error check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CaracterizarTerapeuticaAutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CaracterizarTerapeuticaAutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same unboxing as the non-automatic variant, through its own args type.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CativaProdutosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CativaProdutosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CheckProductHasSubProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckProductHasSubProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ConsumePatientDrugValidationProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsumePatientDrugValidationProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CriaNovoMapaAlteracaoMedicamentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CriaNovoMapaAlteracaoMedicamentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast; a null map result reaches the caller as null.
        /// </summary>
        public DrugDistributionMapReturn Result { get { this.RaiseExceptionIfNecessary(); return ((DrugDistributionMapReturn)(this.results[0])); } }
    }
    public partial class CriaNovoMapaDistribuicaoMedicamentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CriaNovoMapaDistribuicaoMedicamentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same result type and cast as the alteration-map args.
        /// </summary>
        public DrugDistributionMapReturn Result { get { this.RaiseExceptionIfNecessary(); return ((DrugDistributionMapReturn)(this.results[0])); } }
    }
    public partial class DeleteDrugMapPeriodCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteDrugMapPeriodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DeletePatientDrugValidationProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeletePatientDrugValidationProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DevolveArmazensUtilizadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveArmazensUtilizadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSAcessosArmazens.
        /// </summary>
        public DSAcessosArmazens Result { get { this.RaiseExceptionIfNecessary(); return ((DSAcessosArmazens)(this.results[0])); } }
    }
    public partial class DevolveExistenciasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveExistenciasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSExistencias.
        /// </summary>
        public DSExistencias Result { get { this.RaiseExceptionIfNecessary(); return ((DSExistencias)(this.results[0])); } }
    }
    public partial class DevolveProdutosFamiliaRegistarConsumosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveProdutosFamiliaRegistarConsumosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSRegistarConsumos.
        /// </summary>
        public DSRegistarConsumos Result { get { this.RaiseExceptionIfNecessary(); return ((DSRegistarConsumos)(this.results[0])); } }
    }
    public partial class DevolveProdutosRegistarConsumosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveProdutosRegistarConsumosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same cast as the family variant above.
        /// </summary>
        public DSRegistarConsumos Result { get { this.RaiseExceptionIfNecessary(); return ((DSRegistarConsumos)(this.results[0])); } }
    }
    public partial class DevolveStockProdutoSAPMMCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveStockProdutoSAPMMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Must be a boxed long: a boxed int holding 7 throws InvalidCastException rather than
        /// widening to 7L.
        /// </summary>
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
    }
    public partial class DuplicaMedicacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DuplicaMedicacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class EliminaExistentesCativaProdutosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EliminaExistentesCativaProdutosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ExisteStockArmazemInternamentoAtualUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExisteStockArmazemInternamentoAtualUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The main answer sits in the first slot.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// The Guid sits in the second slot; it passes the same error check, and a results array of
        /// length 1 makes this getter throw IndexOutOfRangeException.
        /// </summary>
        public System.Guid pkArmazemCama { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }
    public partial class GerarNotificacoesStocksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GerarNotificacoesStocksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class GetAllDrugDistributionMapsByAreaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAllDrugDistributionMapsByAreaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast; a null element inside the array stays null, and a null array comes back
        /// as null.
        /// </summary>
        public DrugDistributionMap[] Result { get { this.RaiseExceptionIfNecessary(); return ((DrugDistributionMap[])(this.results[0])); } }
    }
    public partial class GetAllProductsBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAllProductsBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to ProductBasicInfo[].
        /// </summary>
        public ProductBasicInfo[] Result { get { this.RaiseExceptionIfNecessary(); return ((ProductBasicInfo[])(this.results[0])); } }
    }
    public partial class GetAtributosFornecedorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAtributosFornecedorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returned as a plain DataTable, not as a typed table.
        /// </summary>
        public System.Data.DataTable Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); } }
    }
    public partial class GetConfiguracaoStocksAtributosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConfiguracaoStocksAtributosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to ConfiguracaoStocksAtributos.
        /// </summary>
        public ConfiguracaoStocksAtributos Result { get { this.RaiseExceptionIfNecessary(); return ((ConfiguracaoStocksAtributos)(this.results[0])); } }
    }
    public partial class GetDSPedidosCotacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDSPedidosCotacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSPedidosCotacoes.
        /// </summary>
        public DSPedidosCotacoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPedidosCotacoes)(this.results[0])); } }
    }
    public partial class GetDrugMapPeriodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDrugMapPeriodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast to DrugDistributionMapPeriod[].
        /// </summary>
        public DrugDistributionMapPeriod[] Result { get { this.RaiseExceptionIfNecessary(); return ((DrugDistributionMapPeriod[])(this.results[0])); } }
    }
    public partial class GetHistoricPrescriptionToAuthorizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetHistoricPrescriptionToAuthorizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast to PatientAuthorizationHistory[].
        /// </summary>
        public PatientAuthorizationHistory[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientAuthorizationHistory[])(this.results[0])); } }
    }
    public partial class GetInventarioATCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInventarioATCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSGeracaoInventarioAT.
        /// </summary>
        public DSGeracaoInventarioAT Result { get { this.RaiseExceptionIfNecessary(); return ((DSGeracaoInventarioAT)(this.results[0])); } }
    }
    public partial class GetPatientDrugValidationProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientDrugValidationProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast to PatientDrugProductValidationDTO[].
        /// </summary>
        public PatientDrugProductValidationDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientDrugProductValidationDTO[])(this.results[0])); } }
    }
    public partial class GetPatientDrugValidationProductsToConsumeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientDrugValidationProductsToConsumeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same DTO array type as the args above.
        /// </summary>
        public PatientDrugProductValidationDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientDrugProductValidationDTO[])(this.results[0])); } }
    }
    public partial class GetPatientPrescriptionToAuthorizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientPrescriptionToAuthorizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast to PrescriptionToAuthorize[].
        /// </summary>
        public PrescriptionToAuthorize[] Result { get { this.RaiseExceptionIfNecessary(); return ((PrescriptionToAuthorize[])(this.results[0])); } }
    }
    public partial class GetPatientsWithPrescriptionToAuthorizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientsWithPrescriptionToAuthorizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast to PatientWithPrescriptionToAuthorization[].
        /// </summary>
        public PatientWithPrescriptionToAuthorization[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientWithPrescriptionToAuthorization[])(this.results[0])); } }
    }
    public partial class GetProductCurrentStockWarehouseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProductCurrentStockWarehouseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Needs a boxed decimal exactly; a boxed double such as 2.5 throws InvalidCastException.
        /// </summary>
        public decimal Result { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[0])); } }
    }
    public partial class GetProductStockInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProductStockInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to ProductStockInfo.
        /// </summary>
        public ProductStockInfo Result { get { this.RaiseExceptionIfNecessary(); return ((ProductStockInfo)(this.results[0])); } }
    }
    public partial class GetProductsBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProductsBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to ProductBasicInfo[].
        /// </summary>
        public ProductBasicInfo[] Result { get { this.RaiseExceptionIfNecessary(); return ((ProductBasicInfo[])(this.results[0])); } }
    }
    public partial class GetSubProductsByProductCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSubProductsByProductCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet, so callers reach tables by name or index.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetValoresProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetValoresProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DataTable.
        /// </summary>
        public System.Data.DataTable Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); } }
    }
    public partial class IniciaPreparacaoTerapeuticaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IniciaPreparacaoTerapeuticaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to IniciaPreparacaoTerapeuticaReturn.
        /// </summary>
        public IniciaPreparacaoTerapeuticaReturn Result { get { this.RaiseExceptionIfNecessary(); return ((IniciaPreparacaoTerapeuticaReturn)(this.results[0])); } }
    }
    public partial class InvalidarPrescricaoInternaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InvalidarPrescricaoInternaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ObtemFornecimentoLotesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemFornecimentoLotesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSFornecimentoLotes.
        /// </summary>
        public DSFornecimentoLotes Result { get { this.RaiseExceptionIfNecessary(); return ((DSFornecimentoLotes)(this.results[0])); } }
    }
    public partial class ObtemFornecimentoProdutosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemFornecimentoProdutosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSFornecimentoProdutos.
        /// </summary>
        public DSFornecimentoProdutos Result { get { this.RaiseExceptionIfNecessary(); return ((DSFornecimentoProdutos)(this.results[0])); } }
    }
    public partial class ObtemHistoricoFornecimentoLotesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemHistoricoFornecimentoLotesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same lots type as the non-history args.
        /// </summary>
        public DSFornecimentoLotes Result { get { this.RaiseExceptionIfNecessary(); return ((DSFornecimentoLotes)(this.results[0])); } }
    }
    public partial class ObtemHistoricoFornecimentoProdutosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemHistoricoFornecimentoProdutosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same products type as the non-history args.
        /// </summary>
        public DSFornecimentoProdutos Result { get { this.RaiseExceptionIfNecessary(); return ((DSFornecimentoProdutos)(this.results[0])); } }
    }
    public partial class ObtemMapaAlteracoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemMapaAlteracoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DrugDistributionMapReturn.
        /// </summary>
        public DrugDistributionMapReturn Result { get { this.RaiseExceptionIfNecessary(); return ((DrugDistributionMapReturn)(this.results[0])); } }
    }
    public partial class ObtemMapaDistribuicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemMapaDistribuicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DrugDistributionMapReturn.
        /// </summary>
        public DrugDistributionMapReturn Result { get { this.RaiseExceptionIfNecessary(); return ((DrugDistributionMapReturn)(this.results[0])); } }
    }
    public partial class ObtemProdutosSimilaresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemProdutosSimilaresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSProdutosSimilares.
        /// </summary>
        public DSProdutosSimilares Result { get { this.RaiseExceptionIfNecessary(); return ((DSProdutosSimilares)(this.results[0])); } }
    }
    public partial class ObterArmazemDefeitoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterArmazemDefeitoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A single LinhaInventario; null when the first slot is null.
        /// </summary>
        public LinhaInventario Result { get { this.RaiseExceptionIfNecessary(); return ((LinhaInventario)(this.results[0])); } }
    }
    public partial class ObterArmazemDefeitoAreaInternamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterArmazemDefeitoAreaInternamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DsArmazem.
        /// </summary>
        public DsArmazem Result { get { this.RaiseExceptionIfNecessary(); return ((DsArmazem)(this.results[0])); } }
    }
    public partial class ObterArmazemLocalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterArmazemLocalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array of LinhaInventario, which may be null or empty.
        /// </summary>
        public LinhaInventario[] Result { get { this.RaiseExceptionIfNecessary(); return ((LinhaInventario[])(this.results[0])); } }
    }
    public partial class ObterArmazemProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterArmazemProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterArmazemUtenteInternadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterArmazemUtenteInternadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A LinhaInventario array.
        /// </summary>
        public LinhaInventario[] Result { get { this.RaiseExceptionIfNecessary(); return ((LinhaInventario[])(this.results[0])); } }
    }
    public partial class ObterArmazensDisponiveisProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterArmazensDisponiveisProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSArmazensDisponiveisProduto.
        /// </summary>
        public DSArmazensDisponiveisProduto Result { get { this.RaiseExceptionIfNecessary(); return ((DSArmazensDisponiveisProduto)(this.results[0])); } }
    }
    public partial class ObterArmazensDisponiveisUtilizadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterArmazensDisponiveisUtilizadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same type as the product variant's Result.
        /// </summary>
        public DSArmazensDisponiveisProduto Result { get { this.RaiseExceptionIfNecessary(); return ((DSArmazensDisponiveisProduto)(this.results[0])); } }
    }
    public partial class ObterBloqueioActivoPrescricaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterBloqueioActivoPrescricaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSBloqueios.
        /// </summary>
        public DSBloqueios Result { get { this.RaiseExceptionIfNecessary(); return ((DSBloqueios)(this.results[0])); } }
    }
    public partial class ObterCativacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterCativacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSCativacao.
        /// </summary>
        public DSCativacao Result { get { this.RaiseExceptionIfNecessary(); return ((DSCativacao)(this.results[0])); } }
    }
    public partial class ObterConsumoMedioProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterConsumoMedioProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Needs a boxed double; a boxed decimal or int throws InvalidCastException.
        /// </summary>
        public double Result { get { this.RaiseExceptionIfNecessary(); return ((double)(this.results[0])); } }
    }
    public partial class ObterConsumosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterConsumosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DataTable.
        /// </summary>
        public System.Data.DataTable Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); } }
    }
    public partial class ObterContagemNotificacoesStocksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterContagemNotificacoesStocksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An int; a null first slot throws NullReferenceException rather than giving 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ObterCustomizacaoFarmaciaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterCustomizacaoFarmaciaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSCustomizacao.
        /// </summary>
        public DSCustomizacao Result { get { this.RaiseExceptionIfNecessary(); return ((DSCustomizacao)(this.results[0])); } }
    }
    public partial class ObterDSAlertasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAlertasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSAlertas.
        /// </summary>
        public DSAlertas Result { get { this.RaiseExceptionIfNecessary(); return ((DSAlertas)(this.results[0])); } }
    }
    public partial class ObterDSAlertasArmazensAcessiveisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAlertasArmazensAcessiveisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSAlertas.
        /// </summary>
        public DSAlertas Result { get { this.RaiseExceptionIfNecessary(); return ((DSAlertas)(this.results[0])); } }
    }
    public partial class ObterDSAlertasBlocosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAlertasBlocosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The page data sits in the first slot.
        /// </summary>
        public DSAlertas Result { get { this.RaiseExceptionIfNecessary(); return ((DSAlertas)(this.results[0])); } }
        /// <summary>
        /// The second slot must hold a boxed int; after the error check a missing second element
        /// throws IndexOutOfRangeException.
        /// </summary>
        public int nextPage { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
    }
    public partial class ObterDSAlertasProdutosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAlertasProdutosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSAlertas.
        /// </summary>
        public DSAlertas Result { get { this.RaiseExceptionIfNecessary(); return ((DSAlertas)(this.results[0])); } }
    }
    public partial class ObterDSFornecedoresProdutosPrecosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSFornecedoresProdutosPrecosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSFornecedoresProdutosPrecos.
        /// </summary>
        public DSFornecedoresProdutosPrecos Result { get { this.RaiseExceptionIfNecessary(); return ((DSFornecedoresProdutosPrecos)(this.results[0])); } }
    }
    public partial class ObterDSInventarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSInventarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSInventario.
        /// </summary>
        public DSInventario Result { get { this.RaiseExceptionIfNecessary(); return ((DSInventario)(this.results[0])); } }
    }
    public partial class ObterDSInventarioArmazemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSInventarioArmazemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSInventario.
        /// </summary>
        public DSInventario Result { get { this.RaiseExceptionIfNecessary(); return ((DSInventario)(this.results[0])); } }
    }
    public partial class ObterDSInventarioArmazemPorProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSInventarioArmazemPorProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSInventario.
        /// </summary>
        public DSInventario Result { get { this.RaiseExceptionIfNecessary(); return ((DSInventario)(this.results[0])); } }
    }
    public partial class ObterDSInventarioBlocosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSInventarioBlocosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The inventory block sits in the first slot.
        /// </summary>
        public DSInventario Result { get { this.RaiseExceptionIfNecessary(); return ((DSInventario)(this.results[0])); } }
        /// <summary>
        /// An int taken from the second slot, unboxed like the alerts nextPage.
        /// </summary>
        public int nextPage { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
    }
    public partial class ObterDSMovimentosProdutosBlocosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMovimentosProdutosBlocosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The movements block sits in the first slot.
        /// </summary>
        public DSMovimentosProdutos Result { get { this.RaiseExceptionIfNecessary(); return ((DSMovimentosProdutos)(this.results[0])); } }
        /// <summary>
        /// Same second-slot int as the other block args.
        /// </summary>
        public int nextPage { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
    }
    public partial class ObterDSNotasEncomendasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSNotasEncomendasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSNotasEncomendas.
        /// </summary>
        public DSNotasEncomendas Result { get { this.RaiseExceptionIfNecessary(); return ((DSNotasEncomendas)(this.results[0])); } }
    }
    public partial class ObterDSNotasEncomendasEmitidasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSNotasEncomendasEmitidasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSNotasEncomendas.
        /// </summary>
        public DSNotasEncomendas Result { get { this.RaiseExceptionIfNecessary(); return ((DSNotasEncomendas)(this.results[0])); } }
    }
    public partial class ObterDSNotasEncomendasPendentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSNotasEncomendasPendentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSNotasEncomendas.
        /// </summary>
        public DSNotasEncomendas Result { get { this.RaiseExceptionIfNecessary(); return ((DSNotasEncomendas)(this.results[0])); } }
    }
    public partial class ObterDSNotasEncomendasRecebidasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSNotasEncomendasRecebidasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSNotasEncomendas.
        /// </summary>
        public DSNotasEncomendas Result { get { this.RaiseExceptionIfNecessary(); return ((DSNotasEncomendas)(this.results[0])); } }
    }
    public partial class ObterDSNotificacoesStocksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSNotificacoesStocksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSNotificacoesStocks.
        /// </summary>
        public DSNotificacoesStocks Result { get { this.RaiseExceptionIfNecessary(); return ((DSNotificacoesStocks)(this.results[0])); } }
    }
    public partial class ObterDSReceitaInternaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSReceitaInternaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSReceituarioInterno.
        /// </summary>
        public DSReceituarioInterno Result { get { this.RaiseExceptionIfNecessary(); return ((DSReceituarioInterno)(this.results[0])); } }
    }
    public partial class ObterDSReceituarioInternoAviadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSReceituarioInternoAviadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSReceituarioInterno.
        /// </summary>
        public DSReceituarioInterno Result { get { this.RaiseExceptionIfNecessary(); return ((DSReceituarioInterno)(this.results[0])); } }
    }
    public partial class ObterDSReceituarioInternoPorAviarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSReceituarioInternoPorAviarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSReceituarioInterno.
        /// </summary>
        public DSReceituarioInterno Result { get { this.RaiseExceptionIfNecessary(); return ((DSReceituarioInterno)(this.results[0])); } }
    }
    public partial class ObterDescricaoInvalidacaoPrescricaoInternaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDescricaoInvalidacaoPrescricaoInternaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to InvalidacaoPrescricao.
        /// </summary>
        public InvalidacaoPrescricao Result { get { this.RaiseExceptionIfNecessary(); return ((InvalidacaoPrescricao)(this.results[0])); } }
    }
    public partial class ObterDescricaoPrescricaoInternaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDescricaoPrescricaoInternaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to Prescricao.
        /// </summary>
        public Prescricao Result { get { this.RaiseExceptionIfNecessary(); return ((Prescricao)(this.results[0])); } }
    }
    public partial class ObterDuplicadosTerapeuticaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDuplicadosTerapeuticaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSDuplicacaoPreparacao.
        /// </summary>
        public DSDuplicacaoPreparacao Result { get { this.RaiseExceptionIfNecessary(); return ((DSDuplicacaoPreparacao)(this.results[0])); } }
    }
    public partial class ObterEncomendasNaoProcessadasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEncomendasNaoProcessadasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSNotasEncomendas.
        /// </summary>
        public DSNotasEncomendas Result { get { this.RaiseExceptionIfNecessary(); return ((DSNotasEncomendas)(this.results[0])); } }
    }
    public partial class ObterHistoricoAcoesAlteracoesTerapeuticasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterHistoricoAcoesAlteracoesTerapeuticasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSHistoricoAcoesAlteracoesTerapeuticas.
        /// </summary>
        public DSHistoricoAcoesAlteracoesTerapeuticas Result { get { this.RaiseExceptionIfNecessary(); return ((DSHistoricoAcoesAlteracoesTerapeuticas)(this.results[0])); } }
    }
    public partial class ObterInventarioProdutosArmazensCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterInventarioProdutosArmazensCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSInventario.
        /// </summary>
        public DSInventario Result { get { this.RaiseExceptionIfNecessary(); return ((DSInventario)(this.results[0])); } }
    }
    public partial class ObterListaCativacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterListaCativacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSCativacao.
        /// </summary>
        public DSCativacao Result { get { this.RaiseExceptionIfNecessary(); return ((DSCativacao)(this.results[0])); } }
    }
    public partial class ObterLocalRealizacaoConsumosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterLocalRealizacaoConsumosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null first slot gives a Guid? without a value instead of throwing, and a boxed Guid
        /// unboxes into the nullable directly.
        /// </summary>
        public System.Nullable<System.Guid> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<System.Guid>)(this.results[0])); } }
    }
    public partial class ObterLoteDefeitoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterLoteDefeitoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to LoteDefeito.
        /// </summary>
        public LoteDefeito Result { get { this.RaiseExceptionIfNecessary(); return ((LoteDefeito)(this.results[0])); } }
    }
    public partial class ObterLoteDefeitoCaracterizacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterLoteDefeitoCaracterizacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to LoteDefeito.
        /// </summary>
        public LoteDefeito Result { get { this.RaiseExceptionIfNecessary(); return ((LoteDefeito)(this.results[0])); } }
    }
    public partial class ObterMotivosDuplicacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterMotivosDuplicacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSMedicationDuplicationMotives.
        /// </summary>
        public DSMedicationDuplicationMotives Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedicationDuplicationMotives)(this.results[0])); } }
    }
    public partial class ObterPacksArmazemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPacksArmazemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSPacks.
        /// </summary>
        public DSPacks Result { get { this.RaiseExceptionIfNecessary(); return ((DSPacks)(this.results[0])); } }
    }
    public partial class ObterPreparacaoPorMedicamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPreparacaoPorMedicamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSCaracterizacaoUtentes.
        /// </summary>
        public DSCaracterizacaoUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSCaracterizacaoUtentes)(this.results[0])); } }
    }
    public partial class ObterPreparacaoTerapeuticaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPreparacaoTerapeuticaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSCaracterizacaoUtentes.
        /// </summary>
        public DSCaracterizacaoUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSCaracterizacaoUtentes)(this.results[0])); } }
    }
    public partial class ObterPrescricaoParaValidacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPrescricaoParaValidacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSCaracterizacaoTerapeutica.
        /// </summary>
        public DSCaracterizacaoTerapeutica Result { get { this.RaiseExceptionIfNecessary(); return ((DSCaracterizacaoTerapeutica)(this.results[0])); } }
    }
    public partial class ObterProdutosComTaxaIvaDiferenteDoMovimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterProdutosComTaxaIvaDiferenteDoMovimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string array; its elements may be null.
        /// </summary>
        public string[] Result { get { this.RaiseExceptionIfNecessary(); return ((string[])(this.results[0])); } }
    }
    public partial class ObterProdutosStockArmazemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterProdutosStockArmazemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast to ProdutoStock[].
        /// </summary>
        public ProdutoStock[] Result { get { this.RaiseExceptionIfNecessary(); return ((ProdutoStock[])(this.results[0])); } }
    }
    public partial class ObterQuantidadePrescritaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterQuantidadePrescritaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Must be a boxed decimal exactly.
        /// </summary>
        public decimal Result { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[0])); } }
    }
    public partial class ObterSerieTipoDocumentoPorArmazemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterSerieTipoDocumentoPorArmazemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DsSeriesDocumentosArmazens.
        /// </summary>
        public DsSeriesDocumentosArmazens Result { get { this.RaiseExceptionIfNecessary(); return ((DsSeriesDocumentosArmazens)(this.results[0])); } }
    }
    public partial class ObterSeriesDocumentosArmazensCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterSeriesDocumentosArmazensCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DsSeriesDocumentosArmazens.
        /// </summary>
        public DsSeriesDocumentosArmazens Result { get { this.RaiseExceptionIfNecessary(); return ((DsSeriesDocumentosArmazens)(this.results[0])); } }
    }
    public partial class ObterSeriesDocumentosPorArmazemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterSeriesDocumentosPorArmazemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DsSeriesDocumentosArmazens.
        /// </summary>
        public DsSeriesDocumentosArmazens Result { get { this.RaiseExceptionIfNecessary(); return ((DsSeriesDocumentosArmazens)(this.results[0])); } }
    }
    public partial class ObterStockDisponivelProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterStockDisponivelProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSStockDisponivel.
        /// </summary>
        public DSStockDisponivel Result { get { this.RaiseExceptionIfNecessary(); return ((DSStockDisponivel)(this.results[0])); } }
    }
    public partial class ObterUtentesCaracterizacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterUtentesCaracterizacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSCaracterizacaoTerapeutica.
        /// </summary>
        public DSCaracterizacaoTerapeutica Result { get { this.RaiseExceptionIfNecessary(); return ((DSCaracterizacaoTerapeutica)(this.results[0])); } }
    }
    public partial class ObterUtentesPreparacaoPorAreaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterUtentesPreparacaoPorAreaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSCaracterizacaoUtentes.
        /// </summary>
        public DSCaracterizacaoUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSCaracterizacaoUtentes)(this.results[0])); } }
    }
    public partial class PermiteConsumoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PermiteConsumoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// System.Boolean unboxed from results[0].
        /// </summary>
        public System.Boolean Result { get { this.RaiseExceptionIfNecessary(); return ((System.Boolean)(this.results[0])); } }
    }
    public partial class RegistaTransferenciaProdutosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegistaTransferenciaProdutosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to TransferenciaProdutosResult.
        /// </summary>
        public TransferenciaProdutosResult Result { get { this.RaiseExceptionIfNecessary(); return ((TransferenciaProdutosResult)(this.results[0])); } }
    }
    public partial class SavePatientDrugValidationProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SavePatientDrugValidationProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SavePatientOncologyProtocolTreatmentDrugGroupProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SavePatientOncologyProtocolTreatmentDrugGroupProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class UndoPatientDrugProductValidationConsumptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UndoPatientDrugProductValidationConsumptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UndoPatientOncologyProtocolTreatmentDrugGroupConsumptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class UpdateDrugPeriodCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateDrugPeriodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ValidaAtualizaStockConsumosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidaAtualizaStockConsumosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to ValidaConsumoResultado.
        /// </summary>
        public ValidaConsumoResultado Result { get { this.RaiseExceptionIfNecessary(); return ((ValidaConsumoResultado)(this.results[0])); } }
    }
    public partial class ValidaConsumosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidaConsumosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to ValidaConsumoResultado.
        /// </summary>
        public ValidaConsumoResultado Result { get { this.RaiseExceptionIfNecessary(); return ((ValidaConsumoResultado)(this.results[0])); } }
    }
    public partial class ValidarPrescricaoInternaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidarPrescricaoInternaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ValidateContinuosDrugMapCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidateContinuosDrugMapCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ValidateDrugMapCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidateDrugMapCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaBloqueioMovimentoStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the array given to the constructor, the same way as every args class in this file.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal like the other constructors here.
        /// </summary>
        internal VerificaBloqueioMovimentoStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool unboxed from results[0] after the error check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
}
