// wsdl.exe-style completed-event handlers and event args that the ProcessoClinicoBServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    /// <summary>
    /// Each handler receives the sender and args for one finished asynchronous call. Check e.Error
    /// and e.Cancelled before reading any typed value, because every typed getter below rethrows in
    /// those two cases.
    /// </summary>
    public delegate void Actos_Medicos_Gera_Ficheiro_Alteracao_DadosCompletedEventHandler(object sender, Actos_Medicos_Gera_Ficheiro_Alteracao_DadosCompletedEventArgs e);
    public delegate void ActualizaDevolveConsumovalraLiosCompletedEventHandler(object sender, ActualizaDevolveConsumovalraLiosCompletedEventArgs e);
    public delegate void ActualizaKatzCompletedEventHandler(object sender, ActualizaKatzCompletedEventArgs e);
    public delegate void ActualizaLawtonCompletedEventHandler(object sender, ActualizaLawtonCompletedEventArgs e);
    public delegate void ActualizarAgudizacaoCompletedEventHandler(object sender, ActualizarAgudizacaoCompletedEventArgs e);
    public delegate void ActualizarAspiracaoFolicularICSIFertilidadeCompletedEventHandler(object sender, ActualizarAspiracaoFolicularICSIFertilidadeCompletedEventArgs e);
    public delegate void ActualizarBiopsiaTesticularICSIFertilidadeCompletedEventHandler(object sender, ActualizarBiopsiaTesticularICSIFertilidadeCompletedEventArgs e);
    /// <summary>
    /// These args are plain AsyncCompletedEventArgs, so the operation hands back no value. The
    /// handler learns only success, failure through Error, or cancellation.
    /// </summary>
    public delegate void ActualizarConferenciaFarmacosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarConsumosActosMedicosCompletedEventHandler(object sender, ActualizarConsumosActosMedicosCompletedEventArgs e);
    public delegate void ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoCompletedEventHandler(object sender, ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoCompletedEventArgs e);
    public delegate void ActualizarContactosFertilidadeCompletedEventHandler(object sender, ActualizarContactosFertilidadeCompletedEventArgs e);
    public delegate void ActualizarDSActosEstomatologiaCompletedEventHandler(object sender, ActualizarDSActosEstomatologiaCompletedEventArgs e);
    public delegate void ActualizarDSActosEstomatologiaConsumosCompletedEventHandler(object sender, ActualizarDSActosEstomatologiaConsumosCompletedEventArgs e);
    public delegate void ActualizarDSActosEstomatologiaDentesCompletedEventHandler(object sender, ActualizarDSActosEstomatologiaDentesCompletedEventArgs e);
    public delegate void ActualizarDSActosEstomatologiaExecutantesCompletedEventHandler(object sender, ActualizarDSActosEstomatologiaExecutantesCompletedEventArgs e);
    public delegate void ActualizarDSActovalraLiosAccoesColectivasCompletedEventHandler(object sender, ActualizarDSActovalraLiosAccoesColectivasCompletedEventArgs e);
    public delegate void ActualizarDSAltasInternamentosUtentesCompletedEventHandler(object sender, ActualizarDSAltasInternamentosUtentesCompletedEventArgs e);
    /// <summary>
    /// There are no typed args here. Completion carries only Error, Cancelled and UserState, so a
    /// successful call has nothing to read.
    /// </summary>
    public delegate void ActualizarDSAvaliacaoEstadoUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarDSAvaliacaoEstadoUtenteLogCompletedEventHandler(object sender, ActualizarDSAvaliacaoEstadoUtenteLogCompletedEventArgs e);
    public delegate void ActualizarDSAvaliacaoNutricionalANSGCompletedEventHandler(object sender, ActualizarDSAvaliacaoNutricionalANSGCompletedEventArgs e);
    public delegate void ActualizarDSAvaliacaoNutricionalMNACompletedEventHandler(object sender, ActualizarDSAvaliacaoNutricionalMNACompletedEventArgs e);
    public delegate void ActualizarDSAvaliacaoNutricionalMUSTCompletedEventHandler(object sender, ActualizarDSAvaliacaoNutricionalMUSTCompletedEventArgs e);
    /// <summary>
    /// This completion has no payload. An exception from the call arrives in e.Error rather than
    /// being thrown into the handler.
    /// </summary>
    public delegate void ActualizarDSBalancoHidricoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarDSBiometriasNutricaoCompletedEventHandler(object sender, ActualizarDSBiometriasNutricaoCompletedEventArgs e);
    /// <summary>
    /// Handlers get only the base args. Use UserState to tell apart several concurrent calls of
    /// this operation.
    /// </summary>
    public delegate void ActualizarDSCondicoesExcluidasUtentesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarDSConsultasSeguintesCessacaoTabagicaCompletedEventHandler(object sender, ActualizarDSConsultasSeguintesCessacaoTabagicaCompletedEventArgs e);
    public delegate void ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasCompletedEventHandler(object sender, ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasCompletedEventArgs e);
    public delegate void ActualizarDSDiagnosticosEnfermagemUtentesCompletedEventHandler(object sender, ActualizarDSDiagnosticosEnfermagemUtentesCompletedEventArgs e);
    /// <summary>
    /// Nothing is returned. The handler must inspect e.Error itself, because no getter exists here
    /// to rethrow the failure.
    /// </summary>
    public delegate void ActualizarDSDomiciliosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args carry no result, so a failed call is only visible through e.Error. Reading e.Error
    /// does not throw.
    /// </summary>
    public delegate void ActualizarDSDomiciliosSOAPCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarDSEducacaoSaudeColectivasCompletedEventHandler(object sender, ActualizarDSEducacaoSaudeColectivasCompletedEventArgs e);
    public delegate void ActualizarDSEducacaoSaudeColectivasProfissionaisCompletedEventHandler(object sender, ActualizarDSEducacaoSaudeColectivasProfissionaisCompletedEventArgs e);
    public delegate void ActualizarDSEducacaoSaudeColectivasTemasCompletedEventHandler(object sender, ActualizarDSEducacaoSaudeColectivasTemasCompletedEventArgs e);
    /// <summary>
    /// This completion carries base args only. Error, Cancelled and UserState are the whole
    /// contract with the handler.
    /// </summary>
    public delegate void ActualizarDSEducacaoSaudeColectivasTodosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarDSEducacaoSaudeColectivasUtentesCompletedEventHandler(object sender, ActualizarDSEducacaoSaudeColectivasUtentesCompletedEventArgs e);
    public delegate void ActualizarDSEmbrioesTECCompletedEventHandler(object sender, ActualizarDSEmbrioesTECCompletedEventArgs e);
    public delegate void ActualizarDSEscalasAvaliacaoDPOCCompletedEventHandler(object sender, ActualizarDSEscalasAvaliacaoDPOCCompletedEventArgs e);
    public delegate void ActualizarDSEscalasAvaliacaoFagerstromCompletedEventHandler(object sender, ActualizarDSEscalasAvaliacaoFagerstromCompletedEventArgs e);
    public delegate void ActualizarDSEscalasAvaliacaoHadsCompletedEventHandler(object sender, ActualizarDSEscalasAvaliacaoHadsCompletedEventArgs e);
    public delegate void ActualizarDSEscalasAvaliacaoRichmondCompletedEventHandler(object sender, ActualizarDSEscalasAvaliacaoRichmondCompletedEventArgs e);
    public delegate void ActualizarDSEscalasAvaliacaoSCOQOVCompletedEventHandler(object sender, ActualizarDSEscalasAvaliacaoSCOQOVCompletedEventArgs e);
    /// <summary>
    /// There is no typed result. Cancellation is reported through e.Cancelled alone, and no
    /// exception is raised when the handler runs.
    /// </summary>
    public delegate void ActualizarDSEspolioInternamentoUtentesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarDSExameMedicoDesportivoCompletedEventHandler(object sender, ActualizarDSExameMedicoDesportivoCompletedEventArgs e);
    public delegate void ActualizarDSFacturacaoActosEstomatologiaCompletedEventHandler(object sender, ActualizarDSFacturacaoActosEstomatologiaCompletedEventArgs e);
    public delegate void ActualizarDSFacturacaoConsumosEstomatologiaCompletedEventHandler(object sender, ActualizarDSFacturacaoConsumosEstomatologiaCompletedEventArgs e);
    public delegate void ActualizarDSFichasFertilidadeUtentesCompletedEventHandler(object sender, ActualizarDSFichasFertilidadeUtentesCompletedEventArgs e);
    public delegate void ActualizarDSFormulariosAvaliacoesCompletedEventHandler(object sender, ActualizarDSFormulariosAvaliacoesCompletedEventArgs e);
    public delegate void ActualizarDSHabitosAlimentaresCompletedEventHandler(object sender, ActualizarDSHabitosAlimentaresCompletedEventArgs e);
    public delegate void ActualizarDSIntervencoesFrequentesCompletedEventHandler(object sender, ActualizarDSIntervencoesFrequentesCompletedEventArgs e);
    public delegate void ActualizarDSNotasOcorrenciasCompletedEventHandler(object sender, ActualizarDSNotasOcorrenciasCompletedEventArgs e);
    public delegate void ActualizarDSObterActosMedicosCompletedEventHandler(object sender, ActualizarDSObterActosMedicosCompletedEventArgs e);
    public delegate void ActualizarDSObterActosMedicosEDetalhesCompletedEventHandler(object sender, ActualizarDSObterActosMedicosEDetalhesCompletedEventArgs e);
    public delegate void ActualizarDSPeriodosPlanosFacturacaoUtentesComLogCompletedEventHandler(object sender, ActualizarDSPeriodosPlanosFacturacaoUtentesComLogCompletedEventArgs e);
    public delegate void ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesCompletedEventHandler(object sender, ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesCompletedEventArgs e);
    public delegate void ActualizarDSPlanificacaoTurnosInternamentoCompletedEventHandler(object sender, ActualizarDSPlanificacaoTurnosInternamentoCompletedEventArgs e);
    public delegate void ActualizarDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventHandler(object sender, ActualizarDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventArgs e);
    /// <summary>
    /// The base args carry no value, so success shows only as a null e.Error with e.Cancelled
    /// false.
    /// </summary>
    public delegate void ActualizarDSPlanosFacturacaoUtentesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Like the non-log variant above, this hands back nothing. Both share the same handler shape.
    /// </summary>
    public delegate void ActualizarDSPlanosFacturacaoUtentesComLogCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogCompletedEventHandler(object sender, ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogCompletedEventArgs e);
    public delegate void ActualizarDSPrescricoesEnfermagemUtentesCompletedEventHandler(object sender, ActualizarDSPrescricoesEnfermagemUtentesCompletedEventArgs e);
    /// <summary>
    /// No result is delivered. UserState is returned exactly as the caller passed it, which is the
    /// only way to correlate calls.
    /// </summary>
    public delegate void ActualizarDSPrimeirasConsultasCessacaoMotivosActuaisCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarDSPrimeirasConsultasCessacaoTabagicaCompletedEventHandler(object sender, ActualizarDSPrimeirasConsultasCessacaoTabagicaCompletedEventArgs e);
    public delegate void ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaCompletedEventHandler(object sender, ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaCompletedEventArgs e);
    public delegate void ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasCompletedEventHandler(object sender, ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasCompletedEventArgs e);
    /// <summary>
    /// This completion has no payload. The handler reads e.Error directly, because nothing here
    /// calls RaiseExceptionIfNecessary for it.
    /// </summary>
    public delegate void ActualizarDSProgramaSaudeSOAPCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only, so there is nothing to unbox and no cast can fail in the handler.
    /// </summary>
    public delegate void ActualizarDSProvasAptidaoFisicaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarDadosGlobaisSessoesGruposActividadesCompletedEventHandler(object sender, ActualizarDadosGlobaisSessoesGruposActividadesCompletedEventArgs e);
    public delegate void ActualizarDecomposicaoActoClinicoUtentesCompletedEventHandler(object sender, ActualizarDecomposicaoActoClinicoUtentesCompletedEventArgs e);
    public delegate void ActualizarDecomposicaoActovalraLiosUtentesCompletedEventHandler(object sender, ActualizarDecomposicaoActovalraLiosUtentesCompletedEventArgs e);
    public delegate void ActualizarDentesActosCompletedEventHandler(object sender, ActualizarDentesActosCompletedEventArgs e);
    public delegate void ActualizarDetalhePlanoIndividualIntegradoUtenteCompletedEventHandler(object sender, ActualizarDetalhePlanoIndividualIntegradoUtenteCompletedEventArgs e);
    public delegate void ActualizarEcografiasICSIFertilidadeCompletedEventHandler(object sender, ActualizarEcografiasICSIFertilidadeCompletedEventArgs e);
    public delegate void ActualizarEmbrioesD1CompletedEventHandler(object sender, ActualizarEmbrioesD1CompletedEventArgs e);
    public delegate void ActualizarEmbrioesD2D3CompletedEventHandler(object sender, ActualizarEmbrioesD2D3CompletedEventArgs e);
    public delegate void ActualizarEmbrioesD4CompletedEventHandler(object sender, ActualizarEmbrioesD4CompletedEventArgs e);
    public delegate void ActualizarEmbrioesD5CompletedEventHandler(object sender, ActualizarEmbrioesD5CompletedEventArgs e);
    public delegate void ActualizarEmbrioesLaboratorioFertilidadeCompletedEventHandler(object sender, ActualizarEmbrioesLaboratorioFertilidadeCompletedEventArgs e);
    public delegate void ActualizarEpisodiosICSIFertilidadeCompletedEventHandler(object sender, ActualizarEpisodiosICSIFertilidadeCompletedEventArgs e);
    /// <summary>
    /// The operation returns no value. The handler should treat a null e.Error with e.Cancelled
    /// false as success.
    /// </summary>
    public delegate void ActualizarEstadoPresencaMarcacaoContactoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarEstruturaCriopreservacaoCompletedEventHandler(object sender, ActualizarEstruturaCriopreservacaoCompletedEventArgs e);
    /// <summary>
    /// Plain completion args are used here. Any failure stays in e.Error and is never rethrown on
    /// its own.
    /// </summary>
    public delegate void ActualizarExclusoesAlertasCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Nothing comes back beyond completion state. Concurrent calls are distinguished only by
    /// UserState.
    /// </summary>
    public delegate void ActualizarFarmacosNaoConformidadesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarFoliculosEcografiasICSIFertilidadeCompletedEventHandler(object sender, ActualizarFoliculosEcografiasICSIFertilidadeCompletedEventArgs e);
    public delegate void ActualizarInformacoesClinicasInternamentoCompletedEventHandler(object sender, ActualizarInformacoesClinicasInternamentoCompletedEventArgs e);
    public delegate void ActualizarIntervencaoBreveCessacaoTabagicaCompletedEventHandler(object sender, ActualizarIntervencaoBreveCessacaoTabagicaCompletedEventArgs e);
    public delegate void ActualizarIntervencoesPrescricaoCompletedEventHandler(object sender, ActualizarIntervencoesPrescricaoCompletedEventArgs e);
    public delegate void ActualizarIntervencoesUtentesMapaCuidadosCompletedEventHandler(object sender, ActualizarIntervencoesUtentesMapaCuidadosCompletedEventArgs e);
    public delegate void ActualizarLaboratorioEspermaICSIFertilidadeCompletedEventHandler(object sender, ActualizarLaboratorioEspermaICSIFertilidadeCompletedEventArgs e);
    public delegate void ActualizarLaboratorioOvocitosICSIFertilidadeCompletedEventHandler(object sender, ActualizarLaboratorioOvocitosICSIFertilidadeCompletedEventArgs e);
    /// <summary>
    /// The base args carry no result value. Handlers for this operation cannot receive data from
    /// the reply.
    /// </summary>
    public delegate void ActualizarLocalizacaoReservasCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarLogCompletedEventHandler(object sender, ActualizarLogCompletedEventArgs e);
    public delegate void ActualizarLogReceitasEmitidasOnAfterDeleteCompletedEventHandler(object sender, ActualizarLogReceitasEmitidasOnAfterDeleteCompletedEventArgs e);
    public delegate void ActualizarPlanoIndividualIntegradoUtenteCompletedEventHandler(object sender, ActualizarPlanoIndividualIntegradoUtenteCompletedEventArgs e);
    /// <summary>
    /// There is no typed result. Error and Cancelled are all a handler can inspect after the call.
    /// </summary>
    public delegate void ActualizarPlanosFacturacaoInternamentoUtentesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarPresencasSessaoGruposActividadesCompletedEventHandler(object sender, ActualizarPresencasSessaoGruposActividadesCompletedEventArgs e);
    public delegate void ActualizarPreviewConsumosCompletedEventHandler(object sender, ActualizarPreviewConsumosCompletedEventArgs e);
    public delegate void ActualizarPreviewMedicacaoCompletedEventHandler(object sender, ActualizarPreviewMedicacaoCompletedEventArgs e);
    public delegate void ActualizarProfissionaisPlanoIndividualIntegradoUtenteCompletedEventHandler(object sender, ActualizarProfissionaisPlanoIndividualIntegradoUtenteCompletedEventArgs e);
    public delegate void ActualizarProfissionaisSessoesGruposActividadesCompletedEventHandler(object sender, ActualizarProfissionaisSessoesGruposActividadesCompletedEventArgs e);
    public delegate void ActualizarProgramaSaudeUtentesCompletedEventHandler(object sender, ActualizarProgramaSaudeUtentesCompletedEventArgs e);
    /// <summary>
    /// Completion carries only status. A failed update is seen through e.Error, not through a
    /// returned flag.
    /// </summary>
    public delegate void ActualizarQuantidadeActovalraLiosMedicamentosFornecidosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args are used, so there is no Result getter and the error check is left to the
    /// handler.
    /// </summary>
    public delegate void ActualizarReservasCamasCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ActualizarResultadosPlanoIndividualIntegradoUtenteCompletedEventHandler(object sender, ActualizarResultadosPlanoIndividualIntegradoUtenteCompletedEventArgs e);
    public delegate void ActualizarSessaoGruposActividadesCompletedEventHandler(object sender, ActualizarSessaoGruposActividadesCompletedEventArgs e);
    public delegate void ActualizarTipoPlanoIndividualIntegradoUtenteCompletedEventHandler(object sender, ActualizarTipoPlanoIndividualIntegradoUtenteCompletedEventArgs e);
    public delegate void ActualizarTransferenciasFertilidadeCompletedEventHandler(object sender, ActualizarTransferenciasFertilidadeCompletedEventArgs e);
    public delegate void ActualizarTratamentosFertilidadeIIUCompletedEventHandler(object sender, ActualizarTratamentosFertilidadeIIUCompletedEventArgs e);
    public delegate void ActualizarTratamentosICSIFertilidadeCompletedEventHandler(object sender, ActualizarTratamentosICSIFertilidadeCompletedEventArgs e);
    public delegate void ActualizarTratatamentoGravidezFertilidadeCompletedEventHandler(object sender, ActualizarTratatamentoGravidezFertilidadeCompletedEventArgs e);
    public delegate void AdicionarContactoCompletedEventHandler(object sender, AdicionarContactoCompletedEventArgs e);
    public delegate void AdicionarContactoMarcacaoCompletedEventHandler(object sender, AdicionarContactoMarcacaoCompletedEventArgs e);
    public delegate void AdicionarContactoViaSOAPCompletedEventHandler(object sender, AdicionarContactoViaSOAPCompletedEventArgs e);
    public delegate void AdicionarEditarSOAPCompletedEventHandler(object sender, AdicionarEditarSOAPCompletedEventArgs e);
    public delegate void AdicionarProdutosConsumidosCompletedEventHandler(object sender, AdicionarProdutosConsumidosCompletedEventArgs e);
    public delegate void AdicionarSOAPCompletedEventHandler(object sender, AdicionarSOAPCompletedEventArgs e);
    /// <summary>
    /// The base args carry no payload. Whether the delete took effect is known only by the absence
    /// of e.Error.
    /// </summary>
    public delegate void ApagaNursingPrescriptionTemplateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Nothing is returned to the handler. Check e.Error, because no getter rethrows it.
    /// </summary>
    public delegate void ApagaPlanificacoesEnfermagemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ApagaResultadosActovalraLiosCompletedEventHandler(object sender, ApagaResultadosActovalraLiosCompletedEventArgs e);
    public delegate void ApagarActovalraLiosEstomatologiaCompletedEventHandler(object sender, ApagarActovalraLiosEstomatologiaCompletedEventArgs e);
    public delegate void ApagarActovalraLiosMedicamentosFornecidosCompletedEventHandler(object sender, ApagarActovalraLiosMedicamentosFornecidosCompletedEventArgs e);
    public delegate void ApplyNursingPrescriptionGroupTemplateToUserProfileCompletedEventHandler(object sender, ApplyNursingPrescriptionGroupTemplateToUserProfileCompletedEventArgs e);
    /// <summary>
    /// This is a status-only completion. UserState is the handler's only link back to the
    /// originating call.
    /// </summary>
    public delegate void AssociaProgramasSaudeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain completion args are used. Success shows only as e.Error being null and e.Cancelled
    /// being false.
    /// </summary>
    public delegate void AtualizaModeloIntervencaoDeEnfermagemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AtualizaModelosPrescricaoDeEnfermagemCompletedEventHandler(object sender, AtualizaModelosPrescricaoDeEnfermagemCompletedEventArgs e);
    public delegate void AvailableInfusionsCompletedEventHandler(object sender, AvailableInfusionsCompletedEventArgs e);
    public delegate void CamaTemReservaCompletedEventHandler(object sender, CamaTemReservaCompletedEventArgs e);
    public delegate void CanDeleteNursingInterventionCompletedEventHandler(object sender, CanDeleteNursingInterventionCompletedEventArgs e);
    public delegate void CancelarPlanificacoesFuturasPlanoCuidadosCompletedEventHandler(object sender, CancelarPlanificacoesFuturasPlanoCuidadosCompletedEventArgs e);
    public delegate void CheckAuthorizedProductsCompletedEventHandler(object sender, CheckAuthorizedProductsCompletedEventArgs e);
    public delegate void CheckClinicalFileRulesCompletedEventHandler(object sender, CheckClinicalFileRulesCompletedEventArgs e);
    public delegate void CheckClinicalFileRulesUsingDSContactoUtenteCompletedEventHandler(object sender, CheckClinicalFileRulesUsingDSContactoUtenteCompletedEventArgs e);
    public delegate void CreatePatientOdontogramInitialStatusCompletedEventHandler(object sender, CreatePatientOdontogramInitialStatusCompletedEventArgs e);
    public delegate void DeleteGroupModelPrescriptionCompletedEventHandler(object sender, DeleteGroupModelPrescriptionCompletedEventArgs e);
    public delegate void DeleteIntravenousInfusionByPkCompletedEventHandler(object sender, DeleteIntravenousInfusionByPkCompletedEventArgs e);
    public delegate void DeleteModelFromProfileCompletedEventHandler(object sender, DeleteModelFromProfileCompletedEventArgs e);
    public delegate void DevolveActosPrevistosParaEnfermagemCompletedEventHandler(object sender, DevolveActosPrevistosParaEnfermagemCompletedEventArgs e);
    public delegate void DevolveConsumosPrevistosActosParaEnfermagemCompletedEventHandler(object sender, DevolveConsumosPrevistosActosParaEnfermagemCompletedEventArgs e);
    public delegate void DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateCompletedEventHandler(object sender, DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateCompletedEventArgs e);
    public delegate void DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsCompletedEventHandler(object sender, DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsCompletedEventArgs e);
    public delegate void DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesCompletedEventHandler(object sender, DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesCompletedEventArgs e);
    public delegate void DevolveDescricaoPlanoTerapeuticoExtensoCompletedEventHandler(object sender, DevolveDescricaoPlanoTerapeuticoExtensoCompletedEventArgs e);
    public delegate void DevolveDescricaoPosologiaExtensoCompletedEventHandler(object sender, DevolveDescricaoPosologiaExtensoCompletedEventArgs e);
    public delegate void DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaCompletedEventHandler(object sender, DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaCompletedEventArgs e);
    public delegate void DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoCompletedEventHandler(object sender, DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoCompletedEventArgs e);
    public delegate void DevolveDuracaoExtensoCompletedEventHandler(object sender, DevolveDuracaoExtensoCompletedEventArgs e);
    public delegate void DevolveEmbrioesCriopreservadosCompletedEventHandler(object sender, DevolveEmbrioesCriopreservadosCompletedEventArgs e);
    public delegate void DevolveIndicacaoPrimeirIntervencaoPrescricaoCompletedEventHandler(object sender, DevolveIndicacaoPrimeirIntervencaoPrescricaoCompletedEventArgs e);
    public delegate void DevolveInicioTratamentoExtensoCompletedEventHandler(object sender, DevolveInicioTratamentoExtensoCompletedEventArgs e);
    public delegate void DevolveInternamentoAtivoCompletedEventHandler(object sender, DevolveInternamentoAtivoCompletedEventArgs e);
    public delegate void DevolveModelosIntervencaoDeEnfermagemCompletedEventHandler(object sender, DevolveModelosIntervencaoDeEnfermagemCompletedEventArgs e);
    public delegate void DevolveNrPendenteProdutoCompletedEventHandler(object sender, DevolveNrPendenteProdutoCompletedEventArgs e);
    public delegate void DevolvePlanificacoesCompletedEventHandler(object sender, DevolvePlanificacoesCompletedEventArgs e);
    public delegate void DevolvePlanificacoesPorMarcacaoCompletedEventHandler(object sender, DevolvePlanificacoesPorMarcacaoCompletedEventArgs e);
    public delegate void DevolvePlanoTerapeuticoExtensoCompletedEventHandler(object sender, DevolvePlanoTerapeuticoExtensoCompletedEventArgs e);
    public delegate void DevolveUnidadeProdutoCompletedEventHandler(object sender, DevolveUnidadeProdutoCompletedEventArgs e);
    public delegate void DuplicarPlanoIndividualIntegradoUtenteCompletedEventHandler(object sender, DuplicarPlanoIndividualIntegradoUtenteCompletedEventArgs e);
    public delegate void EditarSOAPCompletedEventHandler(object sender, EditarSOAPCompletedEventArgs e);
    public delegate void ExecutaQueriesFichaEstatisticaCompletedEventHandler(object sender, ExecutaQueriesFichaEstatisticaCompletedEventArgs e);
    public delegate void ExisteActoDenteEstomatologiaCompletedEventHandler(object sender, ExisteActoDenteEstomatologiaCompletedEventArgs e);
    /// <summary>
    /// No value comes back. The handler must read e.Error explicitly to notice a failed call.
    /// </summary>
    public delegate void ExtendCarePlanPrescriptionTreatmentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetAccessibleInpatientLocationsCompletedEventHandler(object sender, GetAccessibleInpatientLocationsCompletedEventArgs e);
    public delegate void GetAuthorizedProductsCompletedEventHandler(object sender, GetAuthorizedProductsCompletedEventArgs e);
    public delegate void GetBlankDSSTD_CATALOGOS_CIPExsdCompletedEventHandler(object sender, GetBlankDSSTD_CATALOGOS_CIPExsdCompletedEventArgs e);
    public delegate void GetCIPECatalogCompletedEventHandler(object sender, GetCIPECatalogCompletedEventArgs e);
    public delegate void GetCatalogosAssociadosCompletedEventHandler(object sender, GetCatalogosAssociadosCompletedEventArgs e);
    public delegate void GetClinicalEpisodeTypeForPrecriptionModelCompletedEventHandler(object sender, GetClinicalEpisodeTypeForPrecriptionModelCompletedEventArgs e);
    public delegate void GetDSLastAvaliationCompletedEventHandler(object sender, GetDSLastAvaliationCompletedEventArgs e);
    public delegate void GetDateAndPerformedUserIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetDelayedNursingInterventionsCountCompletedEventHandler(object sender, GetDelayedNursingInterventionsCountCompletedEventArgs e);
    public delegate void GetDentistryToolsClinicalProceduresCompletedEventHandler(object sender, GetDentistryToolsClinicalProceduresCompletedEventArgs e);
    public delegate void GetDietasCompletedEventHandler(object sender, GetDietasCompletedEventArgs e);
    public delegate void GetDsFormsParameterizadosCompletedEventHandler(object sender, GetDsFormsParameterizadosCompletedEventArgs e);
    public delegate void GetDsIntervencoesPlanificacaoCompletedEventHandler(object sender, GetDsIntervencoesPlanificacaoCompletedEventArgs e);
    public delegate void GetEpisodesPrescriptionChangedCompletedEventHandler(object sender, GetEpisodesPrescriptionChangedCompletedEventArgs e);
    public delegate void GetGroupHealthEducationTargetAudienceLinkCompletedEventHandler(object sender, GetGroupHealthEducationTargetAudienceLinkCompletedEventArgs e);
    public delegate void GetHorasPreDefinidasCompletedEventHandler(object sender, GetHorasPreDefinidasCompletedEventArgs e);
    public delegate void GetInpatientLocalizationCompletedEventHandler(object sender, GetInpatientLocalizationCompletedEventArgs e);
    public delegate void GetInpatientMapCompletedEventHandler(object sender, GetInpatientMapCompletedEventArgs e);
    public delegate void GetInpatientRoomCompletedEventHandler(object sender, GetInpatientRoomCompletedEventArgs e);
    public delegate void GetIntervencaoAtovalraLiosPorAcordosPessoaCompletedEventHandler(object sender, GetIntervencaoAtovalraLiosPorAcordosPessoaCompletedEventArgs e);
    public delegate void GetIntervencoesComAtosSemAssociacaoEntidadeCompletedEventHandler(object sender, GetIntervencoesComAtosSemAssociacaoEntidadeCompletedEventArgs e);
    public delegate void GetIntervencoesComAtosSemAssociacaoPlanoCompletedEventHandler(object sender, GetIntervencoesComAtosSemAssociacaoPlanoCompletedEventArgs e);
    public delegate void GetIntervencoesPrescricaoCompletedEventHandler(object sender, GetIntervencoesPrescricaoCompletedEventArgs e);
    public delegate void GetIntravenousInfusionByListCompletedEventHandler(object sender, GetIntravenousInfusionByListCompletedEventArgs e);
    public delegate void GetIntravenousInfusionByPkCompletedEventHandler(object sender, GetIntravenousInfusionByPkCompletedEventArgs e);
    public delegate void GetIntravenousInfusionByPkOrganizationCompletedEventHandler(object sender, GetIntravenousInfusionByPkOrganizationCompletedEventArgs e);
    public delegate void GetIntravenousInfusionByPkUserAndOrganizationCompletedEventHandler(object sender, GetIntravenousInfusionByPkUserAndOrganizationCompletedEventArgs e);
    public delegate void GetLastPlacePatientProtocolCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetLastPrescriptionInterventionTreatmentPlaceCompletedEventHandler(object sender, GetLastPrescriptionInterventionTreatmentPlaceCompletedEventArgs e);
    public delegate void GetLegendaProgramasSaudeUtenteCompletedEventHandler(object sender, GetLegendaProgramasSaudeUtenteCompletedEventArgs e);
    public delegate void GetListPatientPathologiesDescriptionsCompletedEventHandler(object sender, GetListPatientPathologiesDescriptionsCompletedEventArgs e);
    public delegate void GetNursingInterventionsDelayedCompletedEventHandler(object sender, GetNursingInterventionsDelayedCompletedEventArgs e);
    public delegate void GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeCompletedEventHandler(object sender, GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeCompletedEventArgs e);
    public delegate void GetNursingPrescriptionGroupTemplatesCompletedEventHandler(object sender, GetNursingPrescriptionGroupTemplatesCompletedEventArgs e);
    public delegate void GetNursingPrescriptionWithoutCarePlanCompletedEventHandler(object sender, GetNursingPrescriptionWithoutCarePlanCompletedEventArgs e);
    public delegate void GetNursingPrescriptionsGroupTemplatesCompletedEventHandler(object sender, GetNursingPrescriptionsGroupTemplatesCompletedEventArgs e);
    public delegate void GetOrganizationNursingPrescriptionGroupTemplatesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetOrganizationNursingPrescriptionGroupsCompletedEventHandler(object sender, GetOrganizationNursingPrescriptionGroupsCompletedEventArgs e);
    public delegate void GetOrganizationNursingPrescriptionGroupsForProfilesCompletedEventHandler(object sender, GetOrganizationNursingPrescriptionGroupsForProfilesCompletedEventArgs e);
    public delegate void GetPKPatientPathologyCompletedEventHandler(object sender, GetPKPatientPathologyCompletedEventArgs e);
    public delegate void GetPathologyCompletedEventHandler(object sender, GetPathologyCompletedEventArgs e);
    public delegate void GetPatientIDAtPlanningCompletedEventHandler(object sender, GetPatientIDAtPlanningCompletedEventArgs e);
    public delegate void GetPatientInterventionsByScheduleCompletedEventHandler(object sender, GetPatientInterventionsByScheduleCompletedEventArgs e);
    public delegate void GetPatientOdontogramCompletedEventHandler(object sender, GetPatientOdontogramCompletedEventArgs e);
    public delegate void GetPatientOdontogramObsCompletedEventHandler(object sender, GetPatientOdontogramObsCompletedEventArgs e);
    public delegate void GetPatientPathologiesDescriptionCompletedEventHandler(object sender, GetPatientPathologiesDescriptionCompletedEventArgs e);
    public delegate void GetPatientPathologySysKeyCompletedEventHandler(object sender, GetPatientPathologySysKeyCompletedEventArgs e);
    public delegate void GetPatientProcedureConsumptionsCompletedEventHandler(object sender, GetPatientProcedureConsumptionsCompletedEventArgs e);
    public delegate void GetPatientProcedureDetailCompletedEventHandler(object sender, GetPatientProcedureDetailCompletedEventArgs e);
    public delegate void GetPkContactoCompletedEventHandler(object sender, GetPkContactoCompletedEventArgs e);
    public delegate void GetPkDiagnosisPkPathologyFromPlanningCompletedEventHandler(object sender, GetPkDiagnosisPkPathologyFromPlanningCompletedEventArgs e);
    public delegate void GetPkDiagnosisPkPathologyFromPrescriptionCompletedEventHandler(object sender, GetPkDiagnosisPkPathologyFromPrescriptionCompletedEventArgs e);
    public delegate void GetPkOrganizationPatientLocationsDuringAdmissionsCompletedEventHandler(object sender, GetPkOrganizationPatientLocationsDuringAdmissionsCompletedEventArgs e);
    public delegate void GetPkPrescriptionCompletedEventHandler(object sender, GetPkPrescriptionCompletedEventArgs e);
    public delegate void GetPlanificacaoByPrescicaoMarcacaoCompletedEventHandler(object sender, GetPlanificacaoByPrescicaoMarcacaoCompletedEventArgs e);
    public delegate void GetPlanificacoesAtrasadasUtenteCompletedEventHandler(object sender, GetPlanificacoesAtrasadasUtenteCompletedEventArgs e);
    public delegate void GetPrescriptionDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetPrescriptionProductUnitCompletedEventHandler(object sender, GetPrescriptionProductUnitCompletedEventArgs e);
    public delegate void GetPrescriptionsToExtendCompletedEventHandler(object sender, GetPrescriptionsToExtendCompletedEventArgs e);
    public delegate void GetProductUnitCompletedEventHandler(object sender, GetProductUnitCompletedEventArgs e);
    public delegate void GetProductsFromActCompletedEventHandler(object sender, GetProductsFromActCompletedEventArgs e);
    public delegate void GetProdutoSolventesCompletedEventHandler(object sender, GetProdutoSolventesCompletedEventArgs e);
    public delegate void GetResultadoActoClinicoCompletedEventHandler(object sender, GetResultadoActoClinicoCompletedEventArgs e);
    public delegate void GetSFromSOAPContactCompletedEventHandler(object sender, GetSFromSOAPContactCompletedEventArgs e);
    public delegate void GetSOAPContactCompletedEventHandler(object sender, GetSOAPContactCompletedEventArgs e);
    public delegate void GetSensorDataCompletedEventHandler(object sender, GetSensorDataCompletedEventArgs e);
    public delegate void GetSoapByPatientDataCompletedEventHandler(object sender, GetSoapByPatientDataCompletedEventArgs e);
    public delegate void GetSportsMedicalExaminationStateCompletedEventHandler(object sender, GetSportsMedicalExaminationStateCompletedEventArgs e);
    public delegate void GetTherapeuticAttitudesCompletedEventHandler(object sender, GetTherapeuticAttitudesCompletedEventArgs e);
    public delegate void GetTimeToleranceDataChangesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The base args carry no result, so nothing from the reply body reaches the handler.
    /// </summary>
    public delegate void GravaMotivosContactoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GravaNovoModeloIntervencaoDeEnfermagemCompletedEventHandler(object sender, GravaNovoModeloIntervencaoDeEnfermagemCompletedEventArgs e);
    public delegate void GravaResultadosActovalraLiosCompletedEventHandler(object sender, GravaResultadosActovalraLiosCompletedEventArgs e);
    /// <summary>
    /// This completion has status only. A failure is delivered in e.Error and never thrown by
    /// itself.
    /// </summary>
    public delegate void GravarDSAvaliacoesIndependenciaUtentesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GravarDSContactoUtenteCompletedEventHandler(object sender, GravarDSContactoUtenteCompletedEventArgs e);
    /// <summary>
    /// Unlike GravarDSContactoUtente above, this variant hands back no typed result, only
    /// completion state.
    /// </summary>
    public delegate void GravarDSContactoUtenteSimplesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Nothing is returned. Error, Cancelled and UserState are the whole of what the handler sees.
    /// </summary>
    public delegate void GravarDSLesoesUtentesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GravarDSModeloPrescricoesEnfermagemUtentesCompletedEventHandler(object sender, GravarDSModeloPrescricoesEnfermagemUtentesCompletedEventArgs e);
    /// <summary>
    /// Plain args are used, so the handler reads e.Error directly to learn whether the save failed.
    /// </summary>
    public delegate void GravarDSSinistradosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// This is a status-only completion, the same shape as the GravarDSSinistrados handler above.
    /// </summary>
    public delegate void GravarDSSinistroCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void HasPatientOncologyProtocolPlansPerformedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ImportarAtoMedicoUtenteRequisitadoCompletedEventHandler(object sender, ImportarAtoMedicoUtenteRequisitadoCompletedEventArgs e);
    public delegate void ImportarAtosMedicosUtenteRequisitadosCompletedEventHandler(object sender, ImportarAtosMedicosUtenteRequisitadosCompletedEventArgs e);
    public delegate void InsertEstatRiscoCardiovascularCompletedEventHandler(object sender, InsertEstatRiscoCardiovascularCompletedEventArgs e);
    /// <summary>
    /// No payload is delivered. A failed insert appears only in e.Error.
    /// </summary>
    public delegate void InsertPathologyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The base args carry no value. The handler cannot read anything from the reply on success.
    /// </summary>
    public delegate void InvoicedPlanningCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IsBillableProductCompletedEventHandler(object sender, IsBillableProductCompletedEventArgs e);
    public delegate void IsCliPlanoSaudeIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IsProdutoCHNMCompletedEventHandler(object sender, IsProdutoCHNMCompletedEventArgs e);
    public delegate void ListICNPCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LoadStdCatalogosCipeCompletedEventHandler(object sender, LoadStdCatalogosCipeCompletedEventArgs e);
    public delegate void LoadStdUnidadesTomaMedicamentosCompletedEventHandler(object sender, LoadStdUnidadesTomaMedicamentosCompletedEventArgs e);
    public delegate void LoadTotalPrecriptionCompletedEventHandler(object sender, LoadTotalPrecriptionCompletedEventArgs e);
    public delegate void LoadTypesNursingInterventionsCompletedEventHandler(object sender, LoadTypesNursingInterventionsCompletedEventArgs e);
    public delegate void LoadTypesNursingInterventionsExtensionCompletedEventHandler(object sender, LoadTypesNursingInterventionsExtensionCompletedEventArgs e);
    public delegate void LoadTypesNursingInterventionsTypdraraTroProblemLinkCompletedEventHandler(object sender, LoadTypesNursingInterventionsTypdraraTroProblemLinkCompletedEventArgs e);
    /// <summary>
    /// This completion has no typed result. UserState is returned untouched for correlating calls.
    /// </summary>
    public delegate void LogPatientInformationAccessDetailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ManageDentistryToolsClinicalProceduresCompletedEventHandler(object sender, ManageDentistryToolsClinicalProceduresCompletedEventArgs e);
    public delegate void ManageDentistryToolsClinicalProceduresTeethCompletedEventHandler(object sender, ManageDentistryToolsClinicalProceduresTeethCompletedEventArgs e);
    public delegate void ManageGroupHealthEducationTargetAudienceLinkCompletedEventHandler(object sender, ManageGroupHealthEducationTargetAudienceLinkCompletedEventArgs e);
    public delegate void ManageInternalPrescriptionInterventionPerformOperationCompletedEventHandler(object sender, ManageInternalPrescriptionInterventionPerformOperationCompletedEventArgs e);
    public delegate void ManageNursingPrescriptionByNursingPrescriptionTemplateCompletedEventHandler(object sender, ManageNursingPrescriptionByNursingPrescriptionTemplateCompletedEventArgs e);
    public delegate void ManagePatientInitialOdontogramsCompletedEventHandler(object sender, ManagePatientInitialOdontogramsCompletedEventArgs e);
    public delegate void ManagePatientOdontogramObsCompletedEventHandler(object sender, ManagePatientOdontogramObsCompletedEventArgs e);
    public delegate void ManagePatientOdontogramsCompletedEventHandler(object sender, ManagePatientOdontogramsCompletedEventArgs e);
    /// <summary>
    /// Nothing comes back beyond status. Check e.Error, because no getter rethrows it here.
    /// </summary>
    public delegate void ManagePatientTherapeuticAttitudeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void NewAdicionarContactoSOAPCompletedEventHandler(object sender, NewAdicionarContactoSOAPCompletedEventArgs e);
    public delegate void NewObterTerapeuticaActualInternamentoUtenteCompletedEventHandler(object sender, NewObterTerapeuticaActualInternamentoUtenteCompletedEventArgs e);
    public delegate void NumActosConsumosFacturadosCompletedEventHandler(object sender, NumActosConsumosFacturadosCompletedEventArgs e);
    public delegate void ObtemAlturaUtenteCompletedEventHandler(object sender, ObtemAlturaUtenteCompletedEventArgs e);
    public delegate void ObtemDadosEspecialidadeCompletedEventHandler(object sender, ObtemDadosEspecialidadeCompletedEventArgs e);
    public delegate void ObtemDadosUtenteCompletedEventHandler(object sender, ObtemDadosUtenteCompletedEventArgs e);
    public delegate void ObtemListaEmpresasCompletedEventHandler(object sender, ObtemListaEmpresasCompletedEventArgs e);
    public delegate void ObtemListaMedicosCompletedEventHandler(object sender, ObtemListaMedicosCompletedEventArgs e);
    public delegate void ObtemLocaisOrganizacaoCompletedEventHandler(object sender, ObtemLocaisOrganizacaoCompletedEventArgs e);
    public delegate void ObtemMotivosContactoCompletedEventHandler(object sender, ObtemMotivosContactoCompletedEventArgs e);
    public delegate void ObtemOutrosProblemasContactoCompletedEventHandler(object sender, ObtemOutrosProblemasContactoCompletedEventArgs e);
    public delegate void ObtemProblemasContactoCompletedEventHandler(object sender, ObtemProblemasContactoCompletedEventArgs e);
    public delegate void ObterActosEstomatologiaConsumosCompletedEventHandler(object sender, ObterActosEstomatologiaConsumosCompletedEventArgs e);
    public delegate void ObterAgudizacaoByPkInternamentoCompletedEventHandler(object sender, ObterAgudizacaoByPkInternamentoCompletedEventArgs e);
    public delegate void ObterAgudizacoesCompletedEventHandler(object sender, ObterAgudizacoesCompletedEventArgs e);
    public delegate void ObterAgudizacoesByDateCompletedEventHandler(object sender, ObterAgudizacoesByDateCompletedEventArgs e);
    public delegate void ObterAgudizacoesByPkCompletedEventHandler(object sender, ObterAgudizacoesByPkCompletedEventArgs e);
    public delegate void ObterAreasInternamentoCompletedEventHandler(object sender, ObterAreasInternamentoCompletedEventArgs e);
    public delegate void ObterAreasInternamentoPorUnidadeCompletedEventHandler(object sender, ObterAreasInternamentoPorUnidadeCompletedEventArgs e);
    public delegate void ObterAspiracaoFolicularICSIFertilidadeCompletedEventHandler(object sender, ObterAspiracaoFolicularICSIFertilidadeCompletedEventArgs e);
    public delegate void ObterBiopsiaTesticularICSIFertilidadeCompletedEventHandler(object sender, ObterBiopsiaTesticularICSIFertilidadeCompletedEventArgs e);
    public delegate void ObterContactosFertilidadeCompletedEventHandler(object sender, ObterContactosFertilidadeCompletedEventArgs e);
    public delegate void ObterDCIProdutoCompletedEventHandler(object sender, ObterDCIProdutoCompletedEventArgs e);
    public delegate void ObterDSActovalraLiosAccoesColectivasCompletedEventHandler(object sender, ObterDSActovalraLiosAccoesColectivasCompletedEventArgs e);
    public delegate void ObterDSAltasInternamentosUtentesCompletedEventHandler(object sender, ObterDSAltasInternamentosUtentesCompletedEventArgs e);
    public delegate void ObterDSAvaliacaoEstadoFamiliaAmbulatorioCompletedEventHandler(object sender, ObterDSAvaliacaoEstadoFamiliaAmbulatorioCompletedEventArgs e);
    public delegate void ObterDSAvaliacaoEstadoUtenteCompletedEventHandler(object sender, ObterDSAvaliacaoEstadoUtenteCompletedEventArgs e);
    public delegate void ObterDSAvaliacaoEstadoUtenteAmbulatorioCompletedEventHandler(object sender, ObterDSAvaliacaoEstadoUtenteAmbulatorioCompletedEventArgs e);
    public delegate void ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalCompletedEventHandler(object sender, ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalCompletedEventArgs e);
    public delegate void ObterDSAvaliacaoNutricionalANSGCompletedEventHandler(object sender, ObterDSAvaliacaoNutricionalANSGCompletedEventArgs e);
    public delegate void ObterDSAvaliacaoNutricionalMNACompletedEventHandler(object sender, ObterDSAvaliacaoNutricionalMNACompletedEventArgs e);
    public delegate void ObterDSAvaliacaoNutricionalMUSTCompletedEventHandler(object sender, ObterDSAvaliacaoNutricionalMUSTCompletedEventArgs e);
    public delegate void ObterDSAvaliacaoTodosEstadoUtenteCompletedEventHandler(object sender, ObterDSAvaliacaoTodosEstadoUtenteCompletedEventArgs e);
    public delegate void ObterDSAvaliacaoTodosEstadoUtenteByDataCompletedEventHandler(object sender, ObterDSAvaliacaoTodosEstadoUtenteByDataCompletedEventArgs e);
    public delegate void ObterDSAvaliacoesIndependenciaUtentesCompletedEventHandler(object sender, ObterDSAvaliacoesIndependenciaUtentesCompletedEventArgs e);
    public delegate void ObterDSAvaliacoesIndependenciaUtentesPorInternamentoCompletedEventHandler(object sender, ObterDSAvaliacoesIndependenciaUtentesPorInternamentoCompletedEventArgs e);
    public delegate void ObterDSBalancoHidricoCompletedEventHandler(object sender, ObterDSBalancoHidricoCompletedEventArgs e);
    public delegate void ObterDSBiometriasNutricaoCompletedEventHandler(object sender, ObterDSBiometriasNutricaoCompletedEventArgs e);
    public delegate void ObterDSCondicoesExcluidasUtentesCompletedEventHandler(object sender, ObterDSCondicoesExcluidasUtentesCompletedEventArgs e);
    public delegate void ObterDSConsultasSeguintesCessacaoTabagicaCompletedEventHandler(object sender, ObterDSConsultasSeguintesCessacaoTabagicaCompletedEventArgs e);
    public delegate void ObterDSContactoUtenteCompletedEventHandler(object sender, ObterDSContactoUtenteCompletedEventArgs e);
    public delegate void ObterDSContactoUtenteSOAPCompletedEventHandler(object sender, ObterDSContactoUtenteSOAPCompletedEventArgs e);
    public delegate void ObterDSContactoUtenteSimplesCompletedEventHandler(object sender, ObterDSContactoUtenteSimplesCompletedEventArgs e);
    public delegate void ObterDSContactoUtenteSimplesPorContactoCompletedEventHandler(object sender, ObterDSContactoUtenteSimplesPorContactoCompletedEventArgs e);
    public delegate void ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoCompletedEventHandler(object sender, ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoCompletedEventArgs e);
    public delegate void ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaCompletedEventHandler(object sender, ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaCompletedEventArgs e);
    public delegate void ObterDSDecomposicaoActoClinicoCompletedEventHandler(object sender, ObterDSDecomposicaoActoClinicoCompletedEventArgs e);
    public delegate void ObterDSDecomposicaoActoClinicoProfissionalCompletedEventHandler(object sender, ObterDSDecomposicaoActoClinicoProfissionalCompletedEventArgs e);
    public delegate void ObterDSDecomposicaoActoClinicoUtenteCompletedEventHandler(object sender, ObterDSDecomposicaoActoClinicoUtenteCompletedEventArgs e);
    public delegate void ObterDSDecomposicaoActoClinicoUtentePorFacturaCompletedEventHandler(object sender, ObterDSDecomposicaoActoClinicoUtentePorFacturaCompletedEventArgs e);
    public delegate void ObterDSDetalheUtenteInternadoCompletedEventHandler(object sender, ObterDSDetalheUtenteInternadoCompletedEventArgs e);
    public delegate void ObterDSDetalheUtenteInternadoPeriodoAnteriorCompletedEventHandler(object sender, ObterDSDetalheUtenteInternadoPeriodoAnteriorCompletedEventArgs e);
    public delegate void ObterDSDiagnosticosEnfermagemUtentesCompletedEventHandler(object sender, ObterDSDiagnosticosEnfermagemUtentesCompletedEventArgs e);
    public delegate void ObterDSDomiciliosCompletedEventHandler(object sender, ObterDSDomiciliosCompletedEventArgs e);
    public delegate void ObterDSEducacaoSaudeColectivasCompletedEventHandler(object sender, ObterDSEducacaoSaudeColectivasCompletedEventArgs e);
    public delegate void ObterDSEmbrioesTECCompletedEventHandler(object sender, ObterDSEmbrioesTECCompletedEventArgs e);
    public delegate void ObterDSEmbrioesTECParaTransferenciaCompletedEventHandler(object sender, ObterDSEmbrioesTECParaTransferenciaCompletedEventArgs e);
    public delegate void ObterDSEscalasAvaliacaoCompletedEventHandler(object sender, ObterDSEscalasAvaliacaoCompletedEventArgs e);
    public delegate void ObterDSEspolioInternamentoUtentesCompletedEventHandler(object sender, ObterDSEspolioInternamentoUtentesCompletedEventArgs e);
    public delegate void ObterDSExameMedicoDesportivoCompletedEventHandler(object sender, ObterDSExameMedicoDesportivoCompletedEventArgs e);
    public delegate void ObterDSFichasFertilidadeUtentesCompletedEventHandler(object sender, ObterDSFichasFertilidadeUtentesCompletedEventArgs e);
    public delegate void ObterDSFormulariosAvaliacoesCompletedEventHandler(object sender, ObterDSFormulariosAvaliacoesCompletedEventArgs e);
    public delegate void ObterDSHabtiosAlimentaresCompletedEventHandler(object sender, ObterDSHabtiosAlimentaresCompletedEventArgs e);
    public delegate void ObterDSInternamentosListaCompletedEventHandler(object sender, ObterDSInternamentosListaCompletedEventArgs e);
    public delegate void ObterDSInternamentosListaUtentesComAltaCompletedEventHandler(object sender, ObterDSInternamentosListaUtentesComAltaCompletedEventArgs e);
    public delegate void ObterDSInternamentosSemCamaListaCompletedEventHandler(object sender, ObterDSInternamentosSemCamaListaCompletedEventArgs e);
    public delegate void ObterDSInternamentosUtentesCompletedEventHandler(object sender, ObterDSInternamentosUtentesCompletedEventArgs e);
    public delegate void ObterDSInternamentosUtentesByPkCompletedEventHandler(object sender, ObterDSInternamentosUtentesByPkCompletedEventArgs e);
    public delegate void ObterDSMapaInternamentosCompletedEventHandler(object sender, ObterDSMapaInternamentosCompletedEventArgs e);
    public delegate void ObterDSMedicacaoSOSCompletedEventHandler(object sender, ObterDSMedicacaoSOSCompletedEventArgs e);
    public delegate void ObterDSNotasOcorrenciasByAreaInternamentoCompletedEventHandler(object sender, ObterDSNotasOcorrenciasByAreaInternamentoCompletedEventArgs e);
    public delegate void ObterDSObterActosMedicosCompletedEventHandler(object sender, ObterDSObterActosMedicosCompletedEventArgs e);
    public delegate void ObterDSObterActosMedicosComEstadoGuiaCompletedEventHandler(object sender, ObterDSObterActosMedicosComEstadoGuiaCompletedEventArgs e);
    public delegate void ObterDSObterActosMedicosCredenciaisCompletedEventHandler(object sender, ObterDSObterActosMedicosCredenciaisCompletedEventArgs e);
    public delegate void ObterDSPlanificacaoPrescricoesEnfermagemUtentesCompletedEventHandler(object sender, ObterDSPlanificacaoPrescricoesEnfermagemUtentesCompletedEventArgs e);
    public delegate void ObterDSPlanificacaoTurnosInternamentoCompletedEventHandler(object sender, ObterDSPlanificacaoTurnosInternamentoCompletedEventArgs e);
    public delegate void ObterDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventHandler(object sender, ObterDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventArgs e);
    public delegate void ObterDSPlanosFacturacaoUtentesCompletedEventHandler(object sender, ObterDSPlanosFacturacaoUtentesCompletedEventArgs e);
    public delegate void ObterDSPlanosFacturacaoUtentesPorInternamentoCompletedEventHandler(object sender, ObterDSPlanosFacturacaoUtentesPorInternamentoCompletedEventArgs e);
    public delegate void ObterDSPlanosIndividuaisIntegradosCompletedEventHandler(object sender, ObterDSPlanosIndividuaisIntegradosCompletedEventArgs e);
    public delegate void ObterDSPlanosIndividuaisIntegradosResultadosCompletedEventHandler(object sender, ObterDSPlanosIndividuaisIntegradosResultadosCompletedEventArgs e);
    public delegate void ObterDSPlanosIndividuaisIntegradosTiposCompletedEventHandler(object sender, ObterDSPlanosIndividuaisIntegradosTiposCompletedEventArgs e);
    public delegate void ObterDSPrescricoesEnfermagemUtentesCompletedEventHandler(object sender, ObterDSPrescricoesEnfermagemUtentesCompletedEventArgs e);
    public delegate void ObterDSPrimeirasConsultasCessacaoTabagicaCompletedEventHandler(object sender, ObterDSPrimeirasConsultasCessacaoTabagicaCompletedEventArgs e);
    public delegate void ObterDSPrintNotasOcorrencias_areaCompletedEventHandler(object sender, ObterDSPrintNotasOcorrencias_areaCompletedEventArgs e);
    public delegate void ObterDSPrintNotasOcorrencias_orgCompletedEventHandler(object sender, ObterDSPrintNotasOcorrencias_orgCompletedEventArgs e);
    public delegate void ObterDSPrintNotasOcorrencias_unid_orgCompletedEventHandler(object sender, ObterDSPrintNotasOcorrencias_unid_orgCompletedEventArgs e);
    public delegate void ObterDSPrintNotasOcorrencias_utenteCompletedEventHandler(object sender, ObterDSPrintNotasOcorrencias_utenteCompletedEventArgs e);
    public delegate void ObterDSProgramaSaudeSOAPCompletedEventHandler(object sender, ObterDSProgramaSaudeSOAPCompletedEventArgs e);
    public delegate void ObterDSProgramaSaudeSOAPPorIntervenienteCompletedEventHandler(object sender, ObterDSProgramaSaudeSOAPPorIntervenienteCompletedEventArgs e);
    public delegate void ObterDSProvasAptidaoFisicaCompletedEventHandler(object sender, ObterDSProvasAptidaoFisicaCompletedEventArgs e);
    public delegate void ObterDSProvasAptidaoFisicaPorUtenteCompletedEventHandler(object sender, ObterDSProvasAptidaoFisicaPorUtenteCompletedEventArgs e);
    public delegate void ObterDSRealizarExamesMedicoDesportivosCompletedEventHandler(object sender, ObterDSRealizarExamesMedicoDesportivosCompletedEventArgs e);
    public delegate void ObterDSRegistosConfidenciaisCompletedEventHandler(object sender, ObterDSRegistosConfidenciaisCompletedEventArgs e);
    public delegate void ObterDSReservasCamasCompletedEventHandler(object sender, ObterDSReservasCamasCompletedEventArgs e);
    public delegate void ObterDSResumoClinicoFertilidadeCompletedEventHandler(object sender, ObterDSResumoClinicoFertilidadeCompletedEventArgs e);
    public delegate void ObterDSSinistrosCompletedEventHandler(object sender, ObterDSSinistrosCompletedEventArgs e);
    public delegate void ObterDSintervencoesUtenteCompletedEventHandler(object sender, ObterDSintervencoesUtenteCompletedEventArgs e);
    public delegate void ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompletedEventHandler(object sender, ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompletedEventArgs e);
    public delegate void ObterDadosRelatorioInternamentoCompletedEventHandler(object sender, ObterDadosRelatorioInternamentoCompletedEventArgs e);
    public delegate void ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteCompletedEventHandler(object sender, ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteCompletedEventArgs e);
    public delegate void ObterDataTablePlanosFacturacaoUtentesPorUtenteCompletedEventHandler(object sender, ObterDataTablePlanosFacturacaoUtentesPorUtenteCompletedEventArgs e);
    public delegate void ObterDataTablePresencasSessaoGrupoActividadeCompletedEventHandler(object sender, ObterDataTablePresencasSessaoGrupoActividadeCompletedEventArgs e);
    public delegate void ObterDataTableProfissionaisSessaoGrupoActividadeCompletedEventHandler(object sender, ObterDataTableProfissionaisSessaoGrupoActividadeCompletedEventArgs e);
    public delegate void ObterDataTableSessoesGruposActividadesCompletedEventHandler(object sender, ObterDataTableSessoesGruposActividadesCompletedEventArgs e);
    public delegate void ObterDataTableSessoesGruposActividadesComObservacoesCompletedEventHandler(object sender, ObterDataTableSessoesGruposActividadesComObservacoesCompletedEventArgs e);
    public delegate void ObterDataTableSessoesGruposActividadesComPropriedadesCompletedEventHandler(object sender, ObterDataTableSessoesGruposActividadesComPropriedadesCompletedEventArgs e);
    public delegate void ObterEmbrioesD1CompletedEventHandler(object sender, ObterEmbrioesD1CompletedEventArgs e);
    public delegate void ObterEmbrioesD2D3CompletedEventHandler(object sender, ObterEmbrioesD2D3CompletedEventArgs e);
    public delegate void ObterEmbrioesD4CompletedEventHandler(object sender, ObterEmbrioesD4CompletedEventArgs e);
    public delegate void ObterEmbrioesD5CompletedEventHandler(object sender, ObterEmbrioesD5CompletedEventArgs e);
    public delegate void ObterEmbrioesLaboratorioFertilidadeCompletedEventHandler(object sender, ObterEmbrioesLaboratorioFertilidadeCompletedEventArgs e);
    public delegate void ObterEpisodiosTratamentosICSIFertilidadeCompletedEventHandler(object sender, ObterEpisodiosTratamentosICSIFertilidadeCompletedEventArgs e);
    public delegate void ObterEstadoPresencaMarcacaoContactoCompletedEventHandler(object sender, ObterEstadoPresencaMarcacaoContactoCompletedEventArgs e);
    public delegate void ObterEstadoPresencaMarcacaoContactoBCompletedEventHandler(object sender, ObterEstadoPresencaMarcacaoContactoBCompletedEventArgs e);
    public delegate void ObterEstruturaCriopreservacaoCompletedEventHandler(object sender, ObterEstruturaCriopreservacaoCompletedEventArgs e);
    public delegate void ObterEstruturaCriopreservacaoFertilidadeCompletedEventHandler(object sender, ObterEstruturaCriopreservacaoFertilidadeCompletedEventArgs e);
    public delegate void ObterExclusoesAlertasCompletedEventHandler(object sender, ObterExclusoesAlertasCompletedEventArgs e);
    public delegate void ObterFarmacosParaConferenciaCompletedEventHandler(object sender, ObterFarmacosParaConferenciaCompletedEventArgs e);
    public delegate void ObterFarmacosParaNaoConformidadesCompletedEventHandler(object sender, ObterFarmacosParaNaoConformidadesCompletedEventArgs e);
    public delegate void ObterFoliculosEcografiasICSIFertilidadeCompletedEventHandler(object sender, ObterFoliculosEcografiasICSIFertilidadeCompletedEventArgs e);
    public delegate void ObterGrausIndependenciaCompletedEventHandler(object sender, ObterGrausIndependenciaCompletedEventArgs e);
    public delegate void ObterGrausIndependenciaPordataCompletedEventHandler(object sender, ObterGrausIndependenciaPordataCompletedEventArgs e);
    public delegate void ObterInformacoesClinicasInternamentoCompletedEventHandler(object sender, ObterInformacoesClinicasInternamentoCompletedEventArgs e);
    public delegate void ObterIntervencaoBreveCessacaoTabagicaCompletedEventHandler(object sender, ObterIntervencaoBreveCessacaoTabagicaCompletedEventArgs e);
    public delegate void ObterIntervencoesByDiagnosticsCompletedEventHandler(object sender, ObterIntervencoesByDiagnosticsCompletedEventArgs e);
    public delegate void ObterIntervencoesEnfermagemCompletedEventHandler(object sender, ObterIntervencoesEnfermagemCompletedEventArgs e);
    public delegate void ObterIntervencoesTratamentosCompletedEventHandler(object sender, ObterIntervencoesTratamentosCompletedEventArgs e);
    public delegate void ObterLaboratorioEspermaICSIFertilidadeCompletedEventHandler(object sender, ObterLaboratorioEspermaICSIFertilidadeCompletedEventArgs e);
    public delegate void ObterLaboratorioOvocitosICSIFertilidadeCompletedEventHandler(object sender, ObterLaboratorioOvocitosICSIFertilidadeCompletedEventArgs e);
    public delegate void ObterListaAnalisesCResultadosCompletedEventHandler(object sender, ObterListaAnalisesCResultadosCompletedEventArgs e);
    public delegate void ObterListaAnalisesDePerfisCompletedEventHandler(object sender, ObterListaAnalisesDePerfisCompletedEventArgs e);
    public delegate void ObterListaAnalisesRequisitadasCompletedEventHandler(object sender, ObterListaAnalisesRequisitadasCompletedEventArgs e);
    public delegate void ObterMesesUtenteInternadoByAnoCompletedEventHandler(object sender, ObterMesesUtenteInternadoByAnoCompletedEventArgs e);
    public delegate void ObterPlanificacoesAtuaisCompletedEventHandler(object sender, ObterPlanificacoesAtuaisCompletedEventArgs e);
    public delegate void ObterPrescricoesPlanificacoesCompletedEventHandler(object sender, ObterPrescricoesPlanificacoesCompletedEventArgs e);
    public delegate void ObterPreviewActosEnfermagemCompletedEventHandler(object sender, ObterPreviewActosEnfermagemCompletedEventArgs e);
    public delegate void ObterPreviewConsumosCompletedEventHandler(object sender, ObterPreviewConsumosCompletedEventArgs e);
    public delegate void ObterPreviewMedicacaoCompletedEventHandler(object sender, ObterPreviewMedicacaoCompletedEventArgs e);
    public delegate void ObterProgramaSaudeUtentesCompletedEventHandler(object sender, ObterProgramaSaudeUtentesCompletedEventArgs e);
    public delegate void ObterRequisicoesPrescricoesEnfermagemCompletedEventHandler(object sender, ObterRequisicoesPrescricoesEnfermagemCompletedEventArgs e);
    public delegate void ObterResultadosActovalraLiosCompletedEventHandler(object sender, ObterResultadosActovalraLiosCompletedEventArgs e);
    public delegate void ObterTerapeuticaActualInternamentoUtenteCompletedEventHandler(object sender, ObterTerapeuticaActualInternamentoUtenteCompletedEventArgs e);
    public delegate void ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoCompletedEventHandler(object sender, ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoCompletedEventArgs e);
    public delegate void ObterTerapeuticaActualInternamentoUtenteSimplesCompletedEventHandler(object sender, ObterTerapeuticaActualInternamentoUtenteSimplesCompletedEventArgs e);
    public delegate void ObterTransferenciasFertilidadeCompletedEventHandler(object sender, ObterTransferenciasFertilidadeCompletedEventArgs e);
    public delegate void ObterTratamentoGravidezFertilidadeCompletedEventHandler(object sender, ObterTratamentoGravidezFertilidadeCompletedEventArgs e);
    public delegate void ObterTratamentosFertilidadeIIUCompletedEventHandler(object sender, ObterTratamentosFertilidadeIIUCompletedEventArgs e);
    public delegate void ObterTratamentosICSIFertilidadeCompletedEventHandler(object sender, ObterTratamentosICSIFertilidadeCompletedEventArgs e);
    public delegate void ObterTratamentosRequisicoesPrescricoesEnfermagemCompletedEventHandler(object sender, ObterTratamentosRequisicoesPrescricoesEnfermagemCompletedEventArgs e);
    public delegate void ObterUnidadesTomaMedicamentoCompletedEventHandler(object sender, ObterUnidadesTomaMedicamentoCompletedEventArgs e);
    public delegate void ObterViasAdministracaoAdmissiveisProdutoCompletedEventHandler(object sender, ObterViasAdministracaoAdmissiveisProdutoCompletedEventArgs e);
    public delegate void ObterViasAdministracaoMedicamentoCompletedEventHandler(object sender, ObterViasAdministracaoMedicamentoCompletedEventArgs e);
    public delegate void ObterViasAdministracaoProdutoCompletedEventHandler(object sender, ObterViasAdministracaoProdutoCompletedEventArgs e);
    public delegate void ObterViasAdministracaoProdutoAdmissiveisCompletedEventHandler(object sender, ObterViasAdministracaoProdutoAdmissiveisCompletedEventArgs e);
    public delegate void PlanificarPrescricaoPlanoCuidadosCompletedEventHandler(object sender, PlanificarPrescricaoPlanoCuidadosCompletedEventArgs e);
    /// <summary>
    /// Unlike the single-prescription variant above, this one hands back no
    /// SaveDSPrescricoesEnfermagemUtentesResult, only completion state.
    /// </summary>
    public delegate void PlanificarPrescricoesContinuasPlanoCuidadosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ProcurarCamaCompletedEventHandler(object sender, ProcurarCamaCompletedEventArgs e);
    public delegate void RefrescarActovalraLiosSOAPCompletedEventHandler(object sender, RefrescarActovalraLiosSOAPCompletedEventArgs e);
    public delegate void RefrescarEpisodiosSOAPCompletedEventHandler(object sender, RefrescarEpisodiosSOAPCompletedEventArgs e);
    public delegate void RefrescarPrescricaoBiometriasSOAPCompletedEventHandler(object sender, RefrescarPrescricaoBiometriasSOAPCompletedEventArgs e);
    public delegate void RefrescarProblemasSOAPCompletedEventHandler(object sender, RefrescarProblemasSOAPCompletedEventArgs e);
    public delegate void ReplanificarPrescricaoPlanoCuidadosCompletedEventHandler(object sender, ReplanificarPrescricaoPlanoCuidadosCompletedEventArgs e);
    public delegate void ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoCompletedEventHandler(object sender, ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoCompletedEventArgs e);
    public delegate void ReservasDaCamaCompletedEventHandler(object sender, ReservasDaCamaCompletedEventArgs e);
    /// <summary>
    /// Plain args are used, so success is known only as a null e.Error with no cancellation.
    /// </summary>
    public delegate void RevertPlanningCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SPGetClinicalProceduresDecompositionsByInvoiceDetailPkCompletedEventHandler(object sender, SPGetClinicalProceduresDecompositionsByInvoiceDetailPkCompletedEventArgs e);
    public delegate void SaveCliActovalraLiosUtentesCompletedEventHandler(object sender, SaveCliActovalraLiosUtentesCompletedEventArgs e);
    public delegate void SaveGroupModelPrescriptionProfileCompletedEventHandler(object sender, SaveGroupModelPrescriptionProfileCompletedEventArgs e);
    public delegate void SaveNursingPrescriptionModelCompletedEventHandler(object sender, SaveNursingPrescriptionModelCompletedEventArgs e);
    /// <summary>
    /// The base args carry no result. A failed save surfaces only through e.Error.
    /// </summary>
    public delegate void SaveOncologicProtocolPrescriptionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SearchICNPbyTermCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SelfReservationCompletedEventHandler(object sender, SelfReservationCompletedEventArgs e);
    public delegate void SetPatientInterventionsCompletedEventHandler(object sender, SetPatientInterventionsCompletedEventArgs e);
    /// <summary>
    /// This is a status-only completion, and nothing from the reply reaches the handler.
    /// </summary>
    public delegate void SuspendPatientOncologycProtocolCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SuspenderTerapeuticaInternaCompletedEventHandler(object sender, SuspenderTerapeuticaInternaCompletedEventArgs e);
    public delegate void TotalNursingInterventionTypdraraTroProblemLinkCompletedEventHandler(object sender, TotalNursingInterventionTypdraraTroProblemLinkCompletedEventArgs e);
    public delegate void TratarNotificacoesCompletedEventHandler(object sender, TratarNotificacoesCompletedEventArgs e);
    public delegate void TypdraraTroProblemLinkAndDiagnosisCompletedEventHandler(object sender, TypdraraTroProblemLinkAndDiagnosisCompletedEventArgs e);
    public delegate void UpdateIntravenousInfusionCompletedEventHandler(object sender, UpdateIntravenousInfusionCompletedEventArgs e);
    /// <summary>
    /// No typed result is delivered. Error, Cancelled and UserState are the whole contract.
    /// </summary>
    public delegate void UpdateNursingPrescriptionProductAuthorizationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdatePlanningByDataAndAgrupadorCompletedEventHandler(object sender, UpdatePlanningByDataAndAgrupadorCompletedEventArgs e);
    public delegate void UpdatePlanningMarcacaoDataCompletedEventHandler(object sender, UpdatePlanningMarcacaoDataCompletedEventArgs e);
    public delegate void UpdatePrescriberNotesCompletedEventHandler(object sender, UpdatePrescriberNotesCompletedEventArgs e);
    public delegate void ValidaAcordoAtoClinicoCompletedEventHandler(object sender, ValidaAcordoAtoClinicoCompletedEventArgs e);
    public delegate void ValidaAnosInfoClinicaIntCompletedEventHandler(object sender, ValidaAnosInfoClinicaIntCompletedEventArgs e);
    public delegate void ValidaDisponibilidadeCamaInternamentoCompletedEventHandler(object sender, ValidaDisponibilidadeCamaInternamentoCompletedEventArgs e);
    public delegate void ValidateClinicalProceduresAssociationCompletedEventHandler(object sender, ValidateClinicalProceduresAssociationCompletedEventArgs e);
    public delegate void ValidatesExistenceInterventionsByEpisodeCompletedEventHandler(object sender, ValidatesExistenceInterventionsByEpisodeCompletedEventArgs e);
    public delegate void VerificaBitRequisicaoDataPassadaCompletedEventHandler(object sender, VerificaBitRequisicaoDataPassadaCompletedEventArgs e);
    public delegate void VerificaExistenciaCondicaoCompletedEventHandler(object sender, VerificaExistenciaCondicaoCompletedEventArgs e);
    public delegate void VerificaLocalSlotMarcacaoCompletedEventHandler(object sender, VerificaLocalSlotMarcacaoCompletedEventArgs e);
    public delegate void VerificaSOAPCompletedEventHandler(object sender, VerificaSOAPCompletedEventArgs e);
    public delegate void VerificaSOAPNoContactoCompletedEventHandler(object sender, VerificaSOAPNoContactoCompletedEventArgs e);
    public delegate void VerificarMedicoFamiliaCompletedEventHandler(object sender, VerificarMedicoFamiliaCompletedEventArgs e);
    public delegate void VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteCompletedEventHandler(object sender, VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteCompletedEventArgs e);
    public partial class Actos_Medicos_Gera_Ficheiro_Alteracao_DadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The reply array is held whole. Index 0 is the operation's return value, and any later
        /// indexes hold the extra values the operation sends back.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only code in this assembly creates these args. The array
        /// reference is stored as given, not copied.
        /// </summary>
        internal Actos_Medicos_Gera_Ficheiro_Alteracao_DadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws first: TargetInvocationException for a failed call,
        /// InvalidOperationException for a cancelled one. Only after that is index 0 unboxed as
        /// bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizaDevolveConsumovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaDevolveConsumovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is a reference cast. A null element comes back as null, and an element of another
        /// type throws InvalidCastException.
        /// </summary>
        public DSObterActosMedicos Result { get { this.RaiseExceptionIfNecessary(); return ((DSObterActosMedicos)(this.results[0])); } }
    }
    public partial class ActualizaKatzCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaKatzCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing to bool needs a boxed bool at index 0. A null element throws
        /// NullReferenceException when the getter runs.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizaLawtonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaLawtonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Read this only after checking e.Error. The getter rethrows the call's exception wrapped
        /// in TargetInvocationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarAgudizacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarAgudizacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A false here is a value the service returned. A failed call never reaches the cast,
        /// because the getter throws first.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarAspiracaoFolicularICSIFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarAspiracaoFolicularICSIFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Each access repeats the error check and the unbox. Keep the value in a local if the
        /// handler needs it twice.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarBiopsiaTesticularICSIFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarBiopsiaTesticularICSIFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reading this after a cancelled call throws InvalidOperationException, so guard with
        /// e.Cancelled before touching it.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarConsumosActosMedicosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarConsumosActosMedicosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 must hold a boxed bool. Any other boxed type, even an int, fails the unbox with
        /// InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarConsumosActosMedicosComCriacaoConsumoParaFaturacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only index 0 is read. Nothing else the operation might send back reaches the handler
        /// through these args.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarContactosFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarContactosFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Nothing is defaulted or swallowed here. Error, cancellation, null and type mismatch all
        /// surface as exceptions from this getter.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSActosEstomatologiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSActosEstomatologiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool comes from index 0. The check-then-cast order keeps the call's own exception
        /// from being hidden behind a cast error.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSActosEstomatologiaConsumosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSActosEstomatologiaConsumosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The value is unboxed straight from the array with no null test, so the reply must carry
        /// a value for the return element.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSActosEstomatologiaDentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSActosEstomatologiaDentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unlike the sibling updates, this returns the typed dataset rather than a flag. Null
        /// passes through the cast unchanged.
        /// </summary>
        public DSActosEstomatologia Result { get { this.RaiseExceptionIfNecessary(); return ((DSActosEstomatologia)(this.results[0])); } }
    }
    public partial class ActualizarDSActosEstomatologiaExecutantesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSActosEstomatologiaExecutantesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only a bool comes back. No dataset is returned alongside it for the handler to refresh
        /// from.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSActovalraLiosAccoesColectivasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSActovalraLiosAccoesColectivasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A boxed value of any type other than bool at index 0 makes this getter throw
        /// InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSAltasInternamentosUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSAltasInternamentosUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The call's failure is rethrown before the cast, so an exception here means the call
        /// itself failed or the slot held no bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSAvaliacaoEstadoUtenteLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSAvaliacaoEstadoUtenteLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is unboxed as int. A reply boxed as long or short at this slot throws
        /// InvalidCastException rather than converting.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarDSAvaliacaoNutricionalANSGCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSAvaliacaoNutricionalANSGCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This bool flag is read from index 0, and only after the error and cancellation checks
        /// pass.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSAvaliacaoNutricionalMNACompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSAvaliacaoNutricionalMNACompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is the same single-flag contract as the ANSG update above. A null slot throws when
        /// unboxed.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSAvaliacaoNutricionalMUSTCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSAvaliacaoNutricionalMUSTCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing to a value type cannot yield a default. A missing value throws instead of
        /// reading as false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSBiometriasNutricaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSBiometriasNutricaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The getter throws InvalidOperationException when e.Cancelled is true, so test Cancelled
        /// before reading.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSConsultasSeguintesCessacaoTabagicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSConsultasSeguintesCessacaoTabagicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read from index 0. All multicast handlers of the event receive this same
        /// args instance and the same array.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSConsultasSeguintesCessacaoTabagicaSintomasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Bool at index 0. A failed call surfaces here as TargetInvocationException, with the
        /// original in InnerException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSDiagnosticosEnfermagemUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSDiagnosticosEnfermagemUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Each read repeats the checks, so reading this in a loop costs an error test and an unbox
        /// every time.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSEducacaoSaudeColectivasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSEducacaoSaudeColectivasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only a success flag is returned. A boxed value of a different type at index 0 throws on
        /// unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSEducacaoSaudeColectivasProfissionaisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSEducacaoSaudeColectivasProfissionaisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool unbox needs an exact bool. Null at index 0 throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSEducacaoSaudeColectivasTemasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSEducacaoSaudeColectivasTemasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A false here came from the service. Transport and fault errors never reach the unbox,
        /// because the getter throws first.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSEducacaoSaudeColectivasUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSEducacaoSaudeColectivasUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Read this only after the handler has checked e.Error. Otherwise the getter rethrows that
        /// error.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSEmbrioesTECCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSEmbrioesTECCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This int is unboxed exactly. Widening or narrowing is not applied, so the reply element
        /// must box as Int32.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarDSEscalasAvaliacaoDPOCCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSEscalasAvaliacaoDPOCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool comes from index 0. Cancellation makes this getter throw
        /// InvalidOperationException instead of returning.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSEscalasAvaliacaoFagerstromCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSEscalasAvaliacaoFagerstromCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is the same contract as the DPOC update. The flag is unboxed with no fallback for
        /// null.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSEscalasAvaliacaoHadsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSEscalasAvaliacaoHadsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The value at index 0 must be a boxed bool. Anything else throws InvalidCastException
        /// from the unbox.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSEscalasAvaliacaoRichmondCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSEscalasAvaliacaoRichmondCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Errors are rethrown before the cast is attempted, so a cast exception here points at the
        /// reply shape, not the call.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSEscalasAvaliacaoSCOQOVCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSEscalasAvaliacaoSCOQOVCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is a single flag. The getter never returns a default on failure; it throws.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSExameMedicoDesportivoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSExameMedicoDesportivoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSExameMedicoDesportivo. Null comes back as null, so test it before
        /// reading tables.
        /// </summary>
        public DSExameMedicoDesportivo Result { get { this.RaiseExceptionIfNecessary(); return ((DSExameMedicoDesportivo)(this.results[0])); } }
    }
    public partial class ActualizarDSFacturacaoActosEstomatologiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSFacturacaoActosEstomatologiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read from index 0 after the error check. A null slot throws when unboxed as
        /// bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSFacturacaoConsumosEstomatologiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSFacturacaoConsumosEstomatologiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is the same contract as the actos billing update above. Only the bool return is
        /// exposed.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSFichasFertilidadeUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSFichasFertilidadeUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reading this on a failed call throws TargetInvocationException wrapping the failure, not
        /// a cast error.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSFormulariosAvaliacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSFormulariosAvaliacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This int is unboxed with no conversion. A boxed long at index 0 throws
        /// InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarDSHabitosAlimentaresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSHabitosAlimentaresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool at index 0 is required. Null there throws NullReferenceException during the
        /// unbox.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSIntervencoesFrequentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSIntervencoesFrequentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The getter rethrows on error or cancellation, so the handler needs no null check of its
        /// own for the array.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSNotasOcorrenciasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSNotasOcorrenciasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This single flag comes from index 0. The check runs before the cast on every access.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSObterActosMedicosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSObterActosMedicosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The update reports only a bool, with no refreshed DSObterActosMedicos, unlike
        /// ActualizaDevolveConsumovalraLios above.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSObterActosMedicosEDetalhesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSObterActosMedicosEDetalhesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A boxed value of another type at index 0 fails the bool unbox with InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSPeriodosPlanosFacturacaoUtentesComLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSPeriodosPlanosFacturacaoUtentesComLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 holds the operation's bool return. The dataset the operation sends back sits at
        /// index 1.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// This reads results[1]. Each getter runs its own error check, so reading ds alone still
        /// throws on a failed call.
        /// </summary>
        public DSPlanosFaturacaoUtente ds { get { this.RaiseExceptionIfNecessary(); return ((DSPlanosFaturacaoUtente)(this.results[1])); } }
    }
    public partial class ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSPlanificacaoPrescricoesEnfermagemUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This flag is unboxed from index 0. Cancellation throws InvalidOperationException instead
        /// of returning false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSPlanificacaoTurnosInternamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSPlanificacaoTurnosInternamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool at index 0 is required. A null slot throws when unboxed.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The error check comes before the cast, so the call's own exception always wins over a
        /// cast error.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSPrecoAtovalraLiosPlanosFacturacaoUtentesComLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The return flag is at index 0. The DSPlanosFaturacaoUtente from the operation follows at
        /// index 1.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// This reads results[1] as DSPlanosFaturacaoUtente. Null passes through the reference cast
        /// unchanged.
        /// </summary>
        public DSPlanosFaturacaoUtente ds { get { this.RaiseExceptionIfNecessary(); return ((DSPlanosFaturacaoUtente)(this.results[1])); } }
    }
    public partial class ActualizarDSPrescricoesEnfermagemUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSPrescricoesEnfermagemUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to SaveDSPrescricoesEnfermagemUtentesResult. A null element comes back as
        /// null, and a wrong type throws.
        /// </summary>
        public SaveDSPrescricoesEnfermagemUtentesResult Result { get { this.RaiseExceptionIfNecessary(); return ((SaveDSPrescricoesEnfermagemUtentesResult)(this.results[0])); } }
    }
    public partial class ActualizarDSPrimeirasConsultasCessacaoTabagicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSPrimeirasConsultasCessacaoTabagicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag comes from index 0. The getter throws rather than defaulting when the call
        /// failed.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSPrimeirasConsultasCessacaoTabagicaMotivosRecaidaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This single bool is unboxed exactly. Any other boxed type at index 0 throws
        /// InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSPrimeirasConsultasCessacaoTabagicaSintomasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is the same contract as the other first-consultation updates. A null slot throws on
        /// unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDadosGlobaisSessoesGruposActividadesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDadosGlobaisSessoesGruposActividadesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This int is unboxed without conversion, so the reply must box the value as Int32.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarDecomposicaoActoClinicoUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDecomposicaoActoClinicoUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Read this only after checking e.Error, because the getter rethrows the call's exception.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDecomposicaoActovalraLiosUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDecomposicaoActovalraLiosUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool at index 0 is the whole result. Nothing at later indexes is exposed.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDentesActosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDentesActosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This returns a DSObterActosMedicos, not a flag. A null result passes the reference cast
        /// unchanged.
        /// </summary>
        public DSObterActosMedicos Result { get { this.RaiseExceptionIfNecessary(); return ((DSObterActosMedicos)(this.results[0])); } }
    }
    public partial class ActualizarDetalhePlanoIndividualIntegradoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDetalhePlanoIndividualIntegradoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is unboxed from index 0. Cancellation makes the getter throw
        /// InvalidOperationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEcografiasICSIFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEcografiasICSIFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool must be boxed at index 0. Null there throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEmbrioesD1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEmbrioesD1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The D1 update returns only a bool. The error check runs on every read before the unbox.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEmbrioesD2D3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEmbrioesD2D3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is the same single-flag contract as D1. A type other than bool at index 0 throws
        /// InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEmbrioesD4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEmbrioesD4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read from index 0. A failed call throws here instead of yielding false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEmbrioesD5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEmbrioesD5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is the same contract as D4. The getter never returns a default value on failure.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEmbrioesLaboratorioFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEmbrioesLaboratorioFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool at index 0 is required. The unbox performs no null handling.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEpisodiosICSIFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEpisodiosICSIFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The call's failure is rethrown before the cast, so a cast exception here points at the
        /// reply shape.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEstruturaCriopreservacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEstruturaCriopreservacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This single flag is read after the error and cancellation checks.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarFoliculosEcografiasICSIFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarFoliculosEcografiasICSIFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool is unboxed from index 0. A null slot throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarInformacoesClinicasInternamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarInformacoesClinicasInternamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Read this only when e.Error is null, because otherwise the getter rethrows it wrapped.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarIntervencaoBreveCessacaoTabagicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarIntervencaoBreveCessacaoTabagicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag comes from index 0. Any boxed type other than bool throws InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarIntervencoesPrescricaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarIntervencoesPrescricaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is a single bool. Cancellation surfaces as InvalidOperationException from this
        /// getter.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarIntervencoesUtentesMapaCuidadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarIntervencoesUtentesMapaCuidadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool is unboxed exactly. A missing value throws instead of reading as false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarLaboratorioEspermaICSIFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarLaboratorioEspermaICSIFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 holds the flag. Each access reruns the checks and the unbox.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarLaboratorioOvocitosICSIFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarLaboratorioOvocitosICSIFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is the same contract as the esperma update above. A null slot throws on unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The log update reports a bool at index 0. The getter throws first if the call failed.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarLogReceitasEmitidasOnAfterDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarLogReceitasEmitidasOnAfterDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read from index 0. A type mismatch there throws InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarPlanoIndividualIntegradoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPlanoIndividualIntegradoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool at index 0 is required. Cancellation throws InvalidOperationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarPresencasSessaoGruposActividadesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPresencasSessaoGruposActividadesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This int is unboxed with no conversion. A boxed long or short at index 0 throws
        /// InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarPreviewConsumosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPreviewConsumosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The int comes from index 0. A null slot throws NullReferenceException when unboxed.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarPreviewMedicacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPreviewMedicacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is the same int contract as the consumos preview update. The error check runs before
        /// the unbox.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarProfissionaisPlanoIndividualIntegradoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarProfissionaisPlanoIndividualIntegradoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read from index 0. A failed call throws here rather than returning false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarProfissionaisSessoesGruposActividadesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarProfissionaisSessoesGruposActividadesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This int is unboxed exactly, so the reply element must box as Int32.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarProgramaSaudeUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarProgramaSaudeUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool at index 0 is required. Any other boxed type throws InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarResultadosPlanoIndividualIntegradoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarResultadosPlanoIndividualIntegradoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This single flag is read after the error and cancellation checks.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarSessaoGruposActividadesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarSessaoGruposActividadesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The int is read from index 0. The value cannot be null, so a missing element throws.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarTipoPlanoIndividualIntegradoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarTipoPlanoIndividualIntegradoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool is unboxed from index 0. Cancellation throws InvalidOperationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarTransferenciasFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarTransferenciasFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag comes from index 0. The getter rethrows the call's exception before any cast.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarTratamentosFertilidadeIIUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarTratamentosFertilidadeIIUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool at index 0 is required. A null slot throws on unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarTratamentosICSIFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarTratamentosICSIFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is the same single-flag contract as the IIU update above.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarTratatamentoGravidezFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarTratatamentoGravidezFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read from index 0. Any boxed type other than bool throws
        /// InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AdicionarContactoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AdicionarContactoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSContactoUtente. Null comes back as null, so check it before reading
        /// rows.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
    }
    public partial class AdicionarContactoMarcacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AdicionarContactoMarcacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guid is a value type. A null element at index 0 throws NullReferenceException when
        /// unboxed.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class AdicionarContactoViaSOAPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AdicionarContactoViaSOAPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This returns DSContactoUtente like AdicionarContacto above. Null passes through the
        /// reference cast.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
    }
    public partial class AdicionarEditarSOAPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AdicionarEditarSOAPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 is the returned DSContactoUtente, and the flag from the operation follows at
        /// index 1.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
        /// <summary>
        /// This reads results[1] as bool. It throws like Result does when the call failed or was
        /// cancelled.
        /// </summary>
        public bool adicionado { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
    }
    public partial class AdicionarProdutosConsumidosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AdicionarProdutosConsumidosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 is the bool return, and index 1 carries the key the operation sends back.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Despite the plural name, this is a single Guid unboxed from results[1]. A null slot
        /// throws.
        /// </summary>
        public System.Guid PksConsumos { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }
    public partial class AdicionarSOAPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AdicionarSOAPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSContactoUtente. A null result passes through unchanged.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
    }
    public partial class ApagaResultadosActovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ApagaResultadosActovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read from index 0. A failed call throws here rather than returning false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ApagarActovalraLiosEstomatologiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ApagarActovalraLiosEstomatologiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool at index 0 is required. Null there throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ApagarActovalraLiosMedicamentosFornecidosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ApagarActovalraLiosMedicamentosFornecidosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is unboxed exactly. Any other boxed type throws InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ApplyNursingPrescriptionGroupTemplateToUserProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ApplyNursingPrescriptionGroupTemplateToUserProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool comes from index 0. Cancellation makes this getter throw
        /// InvalidOperationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AtualizaModelosPrescricaoDeEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizaModelosPrescricaoDeEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast. A null element stays null, so the handler must tell null apart from an
        /// empty array.
        /// </summary>
        public NursingPrescriptionTemplate[] Result { get { this.RaiseExceptionIfNecessary(); return ((NursingPrescriptionTemplate[])(this.results[0])); } }
    }
    public partial class AvailableInfusionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AvailableInfusionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxed as bool from index 0. The error check comes first on every read.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CamaTemReservaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CamaTemReservaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool at index 0 is required. A missing value throws rather than reading as false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CanDeleteNursingInterventionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CanDeleteNursingInterventionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read after the error and cancellation checks. A type mismatch throws
        /// InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CancelarPlanificacoesFuturasPlanoCuidadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CancelarPlanificacoesFuturasPlanoCuidadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 is the bool return. The two values the operation sends back follow at indexes 1
        /// and 2.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// This reads results[1] as long. It must be boxed as Int64, because a boxed int throws
        /// InvalidCastException.
        /// </summary>
        public long auditEventID { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
        /// <summary>
        /// This reads results[2] as int. Despite the name it is a number, not text, and a null slot
        /// throws.
        /// </summary>
        public int errorMessage { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
    }
    public partial class CheckAuthorizedProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckAuthorizedProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of ORG_MEDICAMENTOS_AUTORIZADOS_PRESCRICAO_INTERNA. Null stays null, and
        /// an empty array means no entries.
        /// </summary>
        public ORG_MEDICAMENTOS_AUTORIZADOS_PRESCRICAO_INTERNA[] Result { get { this.RaiseExceptionIfNecessary(); return ((ORG_MEDICAMENTOS_AUTORIZADOS_PRESCRICAO_INTERNA[])(this.results[0])); } }
    }
    public partial class CheckClinicalFileRulesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckClinicalFileRulesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to ClinicalFileRulesValidationResult. A null element comes back as null.
        /// </summary>
        public ClinicalFileRulesValidationResult Result { get { this.RaiseExceptionIfNecessary(); return ((ClinicalFileRulesValidationResult)(this.results[0])); } }
    }
    public partial class CheckClinicalFileRulesUsingDSContactoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckClinicalFileRulesUsingDSContactoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same result type as CheckClinicalFileRules, so one handler body can serve
        /// both events.
        /// </summary>
        public ClinicalFileRulesValidationResult Result { get { this.RaiseExceptionIfNecessary(); return ((ClinicalFileRulesValidationResult)(this.results[0])); } }
    }
    public partial class CreatePatientOdontogramInitialStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreatePatientOdontogramInitialStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to PatientOdontogram. Null passes through, so check it before use.
        /// </summary>
        public PatientOdontogram Result { get { this.RaiseExceptionIfNecessary(); return ((PatientOdontogram)(this.results[0])); } }
    }
    public partial class DeleteGroupModelPrescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteGroupModelPrescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool at index 0 is unboxed exactly. Null there throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DeleteIntravenousInfusionByPkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteIntravenousInfusionByPkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read from index 0. A failed call throws TargetInvocationException here.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DeleteModelFromProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteModelFromProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool at index 0 is required. Cancellation throws InvalidOperationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DevolveActosPrevistosParaEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveActosPrevistosParaEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The DTO array cast keeps null as null. Test for both null and zero length.
        /// </summary>
        public CliActovalraLiosPrevistosIntervencoesEnfermagemDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((CliActovalraLiosPrevistosIntervencoesEnfermagemDTO[])(this.results[0])); } }
    }
    public partial class DevolveConsumosPrevistosActosParaEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveConsumosPrevistosActosParaEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast. An element of another array type at index 0 throws InvalidCastException.
        /// </summary>
        public ConsumosPrevistosActovalraLiosIntervencoesEnfermagemDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((ConsumosPrevistosActovalraLiosIntervencoesEnfermagemDTO[])(this.results[0])); } }
    }
    public partial class DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPrescricoesEnfermagemUtentes. Null comes back as null.
        /// </summary>
        public DSPrescricoesEnfermagemUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrescricoesEnfermagemUtentes)(this.results[0])); } }
    }
    public partial class DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDSModeloPrescricoesEnfermagemUtentesByPkTemplateForFormsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the ByPkTemplate read above. Null passes the cast
        /// unchanged.
        /// </summary>
        public DSPrescricoesEnfermagemUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrescricoesEnfermagemUtentes)(this.results[0])); } }
    }
    public partial class DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDSModeloPrescricoesEnfermagemUtentesByPksGroupTemplatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is typed like the two template reads above. A wrong type at index 0 throws
        /// InvalidCastException.
        /// </summary>
        public DSPrescricoesEnfermagemUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrescricoesEnfermagemUtentes)(this.results[0])); } }
    }
    public partial class DevolveDescricaoPlanoTerapeuticoExtensoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDescricaoPlanoTerapeuticoExtensoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string cast. Null stays null, so absent text reaches the handler as null, not as an
        /// empty string.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class DevolveDescricaoPosologiaExtensoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDescricaoPosologiaExtensoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This text is read from index 0. A null reply element stays null after the cast.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDifeDataHoraPrescricoesIguaisPorAgrupadaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The unbox to a nullable double accepts null and yields a value with HasValue false. A
        /// boxed int would throw.
        /// </summary>
        public System.Nullable<double> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<double>)(this.results[0])); } }
    }
    public partial class DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDifeDataHoraPrescricoesIguaisPorPrescricaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is the same nullable double contract as the Agrupada variant. Check HasValue before
        /// reading Value.
        /// </summary>
        public System.Nullable<double> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<double>)(this.results[0])); } }
    }
    public partial class DevolveDuracaoExtensoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDuracaoExtensoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string cast. Null is passed through unchanged.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class DevolveEmbrioesCriopreservadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveEmbrioesCriopreservadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string is returned, not a dataset. Null stays null after the cast.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class DevolveIndicacaoPrimeirIntervencaoPrescricaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveIndicacaoPrimeirIntervencaoPrescricaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This int is unboxed exactly. A boxed long or short at index 0 throws
        /// InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class DevolveInicioTratamentoExtensoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveInicioTratamentoExtensoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Text is read from index 0. A null reply element reaches the handler as null.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class DevolveInternamentoAtivoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveInternamentoAtivoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guid is a value type. A null slot at index 0 throws NullReferenceException when unboxed.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class DevolveModelosIntervencaoDeEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveModelosIntervencaoDeEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of NursingGroupTemplateDTO. A null element stays null.
        /// </summary>
        public NursingGroupTemplateDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((NursingGroupTemplateDTO[])(this.results[0])); } }
    }
    public partial class DevolveNrPendenteProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveNrPendenteProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This int comes from index 0. A missing value throws rather than reading as zero.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class DevolvePlanificacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanificacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The array cast keeps null as null. Zero length and null must both be handled.
        /// </summary>
        public PlanificacaoEnfermagemDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((PlanificacaoEnfermagemDTO[])(this.results[0])); } }
    }
    public partial class DevolvePlanificacoesPorMarcacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanificacoesPorMarcacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same array type as DevolvePlanificacoes, so one handler body can serve
        /// both.
        /// </summary>
        public PlanificacaoEnfermagemDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((PlanificacaoEnfermagemDTO[])(this.results[0])); } }
    }
    public partial class DevolvePlanoTerapeuticoExtensoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanoTerapeuticoExtensoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string cast from index 0. Null is passed through unchanged.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class DevolveUnidadeProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveUnidadeProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This int is unboxed exactly. Any other boxed numeric type throws InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class DuplicarPlanoIndividualIntegradoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DuplicarPlanoIndividualIntegradoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPlanosIndividuaisIntegrados. Null comes back as null.
        /// </summary>
        public DSPlanosIndividuaisIntegrados Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanosIndividuaisIntegrados)(this.results[0])); } }
    }
    public partial class EditarSOAPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EditarSOAPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 is the DSContactoUtente. Indexes 1 to 3 carry the three further values the
        /// operation sends back.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
        /// <summary>
        /// This reads results[1] as a Guid. A null slot throws when unboxed.
        /// </summary>
        public System.Guid pkContacto { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
        /// <summary>
        /// This reads results[2] as a Guid. The name is used as it stands.
        /// </summary>
        public System.Guid pkInterviniente { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[2])); } }
        /// <summary>
        /// This reads results[3] as bool. Each of these getters runs the error check on its own.
        /// </summary>
        public bool adicionado { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[3])); } }
    }
    public partial class ExecutaQueriesFichaEstatisticaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExecutaQueriesFichaEstatisticaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read from index 0. A failed call throws here instead of returning false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ExisteActoDenteEstomatologiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExisteActoDenteEstomatologiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool at index 0 is required. Null there throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class GetAccessibleInpatientLocationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAccessibleInpatientLocationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet. Table names are not checked at compile time, and null passes
        /// through.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetAuthorizedProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAuthorizedProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of MedicamentosAutorizados. Null stays null.
        /// </summary>
        public MedicamentosAutorizados[] Result { get { this.RaiseExceptionIfNecessary(); return ((MedicamentosAutorizados[])(this.results[0])); } }
    }
    public partial class GetBlankDSSTD_CATALOGOS_CIPExsdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBlankDSSTD_CATALOGOS_CIPExsdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSSTD_CATALOGOS_CIPExsd. A null result passes through unchanged.
        /// </summary>
        public DSSTD_CATALOGOS_CIPExsd Result { get { this.RaiseExceptionIfNecessary(); return ((DSSTD_CATALOGOS_CIPExsd)(this.results[0])); } }
    }
    public partial class GetCIPECatalogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCIPECatalogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet from index 0. The handler must look tables up by name.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetCatalogosAssociadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCatalogosAssociadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast. Null and an empty array are distinct results for the handler.
        /// </summary>
        public PatientPathologiesDescription[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientPathologiesDescription[])(this.results[0])); } }
    }
    public partial class GetClinicalEpisodeTypeForPrecriptionModelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetClinicalEpisodeTypeForPrecriptionModelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of ClinicalEpisodeTypes. Null stays null.
        /// </summary>
        public ClinicalEpisodeTypes[] Result { get { this.RaiseExceptionIfNecessary(); return ((ClinicalEpisodeTypes[])(this.results[0])); } }
    }
    public partial class GetDSLastAvaliationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDSLastAvaliationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSAvaliacaoEstadoUtente. Null comes back as null.
        /// </summary>
        public DSAvaliacaoEstadoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSAvaliacaoEstadoUtente)(this.results[0])); } }
    }
    public partial class GetDelayedNursingInterventionsCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDelayedNursingInterventionsCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of DelayedNursingInterventionsDTO. A wrong array type at index 0 throws
        /// InvalidCastException.
        /// </summary>
        public DelayedNursingInterventionsDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((DelayedNursingInterventionsDTO[])(this.results[0])); } }
    }
    public partial class GetDentistryToolsClinicalProceduresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDentistryToolsClinicalProceduresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The array cast keeps null as null. Check it before indexing.
        /// </summary>
        public DentalProcedureClinicalProcedureLink[] Result { get { this.RaiseExceptionIfNecessary(); return ((DentalProcedureClinicalProcedureLink[])(this.results[0])); } }
    }
    public partial class GetDietasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDietasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet. Null passes through the cast unchanged.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetDsFormsParameterizadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDsFormsParameterizadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet from index 0. Columns are reached by name only.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetDsIntervencoesPlanificacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDsIntervencoesPlanificacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array of Guid. A null element stays null, because the cast is on the array, not its
        /// items.
        /// </summary>
        public System.Guid[] Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid[])(this.results[0])); } }
    }
    public partial class GetEpisodesPrescriptionChangedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEpisodesPrescriptionChangedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of EpisodesPrescriptionChanged. Null stays null.
        /// </summary>
        public EpisodesPrescriptionChanged[] Result { get { this.RaiseExceptionIfNecessary(); return ((EpisodesPrescriptionChanged[])(this.results[0])); } }
    }
    public partial class GetGroupHealthEducationTargetAudienceLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGroupHealthEducationTargetAudienceLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast. Zero length and null are separate cases.
        /// </summary>
        public GroupHealthEducationTargetAudienceLink[] Result { get { this.RaiseExceptionIfNecessary(); return ((GroupHealthEducationTargetAudienceLink[])(this.results[0])); } }
    }
    public partial class GetHorasPreDefinidasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetHorasPreDefinidasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of ObjectoPkName. A null result passes through.
        /// </summary>
        public ObjectoPkName[] Result { get { this.RaiseExceptionIfNecessary(); return ((ObjectoPkName[])(this.results[0])); } }
    }
    public partial class GetInpatientLocalizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInpatientLocalizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of InpatientLocalization. Null stays null.
        /// </summary>
        public InpatientLocalization[] Result { get { this.RaiseExceptionIfNecessary(); return ((InpatientLocalization[])(this.results[0])); } }
    }
    public partial class GetInpatientMapCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInpatientMapCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSMapaInternamentos. Null comes back as null.
        /// </summary>
        public DSMapaInternamentos Result { get { this.RaiseExceptionIfNecessary(); return ((DSMapaInternamentos)(this.results[0])); } }
    }
    public partial class GetInpatientRoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInpatientRoomCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as GetInpatientMap, so one handler body can serve both.
        /// </summary>
        public DSMapaInternamentos Result { get { this.RaiseExceptionIfNecessary(); return ((DSMapaInternamentos)(this.results[0])); } }
    }
    public partial class GetIntervencaoAtovalraLiosPorAcordosPessoaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetIntervencaoAtovalraLiosPorAcordosPessoaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of NursingInterventionAct. Null stays null.
        /// </summary>
        public NursingInterventionAct[] Result { get { this.RaiseExceptionIfNecessary(); return ((NursingInterventionAct[])(this.results[0])); } }
    }
    public partial class GetIntervencoesComAtosSemAssociacaoEntidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetIntervencoesComAtosSemAssociacaoEntidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet. Null passes through the cast.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetIntervencoesComAtosSemAssociacaoPlanoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetIntervencoesComAtosSemAssociacaoPlanoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is the same untyped DataSet contract as the Entidade variant above.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetIntervencoesPrescricaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetIntervencoesPrescricaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataTable. A null element stays null, and a DataSet at this slot throws
        /// InvalidCastException.
        /// </summary>
        public System.Data.DataTable Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); } }
    }
    public partial class GetIntravenousInfusionByListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetIntravenousInfusionByListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DsIntravenousInfusion. Null comes back as null.
        /// </summary>
        public DsIntravenousInfusion Result { get { this.RaiseExceptionIfNecessary(); return ((DsIntravenousInfusion)(this.results[0])); } }
    }
    public partial class GetIntravenousInfusionByPkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetIntravenousInfusionByPkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same result type as GetIntravenousInfusionByList. Null passes through.
        /// </summary>
        public DsIntravenousInfusion Result { get { this.RaiseExceptionIfNecessary(); return ((DsIntravenousInfusion)(this.results[0])); } }
    }
    public partial class GetIntravenousInfusionByPkOrganizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetIntravenousInfusionByPkOrganizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is typed like the other infusion reads, with no conversion applied.
        /// </summary>
        public DsIntravenousInfusion Result { get { this.RaiseExceptionIfNecessary(); return ((DsIntravenousInfusion)(this.results[0])); } }
    }
    public partial class GetIntravenousInfusionByPkUserAndOrganizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetIntravenousInfusionByPkUserAndOrganizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DsIntravenousInfusion. A wrong type at index 0 throws
        /// InvalidCastException.
        /// </summary>
        public DsIntravenousInfusion Result { get { this.RaiseExceptionIfNecessary(); return ((DsIntravenousInfusion)(this.results[0])); } }
    }
    public partial class GetLastPrescriptionInterventionTreatmentPlaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLastPrescriptionInterventionTreatmentPlaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guid is a value type. A null element at index 0 throws on unboxing.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class GetLegendaProgramasSaudeUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLegendaProgramasSaudeUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of LegendaProgramaSaudeUtente. Null stays null.
        /// </summary>
        public LegendaProgramaSaudeUtente[] Result { get { this.RaiseExceptionIfNecessary(); return ((LegendaProgramaSaudeUtente[])(this.results[0])); } }
    }
    public partial class GetListPatientPathologiesDescriptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetListPatientPathologiesDescriptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same array type as GetCatalogosAssociados. Null and empty are distinct.
        /// </summary>
        public PatientPathologiesDescription[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientPathologiesDescription[])(this.results[0])); } }
    }
    public partial class GetNursingInterventionsDelayedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNursingInterventionsDelayedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 is the int return, and index 1 carries the second count the operation sends
        /// back.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        /// <summary>
        /// This reads results[1] as int. It must be boxed as Int32, or the unbox throws.
        /// </summary>
        public int previousDayCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
    }
    public partial class GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNursingPrescriptionGroupTemplateByPkClinicalEpisodeTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of NursingGroupTemplateDTO. Null stays null.
        /// </summary>
        public NursingGroupTemplateDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((NursingGroupTemplateDTO[])(this.results[0])); } }
    }
    public partial class GetNursingPrescriptionGroupTemplatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNursingPrescriptionGroupTemplatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of NursingPrescriptionTemplate. A null result passes through.
        /// </summary>
        public NursingPrescriptionTemplate[] Result { get { this.RaiseExceptionIfNecessary(); return ((NursingPrescriptionTemplate[])(this.results[0])); } }
    }
    public partial class GetNursingPrescriptionWithoutCarePlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNursingPrescriptionWithoutCarePlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast. Null and zero length are separate results.
        /// </summary>
        public NursingPrescriptionWithoutCarePlan[] Result { get { this.RaiseExceptionIfNecessary(); return ((NursingPrescriptionWithoutCarePlan[])(this.results[0])); } }
    }
    public partial class GetNursingPrescriptionsGroupTemplatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNursingPrescriptionsGroupTemplatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of NursingPrescriptionTemplateDTO. Null stays null.
        /// </summary>
        public NursingPrescriptionTemplateDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((NursingPrescriptionTemplateDTO[])(this.results[0])); } }
    }
    public partial class GetOrganizationNursingPrescriptionGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetOrganizationNursingPrescriptionGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The array cast keeps null as null. Check it before iterating.
        /// </summary>
        public NursingGroupTemplateDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((NursingGroupTemplateDTO[])(this.results[0])); } }
    }
    public partial class GetOrganizationNursingPrescriptionGroupsForProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetOrganizationNursingPrescriptionGroupsForProfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same array type as the organization groups read above.
        /// </summary>
        public NursingGroupTemplateDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((NursingGroupTemplateDTO[])(this.results[0])); } }
    }
    public partial class GetPKPatientPathologyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPKPatientPathologyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guid is a value type. A null slot throws NullReferenceException.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class GetPathologyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPathologyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to PatologiaService. Null comes back as null.
        /// </summary>
        public PatologiaService Result { get { this.RaiseExceptionIfNecessary(); return ((PatologiaService)(this.results[0])); } }
    }
    public partial class GetPatientIDAtPlanningCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientIDAtPlanningCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This Guid is unboxed from index 0. A missing value throws rather than reading as a
        /// default.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class GetPatientInterventionsByScheduleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientInterventionsByScheduleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of PatientSchedulePOCO. Null stays null.
        /// </summary>
        public PatientSchedulePOCO[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientSchedulePOCO[])(this.results[0])); } }
    }
    public partial class GetPatientOdontogramCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientOdontogramCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 is the PatientOdontogram, and the bool the operation sends back sits at index 1.
        /// </summary>
        public PatientOdontogram Result { get { this.RaiseExceptionIfNecessary(); return ((PatientOdontogram)(this.results[0])); } }
        /// <summary>
        /// This reads results[1] as bool. A null slot throws on unboxing.
        /// </summary>
        public bool firstTime { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
    }
    public partial class GetPatientOdontogramObsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientOdontogramObsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to PatientOdontogram, with no flag alongside, unlike
        /// GetPatientOdontogram.
        /// </summary>
        public PatientOdontogram Result { get { this.RaiseExceptionIfNecessary(); return ((PatientOdontogram)(this.results[0])); } }
    }
    public partial class GetPatientPathologiesDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientPathologiesDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to a single PatientPathologiesDescription, not an array as in the list
        /// read.
        /// </summary>
        public PatientPathologiesDescription Result { get { this.RaiseExceptionIfNecessary(); return ((PatientPathologiesDescription)(this.results[0])); } }
    }
    public partial class GetPatientPathologySysKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientPathologySysKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This int is unboxed exactly. A boxed long throws InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetPatientProcedureConsumptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientProcedureConsumptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSObterActosMedicos. Null passes through unchanged.
        /// </summary>
        public DSObterActosMedicos Result { get { this.RaiseExceptionIfNecessary(); return ((DSObterActosMedicos)(this.results[0])); } }
    }
    public partial class GetPatientProcedureDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientProcedureDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to CLI_ACTOS_CLINICOS_UTENTES. Null comes back as null.
        /// </summary>
        public CLI_ACTOS_CLINICOS_UTENTES Result { get { this.RaiseExceptionIfNecessary(); return ((CLI_ACTOS_CLINICOS_UTENTES)(this.results[0])); } }
    }
    public partial class GetPkContactoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPkContactoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 is the Guid return, and the bool the operation sends back follows at index 1.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
        /// <summary>
        /// This reads results[1] as bool. It throws like Result does on failure or cancellation.
        /// </summary>
        public bool adicionado { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
    }
    public partial class GetPkDiagnosisPkPathologyFromPlanningCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPkDiagnosisPkPathologyFromPlanningCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DiagnosisPathologyDTO. Null stays null.
        /// </summary>
        public DiagnosisPathologyDTO Result { get { this.RaiseExceptionIfNecessary(); return ((DiagnosisPathologyDTO)(this.results[0])); } }
    }
    public partial class GetPkDiagnosisPkPathologyFromPrescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPkDiagnosisPkPathologyFromPrescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same result type as the planning variant, so one handler body can serve
        /// both.
        /// </summary>
        public DiagnosisPathologyDTO Result { get { this.RaiseExceptionIfNecessary(); return ((DiagnosisPathologyDTO)(this.results[0])); } }
    }
    public partial class GetPkOrganizationPatientLocationsDuringAdmissionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPkOrganizationPatientLocationsDuringAdmissionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guid is a value type. A null slot throws when unboxed.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class GetPkPrescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPkPrescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This Guid comes from index 0. A missing value throws rather than defaulting.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class GetPlanificacaoByPrescicaoMarcacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanificacaoByPrescicaoMarcacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of PlanificacaoEnfermagemDTO. Null stays null.
        /// </summary>
        public PlanificacaoEnfermagemDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((PlanificacaoEnfermagemDTO[])(this.results[0])); } }
    }
    public partial class GetPlanificacoesAtrasadasUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanificacoesAtrasadasUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 is the int return, and a second count follows at index 1.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        /// <summary>
        /// This reads results[1] as int. A null slot throws NullReferenceException.
        /// </summary>
        public int previousDayCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
    }
    public partial class GetPrescriptionProductUnitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPrescriptionProductUnitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to ProductUnit. Null comes back as null.
        /// </summary>
        public ProductUnit Result { get { this.RaiseExceptionIfNecessary(); return ((ProductUnit)(this.results[0])); } }
    }
    public partial class GetPrescriptionsToExtendCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPrescriptionsToExtendCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of PrescriptionToExtend. Null and empty are distinct.
        /// </summary>
        public PrescriptionToExtend[] Result { get { this.RaiseExceptionIfNecessary(); return ((PrescriptionToExtend[])(this.results[0])); } }
    }
    public partial class GetProductUnitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProductUnitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same result type as GetPrescriptionProductUnit. Null passes through.
        /// </summary>
        public ProductUnit Result { get { this.RaiseExceptionIfNecessary(); return ((ProductUnit)(this.results[0])); } }
    }
    public partial class GetProductsFromActCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProductsFromActCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet. Tables are looked up by name, and null passes through.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetProdutoSolventesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProdutoSolventesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of ProdutoSolvente. Null stays null.
        /// </summary>
        public ProdutoSolvente[] Result { get { this.RaiseExceptionIfNecessary(); return ((ProdutoSolvente[])(this.results[0])); } }
    }
    public partial class GetResultadoActoClinicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetResultadoActoClinicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSObterActosMedicos. A null result passes through unchanged.
        /// </summary>
        public DSObterActosMedicos Result { get { this.RaiseExceptionIfNecessary(); return ((DSObterActosMedicos)(this.results[0])); } }
    }
    public partial class GetSFromSOAPContactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSFromSOAPContactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string cast. Null stays null rather than becoming empty.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class GetSOAPContactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSOAPContactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to GetSOAPContactMethodObject. Null comes back as null.
        /// </summary>
        public GetSOAPContactMethodObject Result { get { this.RaiseExceptionIfNecessary(); return ((GetSOAPContactMethodObject)(this.results[0])); } }
    }
    public partial class GetSensorDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSensorDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet from index 0. Null passes through the cast.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetSoapByPatientDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSoapByPatientDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to GetSoapByPatientDataReturn. A wrong type throws InvalidCastException.
        /// </summary>
        public GetSoapByPatientDataReturn Result { get { this.RaiseExceptionIfNecessary(); return ((GetSoapByPatientDataReturn)(this.results[0])); } }
    }
    public partial class GetSportsMedicalExaminationStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSportsMedicalExaminationStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to SportsMedicalExaminationState. Null stays null.
        /// </summary>
        public SportsMedicalExaminationState Result { get { this.RaiseExceptionIfNecessary(); return ((SportsMedicalExaminationState)(this.results[0])); } }
    }
    public partial class GetTherapeuticAttitudesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTherapeuticAttitudesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of TherapeuticAttitudesDTO. Null and zero length are distinct.
        /// </summary>
        public TherapeuticAttitudesDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((TherapeuticAttitudesDTO[])(this.results[0])); } }
    }
    public partial class GravaNovoModeloIntervencaoDeEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GravaNovoModeloIntervencaoDeEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to a single NursingPrescriptionGroupTemplate. Null passes through.
        /// </summary>
        public NursingPrescriptionGroupTemplate Result { get { this.RaiseExceptionIfNecessary(); return ((NursingPrescriptionGroupTemplate)(this.results[0])); } }
    }
    public partial class GravaResultadosActovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GravaResultadosActovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This int is unboxed exactly, so the reply must box it as Int32.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GravarDSContactoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GravarDSContactoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to GravarDSContactoUtenteResult. Null comes back as null.
        /// </summary>
        public GravarDSContactoUtenteResult Result { get { this.RaiseExceptionIfNecessary(); return ((GravarDSContactoUtenteResult)(this.results[0])); } }
    }
    public partial class GravarDSModeloPrescricoesEnfermagemUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GravarDSModeloPrescricoesEnfermagemUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of NursingPrescriptionTemplate. Null stays null.
        /// </summary>
        public NursingPrescriptionTemplate[] Result { get { this.RaiseExceptionIfNecessary(); return ((NursingPrescriptionTemplate[])(this.results[0])); } }
    }
    public partial class ImportarAtoMedicoUtenteRequisitadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ImportarAtoMedicoUtenteRequisitadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSObterActosMedicos. Null passes through unchanged.
        /// </summary>
        public DSObterActosMedicos Result { get { this.RaiseExceptionIfNecessary(); return ((DSObterActosMedicos)(this.results[0])); } }
    }
    public partial class ImportarAtosMedicosUtenteRequisitadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ImportarAtosMedicosUtenteRequisitadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the single import above, so one handler body can serve
        /// both.
        /// </summary>
        public DSObterActosMedicos Result { get { this.RaiseExceptionIfNecessary(); return ((DSObterActosMedicos)(this.results[0])); } }
    }
    public partial class InsertEstatRiscoCardiovascularCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InsertEstatRiscoCardiovascularCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read from index 0. A null slot throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class IsBillableProductCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IsBillableProductCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool at index 0 is required. Any other boxed type throws InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class IsProdutoCHNMCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IsProdutoCHNMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is unboxed exactly. A failed call throws here first.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class LoadStdCatalogosCipeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadStdCatalogosCipeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet. Null passes through the cast.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class LoadStdUnidadesTomaMedicamentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadStdUnidadesTomaMedicamentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet from index 0. Tables are reached by name only.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class LoadTotalPrecriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadTotalPrecriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to ValueTupleOfInt32DateTime. Null stays null, and a wrong type throws.
        /// </summary>
        public ValueTupleOfInt32DateTime Result { get { this.RaiseExceptionIfNecessary(); return ((ValueTupleOfInt32DateTime)(this.results[0])); } }
    }
    public partial class LoadTypesNursingInterventionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadTypesNursingInterventionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet. Null passes through unchanged.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class LoadTypesNursingInterventionsExtensionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadTypesNursingInterventionsExtensionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is the same untyped DataSet contract as the base types read above.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class LoadTypesNursingInterventionsTypdraraTroProblemLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadTypesNursingInterventionsTypdraraTroProblemLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet from index 0. Null stays null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ManageDentistryToolsClinicalProceduresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManageDentistryToolsClinicalProceduresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to a single DentalProcedureClinicalProcedureLink, not an array as in the
        /// Get read.
        /// </summary>
        public DentalProcedureClinicalProcedureLink Result { get { this.RaiseExceptionIfNecessary(); return ((DentalProcedureClinicalProcedureLink)(this.results[0])); } }
    }
    public partial class ManageDentistryToolsClinicalProceduresTeethCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManageDentistryToolsClinicalProceduresTeethCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DentalProcedureClinicalProcedureLinkToothLink. Null comes back as
        /// null.
        /// </summary>
        public DentalProcedureClinicalProcedureLinkToothLink Result { get { this.RaiseExceptionIfNecessary(); return ((DentalProcedureClinicalProcedureLinkToothLink)(this.results[0])); } }
    }
    public partial class ManageGroupHealthEducationTargetAudienceLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManageGroupHealthEducationTargetAudienceLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast. Null and zero length are separate results.
        /// </summary>
        public GroupHealthEducationTargetAudienceLink[] Result { get { this.RaiseExceptionIfNecessary(); return ((GroupHealthEducationTargetAudienceLink[])(this.results[0])); } }
    }
    public partial class ManageInternalPrescriptionInterventionPerformOperationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManageInternalPrescriptionInterventionPerformOperationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to ExternalInternalPrescriptionInterventionResult. Null passes through.
        /// </summary>
        public ExternalInternalPrescriptionInterventionResult Result { get { this.RaiseExceptionIfNecessary(); return ((ExternalInternalPrescriptionInterventionResult)(this.results[0])); } }
    }
    public partial class ManageNursingPrescriptionByNursingPrescriptionTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManageNursingPrescriptionByNursingPrescriptionTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of PrescriptionTemplatePair. Null stays null.
        /// </summary>
        public PrescriptionTemplatePair[] Result { get { this.RaiseExceptionIfNecessary(); return ((PrescriptionTemplatePair[])(this.results[0])); } }
    }
    public partial class ManagePatientInitialOdontogramsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManagePatientInitialOdontogramsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of CLI_ORTOGRAMAS_UTENTES_INICIAL. A null result passes through.
        /// </summary>
        public CLI_ORTOGRAMAS_UTENTES_INICIAL[] Result { get { this.RaiseExceptionIfNecessary(); return ((CLI_ORTOGRAMAS_UTENTES_INICIAL[])(this.results[0])); } }
    }
    public partial class ManagePatientOdontogramObsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManagePatientOdontogramObsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read from index 0. A null slot throws on unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ManagePatientOdontogramsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManagePatientOdontogramsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of CLI_ORTOGRAMAS_UTENTES_ACCOES. Null stays null.
        /// </summary>
        public CLI_ORTOGRAMAS_UTENTES_ACCOES[] Result { get { this.RaiseExceptionIfNecessary(); return ((CLI_ORTOGRAMAS_UTENTES_ACCOES[])(this.results[0])); } }
    }
    public partial class NewAdicionarContactoSOAPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NewAdicionarContactoSOAPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSContactoUtente. Null comes back as null.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
    }
    public partial class NewObterTerapeuticaActualInternamentoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NewObterTerapeuticaActualInternamentoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPrescricoesEnfermagemUtentes. Null passes through unchanged.
        /// </summary>
        public DSPrescricoesEnfermagemUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrescricoesEnfermagemUtentes)(this.results[0])); } }
    }
    public partial class NumActosConsumosFacturadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NumActosConsumosFacturadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is unboxed as short. A boxed int at index 0 throws InvalidCastException rather than
        /// narrowing.
        /// </summary>
        public short Result { get { this.RaiseExceptionIfNecessary(); return ((short)(this.results[0])); } }
    }
    public partial class ObtemAlturaUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemAlturaUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is unboxed as decimal. A boxed double at index 0 throws InvalidCastException rather
        /// than converting.
        /// </summary>
        public decimal Result { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[0])); } }
    }
    public partial class ObtemDadosEspecialidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemDadosEspecialidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet. Null passes through the cast.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObtemDadosUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemDadosUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet from index 0. Table and column names are not checked at compile time.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObtemListaEmpresasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemListaEmpresasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is the same untyped DataSet contract as the other lookup reads. Null stays null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObtemListaMedicosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemListaMedicosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet. A wrong type at index 0 throws InvalidCastException.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObtemLocaisOrganizacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemLocaisOrganizacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet from index 0. Null passes through unchanged.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObtemMotivosContactoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemMotivosContactoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to ObterDSContactoUtenteResponse. Null comes back as null.
        /// </summary>
        public ObterDSContactoUtenteResponse Result { get { this.RaiseExceptionIfNecessary(); return ((ObterDSContactoUtenteResponse)(this.results[0])); } }
    }
    public partial class ObtemOutrosProblemasContactoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemOutrosProblemasContactoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSContactoUtente. Null stays null.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
    }
    public partial class ObtemProblemasContactoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemProblemasContactoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the other-problems read above, so one handler body can
        /// serve both.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
    }
    public partial class ObterActosEstomatologiaConsumosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterActosEstomatologiaConsumosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to ObterActosEstomatologiaConsumosResponse. Null passes through.
        /// </summary>
        public ObterActosEstomatologiaConsumosResponse Result { get { this.RaiseExceptionIfNecessary(); return ((ObterActosEstomatologiaConsumosResponse)(this.results[0])); } }
    }
    public partial class ObterAgudizacaoByPkInternamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAgudizacaoByPkInternamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DsAgudizacoes. Null comes back as null.
        /// </summary>
        public DsAgudizacoes Result { get { this.RaiseExceptionIfNecessary(); return ((DsAgudizacoes)(this.results[0])); } }
    }
    public partial class ObterAgudizacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAgudizacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the other Agudizacoes reads. Null passes through.
        /// </summary>
        public DsAgudizacoes Result { get { this.RaiseExceptionIfNecessary(); return ((DsAgudizacoes)(this.results[0])); } }
    }
    public partial class ObterAgudizacoesByDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAgudizacoesByDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DsAgudizacoes. A wrong type throws InvalidCastException.
        /// </summary>
        public DsAgudizacoes Result { get { this.RaiseExceptionIfNecessary(); return ((DsAgudizacoes)(this.results[0])); } }
    }
    public partial class ObterAgudizacoesByPkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAgudizacoesByPkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is typed like the other Agudizacoes reads. Null stays null.
        /// </summary>
        public DsAgudizacoes Result { get { this.RaiseExceptionIfNecessary(); return ((DsAgudizacoes)(this.results[0])); } }
    }
    public partial class ObterAreasInternamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAreasInternamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSAreasInternamento. Null comes back as null.
        /// </summary>
        public DSAreasInternamento Result { get { this.RaiseExceptionIfNecessary(); return ((DSAreasInternamento)(this.results[0])); } }
    }
    public partial class ObterAreasInternamentoPorUnidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAreasInternamentoPorUnidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as ObterAreasInternamento. Null passes through.
        /// </summary>
        public DSAreasInternamento Result { get { this.RaiseExceptionIfNecessary(); return ((DSAreasInternamento)(this.results[0])); } }
    }
    public partial class ObterAspiracaoFolicularICSIFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAspiracaoFolicularICSIFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPuncaoICSIFertilidade. Null stays null.
        /// </summary>
        public DSPuncaoICSIFertilidade Result { get { this.RaiseExceptionIfNecessary(); return ((DSPuncaoICSIFertilidade)(this.results[0])); } }
    }
    public partial class ObterBiopsiaTesticularICSIFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterBiopsiaTesticularICSIFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The biopsy read returns the same DSPuncaoICSIFertilidade type as the aspiration read
        /// above.
        /// </summary>
        public DSPuncaoICSIFertilidade Result { get { this.RaiseExceptionIfNecessary(); return ((DSPuncaoICSIFertilidade)(this.results[0])); } }
    }
    public partial class ObterContactosFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterContactosFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSContactosCasalFertilidade. Null comes back as null.
        /// </summary>
        public DSContactosCasalFertilidade Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactosCasalFertilidade)(this.results[0])); } }
    }
    public partial class ObterDCIProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDCIProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DCIProduto. Null passes through unchanged.
        /// </summary>
        public DCIProduto Result { get { this.RaiseExceptionIfNecessary(); return ((DCIProduto)(this.results[0])); } }
    }
    public partial class ObterDSActovalraLiosAccoesColectivasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSActovalraLiosAccoesColectivasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSActovalraLiosAccoesColectivas. Null stays null.
        /// </summary>
        public DSActovalraLiosAccoesColectivas Result { get { this.RaiseExceptionIfNecessary(); return ((DSActovalraLiosAccoesColectivas)(this.results[0])); } }
    }
    public partial class ObterDSAltasInternamentosUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAltasInternamentosUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSAltasInternamentosUtentes. Null comes back as null.
        /// </summary>
        public DSAltasInternamentosUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSAltasInternamentosUtentes)(this.results[0])); } }
    }
    public partial class ObterDSAvaliacaoEstadoFamiliaAmbulatorioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAvaliacaoEstadoFamiliaAmbulatorioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSAvaliacaoEstadoUtente. Null passes through.
        /// </summary>
        public DSAvaliacaoEstadoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSAvaliacaoEstadoUtente)(this.results[0])); } }
    }
    public partial class ObterDSAvaliacaoEstadoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAvaliacaoEstadoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the family read above. Null stays null.
        /// </summary>
        public DSAvaliacaoEstadoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSAvaliacaoEstadoUtente)(this.results[0])); } }
    }
    public partial class ObterDSAvaliacaoEstadoUtenteAmbulatorioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAvaliacaoEstadoUtenteAmbulatorioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSAvaliacaoEstadoUtente. A wrong type throws InvalidCastException.
        /// </summary>
        public DSAvaliacaoEstadoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSAvaliacaoEstadoUtente)(this.results[0])); } }
    }
    public partial class ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAvaliacaoEstadoUtenteSaudeOcupacionalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is typed like the other DSAvaliacaoEstadoUtente reads. Null passes through.
        /// </summary>
        public DSAvaliacaoEstadoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSAvaliacaoEstadoUtente)(this.results[0])); } }
    }
    public partial class ObterDSAvaliacaoNutricionalANSGCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAvaliacaoNutricionalANSGCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSAvaliacaoNutricionalANSG. Null comes back as null.
        /// </summary>
        public DSAvaliacaoNutricionalANSG Result { get { this.RaiseExceptionIfNecessary(); return ((DSAvaliacaoNutricionalANSG)(this.results[0])); } }
    }
    public partial class ObterDSAvaliacaoNutricionalMNACompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAvaliacaoNutricionalMNACompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSAvaliacaoNutricionalMNA. Null stays null.
        /// </summary>
        public DSAvaliacaoNutricionalMNA Result { get { this.RaiseExceptionIfNecessary(); return ((DSAvaliacaoNutricionalMNA)(this.results[0])); } }
    }
    public partial class ObterDSAvaliacaoNutricionalMUSTCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAvaliacaoNutricionalMUSTCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSAvaliacaoNutricionalMUST. Null passes through unchanged.
        /// </summary>
        public DSAvaliacaoNutricionalMUST Result { get { this.RaiseExceptionIfNecessary(); return ((DSAvaliacaoNutricionalMUST)(this.results[0])); } }
    }
    public partial class ObterDSAvaliacaoTodosEstadoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAvaliacaoTodosEstadoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSAvaliacaoEstadoUtente. Null comes back as null.
        /// </summary>
        public DSAvaliacaoEstadoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSAvaliacaoEstadoUtente)(this.results[0])); } }
    }
    public partial class ObterDSAvaliacaoTodosEstadoUtenteByDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAvaliacaoTodosEstadoUtenteByDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public DSAvaliacaoEstadoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSAvaliacaoEstadoUtente)(this.results[0])); } }
    }
    public partial class ObterDSAvaliacoesIndependenciaUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAvaliacoesIndependenciaUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSAvaliacoesIndependenciaUtentes. Null stays null.
        /// </summary>
        public DSAvaliacoesIndependenciaUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSAvaliacoesIndependenciaUtentes)(this.results[0])); } }
    }
    public partial class ObterDSAvaliacoesIndependenciaUtentesPorInternamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAvaliacoesIndependenciaUtentesPorInternamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the read above. Null passes through.
        /// </summary>
        public DSAvaliacoesIndependenciaUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSAvaliacoesIndependenciaUtentes)(this.results[0])); } }
    }
    public partial class ObterDSBalancoHidricoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSBalancoHidricoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSBalancoHidrico. Null comes back as null.
        /// </summary>
        public DSBalancoHidrico Result { get { this.RaiseExceptionIfNecessary(); return ((DSBalancoHidrico)(this.results[0])); } }
    }
    public partial class ObterDSBiometriasNutricaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSBiometriasNutricaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSAnalisesBiometriaNutricaoResponse. Null stays null.
        /// </summary>
        public DSAnalisesBiometriaNutricaoResponse Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnalisesBiometriaNutricaoResponse)(this.results[0])); } }
    }
    public partial class ObterDSCondicoesExcluidasUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSCondicoesExcluidasUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSCondicoesExcluidasUtentes. Null passes through.
        /// </summary>
        public DSCondicoesExcluidasUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSCondicoesExcluidasUtentes)(this.results[0])); } }
    }
    public partial class ObterDSConsultasSeguintesCessacaoTabagicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSConsultasSeguintesCessacaoTabagicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterDSContactoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSContactoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSContactoUtente. Null comes back as null.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
    }
    public partial class ObterDSContactoUtenteSOAPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSContactoUtenteSOAPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as ObterDSContactoUtente. Null stays null.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
    }
    public partial class ObterDSContactoUtenteSimplesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSContactoUtenteSimplesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSContactoUtente. A wrong type throws InvalidCastException.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
    }
    public partial class ObterDSContactoUtenteSimplesPorContactoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSContactoUtenteSimplesPorContactoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is typed like the other Simples reads. Null passes through.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
    }
    public partial class ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSContactoUtenteSimplesPorEpisodioUrgenciaAbertoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSContactoUtente. Null comes back as null.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
    }
    public partial class ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSContactoUtenteSimplesPorPkEpisodioUrgenciaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the open-episode variant. Null stays null.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
    }
    public partial class ObterDSDecomposicaoActoClinicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSDecomposicaoActoClinicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSDecomposicaoActoClinico. Null passes through.
        /// </summary>
        public DSDecomposicaoActoClinico Result { get { this.RaiseExceptionIfNecessary(); return ((DSDecomposicaoActoClinico)(this.results[0])); } }
    }
    public partial class ObterDSDecomposicaoActoClinicoProfissionalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSDecomposicaoActoClinicoProfissionalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSDecomposicaoActoClinicoProfissional. Null comes back as null.
        /// </summary>
        public DSDecomposicaoActoClinicoProfissional Result { get { this.RaiseExceptionIfNecessary(); return ((DSDecomposicaoActoClinicoProfissional)(this.results[0])); } }
    }
    public partial class ObterDSDecomposicaoActoClinicoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSDecomposicaoActoClinicoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is typed as DSDecomposicaoActovalraLiosUtentes, as the code reads. Null stays null.
        /// </summary>
        public DSDecomposicaoActovalraLiosUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDecomposicaoActovalraLiosUtentes)(this.results[0])); } }
    }
    public partial class ObterDSDecomposicaoActoClinicoUtentePorFacturaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSDecomposicaoActoClinicoUtentePorFacturaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the Utente read above. Null passes through.
        /// </summary>
        public DSDecomposicaoActovalraLiosUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDecomposicaoActovalraLiosUtentes)(this.results[0])); } }
    }
    public partial class ObterDSDetalheUtenteInternadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSDetalheUtenteInternadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSDetalheUtenteInternado. Null comes back as null.
        /// </summary>
        public DSDetalheUtenteInternado Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalheUtenteInternado)(this.results[0])); } }
    }
    public partial class ObterDSDetalheUtenteInternadoPeriodoAnteriorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSDetalheUtenteInternadoPeriodoAnteriorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the current-period read. Null stays null.
        /// </summary>
        public DSDetalheUtenteInternado Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalheUtenteInternado)(this.results[0])); } }
    }
    public partial class ObterDSDiagnosticosEnfermagemUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSDiagnosticosEnfermagemUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSDiagnosticosEnfermagemUtentes. Null passes through.
        /// </summary>
        public DSDiagnosticosEnfermagemUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDiagnosticosEnfermagemUtentes)(this.results[0])); } }
    }
    public partial class ObterDSDomiciliosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSDomiciliosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSDomicilios. Null comes back as null.
        /// </summary>
        public DSDomicilios Result { get { this.RaiseExceptionIfNecessary(); return ((DSDomicilios)(this.results[0])); } }
    }
    public partial class ObterDSEducacaoSaudeColectivasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSEducacaoSaudeColectivasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSEducacaoSaudeColectivas. Null stays null.
        /// </summary>
        public DSEducacaoSaudeColectivas Result { get { this.RaiseExceptionIfNecessary(); return ((DSEducacaoSaudeColectivas)(this.results[0])); } }
    }
    public partial class ObterDSEmbrioesTECCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSEmbrioesTECCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSEmbrioesTEC. Null passes through.
        /// </summary>
        public DSEmbrioesTEC Result { get { this.RaiseExceptionIfNecessary(); return ((DSEmbrioesTEC)(this.results[0])); } }
    }
    public partial class ObterDSEmbrioesTECParaTransferenciaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSEmbrioesTECParaTransferenciaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as ObterDSEmbrioesTEC, so one handler body can serve
        /// both.
        /// </summary>
        public DSEmbrioesTEC Result { get { this.RaiseExceptionIfNecessary(); return ((DSEmbrioesTEC)(this.results[0])); } }
    }
    public partial class ObterDSEscalasAvaliacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSEscalasAvaliacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSEscalasAvaliacao. Null comes back as null.
        /// </summary>
        public DSEscalasAvaliacao Result { get { this.RaiseExceptionIfNecessary(); return ((DSEscalasAvaliacao)(this.results[0])); } }
    }
    public partial class ObterDSEspolioInternamentoUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSEspolioInternamentoUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSEspolioInternamentoUtentes. Null stays null.
        /// </summary>
        public DSEspolioInternamentoUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSEspolioInternamentoUtentes)(this.results[0])); } }
    }
    public partial class ObterDSExameMedicoDesportivoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSExameMedicoDesportivoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSExameMedicoDesportivo. Null passes through.
        /// </summary>
        public DSExameMedicoDesportivo Result { get { this.RaiseExceptionIfNecessary(); return ((DSExameMedicoDesportivo)(this.results[0])); } }
    }
    public partial class ObterDSFichasFertilidadeUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSFichasFertilidadeUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSFichasFertilidadeUtentes. Null comes back as null.
        /// </summary>
        public DSFichasFertilidadeUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSFichasFertilidadeUtentes)(this.results[0])); } }
    }
    public partial class ObterDSFormulariosAvaliacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSFormulariosAvaliacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSFormulariosAvaliacoes. Null stays null.
        /// </summary>
        public DSFormulariosAvaliacoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSFormulariosAvaliacoes)(this.results[0])); } }
    }
    public partial class ObterDSHabtiosAlimentaresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSHabtiosAlimentaresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is typed as DSHabitosAlimentares, though the args class is spelled
        /// ObterDSHabtiosAlimentares.
        /// </summary>
        public DSHabitosAlimentares Result { get { this.RaiseExceptionIfNecessary(); return ((DSHabitosAlimentares)(this.results[0])); } }
    }
    public partial class ObterDSInternamentosListaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSInternamentosListaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSInternamentosUtentesLista. Null passes through.
        /// </summary>
        public DSInternamentosUtentesLista Result { get { this.RaiseExceptionIfNecessary(); return ((DSInternamentosUtentesLista)(this.results[0])); } }
    }
    public partial class ObterDSInternamentosListaUtentesComAltaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSInternamentosListaUtentesComAltaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the plain list read. Null comes back as null.
        /// </summary>
        public DSInternamentosUtentesLista Result { get { this.RaiseExceptionIfNecessary(); return ((DSInternamentosUtentesLista)(this.results[0])); } }
    }
    public partial class ObterDSInternamentosSemCamaListaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSInternamentosSemCamaListaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSInternamentosUtentesLista. A wrong type throws InvalidCastException.
        /// </summary>
        public DSInternamentosUtentesLista Result { get { this.RaiseExceptionIfNecessary(); return ((DSInternamentosUtentesLista)(this.results[0])); } }
    }
    public partial class ObterDSInternamentosUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSInternamentosUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSInternamentosUtentes. Null stays null.
        /// </summary>
        public DSInternamentosUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSInternamentosUtentes)(this.results[0])); } }
    }
    public partial class ObterDSInternamentosUtentesByPkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSInternamentosUtentesByPkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as ObterDSInternamentosUtentes. Null passes through.
        /// </summary>
        public DSInternamentosUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSInternamentosUtentes)(this.results[0])); } }
    }
    public partial class ObterDSMapaInternamentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMapaInternamentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSMapaInternamentos. Null comes back as null.
        /// </summary>
        public DSMapaInternamentos Result { get { this.RaiseExceptionIfNecessary(); return ((DSMapaInternamentos)(this.results[0])); } }
    }
    public partial class ObterDSMedicacaoSOSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMedicacaoSOSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSMedicacaoSOS. Null stays null.
        /// </summary>
        public DSMedicacaoSOS Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedicacaoSOS)(this.results[0])); } }
    }
    public partial class ObterDSNotasOcorrenciasByAreaInternamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSNotasOcorrenciasByAreaInternamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to dsNotasOcorrencias, the type named in lowercase as the code reads.
        /// </summary>
        public dsNotasOcorrencias Result { get { this.RaiseExceptionIfNecessary(); return ((dsNotasOcorrencias)(this.results[0])); } }
    }
    public partial class ObterDSObterActosMedicosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSObterActosMedicosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to ObterDSObterActosMedicosResponse. Null passes through.
        /// </summary>
        public ObterDSObterActosMedicosResponse Result { get { this.RaiseExceptionIfNecessary(); return ((ObterDSObterActosMedicosResponse)(this.results[0])); } }
    }
    public partial class ObterDSObterActosMedicosComEstadoGuiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSObterActosMedicosComEstadoGuiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same response type as the read above. Null stays null.
        /// </summary>
        public ObterDSObterActosMedicosResponse Result { get { this.RaiseExceptionIfNecessary(); return ((ObterDSObterActosMedicosResponse)(this.results[0])); } }
    }
    public partial class ObterDSObterActosMedicosCredenciaisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSObterActosMedicosCredenciaisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is typed DSObterActosMedicos, not the Response wrapper the two reads above return.
        /// </summary>
        public DSObterActosMedicos Result { get { this.RaiseExceptionIfNecessary(); return ((DSObterActosMedicos)(this.results[0])); } }
    }
    public partial class ObterDSPlanificacaoPrescricoesEnfermagemUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPlanificacaoPrescricoesEnfermagemUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPlanificacaoPrescricoesEnfermagemUtentes. Null comes back as null.
        /// </summary>
        public DSPlanificacaoPrescricoesEnfermagemUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanificacaoPrescricoesEnfermagemUtentes)(this.results[0])); } }
    }
    public partial class ObterDSPlanificacaoTurnosInternamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPlanificacaoTurnosInternamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPlanificacaoTurnosInternamento. Null stays null.
        /// </summary>
        public DSPlanificacaoTurnosInternamento Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanificacaoTurnosInternamento)(this.results[0])); } }
    }
    public partial class ObterDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPlanosAccaoConsultasCessacaoTabagicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPlanosAccaoConsultasCessacaoTabagica. Null passes through.
        /// </summary>
        public DSPlanosAccaoConsultasCessacaoTabagica Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanosAccaoConsultasCessacaoTabagica)(this.results[0])); } }
    }
    public partial class ObterDSPlanosFacturacaoUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPlanosFacturacaoUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPlanosFaturacaoUtente. Null comes back as null.
        /// </summary>
        public DSPlanosFaturacaoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanosFaturacaoUtente)(this.results[0])); } }
    }
    public partial class ObterDSPlanosFacturacaoUtentesPorInternamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPlanosFacturacaoUtentesPorInternamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the read above. Null stays null.
        /// </summary>
        public DSPlanosFaturacaoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanosFaturacaoUtente)(this.results[0])); } }
    }
    public partial class ObterDSPlanosIndividuaisIntegradosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPlanosIndividuaisIntegradosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPlanosIndividuaisIntegrados. Null passes through.
        /// </summary>
        public DSPlanosIndividuaisIntegrados Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanosIndividuaisIntegrados)(this.results[0])); } }
    }
    public partial class ObterDSPlanosIndividuaisIntegradosResultadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPlanosIndividuaisIntegradosResultadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the plan read above. Null comes back as null.
        /// </summary>
        public DSPlanosIndividuaisIntegrados Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanosIndividuaisIntegrados)(this.results[0])); } }
    }
    public partial class ObterDSPlanosIndividuaisIntegradosTiposCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPlanosIndividuaisIntegradosTiposCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is typed like the other DSPlanosIndividuaisIntegrados reads. Null stays null.
        /// </summary>
        public DSPlanosIndividuaisIntegrados Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanosIndividuaisIntegrados)(this.results[0])); } }
    }
    public partial class ObterDSPrescricoesEnfermagemUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPrescricoesEnfermagemUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPrescricoesEnfermagemUtentes. Null passes through.
        /// </summary>
        public DSPrescricoesEnfermagemUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrescricoesEnfermagemUtentes)(this.results[0])); } }
    }
    public partial class ObterDSPrimeirasConsultasCessacaoTabagicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPrimeirasConsultasCessacaoTabagicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPrimeirasConsultasCessacaoTabagica. Null comes back as null.
        /// </summary>
        public DSPrimeirasConsultasCessacaoTabagica Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrimeirasConsultasCessacaoTabagica)(this.results[0])); } }
    }
    public partial class ObterDSPrintNotasOcorrencias_areaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPrintNotasOcorrencias_areaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPrintNotasOcorrencias. Null stays null.
        /// </summary>
        public DSPrintNotasOcorrencias Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrintNotasOcorrencias)(this.results[0])); } }
    }
    public partial class ObterDSPrintNotasOcorrencias_orgCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPrintNotasOcorrencias_orgCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the area print read. Null passes through.
        /// </summary>
        public DSPrintNotasOcorrencias Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrintNotasOcorrencias)(this.results[0])); } }
    }
    public partial class ObterDSPrintNotasOcorrencias_unid_orgCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPrintNotasOcorrencias_unid_orgCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is typed like the other print reads. A wrong type throws InvalidCastException.
        /// </summary>
        public DSPrintNotasOcorrencias Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrintNotasOcorrencias)(this.results[0])); } }
    }
    public partial class ObterDSPrintNotasOcorrencias_utenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPrintNotasOcorrencias_utenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPrintNotasOcorrencias. Null comes back as null.
        /// </summary>
        public DSPrintNotasOcorrencias Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrintNotasOcorrencias)(this.results[0])); } }
    }
    public partial class ObterDSProgramaSaudeSOAPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSProgramaSaudeSOAPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSProgramaSaudeSOAP. Null stays null.
        /// </summary>
        public DSProgramaSaudeSOAP Result { get { this.RaiseExceptionIfNecessary(); return ((DSProgramaSaudeSOAP)(this.results[0])); } }
    }
    public partial class ObterDSProgramaSaudeSOAPPorIntervenienteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSProgramaSaudeSOAPPorIntervenienteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as ObterDSProgramaSaudeSOAP. Null passes through.
        /// </summary>
        public DSProgramaSaudeSOAP Result { get { this.RaiseExceptionIfNecessary(); return ((DSProgramaSaudeSOAP)(this.results[0])); } }
    }
    public partial class ObterDSProvasAptidaoFisicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSProvasAptidaoFisicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSProvasAptidaoFisica. Null comes back as null.
        /// </summary>
        public DSProvasAptidaoFisica Result { get { this.RaiseExceptionIfNecessary(); return ((DSProvasAptidaoFisica)(this.results[0])); } }
    }
    public partial class ObterDSProvasAptidaoFisicaPorUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSProvasAptidaoFisicaPorUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the read above. Null stays null.
        /// </summary>
        public DSProvasAptidaoFisica Result { get { this.RaiseExceptionIfNecessary(); return ((DSProvasAptidaoFisica)(this.results[0])); } }
    }
    public partial class ObterDSRealizarExamesMedicoDesportivosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSRealizarExamesMedicoDesportivosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSRealizarExamesMedicoDesportivos. Null passes through.
        /// </summary>
        public DSRealizarExamesMedicoDesportivos Result { get { this.RaiseExceptionIfNecessary(); return ((DSRealizarExamesMedicoDesportivos)(this.results[0])); } }
    }
    public partial class ObterDSRegistosConfidenciaisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSRegistosConfidenciaisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSRegistosConfidenciais. Null comes back as null.
        /// </summary>
        public DSRegistosConfidenciais Result { get { this.RaiseExceptionIfNecessary(); return ((DSRegistosConfidenciais)(this.results[0])); } }
    }
    public partial class ObterDSReservasCamasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSReservasCamasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSReservasCamas. Null stays null.
        /// </summary>
        public DSReservasCamas Result { get { this.RaiseExceptionIfNecessary(); return ((DSReservasCamas)(this.results[0])); } }
    }
    public partial class ObterDSResumoClinicoFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSResumoClinicoFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSResumoClinicoFertilidade. Null passes through.
        /// </summary>
        public DSResumoClinicoFertilidade Result { get { this.RaiseExceptionIfNecessary(); return ((DSResumoClinicoFertilidade)(this.results[0])); } }
    }
    public partial class ObterDSSinistrosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSSinistrosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSSinistros. Null comes back as null.
        /// </summary>
        public DSSinistros Result { get { this.RaiseExceptionIfNecessary(); return ((DSSinistros)(this.results[0])); } }
    }
    public partial class ObterDSintervencoesUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSintervencoesUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DsIntervencoesUtente. Null stays null.
        /// </summary>
        public DsIntervencoesUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DsIntervencoesUtente)(this.results[0])); } }
    }
    public partial class ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDadosMomentosHorasFixasPeriodosPrescricaoInternaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPrescricoesEnfermagemUtentes. Null passes through.
        /// </summary>
        public DSPrescricoesEnfermagemUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrescricoesEnfermagemUtentes)(this.results[0])); } }
    }
    public partial class ObterDadosRelatorioInternamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDadosRelatorioInternamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet. Table names are resolved at run time, and null passes through.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDataTableActosPlanosFacturacaoUtentesPorPlanoFacturacaoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is a nested typed table. A plain DataTable at index 0 is not that type and throws
        /// InvalidCastException.
        /// </summary>
        public DSPlanosFaturacaoUtente.DT_FACT_PLANOS_FACTURACAO_UTENTESDataTable Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanosFaturacaoUtente.DT_FACT_PLANOS_FACTURACAO_UTENTESDataTable)(this.results[0])); } }
    }
    public partial class ObterDataTablePlanosFacturacaoUtentesPorUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDataTablePlanosFacturacaoUtentesPorUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is the periods table of DSPlanosFaturacaoUtente, not the plans table the read above
        /// returns.
        /// </summary>
        public DSPlanosFaturacaoUtente.DT_FACT_PERIODOS_PLANOS_FACTURACAO_UTENTESDataTable Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanosFaturacaoUtente.DT_FACT_PERIODOS_PLANOS_FACTURACAO_UTENTESDataTable)(this.results[0])); } }
    }
    public partial class ObterDataTablePresencasSessaoGrupoActividadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDataTablePresencasSessaoGrupoActividadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This casts to the nested DSGestaoSessoes presences table. A plain DataTable throws
        /// InvalidCastException.
        /// </summary>
        public DSGestaoSessoes.DT_CLI_PRESENCAS_SESSOES_GRUPOS_ACTIVIDADESDataTable Result { get { this.RaiseExceptionIfNecessary(); return ((DSGestaoSessoes.DT_CLI_PRESENCAS_SESSOES_GRUPOS_ACTIVIDADESDataTable)(this.results[0])); } }
    }
    public partial class ObterDataTableProfissionaisSessaoGrupoActividadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDataTableProfissionaisSessaoGrupoActividadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is the professionals table of DSGestaoSessoes. Null passes through the cast.
        /// </summary>
        public DSGestaoSessoes.DT_CLI_PROFISSIONAIS_SESSOES_GRUPOS_ACTIVIDADESDataTable Result { get { this.RaiseExceptionIfNecessary(); return ((DSGestaoSessoes.DT_CLI_PROFISSIONAIS_SESSOES_GRUPOS_ACTIVIDADESDataTable)(this.results[0])); } }
    }
    public partial class ObterDataTableSessoesGruposActividadesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDataTableSessoesGruposActividadesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is the sessions table of DSGestaoSessoes. A plain DataTable at this slot throws.
        /// </summary>
        public DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable Result { get { this.RaiseExceptionIfNecessary(); return ((DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable)(this.results[0])); } }
    }
    public partial class ObterDataTableSessoesGruposActividadesComObservacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDataTableSessoesGruposActividadesComObservacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same table type as the sessions read above, so one handler body can serve
        /// both.
        /// </summary>
        public DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable Result { get { this.RaiseExceptionIfNecessary(); return ((DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable)(this.results[0])); } }
    }
    public partial class ObterDataTableSessoesGruposActividadesComPropriedadesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDataTableSessoesGruposActividadesComPropriedadesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is typed like the two sessions reads above. Null stays null.
        /// </summary>
        public DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable Result { get { this.RaiseExceptionIfNecessary(); return ((DSGestaoSessoes.DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable)(this.results[0])); } }
    }
    public partial class ObterEmbrioesD1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEmbrioesD1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSLaboratorioEmbrioesFertilidade. Null comes back as null.
        /// </summary>
        public DSLaboratorioEmbrioesFertilidade Result { get { this.RaiseExceptionIfNecessary(); return ((DSLaboratorioEmbrioesFertilidade)(this.results[0])); } }
    }
    public partial class ObterEmbrioesD2D3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEmbrioesD2D3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the D1 read, so one handler body can serve both.
        /// </summary>
        public DSLaboratorioEmbrioesFertilidade Result { get { this.RaiseExceptionIfNecessary(); return ((DSLaboratorioEmbrioesFertilidade)(this.results[0])); } }
    }
    public partial class ObterEmbrioesD4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEmbrioesD4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is typed like the other embryo reads. Null passes through.
        /// </summary>
        public DSLaboratorioEmbrioesFertilidade Result { get { this.RaiseExceptionIfNecessary(); return ((DSLaboratorioEmbrioesFertilidade)(this.results[0])); } }
    }
    public partial class ObterEmbrioesD5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEmbrioesD5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSLaboratorioEmbrioesFertilidade. A wrong type throws
        /// InvalidCastException.
        /// </summary>
        public DSLaboratorioEmbrioesFertilidade Result { get { this.RaiseExceptionIfNecessary(); return ((DSLaboratorioEmbrioesFertilidade)(this.results[0])); } }
    }
    public partial class ObterEmbrioesLaboratorioFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEmbrioesLaboratorioFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the D1 to D5 reads. Null stays null.
        /// </summary>
        public DSLaboratorioEmbrioesFertilidade Result { get { this.RaiseExceptionIfNecessary(); return ((DSLaboratorioEmbrioesFertilidade)(this.results[0])); } }
    }
    public partial class ObterEpisodiosTratamentosICSIFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEpisodiosTratamentosICSIFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSTratamentosICSIFertilidade. Null comes back as null.
        /// </summary>
        public DSTratamentosICSIFertilidade Result { get { this.RaiseExceptionIfNecessary(); return ((DSTratamentosICSIFertilidade)(this.results[0])); } }
    }
    public partial class ObterEstadoPresencaMarcacaoContactoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEstadoPresencaMarcacaoContactoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is unboxed as long. A boxed int at index 0 throws InvalidCastException rather than
        /// widening.
        /// </summary>
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
        /// <summary>
        /// This reads results[1] as a Guid. A null slot throws when unboxed.
        /// </summary>
        public System.Guid pkMarcacao { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
        /// <summary>
        /// This reads results[2] as a Guid. Each getter repeats the error check.
        /// </summary>
        public System.Guid pkSalaEspera { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[2])); } }
    }
    public partial class ObterEstadoPresencaMarcacaoContactoBCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEstadoPresencaMarcacaoContactoBCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This long return is at index 0. Five further values follow at indexes 1 to 5.
        /// </summary>
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
        /// <summary>
        /// This reads results[1] as a Guid, the same slot as in the non-B variant.
        /// </summary>
        public System.Guid pkMarcacao { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
        /// <summary>
        /// This reads results[2] as a Guid. A null slot throws NullReferenceException.
        /// </summary>
        public System.Guid pkSalaEspera { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[2])); } }
        /// <summary>
        /// This reads results[3] as bool. Only the B variant exposes this slot.
        /// </summary>
        public bool salaEsperaUtilizador { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[3])); } }
        /// <summary>
        /// This reads results[4] as DateTime, a value type, so a null slot throws.
        /// </summary>
        public System.DateTime horaMarcacao { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[4])); } }
        /// <summary>
        /// This reads results[5] as string. Null stays null here, unlike the value-type slots
        /// before it.
        /// </summary>
        public string nomeAgenda { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
    }
    public partial class ObterEstruturaCriopreservacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEstruturaCriopreservacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSEstruturaCriopreservacao. Null comes back as null.
        /// </summary>
        public DSEstruturaCriopreservacao Result { get { this.RaiseExceptionIfNecessary(); return ((DSEstruturaCriopreservacao)(this.results[0])); } }
    }
    public partial class ObterEstruturaCriopreservacaoFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEstruturaCriopreservacaoFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the read above. Null stays null.
        /// </summary>
        public DSEstruturaCriopreservacao Result { get { this.RaiseExceptionIfNecessary(); return ((DSEstruturaCriopreservacao)(this.results[0])); } }
    }
    public partial class ObterExclusoesAlertasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterExclusoesAlertasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSExclusoesAlertas. Null passes through.
        /// </summary>
        public DSExclusoesAlertas Result { get { this.RaiseExceptionIfNecessary(); return ((DSExclusoesAlertas)(this.results[0])); } }
    }
    public partial class ObterFarmacosParaConferenciaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterFarmacosParaConferenciaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSConferenciaFarmacosCircuitoMedicamento. Null comes back as null.
        /// </summary>
        public DSConferenciaFarmacosCircuitoMedicamento Result { get { this.RaiseExceptionIfNecessary(); return ((DSConferenciaFarmacosCircuitoMedicamento)(this.results[0])); } }
    }
    public partial class ObterFarmacosParaNaoConformidadesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterFarmacosParaNaoConformidadesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the conference read, so one handler body can serve
        /// both.
        /// </summary>
        public DSConferenciaFarmacosCircuitoMedicamento Result { get { this.RaiseExceptionIfNecessary(); return ((DSConferenciaFarmacosCircuitoMedicamento)(this.results[0])); } }
    }
    public partial class ObterFoliculosEcografiasICSIFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterFoliculosEcografiasICSIFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSEcografiasFoliculos. Null stays null.
        /// </summary>
        public DSEcografiasFoliculos Result { get { this.RaiseExceptionIfNecessary(); return ((DSEcografiasFoliculos)(this.results[0])); } }
    }
    public partial class ObterGrausIndependenciaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterGrausIndependenciaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSGrausIndependencia. Null passes through.
        /// </summary>
        public DSGrausIndependencia Result { get { this.RaiseExceptionIfNecessary(); return ((DSGrausIndependencia)(this.results[0])); } }
    }
    public partial class ObterGrausIndependenciaPordataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterGrausIndependenciaPordataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as ObterGrausIndependencia. Null comes back as null.
        /// </summary>
        public DSGrausIndependencia Result { get { this.RaiseExceptionIfNecessary(); return ((DSGrausIndependencia)(this.results[0])); } }
    }
    public partial class ObterInformacoesClinicasInternamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterInformacoesClinicasInternamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 is the dataset, and a DateTime the operation sends back follows at index 1.
        /// </summary>
        public DSInformacoesClinicasInternamento Result { get { this.RaiseExceptionIfNecessary(); return ((DSInformacoesClinicasInternamento)(this.results[0])); } }
        /// <summary>
        /// This reads results[1] as DateTime. Being a value type, a null slot throws on unboxing.
        /// </summary>
        public System.DateTime DataMinicaAnotacao { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[1])); } }
    }
    public partial class ObterIntervencaoBreveCessacaoTabagicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterIntervencaoBreveCessacaoTabagicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSIntervencaoBreveCessacaoTabagica. Null stays null.
        /// </summary>
        public DSIntervencaoBreveCessacaoTabagica Result { get { this.RaiseExceptionIfNecessary(); return ((DSIntervencaoBreveCessacaoTabagica)(this.results[0])); } }
    }
    public partial class ObterIntervencoesByDiagnosticsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterIntervencoesByDiagnosticsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet. Null passes through the cast.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterIntervencoesEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterIntervencoesEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSDetalhesIntervencao. Null comes back as null.
        /// </summary>
        public DSDetalhesIntervencao Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalhesIntervencao)(this.results[0])); } }
    }
    public partial class ObterIntervencoesTratamentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterIntervencoesTratamentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DsIntervencoesTratamentosRealizados. Null stays null.
        /// </summary>
        public DsIntervencoesTratamentosRealizados Result { get { this.RaiseExceptionIfNecessary(); return ((DsIntervencoesTratamentosRealizados)(this.results[0])); } }
    }
    public partial class ObterLaboratorioEspermaICSIFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterLaboratorioEspermaICSIFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSLaboratorioEsperma. Null passes through.
        /// </summary>
        public DSLaboratorioEsperma Result { get { this.RaiseExceptionIfNecessary(); return ((DSLaboratorioEsperma)(this.results[0])); } }
    }
    public partial class ObterLaboratorioOvocitosICSIFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterLaboratorioOvocitosICSIFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is typed DSLaboratorioEsperma as well, the same type as the sperm read above.
        /// </summary>
        public DSLaboratorioEsperma Result { get { this.RaiseExceptionIfNecessary(); return ((DSLaboratorioEsperma)(this.results[0])); } }
    }
    public partial class ObterListaAnalisesCResultadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterListaAnalisesCResultadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet. Tables are looked up by name, and null passes through.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterListaAnalisesDePerfisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterListaAnalisesDePerfisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet from index 0. Null stays null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterListaAnalisesRequisitadasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterListaAnalisesRequisitadasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is the same untyped DataSet contract as the two analyses reads above.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterMesesUtenteInternadoByAnoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterMesesUtenteInternadoByAnoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is typed DSDetalheUtenteInternado, the same type as the inpatient detail reads.
        /// </summary>
        public DSDetalheUtenteInternado Result { get { this.RaiseExceptionIfNecessary(); return ((DSDetalheUtenteInternado)(this.results[0])); } }
    }
    public partial class ObterPlanificacoesAtuaisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPlanificacoesAtuaisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPlanificacaoPrescricoesEnfermagemUtentes. Null comes back as null.
        /// </summary>
        public DSPlanificacaoPrescricoesEnfermagemUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanificacaoPrescricoesEnfermagemUtentes)(this.results[0])); } }
    }
    public partial class ObterPrescricoesPlanificacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPrescricoesPlanificacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPrescricoesPlanificacoes. Null stays null.
        /// </summary>
        public DSPrescricoesPlanificacoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrescricoesPlanificacoes)(this.results[0])); } }
    }
    public partial class ObterPreviewActosEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPreviewActosEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPreviewActosEnfermagem. Null passes through.
        /// </summary>
        public DSPreviewActosEnfermagem Result { get { this.RaiseExceptionIfNecessary(); return ((DSPreviewActosEnfermagem)(this.results[0])); } }
    }
    public partial class ObterPreviewConsumosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPreviewConsumosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPreviewConsumos. Null comes back as null.
        /// </summary>
        public DSPreviewConsumos Result { get { this.RaiseExceptionIfNecessary(); return ((DSPreviewConsumos)(this.results[0])); } }
    }
    public partial class ObterPreviewMedicacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPreviewMedicacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPreviewMedicacao. Null stays null.
        /// </summary>
        public DSPreviewMedicacao Result { get { this.RaiseExceptionIfNecessary(); return ((DSPreviewMedicacao)(this.results[0])); } }
    }
    public partial class ObterProgramaSaudeUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterProgramaSaudeUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSProgramasSaudeUtente. Null passes through.
        /// </summary>
        public DSProgramasSaudeUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSProgramasSaudeUtente)(this.results[0])); } }
    }
    public partial class ObterRequisicoesPrescricoesEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterRequisicoesPrescricoesEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is the nested requests table of DSPrescricoesEnfermagemUtentes. A plain DataTable
        /// throws InvalidCastException.
        /// </summary>
        public DSPrescricoesEnfermagemUtentes.DT_CLI_REQUISICOES_PRESCRICOES_ENFERMAGEM_UTENTESDataTable Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrescricoesEnfermagemUtentes.DT_CLI_REQUISICOES_PRESCRICOES_ENFERMAGEM_UTENTESDataTable)(this.results[0])); } }
    }
    public partial class ObterResultadosActovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterResultadosActovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is typed ObterDSObterActosMedicosResponse, the same wrapper the actos reads return.
        /// </summary>
        public ObterDSObterActosMedicosResponse Result { get { this.RaiseExceptionIfNecessary(); return ((ObterDSObterActosMedicosResponse)(this.results[0])); } }
    }
    public partial class ObterTerapeuticaActualInternamentoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterTerapeuticaActualInternamentoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPrescricoesEnfermagemUtentes. Null comes back as null.
        /// </summary>
        public DSPrescricoesEnfermagemUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrescricoesEnfermagemUtentes)(this.results[0])); } }
    }
    public partial class ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterTerapeuticaActualInternamentoUtenteComCircuitoMedicamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the plain therapy read. Null stays null.
        /// </summary>
        public DSPrescricoesEnfermagemUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrescricoesEnfermagemUtentes)(this.results[0])); } }
    }
    public partial class ObterTerapeuticaActualInternamentoUtenteSimplesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterTerapeuticaActualInternamentoUtenteSimplesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The Simples variant returns an untyped DataSet, not the typed dataset of the two reads
        /// above.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterTransferenciasFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterTransferenciasFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSTransferenciaFertilidade. Null passes through.
        /// </summary>
        public DSTransferenciaFertilidade Result { get { this.RaiseExceptionIfNecessary(); return ((DSTransferenciaFertilidade)(this.results[0])); } }
    }
    public partial class ObterTratamentoGravidezFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterTratamentoGravidezFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSGravidezFertilidade. Null comes back as null.
        /// </summary>
        public DSGravidezFertilidade Result { get { this.RaiseExceptionIfNecessary(); return ((DSGravidezFertilidade)(this.results[0])); } }
    }
    public partial class ObterTratamentosFertilidadeIIUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterTratamentosFertilidadeIIUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSTratamentosFertilidadeIIU. Null stays null.
        /// </summary>
        public DSTratamentosFertilidadeIIU Result { get { this.RaiseExceptionIfNecessary(); return ((DSTratamentosFertilidadeIIU)(this.results[0])); } }
    }
    public partial class ObterTratamentosICSIFertilidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterTratamentosICSIFertilidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the episodes read above. Null passes through.
        /// </summary>
        public DSTratamentosICSIFertilidade Result { get { this.RaiseExceptionIfNecessary(); return ((DSTratamentosICSIFertilidade)(this.results[0])); } }
    }
    public partial class ObterTratamentosRequisicoesPrescricoesEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterTratamentosRequisicoesPrescricoesEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is the nested print-treatments table of DSPrescricoesEnfermagemUtentes. Only that
        /// exact table type casts.
        /// </summary>
        public DSPrescricoesEnfermagemUtentes.DT_TratamentosImpressaoRequisicaoEnfermagemDataTable Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrescricoesEnfermagemUtentes.DT_TratamentosImpressaoRequisicaoEnfermagemDataTable)(this.results[0])); } }
    }
    public partial class ObterUnidadesTomaMedicamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterUnidadesTomaMedicamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet. Null passes through the cast.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterViasAdministracaoAdmissiveisProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterViasAdministracaoAdmissiveisProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet from index 0. Column names are not checked at compile time.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterViasAdministracaoMedicamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterViasAdministracaoMedicamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is the same untyped DataSet contract as the other route reads.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterViasAdministracaoProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterViasAdministracaoProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet. A wrong type at index 0 throws InvalidCastException.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterViasAdministracaoProdutoAdmissiveisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterViasAdministracaoProdutoAdmissiveisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet from index 0. Null stays null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class PlanificarPrescricaoPlanoCuidadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PlanificarPrescricaoPlanoCuidadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 is the save result, and a long the operation sends back sits at index 1.
        /// </summary>
        public SaveDSPrescricoesEnfermagemUtentesResult Result { get { this.RaiseExceptionIfNecessary(); return ((SaveDSPrescricoesEnfermagemUtentesResult)(this.results[0])); } }
        /// <summary>
        /// This reads results[1] as long. It must be boxed as Int64, because a boxed int throws.
        /// </summary>
        public long auditEventID { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
    }
    public partial class ProcurarCamaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ProcurarCamaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPesquisaCamas. Null comes back as null.
        /// </summary>
        public DSPesquisaCamas Result { get { this.RaiseExceptionIfNecessary(); return ((DSPesquisaCamas)(this.results[0])); } }
    }
    public partial class RefrescarActovalraLiosSOAPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RefrescarActovalraLiosSOAPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSActovalraLios. Null stays null.
        /// </summary>
        public DSActovalraLios Result { get { this.RaiseExceptionIfNecessary(); return ((DSActovalraLios)(this.results[0])); } }
    }
    public partial class RefrescarEpisodiosSOAPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RefrescarEpisodiosSOAPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSContactoUtente. Null passes through.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
    }
    public partial class RefrescarPrescricaoBiometriasSOAPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RefrescarPrescricaoBiometriasSOAPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same dataset type as the episodes refresh, so one handler body can serve
        /// both.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
    }
    public partial class RefrescarProblemasSOAPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RefrescarProblemasSOAPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// It is typed like the other SOAP refreshes. Null comes back as null.
        /// </summary>
        public DSContactoUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactoUtente)(this.results[0])); } }
    }
    public partial class ReplanificarPrescricaoPlanoCuidadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReplanificarPrescricaoPlanoCuidadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 is the save result. A long and an int follow at indexes 1 and 2.
        /// </summary>
        public SaveDSPrescricoesEnfermagemUtentesResult Result { get { this.RaiseExceptionIfNecessary(); return ((SaveDSPrescricoesEnfermagemUtentesResult)(this.results[0])); } }
        /// <summary>
        /// This reads results[1] as long. A null slot throws when unboxed.
        /// </summary>
        public long auditEventID { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
        /// <summary>
        /// This reads results[2] as int. Despite the name it is a number, and a null slot throws.
        /// </summary>
        public int errorMessage { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
    }
    public partial class ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReplanificarPrescricaoPlanoCuidadosComSuspensaoPorEdicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This has the same three-slot layout as the plain replanning args above.
        /// </summary>
        public SaveDSPrescricoesEnfermagemUtentesResult Result { get { this.RaiseExceptionIfNecessary(); return ((SaveDSPrescricoesEnfermagemUtentesResult)(this.results[0])); } }
        /// <summary>
        /// This reads results[1] as long. Only an exact Int64 box unboxes.
        /// </summary>
        public long auditEventID { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
        /// <summary>
        /// This reads results[2] as int. Each getter repeats the error check.
        /// </summary>
        public int errorMessage { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
    }
    public partial class ReservasDaCamaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReservasDaCamaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A jagged array. The outer cast keeps null as null, and inner arrays may also be null or
        /// empty.
        /// </summary>
        public System.DateTime[][] Result { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime[][])(this.results[0])); } }
    }
    public partial class SPGetClinicalProceduresDecompositionsByInvoiceDetailPkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SPGetClinicalProceduresDecompositionsByInvoiceDetailPkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This is typed DSDecomposicaoActovalraLiosUtentes, as the decomposition reads return.
        /// </summary>
        public DSDecomposicaoActovalraLiosUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSDecomposicaoActovalraLiosUtentes)(this.results[0])); } }
    }
    public partial class SaveCliActovalraLiosUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveCliActovalraLiosUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read from index 0. A null slot throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SaveGroupModelPrescriptionProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveGroupModelPrescriptionProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of NursingGroupTemplateDTO. Null stays null.
        /// </summary>
        public NursingGroupTemplateDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((NursingGroupTemplateDTO[])(this.results[0])); } }
    }
    public partial class SaveNursingPrescriptionModelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveNursingPrescriptionModelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This int is unboxed exactly. A boxed long throws InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class SelfReservationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SelfReservationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to SelfReservation. Null comes back as null.
        /// </summary>
        public SelfReservation Result { get { this.RaiseExceptionIfNecessary(); return ((SelfReservation)(this.results[0])); } }
    }
    public partial class SetPatientInterventionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetPatientInterventionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to EditPatientInterventionsResult. Null stays null.
        /// </summary>
        public EditPatientInterventionsResult Result { get { this.RaiseExceptionIfNecessary(); return ((EditPatientInterventionsResult)(this.results[0])); } }
    }
    public partial class SuspenderTerapeuticaInternaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SuspenderTerapeuticaInternaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool at index 0 is required. A failed call throws here first.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class TotalNursingInterventionTypdraraTroProblemLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TotalNursingInterventionTypdraraTroProblemLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This int comes from index 0. A missing value throws rather than reading as zero.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class TratarNotificacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TratarNotificacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is unboxed exactly. Any other boxed type throws InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class TypdraraTroProblemLinkAndDiagnosisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TypdraraTroProblemLinkAndDiagnosisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet. Null passes through the cast.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class UpdateIntravenousInfusionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateIntravenousInfusionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DsIntravenousInfusion. Null comes back as null.
        /// </summary>
        public DsIntravenousInfusion Result { get { this.RaiseExceptionIfNecessary(); return ((DsIntravenousInfusion)(this.results[0])); } }
    }
    public partial class UpdatePlanningByDataAndAgrupadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdatePlanningByDataAndAgrupadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read from index 0. Cancellation throws InvalidOperationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class UpdatePlanningMarcacaoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdatePlanningMarcacaoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool at index 0 is required. A null slot throws on unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class UpdatePrescriberNotesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdatePrescriberNotesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is unboxed after the error check. A type mismatch throws InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ValidaAcordoAtoClinicoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidaAcordoAtoClinicoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool from index 0. A failed call surfaces here as TargetInvocationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ValidaAnosInfoClinicaIntCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidaAnosInfoClinicaIntCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataTable. Null stays null, and a DataSet at this slot throws
        /// InvalidCastException.
        /// </summary>
        public System.Data.DataTable Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); } }
    }
    public partial class ValidaDisponibilidadeCamaInternamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidaDisponibilidadeCamaInternamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read from index 0. A null slot throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ValidateClinicalProceduresAssociationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidateClinicalProceduresAssociationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This array type matches GetDentistryToolsClinicalProcedures. Null stays null.
        /// </summary>
        public DentalProcedureClinicalProcedureLink[] Result { get { this.RaiseExceptionIfNecessary(); return ((DentalProcedureClinicalProcedureLink[])(this.results[0])); } }
    }
    public partial class ValidatesExistenceInterventionsByEpisodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidatesExistenceInterventionsByEpisodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast of EpisodeRepeatedNursingIntervention. Null and empty are distinct.
        /// </summary>
        public EpisodeRepeatedNursingIntervention[] Result { get { this.RaiseExceptionIfNecessary(); return ((EpisodeRepeatedNursingIntervention[])(this.results[0])); } }
    }
    public partial class VerificaBitRequisicaoDataPassadaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaBitRequisicaoDataPassadaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool at index 0 is required. Any other boxed type throws InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaExistenciaCondicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaExistenciaCondicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is unboxed exactly. A failed call throws here first.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaLocalSlotMarcacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaLocalSlotMarcacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array of Guid. Null stays null, and zero length means no keys.
        /// </summary>
        public System.Guid[] Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid[])(this.results[0])); } }
    }
    public partial class VerificaSOAPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaSOAPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 is the bool return. Two Guids the operation sends back follow at indexes 1 and
        /// 2.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// This reads results[1] as a Guid. A null slot throws when unboxed.
        /// </summary>
        public System.Guid pkContacto { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
        /// <summary>
        /// This reads results[2] as a Guid. It is the same slot EditarSOAP uses for this name.
        /// </summary>
        public System.Guid pkInterviniente { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[2])); } }
    }
    public partial class VerificaSOAPNoContactoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaSOAPNoContactoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 is the bool return, and a single Guid follows at index 1.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// This reads results[1], not results[2] as in VerificaSOAP, because this operation sends
        /// back one Guid fewer.
        /// </summary>
        public System.Guid pkInterviniente { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }
    public partial class VerificarMedicoFamiliaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificarMedicoFamiliaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The flag is read from index 0. Cancellation throws InvalidOperationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerifyAndCreateTreatmentsScheduleByAppointentCopyPasteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to DSPrescricoesEnfermagemUtentes. Null comes back as null.
        /// </summary>
        public DSPrescricoesEnfermagemUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrescricoesEnfermagemUtentes)(this.results[0])); } }
    }
}
