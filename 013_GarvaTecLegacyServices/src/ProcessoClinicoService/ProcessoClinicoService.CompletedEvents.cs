// wsdl.exe-style completed-event handlers and event args that the ProcessoClinicoServiceWse proxy names, written from its calls.
namespace GarvaTec.LegacyServices.ProcessoClinicoService
{
    /// <summary>
    /// The args type is the plain AsyncCompletedEventArgs, so a handler gets Error, Cancelled and
    /// UserState but never a return value.
    /// </summary>
    public delegate void ActivaPatologiasUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args expose a bool Result that is unboxed from slot 0 of the stored results array.
    /// </summary>
    public delegate void ActualizaContactoAgendadoReferenciacaoCompletedEventHandler(object sender, ActualizaContactoAgendadoReferenciacaoCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion whose only value is a bool Result.
    /// </summary>
    public delegate void ActualizaDataExecucaoActividadesUtenteCompletedEventHandler(object sender, ActualizaDataExecucaoActividadesUtenteCompletedEventArgs e);
    /// <summary>
    /// Completion signature; its args carry a single bool read from results[0].
    /// </summary>
    public delegate void ActualizaDependenciasRegrasCompletedEventHandler(object sender, ActualizaDependenciasRegrasCompletedEventArgs e);
    /// <summary>
    /// The args hand back a DSReferenciacao, the same instance that the results array holds.
    /// </summary>
    public delegate void ActualizaPropriedadesReferenciacaoCompletedEventHandler(object sender, ActualizaPropriedadesReferenciacaoCompletedEventArgs e);
    /// <summary>
    /// bool-result completion. Check e.Error before reading e.Result, because the getter rethrows
    /// the failure.
    /// </summary>
    public delegate void ActualizarAcceptedTermCompletedEventHandler(object sender, ActualizarAcceptedTermCompletedEventArgs e);
    /// <summary>
    /// The handler receives one bool through the Result of its args.
    /// </summary>
    public delegate void ActualizarActosEnfermagemCompletedEventHandler(object sender, ActualizarActosEnfermagemCompletedEventArgs e);
    /// <summary>
    /// Completion that carries a single bool Result.
    /// </summary>
    public delegate void ActualizarActovalraLiosUtenteCompletedEventHandler(object sender, ActualizarActovalraLiosUtenteCompletedEventArgs e);
    /// <summary>
    /// The args class unboxes a bool from the first results slot.
    /// </summary>
    public delegate void ActualizarActovalraLiosUtentesEnfermagemCompletedEventHandler(object sender, ActualizarActovalraLiosUtentesEnfermagemCompletedEventArgs e);
    /// <summary>
    /// Plain AsyncCompletedEventArgs: success is signalled only by Error being null and Cancelled
    /// being false.
    /// </summary>
    public delegate void ActualizarAlergiasUtentesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return an int Result, so slot 0 must hold a boxed int of exactly that type.
    /// </summary>
    public delegate void ActualizarAlimentacaoCompletedEventHandler(object sender, ActualizarAlimentacaoCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ActualizarAnalisesBiometriaCompletedEventHandler(object sender, ActualizarAnalisesBiometriaCompletedEventArgs e);
    /// <summary>
    /// Handler signature whose args give back one bool.
    /// </summary>
    public delegate void ActualizarAnalisesDasBiometriasCompletedEventHandler(object sender, ActualizarAnalisesDasBiometriasCompletedEventArgs e);
    /// <summary>
    /// The args return an ActualizarAntecedentesResult object, which is null when slot 0 is null.
    /// </summary>
    public delegate void ActualizarAntecedentesCompletedEventHandler(object sender, ActualizarAntecedentesCompletedEventArgs e);
    /// <summary>
    /// int-result completion; a boxed long in slot 0 would fail the unbox.
    /// </summary>
    public delegate void ActualizarBaixasCompletedEventHandler(object sender, ActualizarBaixasCompletedEventArgs e);
    /// <summary>
    /// Handler whose args unbox an int from results[0].
    /// </summary>
    public delegate void ActualizarBaixasElectronicasCompletedEventHandler(object sender, ActualizarBaixasElectronicasCompletedEventArgs e);
    /// <summary>
    /// The args carry two values: a bool Result, and a DSBiometrias exposed as alteracoes.
    /// </summary>
    public delegate void ActualizarBiometriasCompletedEventHandler(object sender, ActualizarBiometriasCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with an int Result.
    /// </summary>
    public delegate void ActualizarBiometriasHipertensoCompletedEventHandler(object sender, ActualizarBiometriasHipertensoCompletedEventArgs e);
    /// <summary>
    /// The args pass back a DSBiometriasPF by reference.
    /// </summary>
    public delegate void ActualizarBiometriasPFCompletedEventHandler(object sender, ActualizarBiometriasPFCompletedEventArgs e);
    /// <summary>
    /// The args pass back a DSBiometriasSaudeInfantil taken from slot 0.
    /// </summary>
    public delegate void ActualizarBiometriasSaudeInfantilCompletedEventHandler(object sender, ActualizarBiometriasSaudeInfantilCompletedEventArgs e);
    /// <summary>
    /// The handler receives an int Result.
    /// </summary>
    public delegate void ActualizarCalculoRiscoCompletedEventHandler(object sender, ActualizarCalculoRiscoCompletedEventArgs e);
    /// <summary>
    /// Handler with a bool Result, like each of the five ActualizarCatalogoCIPE handlers.
    /// </summary>
    public delegate void ActualizarCatalogoCIPEDiagnosticoCompletedEventHandler(object sender, ActualizarCatalogoCIPEDiagnosticoCompletedEventArgs e);
    /// <summary>
    /// Same bool-result shape as the previous handler.
    /// </summary>
    public delegate void ActualizarCatalogoCIPEDiagnosticoIndividualCompletedEventHandler(object sender, ActualizarCatalogoCIPEDiagnosticoIndividualCompletedEventArgs e);
    /// <summary>
    /// The args give back a single bool.
    /// </summary>
    public delegate void ActualizarCatalogoCIPEIntervencaoCompletedEventHandler(object sender, ActualizarCatalogoCIPEIntervencaoCompletedEventArgs e);
    /// <summary>
    /// Completion handler with a bool Result.
    /// </summary>
    public delegate void ActualizarCatalogoCIPEIntervencaoIndividualCompletedEventHandler(object sender, ActualizarCatalogoCIPEIntervencaoIndividualCompletedEventArgs e);
    /// <summary>
    /// The args carry one bool, read only once the error and cancellation check has passed.
    /// </summary>
    public delegate void ActualizarCatalogoCIPEResultadosCompletedEventHandler(object sender, ActualizarCatalogoCIPEResultadosCompletedEventArgs e);
    /// <summary>
    /// Handler whose args unbox one bool.
    /// </summary>
    public delegate void ActualizarCirurgiasUtenteCompletedEventHandler(object sender, ActualizarCirurgiasUtenteCompletedEventArgs e);
    /// <summary>
    /// Completion with an int Result.
    /// </summary>
    public delegate void ActualizarConsultasMedicoDesportivasCompletedEventHandler(object sender, ActualizarConsultasMedicoDesportivasCompletedEventArgs e);
    /// <summary>
    /// No result value: the args are the base AsyncCompletedEventArgs.
    /// </summary>
    public delegate void ActualizarConsultasMedifUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args yield an int from results[0].
    /// </summary>
    public delegate void ActualizarConsultasPlaneamentoFamiliarCompletedEventHandler(object sender, ActualizarConsultasPlaneamentoFamiliarCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ActualizarConsumosActovalraLiosUtentesEnfermagemCompletedEventHandler(object sender, ActualizarConsumosActovalraLiosUtentesEnfermagemCompletedEventArgs e);
    /// <summary>
    /// Base args only, so a handler can check for failure and cancellation but reads no data.
    /// </summary>
    public delegate void ActualizarDSActovalraLiosRastreioOncologicoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return an ActualizarDSAnalisesDinamicasResult object.
    /// </summary>
    public delegate void ActualizarDSAnalisesDinamicasCompletedEventHandler(object sender, ActualizarDSAnalisesDinamicasCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ActualizarDSAtribuicaoSensoresUtentesCompletedEventHandler(object sender, ActualizarDSAtribuicaoSensoresUtentesCompletedEventArgs e);
    /// <summary>
    /// Plain AsyncCompletedEventArgs: nothing beyond Error, Cancelled and UserState.
    /// </summary>
    public delegate void ActualizarDSBiometriasRastreioOncologicoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return an ActualizarDSCustomResponse read from slot 0.
    /// </summary>
    public delegate void ActualizarDSCustomFormCompletedEventHandler(object sender, ActualizarDSCustomFormCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with an int Result.
    /// </summary>
    public delegate void ActualizarDSDiagramasCorporaisCompletedEventHandler(object sender, ActualizarDSDiagramasCorporaisCompletedEventArgs e);
    /// <summary>
    /// Handler with one bool Result.
    /// </summary>
    public delegate void ActualizarDSFiltroPlanoCuidadosCompletedEventHandler(object sender, ActualizarDSFiltroPlanoCuidadosCompletedEventArgs e);
    /// <summary>
    /// The args unbox an int.
    /// </summary>
    public delegate void ActualizarDSGuiasTransporteCompletedEventHandler(object sender, ActualizarDSGuiasTransporteCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ActualizarDSHistoricoPatologiasPrescricoesUtenteCompletedEventHandler(object sender, ActualizarDSHistoricoPatologiasPrescricoesUtenteCompletedEventArgs e);
    /// <summary>
    /// No return value; the args are the base class.
    /// </summary>
    public delegate void ActualizarDSNursingPrescriptionObservationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ActualizarDSObservacaoOftalmologicaCompletedEventHandler(object sender, ActualizarDSObservacaoOftalmologicaCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with an int Result.
    /// </summary>
    public delegate void ActualizarDSOpcoesMapaUtentesCompletedEventHandler(object sender, ActualizarDSOpcoesMapaUtentesCompletedEventArgs e);
    /// <summary>
    /// Handler whose args unbox a bool.
    /// </summary>
    public delegate void ActualizarDSPatologiasDeclaracaoObrigatoriaCompletedEventHandler(object sender, ActualizarDSPatologiasDeclaracaoObrigatoriaCompletedEventArgs e);
    /// <summary>
    /// Base AsyncCompletedEventArgs only.
    /// </summary>
    public delegate void ActualizarDSPrescriptionDetailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args carry a bool Result plus a string erro taken from results[1].
    /// </summary>
    public delegate void ActualizarDSRealizacaoIntervencaoEnfermagemCompletedEventHandler(object sender, ActualizarDSRealizacaoIntervencaoEnfermagemCompletedEventArgs e);
    /// <summary>
    /// Same pair as the previous handler: a bool Result, and the erro string from slot 1.
    /// </summary>
    public delegate void ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoCompletedEventHandler(object sender, ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoCompletedEventArgs e);
    /// <summary>
    /// No typed result; only the members of the base args.
    /// </summary>
    public delegate void ActualizarDSRequisicoesEAnalisesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Handler taking the plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void ActualizarDSScoreUtentesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return a DSValoresNormais instance.
    /// </summary>
    public delegate void ActualizarDSValoresNormaisCompletedEventHandler(object sender, ActualizarDSValoresNormaisCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ActualizarDecisaoTerapeuticaCompletedEventHandler(object sender, ActualizarDecisaoTerapeuticaCompletedEventArgs e);
    /// <summary>
    /// Handler with a single bool.
    /// </summary>
    public delegate void ActualizarDecomposicaoActovalraLiosUtenteCompletedEventHandler(object sender, ActualizarDecomposicaoActovalraLiosUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return a DSMedicamentosFornecidos, named by its fully qualified type.
    /// </summary>
    public delegate void ActualizarDevolucoesMedicamentosFornecidosUtenteCompletedEventHandler(object sender, ActualizarDevolucoesMedicamentosFornecidosUtenteCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ActualizarEducacaoEnsinoCompletedEventHandler(object sender, ActualizarEducacaoEnsinoCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ActualizarEquipaCirurgicaCompletedEventHandler(object sender, ActualizarEquipaCirurgicaCompletedEventArgs e);
    /// <summary>
    /// One bool comes back through Result.
    /// </summary>
    public delegate void ActualizarEscalaAmbienteCuidadosSaudeCompletedEventHandler(object sender, ActualizarEscalaAmbienteCuidadosSaudeCompletedEventArgs e);
    /// <summary>
    /// The args unbox a bool from slot 0.
    /// </summary>
    public delegate void ActualizarEscalaCapacidadePercebidaCompletedEventHandler(object sender, ActualizarEscalaCapacidadePercebidaCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ActualizarEscalaConhecimentosAmamentarCompletedEventHandler(object sender, ActualizarEscalaConhecimentosAmamentarCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ActualizarEscalaDesejoAmamentarCompletedEventHandler(object sender, ActualizarEscalaDesejoAmamentarCompletedEventArgs e);
    /// <summary>
    /// Handler whose args return a bool.
    /// </summary>
    public delegate void ActualizarEscalasAmamentacaoCompletedEventHandler(object sender, ActualizarEscalasAmamentacaoCompletedEventArgs e);
    /// <summary>
    /// The args return an int Result.
    /// </summary>
    public delegate void ActualizarEstadiamentosCompletedEventHandler(object sender, ActualizarEstadiamentosCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ActualizarFichaBaseDiabeticoCompletedEventHandler(object sender, ActualizarFichaBaseDiabeticoCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ActualizarHabitosCompletedEventHandler(object sender, ActualizarHabitosCompletedEventArgs e);
    /// <summary>
    /// The args unbox an int.
    /// </summary>
    public delegate void ActualizarHistoriaGinecologicaCompletedEventHandler(object sender, ActualizarHistoriaGinecologicaCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with an int Result.
    /// </summary>
    public delegate void ActualizarHistoriaMenstrualCompletedEventHandler(object sender, ActualizarHistoriaMenstrualCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ActualizarIntervenientesDecisaoTerapeuticaCompletedEventHandler(object sender, ActualizarIntervenientesDecisaoTerapeuticaCompletedEventArgs e);
    /// <summary>
    /// The args give back one bool.
    /// </summary>
    public delegate void ActualizarLentesIntraocularesUtenteCompletedEventHandler(object sender, ActualizarLentesIntraocularesUtenteCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ActualizarLimitacoesUtenteCompletedEventHandler(object sender, ActualizarLimitacoesUtenteCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ActualizarLogCompletedEventHandler(object sender, ActualizarLogCompletedEventArgs e);
    /// <summary>
    /// The args unbox a bool.
    /// </summary>
    public delegate void ActualizarMapaBiometriasCompletedEventHandler(object sender, ActualizarMapaBiometriasCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ActualizarMedicacaoCirurgiaCompletedEventHandler(object sender, ActualizarMedicacaoCirurgiaCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ActualizarMedicamentosFornecidosUtenteCompletedEventHandler(object sender, ActualizarMedicamentosFornecidosUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return an int.
    /// </summary>
    public delegate void ActualizarMetodosCompletedEventHandler(object sender, ActualizarMetodosCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with an int Result.
    /// </summary>
    public delegate void ActualizarMetodosFornecidosCompletedEventHandler(object sender, ActualizarMetodosFornecidosCompletedEventArgs e);
    /// <summary>
    /// The args unbox an int from results[0].
    /// </summary>
    public delegate void ActualizarPatologiasOncologCompletedEventHandler(object sender, ActualizarPatologiasOncologCompletedEventArgs e);
    /// <summary>
    /// The args return an ActualizaPatologiasReturn; four handlers here share this result type.
    /// </summary>
    public delegate void ActualizarPatologiasProfissionaisUtentesCompletedEventHandler(object sender, ActualizarPatologiasProfissionaisUtentesCompletedEventArgs e);
    /// <summary>
    /// Same ActualizaPatologiasReturn result as the previous handler.
    /// </summary>
    public delegate void ActualizarPatologiasUtentesCompletedEventHandler(object sender, ActualizarPatologiasUtentesCompletedEventArgs e);
    /// <summary>
    /// The args give back an ActualizaPatologiasReturn by reference.
    /// </summary>
    public delegate void ActualizarPatologiasUtentesComplementarCompletedEventHandler(object sender, ActualizarPatologiasUtentesComplementarCompletedEventArgs e);
    /// <summary>
    /// The last of the four handlers that return ActualizaPatologiasReturn.
    /// </summary>
    public delegate void ActualizarPatologiasUtentesOutrosProblemasCompletedEventHandler(object sender, ActualizarPatologiasUtentesOutrosProblemasCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result; seven ActualizarPlanoTrabalhos handlers share
    /// this shape.
    /// </summary>
    public delegate void ActualizarPlanoTrabalhosCompletedEventHandler(object sender, ActualizarPlanoTrabalhosCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ActualizarPlanoTrabalhosAmbFuturoCompletedEventHandler(object sender, ActualizarPlanoTrabalhosAmbFuturoCompletedEventArgs e);
    /// <summary>
    /// The args unbox a bool.
    /// </summary>
    public delegate void ActualizarPlanoTrabalhosAmbHojeCompletedEventHandler(object sender, ActualizarPlanoTrabalhosAmbHojeCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ActualizarPlanoTrabalhosAmbPassadoCompletedEventHandler(object sender, ActualizarPlanoTrabalhosAmbPassadoCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ActualizarPlanoTrabalhosIntFuturoCompletedEventHandler(object sender, ActualizarPlanoTrabalhosIntFuturoCompletedEventArgs e);
    /// <summary>
    /// The args return a bool.
    /// </summary>
    public delegate void ActualizarPlanoTrabalhosIntHojeCompletedEventHandler(object sender, ActualizarPlanoTrabalhosIntHojeCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ActualizarPlanoTrabalhosIntPassadoCompletedEventHandler(object sender, ActualizarPlanoTrabalhosIntPassadoCompletedEventArgs e);
    /// <summary>
    /// The args return an int.
    /// </summary>
    public delegate void ActualizarPreNeoNatalCompletedEventHandler(object sender, ActualizarPreNeoNatalCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ActualizarPrescricaoSOSCompletedEventHandler(object sender, ActualizarPrescricaoSOSCompletedEventArgs e);
    /// <summary>
    /// The args carry four values: a bool Result, an erros string, and two Guids, pkAutorizacao and
    /// tarefa.
    /// </summary>
    public delegate void ActualizarReferenciacaoCompletedEventHandler(object sender, ActualizarReferenciacaoCompletedEventArgs e);
    /// <summary>
    /// The args carry a long Result and a Guid exposed as pkTarefa.
    /// </summary>
    public delegate void ActualizarReferenciacaoAdministrativoCompletedEventHandler(object sender, ActualizarReferenciacaoAdministrativoCompletedEventArgs e);
    /// <summary>
    /// Five values: the four of the plain referral handler plus a string urlCTH at slot 4.
    /// </summary>
    public delegate void ActualizarReferenciacaoCTHCompletedEventHandler(object sender, ActualizarReferenciacaoCTHCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ActualizarReferenciacaoConcluidaCompletedEventHandler(object sender, ActualizarReferenciacaoConcluidaCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ActualizarReferenciacaoOnDeleteCompletedEventHandler(object sender, ActualizarReferenciacaoOnDeleteCompletedEventArgs e);
    /// <summary>
    /// The args return an int.
    /// </summary>
    public delegate void ActualizarRegrasCompletedEventHandler(object sender, ActualizarRegrasCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with an int Result.
    /// </summary>
    public delegate void ActualizarRendimentoEscolarCompletedEventHandler(object sender, ActualizarRendimentoEscolarCompletedEventArgs e);
    /// <summary>
    /// Completion with an int Result.
    /// </summary>
    public delegate void ActualizarRiscoDoencaCoronariaCompletedEventHandler(object sender, ActualizarRiscoDoencaCoronariaCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ActualizarSaudeGoodwinCompletedEventHandler(object sender, ActualizarSaudeGoodwinCompletedEventArgs e);
    /// <summary>
    /// The args unbox a bool.
    /// </summary>
    public delegate void ActualizarSaudeMaternaAnalisesCompletedEventHandler(object sender, ActualizarSaudeMaternaAnalisesCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ActualizarSaudeMaternaContactosCompletedEventHandler(object sender, ActualizarSaudeMaternaContactosCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ActualizarSaudeMaternaGravidezesCompletedEventHandler(object sender, ActualizarSaudeMaternaGravidezesCompletedEventArgs e);
    /// <summary>
    /// The args return a bool.
    /// </summary>
    public delegate void ActualizarTextoResultadoReferenciacaoCompletedEventHandler(object sender, ActualizarTextoResultadoReferenciacaoCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ActualizarVacinasRealizadasCompletedEventHandler(object sender, ActualizarVacinasRealizadasCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void AddBirthControlChronicMedicationCompletedEventHandler(object sender, AddBirthControlChronicMedicationCompletedEventArgs e);
    /// <summary>
    /// The args return an AddFrequentLaboratoryTestGroupResult object.
    /// </summary>
    public delegate void AddFrequentLaboratoryTestGroupCompletedEventHandler(object sender, AddFrequentLaboratoryTestGroupCompletedEventArgs e);
    /// <summary>
    /// The args return an AddPatientCustomFormResponse.
    /// </summary>
    public delegate void AddPatientCustomFormCompletedEventHandler(object sender, AddPatientCustomFormCompletedEventArgs e);
    /// <summary>
    /// Base args only: no return value reaches the handler.
    /// </summary>
    public delegate void AlterHospitalizationNursingPrescriptionWithoutEndToNursingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void AlterarRelevanciaPatologiaUtenteCompletedEventHandler(object sender, AlterarRelevanciaPatologiaUtenteCompletedEventArgs e);
    /// <summary>
    /// Plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void AnularRequisicoesAnalisesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// No typed result; only Error, Cancelled and UserState.
    /// </summary>
    public delegate void ApagaDSCustomFormCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ApagaProgressosEscalasPortalCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return an int.
    /// </summary>
    public delegate void ApagaRegraCompletedEventHandler(object sender, ApagaRegraCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ApagaRequisicaoAnalisesCompletedEventHandler(object sender, ApagaRequisicaoAnalisesCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ApagarDevolucoesMedicamentosFornecidosCompletedEventHandler(object sender, ApagarDevolucoesMedicamentosFornecidosCompletedEventArgs e);
    /// <summary>
    /// The args unbox a bool.
    /// </summary>
    public delegate void AtivarExclusaoUtenteCompletedEventHandler(object sender, AtivarExclusaoUtenteCompletedEventArgs e);
    /// <summary>
    /// Plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void AtualizaAnalisesDinamicasParaFichaUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args have no Result; their DSHistoricoRequisicoes comes through a property named ds, at
    /// slot 0.
    /// </summary>
    public delegate void AtualizarAnalisesTranscricaoAnalisesUtenteCompletedEventHandler(object sender, AtualizarAnalisesTranscricaoAnalisesUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return a Resultado object.
    /// </summary>
    public delegate void AtualizarDestinoDasPlanificacoesCompletedEventHandler(object sender, AtualizarDestinoDasPlanificacoesCompletedEventArgs e);
    /// <summary>
    /// As with the previous handlers, the value is read through ds rather than Result.
    /// </summary>
    public delegate void AtualizarTranscricaoAnalisesUtenteCompletedEventHandler(object sender, AtualizarTranscricaoAnalisesUtenteCompletedEventArgs e);
    /// <summary>
    /// The args expose ds, a DSHistoricoRequisicoes taken from slot 0.
    /// </summary>
    public delegate void AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoCompletedEventHandler(object sender, AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void BiometriaPresenteExternamenteCompletedEventHandler(object sender, BiometriaPresenteExternamenteCompletedEventArgs e);
    /// <summary>
    /// The args return a string[] by reference.
    /// </summary>
    public delegate void CalculaCamposActosEnfermagemCompletedEventHandler(object sender, CalculaCamposActosEnfermagemCompletedEventArgs e);
    /// <summary>
    /// The args return a string[] array.
    /// </summary>
    public delegate void CalculaCamposEducacaoEnsinoCompletedEventHandler(object sender, CalculaCamposEducacaoEnsinoCompletedEventArgs e);
    /// <summary>
    /// The args return an int.
    /// </summary>
    public delegate void CalculaNumCirurgiaCompletedEventHandler(object sender, CalculaNumCirurgiaCompletedEventArgs e);
    /// <summary>
    /// The args return a DSCustomForm.
    /// </summary>
    public delegate void CalculaPontuacaoCustomFormCompletedEventHandler(object sender, CalculaPontuacaoCustomFormCompletedEventArgs e);
    /// <summary>
    /// The args return a decimal, so slot 0 must be a boxed decimal and not a double.
    /// </summary>
    public delegate void CalcularRiscoHipertensaoSCORECompletedEventHandler(object sender, CalcularRiscoHipertensaoSCORECompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void CanSuspendMedicationPrescriptionCompletedEventHandler(object sender, CanSuspendMedicationPrescriptionCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void CancelNursingPrescriptionSOSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void CancelTherapeuticAttitudeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void CancelarTarefaInseridaAdministrativoCompletedEventHandler(object sender, CancelarTarefaInseridaAdministrativoCompletedEventArgs e);
    /// <summary>
    /// No typed result.
    /// </summary>
    public delegate void ChangeDoubleValidationStateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ChangeInterventionTimeCompletedEventHandler(object sender, ChangeInterventionTimeCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ChangeInterventionTimeListCompletedEventHandler(object sender, ChangeInterventionTimeListCompletedEventArgs e);
    /// <summary>
    /// The args unbox a bool.
    /// </summary>
    public delegate void CheckBirthControlChronicMedicationExistsCompletedEventHandler(object sender, CheckBirthControlChronicMedicationExistsCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void CheckExistingFutureNursingInterventionCarePlanCompletedEventHandler(object sender, CheckExistingFutureNursingInterventionCarePlanCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void CheckExistingNursingInterventionCarePlanNotRealizedCompletedEventHandler(object sender, CheckExistingNursingInterventionCarePlanNotRealizedCompletedEventArgs e);
    /// <summary>
    /// The args return a bool.
    /// </summary>
    public delegate void CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompletedEventHandler(object sender, CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompletedEventArgs e);
    /// <summary>
    /// The args return a DSCodigoPatologias.
    /// </summary>
    public delegate void CodigoPatologiasCompletedEventHandler(object sender, CodigoPatologiasCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void CreateCustomFormHealthProblemLinkCompletedEventHandler(object sender, CreateCustomFormHealthProblemLinkCompletedEventArgs e);
    /// <summary>
    /// The args return a long? that may carry no value.
    /// </summary>
    public delegate void CreateEventInfoCompletedEventHandler(object sender, CreateEventInfoCompletedEventArgs e);
    /// <summary>
    /// Same nullable long result as the previous handler.
    /// </summary>
    public delegate void CreateEventInfoWithOperationStatusCompletedEventHandler(object sender, CreateEventInfoWithOperationStatusCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void CriarPatologiasUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void CustomFormNursingPrescriptionRegistryCompletedEventHandler(object sender, CustomFormNursingPrescriptionRegistryCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void DeleteAcceptedTermCompletedEventHandler(object sender, DeleteAcceptedTermCompletedEventArgs e);
    /// <summary>
    /// The args unbox a bool.
    /// </summary>
    public delegate void DeleteAllVacinnesByPatientCompletedEventHandler(object sender, DeleteAllVacinnesByPatientCompletedEventArgs e);
    /// <summary>
    /// Plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void DeleteBiometriaUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void DeleteChildBirthCompletedEventHandler(object sender, DeleteChildBirthCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void DeleteChildRecordCompletedEventHandler(object sender, DeleteChildRecordCompletedEventArgs e);
    /// <summary>
    /// No typed result.
    /// </summary>
    public delegate void DesassociarRequisicaoFichaEspecialidadeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return a DSActividadesIXROLIXProtocolos.
    /// </summary>
    public delegate void DevolveActividadesIXROLIXUtenteCompletedEventHandler(object sender, DevolveActividadesIXROLIXUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return a DSActosEnfermagem.
    /// </summary>
    public delegate void DevolveActosEnfermagemPorContactoCompletedEventHandler(object sender, DevolveActosEnfermagemPorContactoCompletedEventArgs e);
    /// <summary>
    /// The args return a DSCirurgia.
    /// </summary>
    public delegate void DevolveCirurgiasUtenteCompletedEventHandler(object sender, DevolveCirurgiasUtenteCompletedEventArgs e);
    /// <summary>
    /// Same DSCirurgia result type as the previous handler.
    /// </summary>
    public delegate void DevolveCirurgiasUtenteOftalmologiaCompletedEventHandler(object sender, DevolveCirurgiasUtenteOftalmologiaCompletedEventArgs e);
    /// <summary>
    /// The args return a DSMedif.
    /// </summary>
    public delegate void DevolveConsultasMedifUtenteCompletedEventHandler(object sender, DevolveConsultasMedifUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return a DSAgendarPlanificacoes.
    /// </summary>
    public delegate void DevolveDSAgendarPlanificacoesCompletedEventHandler(object sender, DevolveDSAgendarPlanificacoesCompletedEventArgs e);
    /// <summary>
    /// The args return a DevolveDSCustomFormResponse; five handlers share it.
    /// </summary>
    public delegate void DevolveDSCustomFormCompletedEventHandler(object sender, DevolveDSCustomFormCompletedEventArgs e);
    /// <summary>
    /// Same DevolveDSCustomFormResponse result.
    /// </summary>
    public delegate void DevolveDSCustomFormByActivityGroupSessionCompletedEventHandler(object sender, DevolveDSCustomFormByActivityGroupSessionCompletedEventArgs e);
    /// <summary>
    /// The args return a DevolveDSCustomFormResponse.
    /// </summary>
    public delegate void DevolveDSCustomFormByPlanificacaoEnfermagemCompletedEventHandler(object sender, DevolveDSCustomFormByPlanificacaoEnfermagemCompletedEventArgs e);
    /// <summary>
    /// Same response type as the other DevolveDSCustomForm handlers.
    /// </summary>
    public delegate void DevolveDSCustomFormBySoapCompletedEventHandler(object sender, DevolveDSCustomFormBySoapCompletedEventArgs e);
    /// <summary>
    /// The last handler of that group, with the same response type.
    /// </summary>
    public delegate void DevolveDSCustomFormByTriagePTLSEpisodeCompletedEventHandler(object sender, DevolveDSCustomFormByTriagePTLSEpisodeCompletedEventArgs e);
    /// <summary>
    /// Unlike the handlers just above, its args return a bare DSCustomForm.
    /// </summary>
    public delegate void DevolveDSCustomFormM1SysClKeyCompletedEventHandler(object sender, DevolveDSCustomFormM1SysClKeyCompletedEventArgs e);
    /// <summary>
    /// The args return a DSDadosBiometriasUtente.
    /// </summary>
    public delegate void DevolveDadosBiometriasUtenteCompletedEventHandler(object sender, DevolveDadosBiometriasUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return an untyped System.Data.DataSet.
    /// </summary>
    public delegate void DevolveDataSetAuxiliarDsAgendarPlanificacoesCompletedEventHandler(object sender, DevolveDataSetAuxiliarDsAgendarPlanificacoesCompletedEventArgs e);
    /// <summary>
    /// The args return a DSDecisaoTerapeutica.
    /// </summary>
    public delegate void DevolveDecisaoTerapeuticaCompletedEventHandler(object sender, DevolveDecisaoTerapeuticaCompletedEventArgs e);
    /// <summary>
    /// The args return a DSEducacaoEnsino.
    /// </summary>
    public delegate void DevolveEducacaoEnsinoPorContactoCompletedEventHandler(object sender, DevolveEducacaoEnsinoPorContactoCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet.
    /// </summary>
    public delegate void DevolveFormularioAvaliacaoEstadoUtenteCompletedEventHandler(object sender, DevolveFormularioAvaliacaoEstadoUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return an InfoToolTipPlanoCuidados[].
    /// </summary>
    public delegate void DevolveInfoTooltipAmbulatorioCompletedEventHandler(object sender, DevolveInfoTooltipAmbulatorioCompletedEventArgs e);
    /// <summary>
    /// The args return a Guid, unboxed from slot 0.
    /// </summary>
    public delegate void DevolveInternamentoAtivoUtenteCompletedEventHandler(object sender, DevolveInternamentoAtivoUtenteCompletedEventArgs e);
    /// <summary>
    /// Same Guid result shape as the previous handler.
    /// </summary>
    public delegate void DevolveInternamentoUtenteCompletedEventHandler(object sender, DevolveInternamentoUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return a DSLimitacoesUtente.
    /// </summary>
    public delegate void DevolveLimitacoesUtenteCompletedEventHandler(object sender, DevolveLimitacoesUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return a Guid.
    /// </summary>
    public delegate void DevolveLocalAtualUtenteCompletedEventHandler(object sender, DevolveLocalAtualUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return a DSMedicamentosFornecidos.
    /// </summary>
    public delegate void DevolveMedicamentosFornecidosCompletedEventHandler(object sender, DevolveMedicamentosFornecidosCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet.
    /// </summary>
    public delegate void DevolveMedicamentosPreparacaoTerapeuticaCompletedEventHandler(object sender, DevolveMedicamentosPreparacaoTerapeuticaCompletedEventArgs e);
    /// <summary>
    /// The args return a DSPatologiasUtenteDecisaoTerapeutica.
    /// </summary>
    public delegate void DevolvePatologiasUtenteDecisaoTerapeuticaCompletedEventHandler(object sender, DevolvePatologiasUtenteDecisaoTerapeuticaCompletedEventArgs e);
    /// <summary>
    /// The args return a DSPlanificacoes.
    /// </summary>
    public delegate void DevolvePlanificacoesCompletedEventHandler(object sender, DevolvePlanificacoesCompletedEventArgs e);
    /// <summary>
    /// Same DSPlanificacoes result.
    /// </summary>
    public delegate void DevolvePlanificacoesAppleCompletedEventHandler(object sender, DevolvePlanificacoesAppleCompletedEventArgs e);
    /// <summary>
    /// The args return a DSPlanificacoes.
    /// </summary>
    public delegate void DevolvePlanificacoesMapaCuidadosCompletedEventHandler(object sender, DevolvePlanificacoesMapaCuidadosCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet.
    /// </summary>
    public delegate void DevolvePlanificacoesParaImpressaoCompletedEventHandler(object sender, DevolvePlanificacoesParaImpressaoCompletedEventArgs e);
    /// <summary>
    /// The args return a DsPlanificacoesPlanoCuidados.
    /// </summary>
    public delegate void DevolvePlanificacoesPlanoCuidadosCompletedEventHandler(object sender, DevolvePlanificacoesPlanoCuidadosCompletedEventArgs e);
    /// <summary>
    /// Same DsPlanificacoesPlanoCuidados result.
    /// </summary>
    public delegate void DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoCompletedEventHandler(object sender, DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoCompletedEventArgs e);
    /// <summary>
    /// The args return a DsPlanificacoesPlanoCuidadosQueryManagerServer.
    /// </summary>
    public delegate void DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompletedEventHandler(object sender, DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompletedEventArgs e);
    /// <summary>
    /// Same query-manager result type as the previous handler.
    /// </summary>
    public delegate void DevolvePlanificacoesPlanoCuidadosInStepsCompletedEventHandler(object sender, DevolvePlanificacoesPlanoCuidadosInStepsCompletedEventArgs e);
    /// <summary>
    /// The args have no Result; the query manager comes through manager, at slot 0.
    /// </summary>
    public delegate void DevolvePlanificacoesPlanoCuidadosNextStepCompletedEventHandler(object sender, DevolvePlanificacoesPlanoCuidadosNextStepCompletedEventArgs e);
    /// <summary>
    /// The args return a DSPlanificacoes.
    /// </summary>
    public delegate void DevolvePlanificacoesTurnosCompletedEventHandler(object sender, DevolvePlanificacoesTurnosCompletedEventArgs e);
    /// <summary>
    /// The args return an IntervencoesFisioterapia[].
    /// </summary>
    public delegate void DevolvePrescricaoPorPkEpisodioCompletedEventHandler(object sender, DevolvePrescricaoPorPkEpisodioCompletedEventArgs e);
    /// <summary>
    /// The args return a RecolhaProdutosAnalise[].
    /// </summary>
    public delegate void DevolveRecolhaProdutosAnaliseCompletedEventHandler(object sender, DevolveRecolhaProdutosAnaliseCompletedEventArgs e);
    /// <summary>
    /// The args return a RespostaFormulario[].
    /// </summary>
    public delegate void DevolveRespostasPreenchimentoInicialFormularioCompletedEventHandler(object sender, DevolveRespostasPreenchimentoInicialFormularioCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet.
    /// </summary>
    public delegate void DevolveUtentesParaPreparacaoTerapeuticaCompletedEventHandler(object sender, DevolveUtentesParaPreparacaoTerapeuticaCompletedEventArgs e);
    /// <summary>
    /// The args return a DSUtentesPlanoTrabalhos.
    /// </summary>
    public delegate void DevolveUtentesPlanoTrabalhoCompletedEventHandler(object sender, DevolveUtentesPlanoTrabalhoCompletedEventArgs e);
    /// <summary>
    /// The args return a DSUtentesPlanoTrabalhosApple.
    /// </summary>
    public delegate void DevolveUtentesPlanoTrabalhoAppleCompletedEventHandler(object sender, DevolveUtentesPlanoTrabalhoAppleCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void DissociarBiometriasFichaEspecialidadeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void DoClinicalRiskCompletedEventHandler(object sender, DoClinicalRiskCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void DoHealthProblemActionCompletedEventHandler(object sender, DoHealthProblemActionCompletedEventArgs e);
    /// <summary>
    /// The args unbox a bool.
    /// </summary>
    public delegate void DoNursingDiagnosisActionCompletedEventHandler(object sender, DoNursingDiagnosisActionCompletedEventArgs e);
    /// <summary>
    /// The args return a Guid.
    /// </summary>
    public delegate void EncerrarInternamentoUtenteCompletedEventHandler(object sender, EncerrarInternamentoUtenteCompletedEventArgs e);
    /// <summary>
    /// The args carry two strings: Result, and erros at slot 1.
    /// </summary>
    public delegate void EnviaBaixasElectronicasConectorCITCompletedEventHandler(object sender, EnviaBaixasElectronicasConectorCITCompletedEventArgs e);
    /// <summary>
    /// Plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void EpisodeInternalPrescriptionUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void ExistemGuiasPendentesCompletedEventHandler(object sender, ExistemGuiasPendentesCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void ExistemRegistosAssociadosAoProblemaSaudeCompletedEventHandler(object sender, ExistemRegistosAssociadosAoProblemaSaudeCompletedEventArgs e);
    /// <summary>
    /// The args return a DSAcoesCustomForm.
    /// </summary>
    public delegate void GetAcoesCustomFormCompletedEventHandler(object sender, GetAcoesCustomFormCompletedEventArgs e);
    /// <summary>
    /// The args return a PatientAllergy[].
    /// </summary>
    public delegate void GetActiveAllergyCompletedEventHandler(object sender, GetActiveAllergyCompletedEventArgs e);
    /// <summary>
    /// The args return an ActiveClinicalEpisode[].
    /// </summary>
    public delegate void GetActiveClinicalEpisodesCompletedEventHandler(object sender, GetActiveClinicalEpisodesCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet.
    /// </summary>
    public delegate void GetAnalisesByModeloCompletedEventHandler(object sender, GetAnalisesByModeloCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet.
    /// </summary>
    public delegate void GetAnalisesParaResultadosCompletedEventHandler(object sender, GetAnalisesParaResultadosCompletedEventArgs e);
    /// <summary>
    /// Handler signature for GetAntiMicrobialsPkCustomForms completion.
    /// </summary>
    public delegate void GetAntiMicrobialsPkCustomFormsCompletedEventHandler(object sender, GetAntiMicrobialsPkCustomFormsCompletedEventArgs e);
    /// <summary>
    /// The args return a DSBiometrias.
    /// </summary>
    public delegate void GetBiometriasByCustomFormPatientCompletedEventHandler(object sender, GetBiometriasByCustomFormPatientCompletedEventArgs e);
    /// <summary>
    /// The args return a DSBiometricTestLookupValue.
    /// </summary>
    public delegate void GetBiometricTestLookupValuesCompletedEventHandler(object sender, GetBiometricTestLookupValuesCompletedEventArgs e);
    /// <summary>
    /// The args return a DSBiometricTestMeasurementUnits.
    /// </summary>
    public delegate void GetBiometricTestMeasurementUnitsCompletedEventHandler(object sender, GetBiometricTestMeasurementUnitsCompletedEventArgs e);
    /// <summary>
    /// Same measurement-units result as the previous handler.
    /// </summary>
    public delegate void GetBiometricTestMeasurementUnitsWithOrganizationDefaultsCompletedEventHandler(object sender, GetBiometricTestMeasurementUnitsWithOrganizationDefaultsCompletedEventArgs e);
    /// <summary>
    /// The args return a DSBiometricTestNormalValues.
    /// </summary>
    public delegate void GetBiometricTestNormalValuesCompletedEventHandler(object sender, GetBiometricTestNormalValuesCompletedEventArgs e);
    /// <summary>
    /// The args return a PatientBiometry[].
    /// </summary>
    public delegate void GetBiometricValuesToStocksHeaderCompletedEventHandler(object sender, GetBiometricValuesToStocksHeaderCompletedEventArgs e);
    /// <summary>
    /// The args return a GetCancelationTextToCarePlanResult.
    /// </summary>
    public delegate void GetCancelationTextToCarePlanCompletedEventHandler(object sender, GetCancelationTextToCarePlanCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet.
    /// </summary>
    public delegate void GetCarePlanPatientsFilterCompletedEventHandler(object sender, GetCarePlanPatientsFilterCompletedEventArgs e);
    /// <summary>
    /// The args return a PatientClinicalEpisode.
    /// </summary>
    public delegate void GetClinicalEpisodeByEpisodeIdentifierIdCompletedEventHandler(object sender, GetClinicalEpisodeByEpisodeIdentifierIdCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet.
    /// </summary>
    public delegate void GetDadosSaudeInfantilCompletedEventHandler(object sender, GetDadosSaudeInfantilCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet.
    /// </summary>
    public delegate void GetDadosUtenteSaudeInfantilCompletedEventHandler(object sender, GetDadosUtenteSaudeInfantilCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void GetDoubleValidationTaskCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return a DSDrugPrescriptionCompliance.
    /// </summary>
    public delegate void GetDrugPrescriptionComplianceInfoCompletedEventHandler(object sender, GetDrugPrescriptionComplianceInfoCompletedEventArgs e);
    /// <summary>
    /// Plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void GetEnconterIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return a FrequentLaboratoryTestItem[].
    /// </summary>
    public delegate void GetFrequentLaboratoryTestItemsCompletedEventHandler(object sender, GetFrequentLaboratoryTestItemsCompletedEventArgs e);
    /// <summary>
    /// The args return a DSHistoricoRequisicoes.
    /// </summary>
    public delegate void GetHistoricoRequisicoesByPkRequestCompletedEventHandler(object sender, GetHistoricoRequisicoesByPkRequestCompletedEventArgs e);
    /// <summary>
    /// The args return a DSDrugPrescriptionCompliance.
    /// </summary>
    public delegate void GetInfoTratamentosCompletedEventHandler(object sender, GetInfoTratamentosCompletedEventArgs e);
    /// <summary>
    /// The args return an int.
    /// </summary>
    public delegate void GetIntFromPkDiagnosisCompletedEventHandler(object sender, GetIntFromPkDiagnosisCompletedEventArgs e);
    /// <summary>
    /// The args return a LaboratoryTestRquestAssociations object.
    /// </summary>
    public delegate void GetLaboratoryTestRequestAssociationsCompletedEventHandler(object sender, GetLaboratoryTestRequestAssociationsCompletedEventArgs e);
    /// <summary>
    /// The args return a RequisitionModelItem[].
    /// </summary>
    public delegate void GetLaboratoryTestRequestRequisitionModelsCompletedEventHandler(object sender, GetLaboratoryTestRequestRequisitionModelsCompletedEventArgs e);
    /// <summary>
    /// The args return a LaboratoryTestRequestToCancel[].
    /// </summary>
    public delegate void GetLaboratoryTestRequestsToCancelCompletedEventHandler(object sender, GetLaboratoryTestRequestsToCancelCompletedEventArgs e);
    /// <summary>
    /// The args return a LaboratoryTestResultValue[].
    /// </summary>
    public delegate void GetLaboratoryTestResultsToStocksHeaderCompletedEventHandler(object sender, GetLaboratoryTestResultsToStocksHeaderCompletedEventArgs e);
    /// <summary>
    /// The args return a LaboratoryTest[].
    /// </summary>
    public delegate void GetLaboratoryTestsCompletedEventHandler(object sender, GetLaboratoryTestsCompletedEventArgs e);
    /// <summary>
    /// The args return an int.
    /// </summary>
    public delegate void GetLastBiometryHeightCompletedEventHandler(object sender, GetLastBiometryHeightCompletedEventArgs e);
    /// <summary>
    /// Same int result shape as the previous handler.
    /// </summary>
    public delegate void GetLastBiometryWeightCompletedEventHandler(object sender, GetLastBiometryWeightCompletedEventArgs e);
    /// <summary>
    /// The args return a ClinicalParameterResult[].
    /// </summary>
    public delegate void GetLastClinicalParameterResultsForPrescriptionRecharacterizationCompletedEventHandler(object sender, GetLastClinicalParameterResultsForPrescriptionRecharacterizationCompletedEventArgs e);
    /// <summary>
    /// The args return a single LaboratoryTestResultValue.
    /// </summary>
    public delegate void GetLastPatientCreatinineValueCompletedEventHandler(object sender, GetLastPatientCreatinineValueCompletedEventArgs e);
    /// <summary>
    /// The args return a string.
    /// </summary>
    public delegate void GetLastbatchByVaccineCompletedEventHandler(object sender, GetLastbatchByVaccineCompletedEventArgs e);
    /// <summary>
    /// The args return an OncologicalBiometric.
    /// </summary>
    public delegate void GetLatestWeightAndHeightCompletedEventHandler(object sender, GetLatestWeightAndHeightCompletedEventArgs e);
    /// <summary>
    /// The args return a DSDestinatarioSubSistemas.
    /// </summary>
    public delegate void GetLocaisPrestadoresAtovalraLiosCompletedEventHandler(object sender, GetLocaisPrestadoresAtovalraLiosCompletedEventArgs e);
    /// <summary>
    /// Same DSDestinatarioSubSistemas result.
    /// </summary>
    public delegate void GetLocaisPrestadoresDisponiveisCompletedEventHandler(object sender, GetLocaisPrestadoresDisponiveisCompletedEventArgs e);
    /// <summary>
    /// The args return an int.
    /// </summary>
    public delegate void GetNumeroAssociacoesBiometriasCompletedEventHandler(object sender, GetNumeroAssociacoesBiometriasCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet.
    /// </summary>
    public delegate void GetNursingCatalogInterventionsCompletedEventHandler(object sender, GetNursingCatalogInterventionsCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void GetNursingInterventionCarePlanValidationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void GetNursingInterventionsPresentationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return a string.
    /// </summary>
    public delegate void GetNursingPrescriptionObservationsCompletedEventHandler(object sender, GetNursingPrescriptionObservationsCompletedEventArgs e);
    /// <summary>
    /// No typed result.
    /// </summary>
    public delegate void GetNursingPrescriptionProductAuthorizationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return a GetPatientEncounterResponse.
    /// </summary>
    public delegate void GetOrCreatePatientEncounterCompletedEventHandler(object sender, GetOrCreatePatientEncounterCompletedEventArgs e);
    /// <summary>
    /// The args return a ChildBirth[].
    /// </summary>
    public delegate void GetPatientChildBirthsCompletedEventHandler(object sender, GetPatientChildBirthsCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet.
    /// </summary>
    public delegate void GetPatientEpisodesByContactCompletedEventHandler(object sender, GetPatientEpisodesByContactCompletedEventArgs e);
    /// <summary>
    /// The args return a PatientPregnancy.
    /// </summary>
    public delegate void GetPatientLastPregnancyCompletedEventHandler(object sender, GetPatientLastPregnancyCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet.
    /// </summary>
    public delegate void GetPatientNursingDiagnosticsDescriptionsCompletedEventHandler(object sender, GetPatientNursingDiagnosticsDescriptionsCompletedEventArgs e);
    /// <summary>
    /// The args return a ClinicalEpisodeReference.
    /// </summary>
    public delegate void GetPatientNursingPrescriptionEpisodeByEncounterCompletedEventHandler(object sender, GetPatientNursingPrescriptionEpisodeByEncounterCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet.
    /// </summary>
    public delegate void GetPatientPathologiesDescriptionsCompletedEventHandler(object sender, GetPatientPathologiesDescriptionsCompletedEventArgs e);
    /// <summary>
    /// The args return a PatientTherapeuticAttitude_DTO[].
    /// </summary>
    public delegate void GetPatientTherapeuticAttitudeCompletedEventHandler(object sender, GetPatientTherapeuticAttitudeCompletedEventArgs e);
    /// <summary>
    /// The args return a PatientWithNursingIntervationsDTO[].
    /// </summary>
    public delegate void GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompletedEventHandler(object sender, GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompletedEventArgs e);
    /// <summary>
    /// The args return a DSPatologiasAssociadas.
    /// </summary>
    public delegate void GetPatologiasUtenteParaAssociarCompletedEventHandler(object sender, GetPatologiasUtenteParaAssociarCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void GetPessoaSQLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void GetPkCustomFormFromAuthorizationRequiredCHNMCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// No typed result.
    /// </summary>
    public delegate void GetPkProductsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return a PlanificacaoActividadeDomiciliaresDTO[].
    /// </summary>
    public delegate void GetPlanificacoesActividadesDomiciliaresCompletedEventHandler(object sender, GetPlanificacoesActividadesDomiciliaresCompletedEventArgs e);
    /// <summary>
    /// The args return a ClinicalEpisode.
    /// </summary>
    public delegate void GetPrescriptionClinicalEpisodeInfoCompletedEventHandler(object sender, GetPrescriptionClinicalEpisodeInfoCompletedEventArgs e);
    /// <summary>
    /// The args return a SuspendedNursingPrescription[].
    /// </summary>
    public delegate void GetPrescriptionSuspensionsCompletedEventHandler(object sender, GetPrescriptionSuspensionsCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void GetProductsNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return a RequestRequisitionModelFrequentLaboratoryTest.
    /// </summary>
    public delegate void GetRequestRequisitionModelFrequentLaboratoryTestCompletedEventHandler(object sender, GetRequestRequisitionModelFrequentLaboratoryTestCompletedEventArgs e);
    /// <summary>
    /// The args return a ClassSINAN[].
    /// </summary>
    public delegate void GetSINANCompletedEventHandler(object sender, GetSINANCompletedEventArgs e);
    /// <summary>
    /// The args return a SuspendedNursingPrescription[].
    /// </summary>
    public delegate void GetSuspendedNursingPrescriptionsByPrescriptionCompletedEventHandler(object sender, GetSuspendedNursingPrescriptionsByPrescriptionCompletedEventArgs e);
    /// <summary>
    /// The args return an int.
    /// </summary>
    public delegate void GetTotalPrescripitonsToCancelWithoutEndCompletedEventHandler(object sender, GetTotalPrescripitonsToCancelWithoutEndCompletedEventArgs e);
    /// <summary>
    /// The args return an int.
    /// </summary>
    public delegate void GetTotalSchedulesToCancelCompletedEventHandler(object sender, GetTotalSchedulesToCancelCompletedEventArgs e);
    /// <summary>
    /// Plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void GetValidationPlanningsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void GravaAcoesCustomFormCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// No typed result.
    /// </summary>
    public delegate void GuardarSinaisVitaisUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return a UtenteTerapeuticaSuspensa[].
    /// </summary>
    public delegate void HasPatientsTherapeuticSuspendedCompletedEventHandler(object sender, HasPatientsTherapeuticSuspendedCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void InativaPatologiasUtenteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void InativarExclusaoUtenteCompletedEventHandler(object sender, InativarExclusaoUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return an int.
    /// </summary>
    public delegate void InativarPatologiasIncompativeisCompletedEventHandler(object sender, InativarPatologiasIncompativeisCompletedEventArgs e);
    /// <summary>
    /// Completion with a bool Result.
    /// </summary>
    public delegate void InserePatologiaCompletedEventHandler(object sender, InserePatologiaCompletedEventArgs e);
    /// <summary>
    /// The args return a Guid.
    /// </summary>
    public delegate void InserirContactoIndirectoTarefaCompletedEventHandler(object sender, InserirContactoIndirectoTarefaCompletedEventArgs e);
    /// <summary>
    /// The args return a string.
    /// </summary>
    public delegate void InserirTarefaPedidoRequisicaoMCDTsCompletedEventHandler(object sender, InserirTarefaPedidoRequisicaoMCDTsCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void InsertPatientEpisodeCompletedEventHandler(object sender, InsertPatientEpisodeCompletedEventArgs e);
    /// <summary>
    /// The args unbox a bool.
    /// </summary>
    public delegate void IsPatientPregnantCompletedEventHandler(object sender, IsPatientPregnantCompletedEventArgs e);
    /// <summary>
    /// The args carry three values: a SuspendedNursingPrescription[] Result, a string at slot 1 and
    /// a DateTime at slot 2.
    /// </summary>
    public delegate void LoadInternalTherapeuticChangesCompletedEventHandler(object sender, LoadInternalTherapeuticChangesCompletedEventArgs e);
    /// <summary>
    /// Plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void LogPatientInformationAccessDetailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ManageInternalTherapeuticChangesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void MappingPatientHealthProblemCompletedEventHandler(object sender, MappingPatientHealthProblemCompletedEventArgs e);
    /// <summary>
    /// The args return a DSMembrosEnvolvidos.
    /// </summary>
    public delegate void MembrosEnvolvidosCompletedEventHandler(object sender, MembrosEnvolvidosCompletedEventArgs e);
    /// <summary>
    /// The args return a DSAlergias.
    /// </summary>
    public delegate void NewObterDSAlergiasUtentesCompletedEventHandler(object sender, NewObterDSAlergiasUtentesCompletedEventArgs e);
    /// <summary>
    /// The args return an ObterDSPatologiasUtentesResponse.
    /// </summary>
    public delegate void NewObterDSPatologiasUtentesCompletedEventHandler(object sender, NewObterDSPatologiasUtentesCompletedEventArgs e);
    /// <summary>
    /// The args return a DSAnalisesBiometriasDinamicas.
    /// </summary>
    public delegate void ObtemAnalisesBiometriasParaFichaEspecialidadeCompletedEventHandler(object sender, ObtemAnalisesBiometriasParaFichaEspecialidadeCompletedEventArgs e);
    /// <summary>
    /// Same DSAnalisesBiometriasDinamicas result as the previous handler.
    /// </summary>
    public delegate void ObtemAnalisesBiometriasParaFichaUtenteCompletedEventHandler(object sender, ObtemAnalisesBiometriasParaFichaUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return a FichaEspecialidadeRequisicao.
    /// </summary>
    public delegate void ObtemAssociacaoRequisicaoFichasEspecialidadeCompletedEventHandler(object sender, ObtemAssociacaoRequisicaoFichasEspecialidadeCompletedEventArgs e);
    /// <summary>
    /// The args return a System.Data.DataTable rather than a DataSet.
    /// </summary>
    public delegate void ObtemBiometriasParaFichaUtenteCompletedEventHandler(object sender, ObtemBiometriasParaFichaUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return a DSAccaoDesenvolvida.
    /// </summary>
    public delegate void ObterAccaoDesenvolvidaCompletedEventHandler(object sender, ObterAccaoDesenvolvidaCompletedEventArgs e);
    /// <summary>
    /// The args return a CIPEAcceptedTerm[].
    /// </summary>
    public delegate void ObterAcceptedTermCompletedEventHandler(object sender, ObterAcceptedTermCompletedEventArgs e);
    /// <summary>
    /// The args carry a DSActosEnfermagem Result plus two plain DataSets, dsActos and dsConsumos.
    /// </summary>
    public delegate void ObterActosEnfermagemCompletedEventHandler(object sender, ObterActosEnfermagemCompletedEventArgs e);
    /// <summary>
    /// The args return a DSActosEnfermagemPorRealizar.
    /// </summary>
    public delegate void ObterActosEnfermagemPorRealizarCompletedEventHandler(object sender, ObterActosEnfermagemPorRealizarCompletedEventArgs e);
    /// <summary>
    /// The args return a DSActovalraLiosUtentesEnfermagem.
    /// </summary>
    public delegate void ObterActovalraLiosUtentesEnfermagemCompletedEventHandler(object sender, ObterActovalraLiosUtentesEnfermagemCompletedEventArgs e);
    /// <summary>
    /// The args return a DSAlimentacao.
    /// </summary>
    public delegate void ObterAlimentacaoCompletedEventHandler(object sender, ObterAlimentacaoCompletedEventArgs e);
    /// <summary>
    /// The args return a DSAntecedentes.
    /// </summary>
    public delegate void ObterAntecedentesCompletedEventHandler(object sender, ObterAntecedentesCompletedEventArgs e);
    /// <summary>
    /// The args return a bool? that can carry no value.
    /// </summary>
    public delegate void ObterAutorizacaoPartilhaResultadosMCDTsCompletedEventHandler(object sender, ObterAutorizacaoPartilhaResultadosMCDTsCompletedEventArgs e);
    /// <summary>
    /// The args return a DSAnalisesBiometriaResponse.
    /// </summary>
    public delegate void ObterBiometriasHipertensoCompletedEventHandler(object sender, ObterBiometriasHipertensoCompletedEventArgs e);
    /// <summary>
    /// The args return a DSBiometriasPF.
    /// </summary>
    public delegate void ObterBiometriasPFCompletedEventHandler(object sender, ObterBiometriasPFCompletedEventArgs e);
    /// <summary>
    /// The args return a DSBiometriasSaudeInfantil.
    /// </summary>
    public delegate void ObterBiometriasSaudeInfantilCompletedEventHandler(object sender, ObterBiometriasSaudeInfantilCompletedEventArgs e);
    /// <summary>
    /// The args return a DSCalculosRisco.
    /// </summary>
    public delegate void ObterCalculosRiscoCompletedEventHandler(object sender, ObterCalculosRiscoCompletedEventArgs e);
    /// <summary>
    /// The args return a DSCalculoRiscoSimple.
    /// </summary>
    public delegate void ObterCalculosRiscoSimpleCompletedEventHandler(object sender, ObterCalculosRiscoSimpleCompletedEventArgs e);
    /// <summary>
    /// The args return a DSCatalogosCIPE.
    /// </summary>
    public delegate void ObterCatalogoCIPECompletedEventHandler(object sender, ObterCatalogoCIPECompletedEventArgs e);
    /// <summary>
    /// The args return a DSCatalogosCIPEIndividuais.
    /// </summary>
    public delegate void ObterCatalogosCIPEIndividuaisCompletedEventHandler(object sender, ObterCatalogosCIPEIndividuaisCompletedEventArgs e);
    /// <summary>
    /// The args return a DSConsultasPlaneamentoFamiliar.
    /// </summary>
    public delegate void ObterConsultasPlaneamentoFamiliarCompletedEventHandler(object sender, ObterConsultasPlaneamentoFamiliarCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterDSActovalraLiosRastreioOncologicoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return a DSAlergias.
    /// </summary>
    public delegate void ObterDSAlergiasUtentesCompletedEventHandler(object sender, ObterDSAlergiasUtentesCompletedEventArgs e);
    /// <summary>
    /// Same DSAlergias result.
    /// </summary>
    public delegate void ObterDSAlergiasUtentesByPkCompletedEventHandler(object sender, ObterDSAlergiasUtentesByPkCompletedEventArgs e);
    /// <summary>
    /// The args return an ObterDSAnalisesDasBiometriasResponse.
    /// </summary>
    public delegate void ObterDSAnalisesDasBiometriasCompletedEventHandler(object sender, ObterDSAnalisesDasBiometriasCompletedEventArgs e);
    /// <summary>
    /// The args return a DSAnalisesDinamicas.
    /// </summary>
    public delegate void ObterDSAnalisesDinamicasCompletedEventHandler(object sender, ObterDSAnalisesDinamicasCompletedEventArgs e);
    /// <summary>
    /// Same DSAnalisesDinamicas result.
    /// </summary>
    public delegate void ObterDSAnalisesDinamicasSimplesCompletedEventHandler(object sender, ObterDSAnalisesDinamicasSimplesCompletedEventArgs e);
    /// <summary>
    /// The args again return a DSAnalisesDinamicas.
    /// </summary>
    public delegate void ObterDSAnalisesDinamicasSimplesApagadasCompletedEventHandler(object sender, ObterDSAnalisesDinamicasSimplesApagadasCompletedEventArgs e);
    /// <summary>
    /// The args return a DSAtribuicaoSensoresUtentes.
    /// </summary>
    public delegate void ObterDSAtribuicaoSensoresUtentesCompletedEventHandler(object sender, ObterDSAtribuicaoSensoresUtentesCompletedEventArgs e);
    /// <summary>
    /// The args return a DSBaixas.
    /// </summary>
    public delegate void ObterDSBaixasCompletedEventHandler(object sender, ObterDSBaixasCompletedEventArgs e);
    /// <summary>
    /// The args return a DSBaixasElectronicas.
    /// </summary>
    public delegate void ObterDSBaixasElectronicasCompletedEventHandler(object sender, ObterDSBaixasElectronicasCompletedEventArgs e);
    /// <summary>
    /// The args return an ObterDSBiometriasResponse.
    /// </summary>
    public delegate void ObterDSBiometriasCompletedEventHandler(object sender, ObterDSBiometriasCompletedEventArgs e);
    /// <summary>
    /// The args return a DSBiometrias.
    /// </summary>
    public delegate void ObterDSBiometriasEnfermagemCompletedEventHandler(object sender, ObterDSBiometriasEnfermagemCompletedEventArgs e);
    /// <summary>
    /// Same DSBiometrias result.
    /// </summary>
    public delegate void ObterDSBiometriasEnfermagemAgrupadorCompletedEventHandler(object sender, ObterDSBiometriasEnfermagemAgrupadorCompletedEventArgs e);
    /// <summary>
    /// Plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void ObterDSBiometriasRastreioOncologicoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return a DSCartaEnvio.
    /// </summary>
    public delegate void ObterDSCartaEnvioCompletedEventHandler(object sender, ObterDSCartaEnvioCompletedEventArgs e);
    /// <summary>
    /// The args return a DSContactosUtentes.
    /// </summary>
    public delegate void ObterDSContactosUtentesCompletedEventHandler(object sender, ObterDSContactosUtentesCompletedEventArgs e);
    /// <summary>
    /// The args return a DSDestinatarioSubSistemas.
    /// </summary>
    public delegate void ObterDSDestinatarioSubSistemasCompletedEventHandler(object sender, ObterDSDestinatarioSubSistemasCompletedEventArgs e);
    /// <summary>
    /// The args return a DSObterDiagramasCorporais.
    /// </summary>
    public delegate void ObterDSDiagramasCorporaisCompletedEventHandler(object sender, ObterDSDiagramasCorporaisCompletedEventArgs e);
    /// <summary>
    /// The args return a DSEscalas; four ObterDSEscalas handlers share it.
    /// </summary>
    public delegate void ObterDSEscalasAmbienteCuidadosSaudeCompletedEventHandler(object sender, ObterDSEscalasAmbienteCuidadosSaudeCompletedEventArgs e);
    /// <summary>
    /// Same DSEscalas result.
    /// </summary>
    public delegate void ObterDSEscalasCapacidadePercebidaCompletedEventHandler(object sender, ObterDSEscalasCapacidadePercebidaCompletedEventArgs e);
    /// <summary>
    /// The args return a DSEscalas.
    /// </summary>
    public delegate void ObterDSEscalasConhecimentosAmamentarCompletedEventHandler(object sender, ObterDSEscalasConhecimentosAmamentarCompletedEventArgs e);
    /// <summary>
    /// The last of the four DSEscalas handlers.
    /// </summary>
    public delegate void ObterDSEscalasDesejoAmamentarCompletedEventHandler(object sender, ObterDSEscalasDesejoAmamentarCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void ObterDSEstadiamentosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The args return a DSFiltroPlanoCuidados.
    /// </summary>
    public delegate void ObterDSFiltroPlanoCuidadosCompletedEventHandler(object sender, ObterDSFiltroPlanoCuidadosCompletedEventArgs e);
    /// <summary>
    /// The args return a DSGoodWin.
    /// </summary>
    public delegate void ObterDSGoodwinCompletedEventHandler(object sender, ObterDSGoodwinCompletedEventArgs e);
    /// <summary>
    /// The args return a DSGuiasTransporte.
    /// </summary>
    public delegate void ObterDSGuiasTransporteCompletedEventHandler(object sender, ObterDSGuiasTransporteCompletedEventArgs e);
    /// <summary>
    /// The args return a DSHistoricoPatologiasPrescricoes.
    /// </summary>
    public delegate void ObterDSHistoricoPatologiasPrescricoesUtenteCompletedEventHandler(object sender, ObterDSHistoricoPatologiasPrescricoesUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return a DS_ImagemDiagramaCorporal.
    /// </summary>
    public delegate void ObterDSImagemDiagramaCorporalCompletedEventHandler(object sender, ObterDSImagemDiagramaCorporalCompletedEventArgs e);
    /// <summary>
    /// The args return a DSLentesIntraoculares.
    /// </summary>
    public delegate void ObterDSLentesIntraocularesCompletedEventHandler(object sender, ObterDSLentesIntraocularesCompletedEventArgs e);
    /// <summary>
    /// The args return a DSMapaBiometrias.
    /// </summary>
    public delegate void ObterDSMapaBiometriasCompletedEventHandler(object sender, ObterDSMapaBiometriasCompletedEventArgs e);
    /// <summary>
    /// The args return a DSNursingPrescriptionObservation.
    /// </summary>
    public delegate void ObterDSNursingPrescriptionObservationCompletedEventHandler(object sender, ObterDSNursingPrescriptionObservationCompletedEventArgs e);
    /// <summary>
    /// The args return a DSObservacaoOftalmologica.
    /// </summary>
    public delegate void ObterDSObservacaoOftalmologicaCompletedEventHandler(object sender, ObterDSObservacaoOftalmologicaCompletedEventArgs e);
    /// <summary>
    /// The args return a DSOpcoesMapaUtentes.
    /// </summary>
    public delegate void ObterDSOpcoesMapaUtentesCompletedEventHandler(object sender, ObterDSOpcoesMapaUtentesCompletedEventArgs e);
    /// <summary>
    /// The args return a DSParticipacaoDoencaProfissional.
    /// </summary>
    public delegate void ObterDSParticipacaoDoencaProfissionalCompletedEventHandler(object sender, ObterDSParticipacaoDoencaProfissionalCompletedEventArgs e);
    /// <summary>
    /// The args return a DSPatologiasUtenteSimple.
    /// </summary>
    public delegate void ObterDSPatoligiasSimpleCompletedEventHandler(object sender, ObterDSPatoligiasSimpleCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteCompletedEventHandler(object sender, VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteCompletedEventArgs e);
    /// <summary>
    /// The args return an int.
    /// </summary>
    public delegate void VerificaNumeroReferenciacoesEspecialidadeCompletedEventHandler(object sender, VerificaNumeroReferenciacoesEspecialidadeCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet.
    /// </summary>
    public delegate void VerificarRegrasCodificacaoPatologiasCompletedEventHandler(object sender, VerificarRegrasCodificacaoPatologiasCompletedEventArgs e);
    /// <summary>
    /// Base args only.
    /// </summary>
    public delegate void actualizaMedicamentoPreparadoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Handler for a completion with a bool Result.
    /// </summary>
    public delegate void actualizarMotivosCancelamentoIntervencoesCompletedEventHandler(object sender, actualizarMotivosCancelamentoIntervencoesCompletedEventArgs e);
    /// <summary>
    /// The args return an AgendasAccess[].
    /// </summary>
    public delegate void getAgendasAccessCompletedEventHandler(object sender, getAgendasAccessCompletedEventArgs e);
    /// <summary>
    /// The args return a DS_Analises_Biometrias.
    /// </summary>
    public delegate void getAnalisesBiometriaCompletedEventHandler(object sender, getAnalisesBiometriaCompletedEventArgs e);
    /// <summary>
    /// The args return a DS_Consultas_Medico_Desportivas.
    /// </summary>
    public delegate void getConsultasMedicoDesportivasCompletedEventHandler(object sender, getConsultasMedicoDesportivasCompletedEventArgs e);
    /// <summary>
    /// The args return a DSFichaBaseDiabetico.
    /// </summary>
    public delegate void getFichaBaseDiabeticoCompletedEventHandler(object sender, getFichaBaseDiabeticoCompletedEventArgs e);
    /// <summary>
    /// The args return a DSPrescricoesCronicas.
    /// </summary>
    public delegate void getPrescricoesCronicasCompletedEventHandler(object sender, getPrescricoesCronicasCompletedEventArgs e);
    /// <summary>
    /// The args return a plain DataSet.
    /// </summary>
    public delegate void totalIntervencoesSOSCompletedEventHandler(object sender, totalIntervencoesSOSCompletedEventArgs e);
    public partial class ActualizaContactoAgendadoReferenciacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Raw operation outputs in positional order; each property of this class reads one fixed
        /// index of this array.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only code in this assembly can build these args. Exception, cancelled and
        /// userState go to the base, and the array reference is kept as it is, not copied, so later
        /// writes to the caller's array show through.
        /// </summary>
        internal ActualizaContactoAgendadoReferenciacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Each read first calls RaiseExceptionIfNecessary: a failed call throws
        /// TargetInvocationException with Error as its InnerException, and a cancelled one throws
        /// InvalidOperationException. Only after that is slot 0 unboxed to bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizaDataExecucaoActividadesUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaDataExecucaoActividadesUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing needs a boxed bool in results[0]. A null slot throws NullReferenceException,
        /// and any other boxed type throws InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizaDependenciasRegrasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaDependenciasRegrasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Every access repeats the error and cancellation check and the unbox, so cache the value
        /// in a local if it is read often.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizaPropriedadesReferenciacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizaPropriedadesReferenciacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast: the DSReferenciacao returned is the very object in the array, so
        /// changes one handler makes are seen by any other code holding these args.
        /// </summary>
        public DSReferenciacao Result { get { this.RaiseExceptionIfNecessary(); return ((DSReferenciacao)(this.results[0])); } }
    }
    public partial class ActualizarAcceptedTermCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarAcceptedTermCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// On a cancelled call this throws InvalidOperationException instead of handing back false,
        /// so check Cancelled before reading.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarActosEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarActosEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool comes back as an unboxed copy; a boxed string such as "true" in slot 0 throws
        /// InvalidCastException instead.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarActovalraLiosUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarActovalraLiosUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// No default applies: when results is null, indexing it throws NullReferenceException
        /// before any cast.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarActovalraLiosUtentesEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarActovalraLiosUtentesEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A failed call throws here, wrapping Error in a TargetInvocationException, so a handler
        /// that reads Result without checking Error rethrows the failure.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarAlimentacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarAlimentacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing needs exactly a boxed int: results = { 3 } gives 3, but results = { 3L } throws
        /// InvalidCastException even though the number fits.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarAnalisesBiometriaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarAnalisesBiometriaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool is read only after the error check passes; on failure there is no false to fall
        /// back on, only an exception.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarAnalisesDasBiometriasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarAnalisesDasBiometriasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Slot 0 must hold a boxed bool; an empty results array throws IndexOutOfRangeException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarAntecedentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarAntecedentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast: a null slot returns null, and an object of an unrelated type throws
        /// InvalidCastException.
        /// </summary>
        public ActualizarAntecedentesResult Result { get { this.RaiseExceptionIfNecessary(); return ((ActualizarAntecedentesResult)(this.results[0])); } }
    }
    public partial class ActualizarBaixasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarBaixasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes an int from slot 0; a null slot throws NullReferenceException rather than giving
        /// 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarBaixasElectronicasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarBaixasElectronicasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same exact-type rule as any unbox: a boxed short or long in slot 0 throws
        /// InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarBiometriasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarBiometriasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Slot 0 is the bool Result and slot 1 the alteracoes DataSet, so results needs at least
        /// two elements before alteracoes can be read.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Reads results[1]; with a one-element array this throws IndexOutOfRangeException even
        /// after Result has been read without trouble.
        /// </summary>
        public DSBiometrias alteracoes { get { this.RaiseExceptionIfNecessary(); return ((DSBiometrias)(this.results[1])); } }
    }
    public partial class ActualizarBiometriasHipertensoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarBiometriasHipertensoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Each access rethrows a stored failure first, so the int is reachable only when Error is
        /// null and Cancelled is false.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarBiometriasPFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarBiometriasPFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The DSBiometriasPF is returned by reference, so every read gives the same instance; no
        /// copy is made.
        /// </summary>
        public DSBiometriasPF Result { get { this.RaiseExceptionIfNecessary(); return ((DSBiometriasPF)(this.results[0])); } }
    }
    public partial class ActualizarBiometriasSaudeInfantilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarBiometriasSaudeInfantilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast: null stays null, and a DSBiometriasSaudeInfantil subclass also passes.
        /// </summary>
        public DSBiometriasSaudeInfantil Result { get { this.RaiseExceptionIfNecessary(); return ((DSBiometriasSaudeInfantil)(this.results[0])); } }
    }
    public partial class ActualizarCalculoRiscoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarCalculoRiscoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing is exact: the slot must hold a boxed int, not a boxed decimal or long.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarCatalogoCIPEDiagnosticoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarCatalogoCIPEDiagnosticoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool unboxed from results[0], but only once RaiseExceptionIfNecessary has found no error
        /// and no cancellation.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarCatalogoCIPEDiagnosticoIndividualCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarCatalogoCIPEDiagnosticoIndividualCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null slot 0 throws NullReferenceException on unboxing to bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarCatalogoCIPEIntervencaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarCatalogoCIPEIntervencaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call throws InvalidOperationException here.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarCatalogoCIPEIntervencaoIndividualCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarCatalogoCIPEIntervencaoIndividualCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns a copy of the boxed bool; writing over results[0] later changes what the next
        /// read returns.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarCatalogoCIPEResultadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarCatalogoCIPEResultadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only a boxed bool passes the unbox in slot 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarCirurgiasUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarCirurgiasUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The failure check runs before the cast, so a failed call never reaches the unbox.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarConsultasMedicoDesportivasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarConsultasMedicoDesportivasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Slot 0 must be a boxed int; for example a boxed 0 gives 0, while null throws
        /// NullReferenceException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarConsultasPlaneamentoFamiliarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarConsultasPlaneamentoFamiliarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes an int with the usual exact-type rule.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarConsumosActovalraLiosUtentesEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarConsumosActovalraLiosUtentesEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool read after the error and cancellation check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSAnalisesDinamicasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSAnalisesDinamicasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast of slot 0 to ActualizarDSAnalisesDinamicasResult; a null slot gives null.
        /// </summary>
        public ActualizarDSAnalisesDinamicasResult Result { get { this.RaiseExceptionIfNecessary(); return ((ActualizarDSAnalisesDinamicasResult)(this.results[0])); } }
    }
    public partial class ActualizarDSAtribuicaoSensoresUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSAtribuicaoSensoresUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An empty results array throws IndexOutOfRangeException here.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSCustomFormCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSCustomFormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ActualizarDSCustomResponse object held in slot 0, by reference, on every
        /// read.
        /// </summary>
        public ActualizarDSCustomResponse Result { get { this.RaiseExceptionIfNecessary(); return ((ActualizarDSCustomResponse)(this.results[0])); } }
    }
    public partial class ActualizarDSDiagramasCorporaisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSDiagramasCorporaisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes an int; a boxed long from a 64-bit source would throw InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarDSFiltroPlanoCuidadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSFiltroPlanoCuidadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool unboxed after RaiseExceptionIfNecessary.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSGuiasTransporteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSGuiasTransporteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// int from slot 0, with no conversion between numeric types.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarDSHistoricoPatologiasPrescricoesUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSHistoricoPatologiasPrescricoesUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call throws InvalidOperationException instead of returning a value.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSObservacaoOftalmologicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSObservacaoOftalmologicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A failed call throws TargetInvocationException wrapping Error.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSOpcoesMapaUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSOpcoesMapaUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null slot throws NullReferenceException instead of giving 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarDSPatologiasDeclaracaoObrigatoriaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSPatologiasDeclaracaoObrigatoriaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only a boxed bool in slot 0 is accepted.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDSRealizacaoIntervencaoEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSRealizacaoIntervencaoEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Slot 0 holds the bool; the erro string sits at slot 1, so the array needs two elements.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// A string cast: a null slot returns null, and a non-string object throws
        /// InvalidCastException.
        /// </summary>
        public string erro { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSRealizacaoIntervencaoEnfermagemCircuitoMedicamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same two-slot layout as the previous class: the bool at index 0 and the erro string
        /// at index 1.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Reads results[1]; a one-element array throws IndexOutOfRangeException here.
        /// </summary>
        public string erro { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ActualizarDSValoresNormaisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDSValoresNormaisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSValoresNormais in slot 0, the same instance on each read.
        /// </summary>
        public DSValoresNormais Result { get { this.RaiseExceptionIfNecessary(); return ((DSValoresNormais)(this.results[0])); } }
    }
    public partial class ActualizarDecisaoTerapeuticaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDecisaoTerapeuticaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool unboxed after the base-class checks.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDecomposicaoActovalraLiosUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDecomposicaoActovalraLiosUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The failure check runs first, then the exact unbox of a bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarDevolucoesMedicamentosFornecidosUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarDevolucoesMedicamentosFornecidosUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// This fully qualified name resolves to the same DSMedicamentosFornecidos as the short
        /// name used elsewhere in the file, since both refer to this namespace.
        /// </summary>
        public GarvaTec.LegacyServices.ProcessoClinicoService.DSMedicamentosFornecidos Result { get { this.RaiseExceptionIfNecessary(); return ((GarvaTec.LegacyServices.ProcessoClinicoService.DSMedicamentosFornecidos)(this.results[0])); } }
    }
    public partial class ActualizarEducacaoEnsinoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEducacaoEnsinoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null slot 0 throws NullReferenceException on unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEquipaCirurgicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEquipaCirurgicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The bool is readable only when Error is null and Cancelled is false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEscalaAmbienteCuidadosSaudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEscalaAmbienteCuidadosSaudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes slot 0 to bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEscalaCapacidadePercebidaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEscalaCapacidadePercebidaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A boxed int 1 in slot 0 throws InvalidCastException; it is not converted to true.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEscalaConhecimentosAmamentarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEscalaConhecimentosAmamentarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call throws InvalidOperationException here.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEscalaDesejoAmamentarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEscalaDesejoAmamentarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Each read repeats the check and returns a fresh copy of the bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEscalasAmamentacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEscalasAmamentacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool from results[0] once no error or cancellation is recorded.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarEstadiamentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarEstadiamentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An exact int unbox from slot 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarFichaBaseDiabeticoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarFichaBaseDiabeticoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A failed call throws TargetInvocationException here, with Error as its inner exception.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarHabitosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarHabitosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Slot 0 must hold a boxed bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarHistoriaGinecologicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarHistoriaGinecologicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// For example results = { 2 } yields 2; results = { null } throws NullReferenceException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarHistoriaMenstrualCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarHistoriaMenstrualCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// int from slot 0, with no widening or narrowing conversions.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarIntervenientesDecisaoTerapeuticaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarIntervenientesDecisaoTerapeuticaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reads slot 0 as bool after RaiseExceptionIfNecessary.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarLentesIntraocularesUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarLentesIntraocularesUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An empty results array throws IndexOutOfRangeException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarLimitacoesUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarLimitacoesUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Cancellation surfaces here as InvalidOperationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes the bool at index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarMapaBiometriasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarMapaBiometriasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The error check runs before the unbox on every access.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarMedicacaoCirurgiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarMedicacaoCirurgiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only a boxed bool passes; any other boxed type throws InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarMedicamentosFornecidosUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarMedicamentosFornecidosUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool read from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarMetodosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarMetodosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes an int exactly; a boxed long throws InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarMetodosFornecidosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarMetodosFornecidosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null slot throws NullReferenceException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarPatologiasOncologCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPatologiasOncologCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The int is reachable only when the call neither failed nor was cancelled.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarPatologiasProfissionaisUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPatologiasProfissionaisUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to ActualizaPatologiasReturn; null stays null.
        /// </summary>
        public ActualizaPatologiasReturn Result { get { this.RaiseExceptionIfNecessary(); return ((ActualizaPatologiasReturn)(this.results[0])); } }
    }
    public partial class ActualizarPatologiasUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPatologiasUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the same ActualizaPatologiasReturn instance that slot 0 holds, with no copy.
        /// </summary>
        public ActualizaPatologiasReturn Result { get { this.RaiseExceptionIfNecessary(); return ((ActualizaPatologiasReturn)(this.results[0])); } }
    }
    public partial class ActualizarPatologiasUtentesComplementarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPatologiasUtentesComplementarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An object of another type in slot 0 throws InvalidCastException.
        /// </summary>
        public ActualizaPatologiasReturn Result { get { this.RaiseExceptionIfNecessary(); return ((ActualizaPatologiasReturn)(this.results[0])); } }
    }
    public partial class ActualizarPatologiasUtentesOutrosProblemasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPatologiasUtentesOutrosProblemasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The failure check runs before the cast, as in the three classes before it.
        /// </summary>
        public ActualizaPatologiasReturn Result { get { this.RaiseExceptionIfNecessary(); return ((ActualizaPatologiasReturn)(this.results[0])); } }
    }
    public partial class ActualizarPlanoTrabalhosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPlanoTrabalhosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool from slot 0, after the error and cancellation check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarPlanoTrabalhosAmbFuturoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPlanoTrabalhosAmbFuturoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call throws InvalidOperationException instead of giving false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarPlanoTrabalhosAmbHojeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPlanoTrabalhosAmbHojeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes slot 0 to bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarPlanoTrabalhosAmbPassadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPlanoTrabalhosAmbPassadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null slot throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarPlanoTrabalhosIntFuturoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPlanoTrabalhosIntFuturoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only a boxed bool is accepted.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarPlanoTrabalhosIntHojeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPlanoTrabalhosIntHojeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A failed call rethrows here as TargetInvocationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarPlanoTrabalhosIntPassadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPlanoTrabalhosIntPassadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An empty results array throws IndexOutOfRangeException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarPreNeoNatalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPreNeoNatalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes an int from index 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarPrescricaoSOSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarPrescricaoSOSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A bool read after RaiseExceptionIfNecessary.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarReferenciacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarReferenciacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Index 0 of a four-slot layout: the bool here, then erros, pkAutorizacao and tarefa at
        /// indexes 1 to 3.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// A string cast of slot 1; a null slot gives null.
        /// </summary>
        public string erros { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// Unboxes a Guid from slot 2; a null slot throws NullReferenceException, and a string form
        /// of a Guid throws InvalidCastException.
        /// </summary>
        public System.Guid pkAutorizacao { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[2])); } }
        /// <summary>
        /// Reads slot 3, so results must have at least four elements; with three this throws
        /// IndexOutOfRangeException.
        /// </summary>
        public System.Guid tarefa { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[3])); } }
    }
    public partial class ActualizarReferenciacaoAdministrativoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarReferenciacaoAdministrativoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Slot 0 must be a boxed long; a boxed int such as 5 throws InvalidCastException even
        /// though it would fit.
        /// </summary>
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
        /// <summary>
        /// Guid unboxed from slot 1.
        /// </summary>
        public System.Guid pkTarefa { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }
    public partial class ActualizarReferenciacaoCTHCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarReferenciacaoCTHCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// First of five slots: the bool, then erros, pkAutorizacao, tarefa and urlCTH.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// A string from slot 1; null passes through as null.
        /// </summary>
        public string erros { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// Guid from slot 2, exact unbox.
        /// </summary>
        public System.Guid pkAutorizacao { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[2])); } }
        /// <summary>
        /// Guid from slot 3.
        /// </summary>
        public System.Guid tarefa { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[3])); } }
        /// <summary>
        /// Reads index 4, so the array needs five elements; a four-element array throws
        /// IndexOutOfRangeException here only.
        /// </summary>
        public string urlCTH { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    public partial class ActualizarReferenciacaoConcluidaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarReferenciacaoConcluidaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool from slot 0 after the base check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarReferenciacaoOnDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarReferenciacaoOnDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call throws InvalidOperationException here.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarRegrasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarRegrasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes an int exactly.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarRendimentoEscolarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarRendimentoEscolarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null slot throws NullReferenceException instead of giving 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarRiscoDoencaCoronariaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarRiscoDoencaCoronariaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The int is read only after RaiseExceptionIfNecessary passes.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ActualizarSaudeGoodwinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarSaudeGoodwinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes slot 0 to bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarSaudeMaternaAnalisesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarSaudeMaternaAnalisesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A failed call throws TargetInvocationException with Error inside it.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarSaudeMaternaContactosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarSaudeMaternaContactosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only a boxed bool passes the unbox.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarSaudeMaternaGravidezesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarSaudeMaternaGravidezesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarTextoResultadoReferenciacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarTextoResultadoReferenciacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An empty results array throws IndexOutOfRangeException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ActualizarVacinasRealizadasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ActualizarVacinasRealizadasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The check runs, then the bool is unboxed.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AddBirthControlChronicMedicationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AddBirthControlChronicMedicationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null slot throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AddFrequentLaboratoryTestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AddFrequentLaboratoryTestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reference cast to AddFrequentLaboratoryTestResult; null stays null.
        /// </summary>
        public AddFrequentLaboratoryTestResult Result { get { this.RaiseExceptionIfNecessary(); return ((AddFrequentLaboratoryTestResult)(this.results[0])); } }
    }
    public partial class AddFrequentLaboratoryTestGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AddFrequentLaboratoryTestGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the same AddFrequentLaboratoryTestGroupResult instance on every read.
        /// </summary>
        public AddFrequentLaboratoryTestGroupResult Result { get { this.RaiseExceptionIfNecessary(); return ((AddFrequentLaboratoryTestGroupResult)(this.results[0])); } }
    }
    public partial class AddFrequentLaboratoryTestGroupItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The constructor passes exception, cancelled and userState to the base, where a handler
        /// reads them as Error, Cancelled and UserState.
        /// </summary>
        internal AddFrequentLaboratoryTestGroupItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class AddFrequentLaboratoryTestSubGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Internal constructor; the base keeps the error, cancellation flag and user state.
        /// </summary>
        internal AddFrequentLaboratoryTestSubGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class AddIndicacaoMetodoInterrupcaoPartogramaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Exception, cancelled and userState go to AsyncCompletedEventArgs unchanged.
        /// </summary>
        internal AddIndicacaoMetodoInterrupcaoPartogramaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class AddMultipleExecutionResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The base class holds the failure and cancellation state that a handler reads.
        /// </summary>
        internal AddMultipleExecutionResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class AddPatientCustomFormCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AddPatientCustomFormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the AddPatientCustomFormResponse in slot 0 by reference.
        /// </summary>
        public AddPatientCustomFormResponse Result { get { this.RaiseExceptionIfNecessary(); return ((AddPatientCustomFormResponse)(this.results[0])); } }
    }
    public partial class AddProlongarHoraAstrupHoraInicioPartogramaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Internal constructor; the base receives the exception, cancellation flag and user state.
        /// </summary>
        internal AddProlongarHoraAstrupHoraInicioPartogramaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class AddReplaceBedSheetStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// A handler reads Error, Cancelled and UserState, which the base stores from these
        /// arguments.
        /// </summary>
        internal AddReplaceBedSheetStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class AgruparFolhasNovoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Exception, cancelled and userState are handed to the base unchanged.
        /// </summary>
        internal AgruparFolhasNovoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class AlterarRelevanciaPatologiaUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AlterarRelevanciaPatologiaUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool unboxed after the error and cancellation check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ApagaRegraCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ApagaRegraCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Exact int unbox; a boxed long throws InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class ApagaRequisicaoAnalisesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ApagaRequisicaoAnalisesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call throws InvalidOperationException here.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ApagarDevolucoesMedicamentosFornecidosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ApagarDevolucoesMedicamentosFornecidosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes slot 0 to bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AtivarExclusaoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtivarExclusaoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A failed call throws TargetInvocationException here.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class AtualizarAnalisesTranscricaoAnalisesUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizarAnalisesTranscricaoAnalisesUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Named ds, not Result, yet it is read from slot 0 with the same preceding check.
        /// </summary>
        public DSHistoricoRequisicoes ds { get { this.RaiseExceptionIfNecessary(); return ((DSHistoricoRequisicoes)(this.results[0])); } }
    }
    public partial class AtualizarDestinoDasPlanificacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizarDestinoDasPlanificacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to Resultado; a null slot returns null.
        /// </summary>
        public Resultado Result { get { this.RaiseExceptionIfNecessary(); return ((Resultado)(this.results[0])); } }
    }
    public partial class AtualizarTranscricaoAnalisesUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizarTranscricaoAnalisesUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The DSHistoricoRequisicoes is returned by reference, the same instance each time.
        /// </summary>
        public DSHistoricoRequisicoes ds { get { this.RaiseExceptionIfNecessary(); return ((DSHistoricoRequisicoes)(this.results[0])); } }
    }
    public partial class AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizarTranscricaoAnalisesUtenteCriarPendentesFaturacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Slot 0 read through ds; an empty array throws IndexOutOfRangeException.
        /// </summary>
        public DSHistoricoRequisicoes ds { get { this.RaiseExceptionIfNecessary(); return ((DSHistoricoRequisicoes)(this.results[0])); } }
    }
    public partial class BiometriaPresenteExternamenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal BiometriaPresenteExternamenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool from results[0].
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CalculaCamposActosEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaCamposActosEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string[] cast: null stays null, and the array itself is returned, so changing its
        /// elements alters what later readers see.
        /// </summary>
        public string[] Result { get { this.RaiseExceptionIfNecessary(); return ((string[])(this.results[0])); } }
    }
    public partial class CalculaCamposEducacaoEnsinoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaCamposEducacaoEnsinoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Null and an empty array are distinct results, and callers must test for both.
        /// </summary>
        public string[] Result { get { this.RaiseExceptionIfNecessary(); return ((string[])(this.results[0])); } }
    }
    public partial class CalculaNumCirurgiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaNumCirurgiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An exact int unbox.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class CalculaPontuacaoCustomFormCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaPontuacaoCustomFormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSCustomForm held in slot 0.
        /// </summary>
        public DSCustomForm Result { get { this.RaiseExceptionIfNecessary(); return ((DSCustomForm)(this.results[0])); } }
    }
    public partial class CalcularRiscoHipertensaoSCORECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalcularRiscoHipertensaoSCORECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Slot 0 must hold a boxed decimal; a boxed double such as 0.25 throws
        /// InvalidCastException.
        /// </summary>
        public decimal Result { get { this.RaiseExceptionIfNecessary(); return ((decimal)(this.results[0])); } }
    }
    public partial class CanSuspendMedicationPrescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CanSuspendMedicationPrescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool read after RaiseExceptionIfNecessary.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CancelarTarefaInseridaAdministrativoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CancelarTarefaInseridaAdministrativoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null slot throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CategoryExistsOutpatientAntihypertensivesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The constructor passes exception, cancelled and userState to the base class.
        /// </summary>
        internal CategoryExistsOutpatientAntihypertensivesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ChangeInterventionTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ChangeInterventionTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes slot 0 to bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ChangeInterventionTimeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ChangeInterventionTimeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call throws InvalidOperationException instead of giving false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CheckBirthControlChronicMedicationExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckBirthControlChronicMedicationExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only a boxed bool is accepted.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CheckExistingFutureNursingInterventionCarePlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckExistingFutureNursingInterventionCarePlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A failed call throws TargetInvocationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CheckExistingNursingInterventionCarePlanNotRealizedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckExistingNursingInterventionCarePlanNotRealizedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckExistingNursingInterventionCarePlanRelatedDiagnosisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The check runs before the unbox on every access.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CodigoPatologiasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CodigoPatologiasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSCodigoPatologias; the same instance comes back on each read.
        /// </summary>
        public DSCodigoPatologias Result { get { this.RaiseExceptionIfNecessary(); return ((DSCodigoPatologias)(this.results[0])); } }
    }
    public partial class CreateCustomFormHealthProblemLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateCustomFormHealthProblemLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool from slot 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class CreateEventInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateEventInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casting object to long?: a null slot gives a long? with no value, and a boxed long gives
        /// that value.
        /// </summary>
        public System.Nullable<long> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<long>)(this.results[0])); } }
    }
    public partial class CreateEventInfoWithOperationStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateEventInfoWithOperationStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A boxed int here throws InvalidCastException, because it must be a boxed long or null.
        /// </summary>
        public System.Nullable<long> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<long>)(this.results[0])); } }
    }
    public partial class CustomFormNursingPrescriptionRegistryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CustomFormNursingPrescriptionRegistryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool unboxed after the base check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DeleteAcceptedTermCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteAcceptedTermCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call throws InvalidOperationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DeleteAllVacinnesByPatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteAllVacinnesByPatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes slot 0 to bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DeleteChildBirthCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteChildBirthCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null slot throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DeleteChildRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteChildRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A failed call throws TargetInvocationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DevolveActividadesIXROLIXUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveActividadesIXROLIXUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast; null passes through as null.
        /// </summary>
        public DSActividadesIXROLIXProtocolos Result { get { this.RaiseExceptionIfNecessary(); return ((DSActividadesIXROLIXProtocolos)(this.results[0])); } }
    }
    public partial class DevolveActosEnfermagemPorContactoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveActosEnfermagemPorContactoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSActosEnfermagem instance from slot 0, not a copy.
        /// </summary>
        public DSActosEnfermagem Result { get { this.RaiseExceptionIfNecessary(); return ((DSActosEnfermagem)(this.results[0])); } }
    }
    public partial class DevolveCirurgiasUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveCirurgiasUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A DSCirurgia read by reference from slot 0.
        /// </summary>
        public DSCirurgia Result { get { this.RaiseExceptionIfNecessary(); return ((DSCirurgia)(this.results[0])); } }
    }
    public partial class DevolveCirurgiasUtenteOftalmologiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveCirurgiasUtenteOftalmologiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same result type as the previous class; an unrelated object in slot 0 throws
        /// InvalidCastException.
        /// </summary>
        public DSCirurgia Result { get { this.RaiseExceptionIfNecessary(); return ((DSCirurgia)(this.results[0])); } }
    }
    public partial class DevolveConsultasMedifUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveConsultasMedifUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSMedif held in slot 0.
        /// </summary>
        public DSMedif Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedif)(this.results[0])); } }
    }
    public partial class DevolveDSAgendarPlanificacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDSAgendarPlanificacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The DSAgendarPlanificacoes is shared: edits to its tables are seen by every later read.
        /// </summary>
        public DSAgendarPlanificacoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSAgendarPlanificacoes)(this.results[0])); } }
    }
    public partial class DevolveDSCustomFormCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDSCustomFormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DevolveDSCustomFormResponse.
        /// </summary>
        public DevolveDSCustomFormResponse Result { get { this.RaiseExceptionIfNecessary(); return ((DevolveDSCustomFormResponse)(this.results[0])); } }
    }
    public partial class DevolveDSCustomFormByActivityGroupSessionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDSCustomFormByActivityGroupSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same response type as the previous class; null stays null.
        /// </summary>
        public DevolveDSCustomFormResponse Result { get { this.RaiseExceptionIfNecessary(); return ((DevolveDSCustomFormResponse)(this.results[0])); } }
    }
    public partial class DevolveDSCustomFormByPlanificacaoEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDSCustomFormByPlanificacaoEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the response object from slot 0 by reference.
        /// </summary>
        public DevolveDSCustomFormResponse Result { get { this.RaiseExceptionIfNecessary(); return ((DevolveDSCustomFormResponse)(this.results[0])); } }
    }
    public partial class DevolveDSCustomFormBySoapCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDSCustomFormBySoapCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast runs only after the error and cancellation check.
        /// </summary>
        public DevolveDSCustomFormResponse Result { get { this.RaiseExceptionIfNecessary(); return ((DevolveDSCustomFormResponse)(this.results[0])); } }
    }
    public partial class DevolveDSCustomFormByTriagePTLSEpisodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDSCustomFormByTriagePTLSEpisodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An empty results array throws IndexOutOfRangeException.
        /// </summary>
        public DevolveDSCustomFormResponse Result { get { this.RaiseExceptionIfNecessary(); return ((DevolveDSCustomFormResponse)(this.results[0])); } }
    }
    public partial class DevolveDSCustomFormM1SysClKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDSCustomFormM1SysClKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSCustomForm in slot 0.
        /// </summary>
        public DSCustomForm Result { get { this.RaiseExceptionIfNecessary(); return ((DSCustomForm)(this.results[0])); } }
    }
    public partial class DevolveDadosBiometriasUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDadosBiometriasUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A DSDadosBiometriasUtente returned by reference.
        /// </summary>
        public DSDadosBiometriasUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSDadosBiometriasUtente)(this.results[0])); } }
    }
    public partial class DevolveDataSetAuxiliarDsAgendarPlanificacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDataSetAuxiliarDsAgendarPlanificacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Typed as plain DataSet, so any DataSet subclass in slot 0 passes the cast.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class DevolveDecisaoTerapeuticaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveDecisaoTerapeuticaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSDecisaoTerapeutica from slot 0.
        /// </summary>
        public DSDecisaoTerapeutica Result { get { this.RaiseExceptionIfNecessary(); return ((DSDecisaoTerapeutica)(this.results[0])); } }
    }
    public partial class DevolveEducacaoEnsinoPorContactoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveEducacaoEnsinoPorContactoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The DSEducacaoEnsino returned is the same instance on each read.
        /// </summary>
        public DSEducacaoEnsino Result { get { this.RaiseExceptionIfNecessary(); return ((DSEducacaoEnsino)(this.results[0])); } }
    }
    public partial class DevolveFormularioAvaliacaoEstadoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveFormularioAvaliacaoEstadoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataSet; a null slot gives null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class DevolveInfoTooltipAmbulatorioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveInfoTooltipAmbulatorioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The array reference is returned, so changing its elements changes what other readers
        /// see.
        /// </summary>
        public InfoToolTipPlanoCuidados[] Result { get { this.RaiseExceptionIfNecessary(); return ((InfoToolTipPlanoCuidados[])(this.results[0])); } }
    }
    public partial class DevolveInternamentoAtivoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveInternamentoAtivoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes a Guid; a null slot throws NullReferenceException.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class DevolveInternamentoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveInternamentoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same Guid unbox as the previous class; a boxed string form throws InvalidCastException.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class DevolveLimitacoesUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveLimitacoesUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The qualified name resolves to this namespace's DSLimitacoesUtente.
        /// </summary>
        public GarvaTec.LegacyServices.ProcessoClinicoService.DSLimitacoesUtente Result { get { this.RaiseExceptionIfNecessary(); return ((GarvaTec.LegacyServices.ProcessoClinicoService.DSLimitacoesUtente)(this.results[0])); } }
    }
    public partial class DevolveLocalAtualUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveLocalAtualUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Guid from slot 0 after the base check.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class DevolveMedicamentosFornecidosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveMedicamentosFornecidosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The short name resolves to the same DSMedicamentosFornecidos that is written out in full
        /// elsewhere in this file.
        /// </summary>
        public DSMedicamentosFornecidos Result { get { this.RaiseExceptionIfNecessary(); return ((DSMedicamentosFornecidos)(this.results[0])); } }
    }
    public partial class DevolveMedicamentosPreparacaoTerapeuticaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveMedicamentosPreparacaoTerapeuticaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataSet; derived types pass the cast.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class DevolvePatologiasUtenteDecisaoTerapeuticaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePatologiasUtenteDecisaoTerapeuticaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSPatologiasUtenteDecisaoTerapeutica.
        /// </summary>
        public DSPatologiasUtenteDecisaoTerapeutica Result { get { this.RaiseExceptionIfNecessary(); return ((DSPatologiasUtenteDecisaoTerapeutica)(this.results[0])); } }
    }
    public partial class DevolvePlanificacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanificacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSPlanificacoes in slot 0.
        /// </summary>
        public DSPlanificacoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanificacoes)(this.results[0])); } }
    }
    public partial class DevolvePlanificacoesAppleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanificacoesAppleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same DSPlanificacoes type; null stays null.
        /// </summary>
        public DSPlanificacoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanificacoes)(this.results[0])); } }
    }
    public partial class DevolvePlanificacoesMapaCuidadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanificacoesMapaCuidadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A DSPlanificacoes returned by reference.
        /// </summary>
        public DSPlanificacoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanificacoes)(this.results[0])); } }
    }
    public partial class DevolvePlanificacoesParaImpressaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanificacoesParaImpressaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An untyped DataSet read from slot 0.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class DevolvePlanificacoesPlanoCuidadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanificacoesPlanoCuidadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DsPlanificacoesPlanoCuidados instance.
        /// </summary>
        public DsPlanificacoesPlanoCuidados Result { get { this.RaiseExceptionIfNecessary(); return ((DsPlanificacoesPlanoCuidados)(this.results[0])); } }
    }
    public partial class DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same type as the previous class, read after the failure check.
        /// </summary>
        public DsPlanificacoesPlanoCuidados Result { get { this.RaiseExceptionIfNecessary(); return ((DsPlanificacoesPlanoCuidados)(this.results[0])); } }
    }
    public partial class DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanificacoesPlanoCuidadosComCircuitoMedicamentoInStepsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DsPlanificacoesPlanoCuidadosQueryManagerServer.
        /// </summary>
        public DsPlanificacoesPlanoCuidadosQueryManagerServer Result { get { this.RaiseExceptionIfNecessary(); return ((DsPlanificacoesPlanoCuidadosQueryManagerServer)(this.results[0])); } }
    }
    public partial class DevolvePlanificacoesPlanoCuidadosInStepsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanificacoesPlanoCuidadosInStepsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same query-manager type; an unrelated object throws InvalidCastException.
        /// </summary>
        public DsPlanificacoesPlanoCuidadosQueryManagerServer Result { get { this.RaiseExceptionIfNecessary(); return ((DsPlanificacoesPlanoCuidadosQueryManagerServer)(this.results[0])); } }
    }
    public partial class DevolvePlanificacoesPlanoCuidadosNextStepCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanificacoesPlanoCuidadosNextStepCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Exposed as manager rather than Result, but read from slot 0 with the same check first.
        /// </summary>
        public DsPlanificacoesPlanoCuidadosQueryManagerServer manager { get { this.RaiseExceptionIfNecessary(); return ((DsPlanificacoesPlanoCuidadosQueryManagerServer)(this.results[0])); } }
    }
    public partial class DevolvePlanificacoesTurnosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePlanificacoesTurnosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSPlanificacoes in slot 0.
        /// </summary>
        public DSPlanificacoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanificacoes)(this.results[0])); } }
    }
    public partial class DevolvePrescricaoPorPkEpisodioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolvePrescricaoPorPkEpisodioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast; null and empty are distinct results.
        /// </summary>
        public IntervencoesFisioterapia[] Result { get { this.RaiseExceptionIfNecessary(); return ((IntervencoesFisioterapia[])(this.results[0])); } }
    }
    public partial class DevolveRecolhaProdutosAnaliseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveRecolhaProdutosAnaliseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A RecolhaProdutosAnalise[] returned by reference.
        /// </summary>
        public RecolhaProdutosAnalise[] Result { get { this.RaiseExceptionIfNecessary(); return ((RecolhaProdutosAnalise[])(this.results[0])); } }
    }
    public partial class DevolveRespostasPreenchimentoInicialFormularioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveRespostasPreenchimentoInicialFormularioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A RespostaFormulario[] read from slot 0.
        /// </summary>
        public RespostaFormulario[] Result { get { this.RaiseExceptionIfNecessary(); return ((RespostaFormulario[])(this.results[0])); } }
    }
    public partial class DevolveUtentesParaPreparacaoTerapeuticaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveUtentesParaPreparacaoTerapeuticaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataSet; any DataSet subclass passes.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class DevolveUtentesPlanoTrabalhoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveUtentesPlanoTrabalhoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSUtentesPlanoTrabalhos from slot 0.
        /// </summary>
        public DSUtentesPlanoTrabalhos Result { get { this.RaiseExceptionIfNecessary(); return ((DSUtentesPlanoTrabalhos)(this.results[0])); } }
    }
    public partial class DevolveUtentesPlanoTrabalhoAppleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DevolveUtentesPlanoTrabalhoAppleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A DSUtentesPlanoTrabalhosApple returned by reference.
        /// </summary>
        public DSUtentesPlanoTrabalhosApple Result { get { this.RaiseExceptionIfNecessary(); return ((DSUtentesPlanoTrabalhosApple)(this.results[0])); } }
    }
    public partial class DoClinicalRiskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DoClinicalRiskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool unboxed after RaiseExceptionIfNecessary.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DoHealthProblemActionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DoHealthProblemActionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call throws InvalidOperationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DoNursingDiagnosisActionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DoNursingDiagnosisActionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null slot throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class DrugExistsOutpatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The constructor hands exception, cancelled and userState to the base.
        /// </summary>
        internal DrugExistsOutpatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class EncerrarInternamentoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EncerrarInternamentoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes a Guid from slot 0.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class EnviaBaixasElectronicasConectorCITCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal EnviaBaixasElectronicasConectorCITCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string cast of slot 0; null stays null.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// The second string is at slot 1, so the array needs two elements before erros can be
        /// read.
        /// </summary>
        public string erros { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ExistemGuiasPendentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExistemGuiasPendentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool from slot 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ExistemRegistosAssociadosAoProblemaSaudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExistemRegistosAssociadosAoProblemaSaudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A failed call throws TargetInvocationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class GetAcoesCustomFormCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAcoesCustomFormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSAcoesCustomForm in slot 0.
        /// </summary>
        public DSAcoesCustomForm Result { get { this.RaiseExceptionIfNecessary(); return ((DSAcoesCustomForm)(this.results[0])); } }
    }
    public partial class GetActiveAllergyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetActiveAllergyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A PatientAllergy[] returned by reference; the array can be null or empty.
        /// </summary>
        public PatientAllergy[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientAllergy[])(this.results[0])); } }
    }
    public partial class GetActiveClinicalEpisodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetActiveClinicalEpisodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast from slot 0.
        /// </summary>
        public ActiveClinicalEpisode[] Result { get { this.RaiseExceptionIfNecessary(); return ((ActiveClinicalEpisode[])(this.results[0])); } }
    }
    public partial class GetAnalisesByModeloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAnalisesByModeloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataSet read after the base check.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetAnalisesParaResultadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAnalisesParaResultadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DataSet in slot 0.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetAntiMicrobialsPkCustomFormsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The base stores the exception, cancellation flag and user state.
        /// </summary>
        internal GetAntiMicrobialsPkCustomFormsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetBiometriasByCustomFormPatientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBiometriasByCustomFormPatientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSBiometrias held in slot 0.
        /// </summary>
        public DSBiometrias Result { get { this.RaiseExceptionIfNecessary(); return ((DSBiometrias)(this.results[0])); } }
    }
    public partial class GetBiometricTestLookupValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBiometricTestLookupValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSBiometricTestLookupValue.
        /// </summary>
        public DSBiometricTestLookupValue Result { get { this.RaiseExceptionIfNecessary(); return ((DSBiometricTestLookupValue)(this.results[0])); } }
    }
    public partial class GetBiometricTestMeasurementUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBiometricTestMeasurementUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSBiometricTestMeasurementUnits by reference.
        /// </summary>
        public DSBiometricTestMeasurementUnits Result { get { this.RaiseExceptionIfNecessary(); return ((DSBiometricTestMeasurementUnits)(this.results[0])); } }
    }
    public partial class GetBiometricTestMeasurementUnitsWithOrganizationDefaultsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBiometricTestMeasurementUnitsWithOrganizationDefaultsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same type as the previous class; null stays null.
        /// </summary>
        public DSBiometricTestMeasurementUnits Result { get { this.RaiseExceptionIfNecessary(); return ((DSBiometricTestMeasurementUnits)(this.results[0])); } }
    }
    public partial class GetBiometricTestNormalValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBiometricTestNormalValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSBiometricTestNormalValues in slot 0.
        /// </summary>
        public DSBiometricTestNormalValues Result { get { this.RaiseExceptionIfNecessary(); return ((DSBiometricTestNormalValues)(this.results[0])); } }
    }
    public partial class GetBiometricValuesToStocksHeaderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBiometricValuesToStocksHeaderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A PatientBiometry[]; null and empty are distinct results.
        /// </summary>
        public PatientBiometry[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientBiometry[])(this.results[0])); } }
    }
    public partial class GetCalculationHyperRiskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Internal constructor; the base keeps the error and cancellation state.
        /// </summary>
        internal GetCalculationHyperRiskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetCancelationTextToCarePlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCancelationTextToCarePlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to GetCancelationTextToCarePlanResult.
        /// </summary>
        public GetCancelationTextToCarePlanResult Result { get { this.RaiseExceptionIfNecessary(); return ((GetCancelationTextToCarePlanResult)(this.results[0])); } }
    }
    public partial class GetCarePlanPatientsFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCarePlanPatientsFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataSet from slot 0.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetClinicalEpisodeByEpisodeIdentifierIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetClinicalEpisodeByEpisodeIdentifierIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the PatientClinicalEpisode by reference.
        /// </summary>
        public PatientClinicalEpisode Result { get { this.RaiseExceptionIfNecessary(); return ((PatientClinicalEpisode)(this.results[0])); } }
    }
    public partial class GetDadosSaudeInfantilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDadosSaudeInfantilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataSet; subclasses pass the cast.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetDadosUtenteSaudeInfantilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDadosUtenteSaudeInfantilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DataSet held in slot 0.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetDrugPrescriptionComplianceInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDrugPrescriptionComplianceInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A DSDrugPrescriptionCompliance, the same instance on each read.
        /// </summary>
        public DSDrugPrescriptionCompliance Result { get { this.RaiseExceptionIfNecessary(); return ((DSDrugPrescriptionCompliance)(this.results[0])); } }
    }
    public partial class GetEsmoreDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Exception, cancelled and userState go to the base.
        /// </summary>
        internal GetEsmoreDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetFrequentLaboratoryTestItemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetFrequentLaboratoryTestItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast; changing its elements affects every reader of these args.
        /// </summary>
        public FrequentLaboratoryTestItem[] Result { get { this.RaiseExceptionIfNecessary(); return ((FrequentLaboratoryTestItem[])(this.results[0])); } }
    }
    public partial class GetFrequentMeasurementHyperRiskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The constructor passes its three state arguments to the base.
        /// </summary>
        internal GetFrequentMeasurementHyperRiskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetHistoricoRequisicoesByPkRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetHistoricoRequisicoesByPkRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSHistoricoRequisicoes in slot 0.
        /// </summary>
        public DSHistoricoRequisicoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSHistoricoRequisicoes)(this.results[0])); } }
    }
    public partial class GetInfoTratamentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInfoTratamentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same result type as GetDrugPrescriptionComplianceInfo, read from slot 0.
        /// </summary>
        public DSDrugPrescriptionCompliance Result { get { this.RaiseExceptionIfNecessary(); return ((DSDrugPrescriptionCompliance)(this.results[0])); } }
    }
    public partial class GetIntFromPkDiagnosisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetIntFromPkDiagnosisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An exact int unbox; a null slot throws NullReferenceException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetLaboratoryTestRequestAssociationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLaboratoryTestRequestAssociationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to LaboratoryTestRquestAssociations.
        /// </summary>
        public LaboratoryTestRquestAssociations Result { get { this.RaiseExceptionIfNecessary(); return ((LaboratoryTestRquestAssociations)(this.results[0])); } }
    }
    public partial class GetLaboratoryTestRequestRequisitionModelsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLaboratoryTestRequestRequisitionModelsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A RequisitionModelItem[] returned by reference.
        /// </summary>
        public RequisitionModelItem[] Result { get { this.RaiseExceptionIfNecessary(); return ((RequisitionModelItem[])(this.results[0])); } }
    }
    public partial class GetLaboratoryTestRequestsToCancelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLaboratoryTestRequestsToCancelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast; null stays null.
        /// </summary>
        public LaboratoryTestRequestToCancel[] Result { get { this.RaiseExceptionIfNecessary(); return ((LaboratoryTestRequestToCancel[])(this.results[0])); } }
    }
    public partial class GetLaboratoryTestResultsToStocksHeaderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLaboratoryTestResultsToStocksHeaderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A LaboratoryTestResultValue[] read from slot 0.
        /// </summary>
        public LaboratoryTestResultValue[] Result { get { this.RaiseExceptionIfNecessary(); return ((LaboratoryTestResultValue[])(this.results[0])); } }
    }
    public partial class GetLaboratoryTestsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLaboratoryTestsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the LaboratoryTest[] array by reference.
        /// </summary>
        public LaboratoryTest[] Result { get { this.RaiseExceptionIfNecessary(); return ((LaboratoryTest[])(this.results[0])); } }
    }
    public partial class GetLastBiometryHeightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLastBiometryHeightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An exact int unbox from slot 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetLastBiometryWeightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLastBiometryWeightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same int read as the previous class; a boxed long throws InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetLastClinicalParameterResultsForPrescriptionRecharacterizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLastClinicalParameterResultsForPrescriptionRecharacterizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast from slot 0.
        /// </summary>
        public ClinicalParameterResult[] Result { get { this.RaiseExceptionIfNecessary(); return ((ClinicalParameterResult[])(this.results[0])); } }
    }
    public partial class GetLastPatientCreatinineValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLastPatientCreatinineValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A single LaboratoryTestResultValue; null stays null.
        /// </summary>
        public LaboratoryTestResultValue Result { get { this.RaiseExceptionIfNecessary(); return ((LaboratoryTestResultValue)(this.results[0])); } }
    }
    public partial class GetLastbatchByVaccineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLastbatchByVaccineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string cast; null passes through.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class GetLatestWeightAndHeightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLatestWeightAndHeightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the OncologicalBiometric in slot 0.
        /// </summary>
        public OncologicalBiometric Result { get { this.RaiseExceptionIfNecessary(); return ((OncologicalBiometric)(this.results[0])); } }
    }
    public partial class GetLocaisPrestadoresAtovalraLiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLocaisPrestadoresAtovalraLiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSDestinatarioSubSistemas by reference.
        /// </summary>
        public DSDestinatarioSubSistemas Result { get { this.RaiseExceptionIfNecessary(); return ((DSDestinatarioSubSistemas)(this.results[0])); } }
    }
    public partial class GetLocaisPrestadoresDisponiveisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLocaisPrestadoresDisponiveisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same type as the previous class, read after the failure check.
        /// </summary>
        public DSDestinatarioSubSistemas Result { get { this.RaiseExceptionIfNecessary(); return ((DSDestinatarioSubSistemas)(this.results[0])); } }
    }
    public partial class GetNumeroAssociacoesBiometriasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNumeroAssociacoesBiometriasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An int unbox; a null slot throws NullReferenceException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetNursingCatalogInterventionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNursingCatalogInterventionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataSet from slot 0.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetNursingPrescriptionObservationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNursingPrescriptionObservationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string from slot 0; null stays null.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class GetOrCreatePatientEncounterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetOrCreatePatientEncounterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to GetPatientEncounterResponse.
        /// </summary>
        public GetPatientEncounterResponse Result { get { this.RaiseExceptionIfNecessary(); return ((GetPatientEncounterResponse)(this.results[0])); } }
    }
    public partial class GetPatientChildBirthsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientChildBirthsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A ChildBirth[] returned by reference.
        /// </summary>
        public ChildBirth[] Result { get { this.RaiseExceptionIfNecessary(); return ((ChildBirth[])(this.results[0])); } }
    }
    public partial class GetPatientEpisodesByContactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientEpisodesByContactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataSet; any subclass passes.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetPatientLastPregnancyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientLastPregnancyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the PatientPregnancy in slot 0, or null.
        /// </summary>
        public PatientPregnancy Result { get { this.RaiseExceptionIfNecessary(); return ((PatientPregnancy)(this.results[0])); } }
    }
    public partial class GetPatientNursingDiagnosticsDescriptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientNursingDiagnosticsDescriptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataSet read after the base check.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetPatientNursingPrescriptionEpisodeByEncounterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientNursingPrescriptionEpisodeByEncounterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to ClinicalEpisodeReference.
        /// </summary>
        public ClinicalEpisodeReference Result { get { this.RaiseExceptionIfNecessary(); return ((ClinicalEpisodeReference)(this.results[0])); } }
    }
    public partial class GetPatientPathologiesDescriptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientPathologiesDescriptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DataSet held in slot 0.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class GetPatientTherapeuticAttitudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientTherapeuticAttitudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast; null and empty differ.
        /// </summary>
        public PatientTherapeuticAttitude_DTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientTherapeuticAttitude_DTO[])(this.results[0])); } }
    }
    public partial class GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatientWithNursingIntervationByLocalAndDateWithoutScheduleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the array by reference.
        /// </summary>
        public PatientWithNursingIntervationsDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((PatientWithNursingIntervationsDTO[])(this.results[0])); } }
    }
    public partial class GetPatologiasUtenteParaAssociarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPatologiasUtenteParaAssociarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSPatologiasAssociadas in slot 0.
        /// </summary>
        public DSPatologiasAssociadas Result { get { this.RaiseExceptionIfNecessary(); return ((DSPatologiasAssociadas)(this.results[0])); } }
    }
    public partial class GetPlanificacoesActividadesDomiciliaresCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanificacoesActividadesDomiciliaresCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An array cast from slot 0.
        /// </summary>
        public PlanificacaoActividadeDomiciliaresDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((PlanificacaoActividadeDomiciliaresDTO[])(this.results[0])); } }
    }
    public partial class GetPrescriptionClinicalEpisodeInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPrescriptionClinicalEpisodeInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ClinicalEpisode by reference.
        /// </summary>
        public ClinicalEpisode Result { get { this.RaiseExceptionIfNecessary(); return ((ClinicalEpisode)(this.results[0])); } }
    }
    public partial class GetPrescriptionSuspensionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPrescriptionSuspensionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A SuspendedNursingPrescription[]; null stays null.
        /// </summary>
        public SuspendedNursingPrescription[] Result { get { this.RaiseExceptionIfNecessary(); return ((SuspendedNursingPrescription[])(this.results[0])); } }
    }
    public partial class GetProjectionCurveDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The constructor hands exception, cancelled and userState to the base.
        /// </summary>
        internal GetProjectionCurveDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetRemarkOptionsHyperRiskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Internal constructor; the state arguments go to the base.
        /// </summary>
        internal GetRemarkOptionsHyperRiskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetRequestRequisitionModelFrequentLaboratoryTestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRequestRequisitionModelFrequentLaboratoryTestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to RequestRequisitionModelFrequentLaboratoryTest.
        /// </summary>
        public RequestRequisitionModelFrequentLaboratoryTest Result { get { this.RaiseExceptionIfNecessary(); return ((RequestRequisitionModelFrequentLaboratoryTest)(this.results[0])); } }
    }
    public partial class GetSINANCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSINANCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A ClassSINAN[] returned by reference.
        /// </summary>
        public ClassSINAN[] Result { get { this.RaiseExceptionIfNecessary(); return ((ClassSINAN[])(this.results[0])); } }
    }
    public partial class GetSuspendedNursingPrescriptionsByPrescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSuspendedNursingPrescriptionsByPrescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same array type as GetPrescriptionSuspensions, read from slot 0.
        /// </summary>
        public SuspendedNursingPrescription[] Result { get { this.RaiseExceptionIfNecessary(); return ((SuspendedNursingPrescription[])(this.results[0])); } }
    }
    public partial class GetTherapeuticImplications_AntihypertensiveTypeAssociationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The base keeps the error, cancellation flag and user state.
        /// </summary>
        internal GetTherapeuticImplications_AntihypertensiveTypeAssociationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetTherapeuticImplications_DrugPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Exception, cancelled and userState go to the base unchanged.
        /// </summary>
        internal GetTherapeuticImplications_DrugPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetTodosAcceptedTermForVariavelComparTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The constructor passes its state arguments to AsyncCompletedEventArgs.
        /// </summary>
        internal GetTodosAcceptedTermForVariavelComparTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetTodosAcceptedTermForVariavelTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// A handler reads Error, Cancelled and UserState from the base.
        /// </summary>
        internal GetTodosAcceptedTermForVariavelTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class GetTotalPrescripitonsToCancelWithoutEndCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTotalPrescripitonsToCancelWithoutEndCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An exact int unbox from slot 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetTotalSchedulesToCancelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTotalSchedulesToCancelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same int read; a null slot throws NullReferenceException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class GetUserTaskCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Internal constructor; the state goes to the base.
        /// </summary>
        internal GetUserTaskCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class HasPatientsTherapeuticSuspendedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal HasPatientsTherapeuticSuspendedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A UtenteTerapeuticaSuspensa[] returned by reference.
        /// </summary>
        public UtenteTerapeuticaSuspensa[] Result { get { this.RaiseExceptionIfNecessary(); return ((UtenteTerapeuticaSuspensa[])(this.results[0])); } }
    }
    public partial class InativarExclusaoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InativarExclusaoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool from slot 0 after the base check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class InativarPatologiasIncompativeisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InativarPatologiasIncompativeisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An exact int unbox.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class InserePatologiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InserePatologiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call throws InvalidOperationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class InserirContactoIndirectoTarefaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InserirContactoIndirectoTarefaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes a Guid; a null slot throws NullReferenceException.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class InserirTarefaPedidoRequisicaoMCDTsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InserirTarefaPedidoRequisicaoMCDTsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string cast; null stays null.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class InsertPatientEpisodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InsertPatientEpisodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool from slot 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class IsPatientPregnantCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IsPatientPregnantCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A failed call throws TargetInvocationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class LoadInternalTherapeuticChangesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoadInternalTherapeuticChangesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// First of three slots: the array here, then a string at 1 and a DateTime at 2.
        /// </summary>
        public SuspendedNursingPrescription[] Result { get { this.RaiseExceptionIfNecessary(); return ((SuspendedNursingPrescription[])(this.results[0])); } }
        /// <summary>
        /// A string from slot 1; null passes through.
        /// </summary>
        public string lastAcknowledgedUser { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// Unboxes a DateTime from slot 2; a null slot throws NullReferenceException, and a
        /// three-element array is needed.
        /// </summary>
        public System.DateTime lastAcknowledgeDate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[2])); } }
    }
    public partial class MappingPatientHealthProblemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal MappingPatientHealthProblemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool unboxed from slot 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class MembrosEnvolvidosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal MembrosEnvolvidosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSMembrosEnvolvidos in slot 0.
        /// </summary>
        public DSMembrosEnvolvidos Result { get { this.RaiseExceptionIfNecessary(); return ((DSMembrosEnvolvidos)(this.results[0])); } }
    }
    public partial class NewObterDSAlergiasUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NewObterDSAlergiasUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSAlergias by reference.
        /// </summary>
        public DSAlergias Result { get { this.RaiseExceptionIfNecessary(); return ((DSAlergias)(this.results[0])); } }
    }
    public partial class NewObterDSPatologiasUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NewObterDSPatologiasUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to ObterDSPatologiasUtentesResponse.
        /// </summary>
        public ObterDSPatologiasUtentesResponse Result { get { this.RaiseExceptionIfNecessary(); return ((ObterDSPatologiasUtentesResponse)(this.results[0])); } }
    }
    public partial class ObtemAnalisesBiometriasParaFichaEspecialidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemAnalisesBiometriasParaFichaEspecialidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSAnalisesBiometriasDinamicas in slot 0.
        /// </summary>
        public DSAnalisesBiometriasDinamicas Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnalisesBiometriasDinamicas)(this.results[0])); } }
    }
    public partial class ObtemAnalisesBiometriasParaFichaUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemAnalisesBiometriasParaFichaUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same type as the previous class; null stays null.
        /// </summary>
        public DSAnalisesBiometriasDinamicas Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnalisesBiometriasDinamicas)(this.results[0])); } }
    }
    public partial class ObtemAssociacaoRequisicaoFichasEspecialidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemAssociacaoRequisicaoFichasEspecialidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to FichaEspecialidadeRequisicao.
        /// </summary>
        public FichaEspecialidadeRequisicao Result { get { this.RaiseExceptionIfNecessary(); return ((FichaEspecialidadeRequisicao)(this.results[0])); } }
    }
    public partial class ObtemBiometriasParaFichaUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObtemBiometriasParaFichaUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A DataTable, not a DataSet; a DataSet in slot 0 throws InvalidCastException.
        /// </summary>
        public System.Data.DataTable Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); } }
    }
    public partial class ObterAccaoDesenvolvidaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAccaoDesenvolvidaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSAccaoDesenvolvida by reference.
        /// </summary>
        public DSAccaoDesenvolvida Result { get { this.RaiseExceptionIfNecessary(); return ((DSAccaoDesenvolvida)(this.results[0])); } }
    }
    public partial class ObterAcceptedTermCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAcceptedTermCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A CIPEAcceptedTerm[]; null and empty differ.
        /// </summary>
        public CIPEAcceptedTerm[] Result { get { this.RaiseExceptionIfNecessary(); return ((CIPEAcceptedTerm[])(this.results[0])); } }
    }
    public partial class ObterActosEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterActosEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Slot 0 of three: the DSActosEnfermagem here, then dsActos and dsConsumos at 1 and 2.
        /// </summary>
        public DSActosEnfermagem Result { get { this.RaiseExceptionIfNecessary(); return ((DSActosEnfermagem)(this.results[0])); } }
        /// <summary>
        /// A plain DataSet from slot 1.
        /// </summary>
        public System.Data.DataSet dsActos { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[1])); } }
        /// <summary>
        /// Reads slot 2, so the array needs three elements.
        /// </summary>
        public System.Data.DataSet dsConsumos { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[2])); } }
    }
    public partial class ObterActosEnfermagemPorRealizarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterActosEnfermagemPorRealizarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSActosEnfermagemPorRealizar in slot 0.
        /// </summary>
        public DSActosEnfermagemPorRealizar Result { get { this.RaiseExceptionIfNecessary(); return ((DSActosEnfermagemPorRealizar)(this.results[0])); } }
    }
    public partial class ObterActovalraLiosUtentesEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterActovalraLiosUtentesEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSActovalraLiosUtentesEnfermagem.
        /// </summary>
        public DSActovalraLiosUtentesEnfermagem Result { get { this.RaiseExceptionIfNecessary(); return ((DSActovalraLiosUtentesEnfermagem)(this.results[0])); } }
    }
    public partial class ObterAlimentacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAlimentacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSAlimentacao by reference.
        /// </summary>
        public DSAlimentacao Result { get { this.RaiseExceptionIfNecessary(); return ((DSAlimentacao)(this.results[0])); } }
    }
    public partial class ObterAntecedentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAntecedentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSAntecedentes in slot 0.
        /// </summary>
        public DSAntecedentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSAntecedentes)(this.results[0])); } }
    }
    public partial class ObterAssessmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The constructor passes exception, cancelled and userState to the base.
        /// </summary>
        internal ObterAssessmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterAssessmentTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Internal constructor; the base keeps the state.
        /// </summary>
        internal ObterAssessmentTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterAssociateNurse_QuantityIntUsageUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The state arguments go to AsyncCompletedEventArgs.
        /// </summary>
        internal ObterAssociateNurse_QuantityIntUsageUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterAutorizacaoPartilhaResultadosMCDTsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterAutorizacaoPartilhaResultadosMCDTsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casting object to bool?: a null slot gives no value, and a boxed bool gives that value.
        /// </summary>
        public System.Nullable<bool> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<bool>)(this.results[0])); } }
    }
    public partial class ObterBiometriasHipertensoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterBiometriasHipertensoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSAnalisesBiometriaResponse.
        /// </summary>
        public DSAnalisesBiometriaResponse Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnalisesBiometriaResponse)(this.results[0])); } }
    }
    public partial class ObterBiometriasPFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterBiometriasPFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSBiometriasPF in slot 0.
        /// </summary>
        public DSBiometriasPF Result { get { this.RaiseExceptionIfNecessary(); return ((DSBiometriasPF)(this.results[0])); } }
    }
    public partial class ObterBiometriasSaudeInfantilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterBiometriasSaudeInfantilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSBiometriasSaudeInfantil by reference.
        /// </summary>
        public DSBiometriasSaudeInfantil Result { get { this.RaiseExceptionIfNecessary(); return ((DSBiometriasSaudeInfantil)(this.results[0])); } }
    }
    public partial class ObterBluNursingAssessmentByIntervention2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The constructor hands its state to the base.
        /// </summary>
        internal ObterBluNursingAssessmentByIntervention2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterBluNursingAssessmentByKeysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Exception, cancelled and userState go to the base.
        /// </summary>
        internal ObterBluNursingAssessmentByKeysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterBluNursingAssessmentByPopulateOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Internal constructor; the base holds the state.
        /// </summary>
        internal ObterBluNursingAssessmentByPopulateOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterBluNursingAssessmentDiagnosisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// A handler reads Error, Cancelled and UserState from the base.
        /// </summary>
        internal ObterBluNursingAssessmentDiagnosisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterBluNursingAssessmentDiagnosisByPkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The state arguments are passed to the base unchanged.
        /// </summary>
        internal ObterBluNursingAssessmentDiagnosisByPkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterCalculosRiscoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterCalculosRiscoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The qualified name resolves to this namespace's DSCalculosRisco.
        /// </summary>
        public GarvaTec.LegacyServices.ProcessoClinicoService.DSCalculosRisco Result { get { this.RaiseExceptionIfNecessary(); return ((GarvaTec.LegacyServices.ProcessoClinicoService.DSCalculosRisco)(this.results[0])); } }
    }
    public partial class ObterCalculosRiscoSimpleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterCalculosRiscoSimpleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A fully qualified DSCalculoRiscoSimple, returned by reference.
        /// </summary>
        public GarvaTec.LegacyServices.ProcessoClinicoService.DSCalculoRiscoSimple Result { get { this.RaiseExceptionIfNecessary(); return ((GarvaTec.LegacyServices.ProcessoClinicoService.DSCalculoRiscoSimple)(this.results[0])); } }
    }
    public partial class ObterCatalogoCIPECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterCatalogoCIPECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSCatalogosCIPE in slot 0.
        /// </summary>
        public DSCatalogosCIPE Result { get { this.RaiseExceptionIfNecessary(); return ((DSCatalogosCIPE)(this.results[0])); } }
    }
    public partial class ObterCatalogosCIPEIndividuaisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterCatalogosCIPEIndividuaisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSCatalogosCIPEIndividuais.
        /// </summary>
        public DSCatalogosCIPEIndividuais Result { get { this.RaiseExceptionIfNecessary(); return ((DSCatalogosCIPEIndividuais)(this.results[0])); } }
    }
    public partial class ObterCodigoUnicoRequisicaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The constructor passes its state to the base.
        /// </summary>
        internal ObterCodigoUnicoRequisicaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterColaboradoresExecutorInseridoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Internal constructor; the base keeps the state.
        /// </summary>
        internal ObterColaboradoresExecutorInseridoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterCondicoesPlanoSaudeContactoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Exception, cancelled and userState go to the base.
        /// </summary>
        internal ObterCondicoesPlanoSaudeContactoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ObterConsultasPlaneamentoFamiliarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterConsultasPlaneamentoFamiliarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSConsultasPlaneamentoFamiliar in slot 0.
        /// </summary>
        public DSConsultasPlaneamentoFamiliar Result { get { this.RaiseExceptionIfNecessary(); return ((DSConsultasPlaneamentoFamiliar)(this.results[0])); } }
    }
    public partial class ObterDSAlergiasUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAlergiasUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSAlergias by reference.
        /// </summary>
        public DSAlergias Result { get { this.RaiseExceptionIfNecessary(); return ((DSAlergias)(this.results[0])); } }
    }
    public partial class ObterDSAlergiasUtentesByPkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAlergiasUtentesByPkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same type as the previous class; null stays null.
        /// </summary>
        public DSAlergias Result { get { this.RaiseExceptionIfNecessary(); return ((DSAlergias)(this.results[0])); } }
    }
    public partial class ObterDSAnalisesDasBiometriasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAnalisesDasBiometriasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to ObterDSAnalisesDasBiometriasResponse.
        /// </summary>
        public ObterDSAnalisesDasBiometriasResponse Result { get { this.RaiseExceptionIfNecessary(); return ((ObterDSAnalisesDasBiometriasResponse)(this.results[0])); } }
    }
    public partial class ObterDSAnalisesDinamicasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAnalisesDinamicasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSAnalisesDinamicas in slot 0.
        /// </summary>
        public DSAnalisesDinamicas Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnalisesDinamicas)(this.results[0])); } }
    }
    public partial class ObterDSAnalisesDinamicasSimplesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAnalisesDinamicasSimplesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same type, read after the failure check.
        /// </summary>
        public DSAnalisesDinamicas Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnalisesDinamicas)(this.results[0])); } }
    }
    public partial class ObterDSAnalisesDinamicasSimplesApagadasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAnalisesDinamicasSimplesApagadasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A DSAnalisesDinamicas again; an unrelated object throws InvalidCastException.
        /// </summary>
        public DSAnalisesDinamicas Result { get { this.RaiseExceptionIfNecessary(); return ((DSAnalisesDinamicas)(this.results[0])); } }
    }
    public partial class ObterDSAtribuicaoSensoresUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSAtribuicaoSensoresUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSAtribuicaoSensoresUtentes by reference.
        /// </summary>
        public DSAtribuicaoSensoresUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSAtribuicaoSensoresUtentes)(this.results[0])); } }
    }
    public partial class ObterDSBaixasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSBaixasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSBaixas in slot 0.
        /// </summary>
        public DSBaixas Result { get { this.RaiseExceptionIfNecessary(); return ((DSBaixas)(this.results[0])); } }
    }
    public partial class ObterDSBaixasElectronicasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSBaixasElectronicasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSBaixasElectronicas.
        /// </summary>
        public DSBaixasElectronicas Result { get { this.RaiseExceptionIfNecessary(); return ((DSBaixasElectronicas)(this.results[0])); } }
    }
    public partial class ObterDSBiometriasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSBiometriasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ObterDSBiometriasResponse in slot 0.
        /// </summary>
        public ObterDSBiometriasResponse Result { get { this.RaiseExceptionIfNecessary(); return ((ObterDSBiometriasResponse)(this.results[0])); } }
    }
    public partial class ObterDSBiometriasEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSBiometriasEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSBiometrias by reference.
        /// </summary>
        public DSBiometrias Result { get { this.RaiseExceptionIfNecessary(); return ((DSBiometrias)(this.results[0])); } }
    }
    public partial class ObterDSBiometriasEnfermagemAgrupadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSBiometriasEnfermagemAgrupadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same type as the previous class; null stays null.
        /// </summary>
        public DSBiometrias Result { get { this.RaiseExceptionIfNecessary(); return ((DSBiometrias)(this.results[0])); } }
    }
    public partial class ObterDSCartaEnvioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSCartaEnvioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSCartaEnvio in slot 0.
        /// </summary>
        public DSCartaEnvio Result { get { this.RaiseExceptionIfNecessary(); return ((DSCartaEnvio)(this.results[0])); } }
    }
    public partial class ObterDSContactosUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSContactosUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSContactosUtentes.
        /// </summary>
        public DSContactosUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSContactosUtentes)(this.results[0])); } }
    }
    public partial class ObterDSDestinatarioSubSistemasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSDestinatarioSubSistemasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSDestinatarioSubSistemas by reference.
        /// </summary>
        public DSDestinatarioSubSistemas Result { get { this.RaiseExceptionIfNecessary(); return ((DSDestinatarioSubSistemas)(this.results[0])); } }
    }
    public partial class ObterDSDiagramasCorporaisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSDiagramasCorporaisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSObterDiagramasCorporais in slot 0.
        /// </summary>
        public DSObterDiagramasCorporais Result { get { this.RaiseExceptionIfNecessary(); return ((DSObterDiagramasCorporais)(this.results[0])); } }
    }
    public partial class ObterDSEscalasAmbienteCuidadosSaudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSEscalasAmbienteCuidadosSaudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSEscalas by reference.
        /// </summary>
        public DSEscalas Result { get { this.RaiseExceptionIfNecessary(); return ((DSEscalas)(this.results[0])); } }
    }
    public partial class ObterDSEscalasCapacidadePercebidaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSEscalasCapacidadePercebidaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same DSEscalas type; null stays null.
        /// </summary>
        public DSEscalas Result { get { this.RaiseExceptionIfNecessary(); return ((DSEscalas)(this.results[0])); } }
    }
    public partial class ObterDSEscalasConhecimentosAmamentarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSEscalasConhecimentosAmamentarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A DSEscalas read after the base check.
        /// </summary>
        public DSEscalas Result { get { this.RaiseExceptionIfNecessary(); return ((DSEscalas)(this.results[0])); } }
    }
    public partial class ObterDSEscalasDesejoAmamentarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSEscalasDesejoAmamentarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The last of the four DSEscalas classes; the same instance comes back on each read.
        /// </summary>
        public DSEscalas Result { get { this.RaiseExceptionIfNecessary(); return ((DSEscalas)(this.results[0])); } }
    }
    public partial class ObterDSFiltroPlanoCuidadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSFiltroPlanoCuidadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSFiltroPlanoCuidados in slot 0.
        /// </summary>
        public DSFiltroPlanoCuidados Result { get { this.RaiseExceptionIfNecessary(); return ((DSFiltroPlanoCuidados)(this.results[0])); } }
    }
    public partial class ObterDSGoodwinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSGoodwinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSGoodWin.
        /// </summary>
        public DSGoodWin Result { get { this.RaiseExceptionIfNecessary(); return ((DSGoodWin)(this.results[0])); } }
    }
    public partial class ObterDSGuiasTransporteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSGuiasTransporteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSGuiasTransporte by reference.
        /// </summary>
        public DSGuiasTransporte Result { get { this.RaiseExceptionIfNecessary(); return ((DSGuiasTransporte)(this.results[0])); } }
    }
    public partial class ObterDSHistoricoPatologiasPrescricoesUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSHistoricoPatologiasPrescricoesUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSHistoricoPatologiasPrescricoes in slot 0.
        /// </summary>
        public DSHistoricoPatologiasPrescricoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSHistoricoPatologiasPrescricoes)(this.results[0])); } }
    }
    public partial class ObterDSImagemDiagramaCorporalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSImagemDiagramaCorporalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DS_ImagemDiagramaCorporal.
        /// </summary>
        public DS_ImagemDiagramaCorporal Result { get { this.RaiseExceptionIfNecessary(); return ((DS_ImagemDiagramaCorporal)(this.results[0])); } }
    }
    public partial class ObterDSLentesIntraocularesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSLentesIntraocularesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSLentesIntraoculares by reference.
        /// </summary>
        public DSLentesIntraoculares Result { get { this.RaiseExceptionIfNecessary(); return ((DSLentesIntraoculares)(this.results[0])); } }
    }
    public partial class ObterDSMapaBiometriasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSMapaBiometriasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSMapaBiometrias in slot 0.
        /// </summary>
        public DSMapaBiometrias Result { get { this.RaiseExceptionIfNecessary(); return ((DSMapaBiometrias)(this.results[0])); } }
    }
    public partial class ObterDSNursingPrescriptionObservationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSNursingPrescriptionObservationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSNursingPrescriptionObservation.
        /// </summary>
        public DSNursingPrescriptionObservation Result { get { this.RaiseExceptionIfNecessary(); return ((DSNursingPrescriptionObservation)(this.results[0])); } }
    }
    public partial class ObterDSObservacaoOftalmologicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSObservacaoOftalmologicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSObservacaoOftalmologica by reference.
        /// </summary>
        public DSObservacaoOftalmologica Result { get { this.RaiseExceptionIfNecessary(); return ((DSObservacaoOftalmologica)(this.results[0])); } }
    }
    public partial class ObterDSOpcoesMapaUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSOpcoesMapaUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSOpcoesMapaUtentes in slot 0.
        /// </summary>
        public DSOpcoesMapaUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSOpcoesMapaUtentes)(this.results[0])); } }
    }
    public partial class ObterDSParticipacaoDoencaProfissionalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSParticipacaoDoencaProfissionalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSParticipacaoDoencaProfissional.
        /// </summary>
        public DSParticipacaoDoencaProfissional Result { get { this.RaiseExceptionIfNecessary(); return ((DSParticipacaoDoencaProfissional)(this.results[0])); } }
    }
    public partial class ObterDSPatoligiasSimpleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPatoligiasSimpleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSPatologiasUtenteSimple by reference.
        /// </summary>
        public DSPatologiasUtenteSimple Result { get { this.RaiseExceptionIfNecessary(); return ((DSPatologiasUtenteSimple)(this.results[0])); } }
    }
    public partial class ObterDSPatologiasActivasUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPatologiasActivasUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSPatologiasActivasUtente in slot 0.
        /// </summary>
        public DSPatologiasActivasUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSPatologiasActivasUtente)(this.results[0])); } }
    }
    public partial class ObterDSPatologiasUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPatologiasUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSPatologiasUtente by reference.
        /// </summary>
        public DSPatologiasUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSPatologiasUtente)(this.results[0])); } }
    }
    public partial class ObterDSPatologiasUtentesByPkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSPatologiasUtentesByPkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same type as the previous class; null stays null.
        /// </summary>
        public DSPatologiasUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSPatologiasUtente)(this.results[0])); } }
    }
    public partial class ObterDSRealizacaoIntervencaoEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSRealizacaoIntervencaoEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSRealizacaoIntervencaoEnfermagem in slot 0.
        /// </summary>
        public DSRealizacaoIntervencaoEnfermagem Result { get { this.RaiseExceptionIfNecessary(); return ((DSRealizacaoIntervencaoEnfermagem)(this.results[0])); } }
    }
    public partial class ObterDSReferenciacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSReferenciacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSReferenciacao.
        /// </summary>
        public DSReferenciacao Result { get { this.RaiseExceptionIfNecessary(); return ((DSReferenciacao)(this.results[0])); } }
    }
    public partial class ObterDSReferenciacaoPorContactoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSReferenciacaoPorContactoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSReferenciacaoPorContacto by reference.
        /// </summary>
        public DSReferenciacaoPorContacto Result { get { this.RaiseExceptionIfNecessary(); return ((DSReferenciacaoPorContacto)(this.results[0])); } }
    }
    public partial class ObterDSRequisicoesEAnalisesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSRequisicoesEAnalisesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSRequisicoesEAnalises in slot 0.
        /// </summary>
        public DSRequisicoesEAnalises Result { get { this.RaiseExceptionIfNecessary(); return ((DSRequisicoesEAnalises)(this.results[0])); } }
    }
    public partial class ObterDSSaudeMaternaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSSaudeMaternaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSSaudeMaterna by reference.
        /// </summary>
        public DSSaudeMaterna Result { get { this.RaiseExceptionIfNecessary(); return ((DSSaudeMaterna)(this.results[0])); } }
    }
    public partial class ObterDSSaudeMaternaAnalisesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSSaudeMaternaAnalisesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to ObterDSSaudeMaternaAnalisesResponse.
        /// </summary>
        public ObterDSSaudeMaternaAnalisesResponse Result { get { this.RaiseExceptionIfNecessary(); return ((ObterDSSaudeMaternaAnalisesResponse)(this.results[0])); } }
    }
    public partial class ObterDSScoreUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSScoreUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSScoreUtentes in slot 0.
        /// </summary>
        public DSScoreUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSScoreUtentes)(this.results[0])); } }
    }
    public partial class ObterDSValoresNormaisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDSValoresNormaisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSValoresNormais by reference.
        /// </summary>
        public DSValoresNormais Result { get { this.RaiseExceptionIfNecessary(); return ((DSValoresNormais)(this.results[0])); } }
    }
    public partial class ObterDadosCalculocRiscoHipertensaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDadosCalculocRiscoHipertensaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same DSScoreUtentes type as ObterDSScoreUtentes, read from slot 0.
        /// </summary>
        public DSScoreUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSScoreUtentes)(this.results[0])); } }
    }
    public partial class ObterDadosEntidadeGuiaConsultaUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDadosEntidadeGuiaConsultaUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to BeneficiarioGuiaConsulta.
        /// </summary>
        public BeneficiarioGuiaConsulta Result { get { this.RaiseExceptionIfNecessary(); return ((BeneficiarioGuiaConsulta)(this.results[0])); } }
    }
    public partial class ObterDadosFamiliarBaixaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDadosFamiliarBaixaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the FamiliarBaixa in slot 0.
        /// </summary>
        public FamiliarBaixa Result { get { this.RaiseExceptionIfNecessary(); return ((FamiliarBaixa)(this.results[0])); } }
    }
    public partial class ObterDadosPatologiaDeclaracaoObrigatoriaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDadosPatologiaDeclaracaoObrigatoriaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSPatologiasObrigatorias by reference.
        /// </summary>
        public DSPatologiasObrigatorias Result { get { this.RaiseExceptionIfNecessary(); return ((DSPatologiasObrigatorias)(this.results[0])); } }
    }
    public partial class ObterDadosRequisicoesElectronicasAnalisesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDadosRequisicoesElectronicasAnalisesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSEnvioElectronicoMCDTsAnalises in slot 0.
        /// </summary>
        public DSEnvioElectronicoMCDTsAnalises Result { get { this.RaiseExceptionIfNecessary(); return ((DSEnvioElectronicoMCDTsAnalises)(this.results[0])); } }
    }
    public partial class ObterDadosRequisicoesElectronicasMCDTsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDadosRequisicoesElectronicasMCDTsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same type as the previous class; null stays null.
        /// </summary>
        public DSEnvioElectronicoMCDTsAnalises Result { get { this.RaiseExceptionIfNecessary(); return ((DSEnvioElectronicoMCDTsAnalises)(this.results[0])); } }
    }
    public partial class ObterDatasActosEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDatasActosEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSDatasActosEnfermagem.
        /// </summary>
        public DSDatasActosEnfermagem Result { get { this.RaiseExceptionIfNecessary(); return ((DSDatasActosEnfermagem)(this.results[0])); } }
    }
    public partial class ObterDescricaoProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDescricaoProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A string from slot 0; null passes through.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    public partial class ObterDsPatologiasDeclaracaoObrigatoriaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterDsPatologiasDeclaracaoObrigatoriaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSPatologiasObrigatorias in slot 0.
        /// </summary>
        public DSPatologiasObrigatorias Result { get { this.RaiseExceptionIfNecessary(); return ((DSPatologiasObrigatorias)(this.results[0])); } }
    }
    public partial class ObterEducacaoEnsinoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEducacaoEnsinoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSEducacaoEnsino by reference.
        /// </summary>
        public DSEducacaoEnsino Result { get { this.RaiseExceptionIfNecessary(); return ((DSEducacaoEnsino)(this.results[0])); } }
    }
    public partial class ObterEducacaoEnsinoByIntervencaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEducacaoEnsinoByIntervencaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same DSEducacaoEnsino type, read after the failure check.
        /// </summary>
        public DSEducacaoEnsino Result { get { this.RaiseExceptionIfNecessary(); return ((DSEducacaoEnsino)(this.results[0])); } }
    }
    public partial class ObterEducacaoEnsinoPorRealizarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEducacaoEnsinoPorRealizarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSEducacaoEnsinoPorRealizar in slot 0.
        /// </summary>
        public DSEducacaoEnsinoPorRealizar Result { get { this.RaiseExceptionIfNecessary(); return ((DSEducacaoEnsinoPorRealizar)(this.results[0])); } }
    }
    public partial class ObterEducacaoSaudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEducacaoSaudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSEducacaoSaude.
        /// </summary>
        public DSEducacaoSaude Result { get { this.RaiseExceptionIfNecessary(); return ((DSEducacaoSaude)(this.results[0])); } }
    }
    public partial class ObterEpisodioClinicoContactoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEpisodioClinicoContactoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Casting object to Guid?: a null slot gives no value, and a boxed Guid gives that value.
        /// </summary>
        public System.Nullable<System.Guid> Result { get { this.RaiseExceptionIfNecessary(); return ((System.Nullable<System.Guid>)(this.results[0])); } }
    }
    public partial class ObterEpisodiovalraLiosUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterEpisodiovalraLiosUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSEpisodiovalraLiosUtente by reference.
        /// </summary>
        public DSEpisodiovalraLiosUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSEpisodiovalraLiosUtente)(this.results[0])); } }
    }
    public partial class ObterGenealogiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterGenealogiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSGenealogia in slot 0.
        /// </summary>
        public DSGenealogia Result { get { this.RaiseExceptionIfNecessary(); return ((DSGenealogia)(this.results[0])); } }
    }
    public partial class ObterGravidezUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterGravidezUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A DSSaudeMaterna, the same type as in ObterDSSaudeMaterna.
        /// </summary>
        public DSSaudeMaterna Result { get { this.RaiseExceptionIfNecessary(); return ((DSSaudeMaterna)(this.results[0])); } }
    }
    public partial class ObterGuiasPendentesPorUtentePessoaDestinoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterGuiasPendentesPorUtentePessoaDestinoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSReferenciacao by reference.
        /// </summary>
        public DSReferenciacao Result { get { this.RaiseExceptionIfNecessary(); return ((DSReferenciacao)(this.results[0])); } }
    }
    public partial class ObterHabitosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterHabitosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSHabitos in slot 0.
        /// </summary>
        public DSHabitos Result { get { this.RaiseExceptionIfNecessary(); return ((DSHabitos)(this.results[0])); } }
    }
    public partial class ObterHistoriaGinecologicaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterHistoriaGinecologicaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSHistoriaGinecologica.
        /// </summary>
        public DSHistoriaGinecologica Result { get { this.RaiseExceptionIfNecessary(); return ((DSHistoriaGinecologica)(this.results[0])); } }
    }
    public partial class ObterHistoriaMenstrualCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterHistoriaMenstrualCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSHistoriaMenstrual by reference.
        /// </summary>
        public DSHistoriaMenstrual Result { get { this.RaiseExceptionIfNecessary(); return ((DSHistoriaMenstrual)(this.results[0])); } }
    }
    public partial class ObterHistoricoRequisicoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterHistoricoRequisicoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSHistoricoRequisicoes in slot 0.
        /// </summary>
        public DSHistoricoRequisicoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSHistoricoRequisicoes)(this.results[0])); } }
    }
    public partial class ObterHistoricoRequisicoesUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterHistoricoRequisicoesUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same type as the previous class; null stays null.
        /// </summary>
        public DSHistoricoRequisicoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSHistoricoRequisicoes)(this.results[0])); } }
    }
    public partial class ObterInfoComplementarGuiaConsultaUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterInfoComplementarGuiaConsultaUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to InfoComplementarGuiaConsulta.
        /// </summary>
        public InfoComplementarGuiaConsulta Result { get { this.RaiseExceptionIfNecessary(); return ((InfoComplementarGuiaConsulta)(this.results[0])); } }
    }
    public partial class ObterMedicacaoCronicaHipertensoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterMedicacaoCronicaHipertensoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataSet; subclasses pass.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterMetodosFornecidosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterMetodosFornecidosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The qualified name resolves to this namespace's DSMetodosFornecidos.
        /// </summary>
        public GarvaTec.LegacyServices.ProcessoClinicoService.DSMetodosFornecidos Result { get { this.RaiseExceptionIfNecessary(); return ((GarvaTec.LegacyServices.ProcessoClinicoService.DSMetodosFornecidos)(this.results[0])); } }
    }
    public partial class ObterMetodosUtilizadosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterMetodosUtilizadosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSMetodosUtilizados in slot 0.
        /// </summary>
        public DSMetodosUtilizados Result { get { this.RaiseExceptionIfNecessary(); return ((DSMetodosUtilizados)(this.results[0])); } }
    }
    public partial class ObterMotivosCancelamentoIntervencoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterMotivosCancelamentoIntervencoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DsMotivosCancelamentoIntervencoes.
        /// </summary>
        public DsMotivosCancelamentoIntervencoes Result { get { this.RaiseExceptionIfNecessary(); return ((DsMotivosCancelamentoIntervencoes)(this.results[0])); } }
    }
    public partial class ObterPatologiaUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPatologiaUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSPatologiasActivasUtente by reference.
        /// </summary>
        public DSPatologiasActivasUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSPatologiasActivasUtente)(this.results[0])); } }
    }
    public partial class ObterPatologiasAtivasUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPatologiasAtivasUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same type as the previous class, read from slot 0.
        /// </summary>
        public DSPatologiasActivasUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSPatologiasActivasUtente)(this.results[0])); } }
    }
    public partial class ObterPatologiasIncompativeisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPatologiasIncompativeisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A PathologyInfo[]; null and empty differ.
        /// </summary>
        public PathologyInfo[] Result { get { this.RaiseExceptionIfNecessary(); return ((PathologyInfo[])(this.results[0])); } }
    }
    public partial class ObterPesoAlturaUltimaBiometriaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPesoAlturaUltimaBiometriaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataSet from slot 0.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterPkCustomFormUltimoFormularioPreenchidoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPkCustomFormUltimoFormularioPreenchidoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes a Guid; a null slot throws NullReferenceException.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class ObterPkMedicamentoProdutoStocksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPkMedicamentoProdutoStocksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// First of four long slots; a boxed int such as 42 throws InvalidCastException.
        /// </summary>
        public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } }
        /// <summary>
        /// A long from slot 1.
        /// </summary>
        public long codigoNacional { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[1])); } }
        /// <summary>
        /// A long from slot 2.
        /// </summary>
        public long chnm { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[2])); } }
        /// <summary>
        /// Reads slot 3, so results needs four elements; with three this throws
        /// IndexOutOfRangeException.
        /// </summary>
        public long pkEmbalagem { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[3])); } }
    }
    public partial class ObterPlanificacaoPaiAgrupadorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPlanificacaoPaiAgrupadorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSRealizacaoIntervencaoEnfermagem in slot 0.
        /// </summary>
        public DSRealizacaoIntervencaoEnfermagem Result { get { this.RaiseExceptionIfNecessary(); return ((DSRealizacaoIntervencaoEnfermagem)(this.results[0])); } }
    }
    public partial class ObterPlanificacaoPeloPkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPlanificacaoPeloPkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same type as the previous class; null stays null.
        /// </summary>
        public DSRealizacaoIntervencaoEnfermagem Result { get { this.RaiseExceptionIfNecessary(); return ((DSRealizacaoIntervencaoEnfermagem)(this.results[0])); } }
    }
    public partial class ObterPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A DSRealizacaoIntervencaoEnfermagem returned by reference.
        /// </summary>
        public DSRealizacaoIntervencaoEnfermagem Result { get { this.RaiseExceptionIfNecessary(); return ((DSRealizacaoIntervencaoEnfermagem)(this.results[0])); } }
    }
    public partial class ObterPlanoTrabalhosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPlanoTrabalhosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSPlanoTrabalhos in slot 0.
        /// </summary>
        public DSPlanoTrabalhos Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanoTrabalhos)(this.results[0])); } }
    }
    public partial class ObterPlanoTrabalhosAmbCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPlanoTrabalhosAmbCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same DSPlanoTrabalhos type, read by reference.
        /// </summary>
        public DSPlanoTrabalhos Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanoTrabalhos)(this.results[0])); } }
    }
    public partial class ObterPlanoTrabalhosAmbPorDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPlanoTrabalhosAmbPorDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast; null stays null.
        /// </summary>
        public DSPlanoTrabalhos Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanoTrabalhos)(this.results[0])); } }
    }
    public partial class ObterPlanoTrabalhosAnteriorIntCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPlanoTrabalhosAnteriorIntCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSPlanoTrabalhos after the failure check.
        /// </summary>
        public DSPlanoTrabalhos Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanoTrabalhos)(this.results[0])); } }
    }
    public partial class ObterPlanoTrabalhosFuturoIntCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPlanoTrabalhosFuturoIntCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same type; an unrelated object throws InvalidCastException.
        /// </summary>
        public DSPlanoTrabalhos Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanoTrabalhos)(this.results[0])); } }
    }
    public partial class ObterPlanoTrabalhosHojeIntCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPlanoTrabalhosHojeIntCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSPlanoTrabalhos in slot 0.
        /// </summary>
        public DSPlanoTrabalhos Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanoTrabalhos)(this.results[0])); } }
    }
    public partial class ObterPlanoTrabalhosIntCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPlanoTrabalhosIntCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A DSPlanoTrabalhos, the same instance on each read.
        /// </summary>
        public DSPlanoTrabalhos Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanoTrabalhos)(this.results[0])); } }
    }
    public partial class ObterPlanoTrabalhosIntPorDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPlanoTrabalhosIntPorDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The last of the eight ObterPlanoTrabalhos classes that return DSPlanoTrabalhos.
        /// </summary>
        public DSPlanoTrabalhos Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanoTrabalhos)(this.results[0])); } }
    }
    public partial class ObterPreNeoNatalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPreNeoNatalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSPreNeoNatal in slot 0.
        /// </summary>
        public DSPreNeoNatal Result { get { this.RaiseExceptionIfNecessary(); return ((DSPreNeoNatal)(this.results[0])); } }
    }
    public partial class ObterPrescricaoSOSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterPrescricaoSOSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Also a DSPlanoTrabalhos, read from slot 0.
        /// </summary>
        public DSPlanoTrabalhos Result { get { this.RaiseExceptionIfNecessary(); return ((DSPlanoTrabalhos)(this.results[0])); } }
    }
    public partial class ObterProximasVacinacoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterProximasVacinacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSVacinacoes by reference.
        /// </summary>
        public DSVacinacoes Result { get { this.RaiseExceptionIfNecessary(); return ((DSVacinacoes)(this.results[0])); } }
    }
    public partial class ObterRegrasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterRegrasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSRegrasAntecedentes.
        /// </summary>
        public DSRegrasAntecedentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSRegrasAntecedentes)(this.results[0])); } }
    }
    public partial class ObterRendimentoEscolarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterRendimentoEscolarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSRendimentoEscolar in slot 0.
        /// </summary>
        public DSRendimentoEscolar Result { get { this.RaiseExceptionIfNecessary(); return ((DSRendimentoEscolar)(this.results[0])); } }
    }
    public partial class ObterRequisicoesAnalisesMCDTsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterRequisicoesAnalisesMCDTsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSRequisicoesAnalisesMCDTs by reference.
        /// </summary>
        public DSRequisicoesAnalisesMCDTs Result { get { this.RaiseExceptionIfNecessary(); return ((DSRequisicoesAnalisesMCDTs)(this.results[0])); } }
    }
    public partial class ObterRiscoDoencaCoronariaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterRiscoDoencaCoronariaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSRiscoDoencaCoronaria.
        /// </summary>
        public DSRiscoDoencaCoronaria Result { get { this.RaiseExceptionIfNecessary(); return ((DSRiscoDoencaCoronaria)(this.results[0])); } }
    }
    public partial class ObterSensoresAtribuidosUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterSensoresAtribuidosUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same DSAtribuicaoSensoresUtentes type as ObterDSAtribuicaoSensoresUtentes.
        /// </summary>
        public DSAtribuicaoSensoresUtentes Result { get { this.RaiseExceptionIfNecessary(); return ((DSAtribuicaoSensoresUtentes)(this.results[0])); } }
    }
    public partial class ObterTiposDocumentosAnexoEpisodioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterTiposDocumentosAnexoEpisodioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSEpisodiovalraLiosUtente in slot 0.
        /// </summary>
        public DSEpisodiovalraLiosUtente Result { get { this.RaiseExceptionIfNecessary(); return ((DSEpisodiovalraLiosUtente)(this.results[0])); } }
    }
    public partial class ObterTodosAcceptedTermCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterTodosAcceptedTermCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A CIPEAcceptedTerm[] returned by reference.
        /// </summary>
        public CIPEAcceptedTerm[] Result { get { this.RaiseExceptionIfNecessary(); return ((CIPEAcceptedTerm[])(this.results[0])); } }
    }
    public partial class ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterUtentesPlanificacoesRealizacoesMultiplasMedicamentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataSet from slot 0.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class ObterUtilizadoresEquipaSaudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterUtilizadoresEquipaSaudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A User[]; null and empty differ.
        /// </summary>
        public User[] Result { get { this.RaiseExceptionIfNecessary(); return ((User[])(this.results[0])); } }
    }
    public partial class ObterUtilizadoresOrganizacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterUtilizadoresOrganizacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same User[] type as the previous class.
        /// </summary>
        public User[] Result { get { this.RaiseExceptionIfNecessary(); return ((User[])(this.results[0])); } }
    }
    public partial class ObterVacinasRealizadasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterVacinasRealizadasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSVacinasRealizadas in slot 0.
        /// </summary>
        public DSVacinasRealizadas Result { get { this.RaiseExceptionIfNecessary(); return ((DSVacinasRealizadas)(this.results[0])); } }
    }
    public partial class PatientHasTherapeuticChangesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PatientHasTherapeuticChangesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A UtenteTerapeuticaSuspensa[] returned by reference.
        /// </summary>
        public UtenteTerapeuticaSuspensa[] Result { get { this.RaiseExceptionIfNecessary(); return ((UtenteTerapeuticaSuspensa[])(this.results[0])); } }
    }
    public partial class PatologiasActivasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PatologiasActivasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSPatologiasActivas.
        /// </summary>
        public DSPatologiasActivas Result { get { this.RaiseExceptionIfNecessary(); return ((DSPatologiasActivas)(this.results[0])); } }
    }
    public partial class PerformNursingSheduleOperationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PerformNursingSheduleOperationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the NursingSheduleObject in slot 0.
        /// </summary>
        public NursingSheduleObject Result { get { this.RaiseExceptionIfNecessary(); return ((NursingSheduleObject)(this.results[0])); } }
    }
    public partial class PlanningHasDoubleValidationAndIsValidatedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The constructor passes its state arguments to the base.
        /// </summary>
        internal PlanningHasDoubleValidationAndIsValidatedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class PodeAdicionarFormularioUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PodeAdicionarFormularioUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to ResultadoCondicoesUtenteFormulario.
        /// </summary>
        public ResultadoCondicoesUtenteFormulario Result { get { this.RaiseExceptionIfNecessary(); return ((ResultadoCondicoesUtenteFormulario)(this.results[0])); } }
    }
    public partial class PrescriptionHasDoubleValidationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Internal constructor; the base keeps the state.
        /// </summary>
        internal PrescriptionHasDoubleValidationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class ProductsHasDoubleValidationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Exception, cancelled and userState go to the base.
        /// </summary>
        internal ProductsHasDoubleValidationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class PropagaAntecedentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PropagaAntecedentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An exact int unbox from slot 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class PropagaAntecedentesTodosUtentesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PropagaAntecedentesTodosUtentesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The same int read; a boxed long throws InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class RegistaResultadosAnalisesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegistaResultadosAnalisesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool from slot 0 after the base check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class RegisterChildBirthCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RegisterChildBirthCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ChildBirth in slot 0, or null.
        /// </summary>
        public ChildBirth Result { get { this.RaiseExceptionIfNecessary(); return ((ChildBirth)(this.results[0])); } }
    }
    public partial class RemoveFrequentLaboratoryTestItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RemoveFrequentLaboratoryTestItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call throws InvalidOperationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SaveBiometricTestNormalValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveBiometricTestNormalValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSBiometricTestNormalValues by reference.
        /// </summary>
        public DSBiometricTestNormalValues Result { get { this.RaiseExceptionIfNecessary(); return ((DSBiometricTestNormalValues)(this.results[0])); } }
    }
    public partial class SaveChildRecordBirthDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveChildRecordBirthDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes slot 0 to bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SaveDoubleValidationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The constructor hands its state to the base.
        /// </summary>
        internal SaveDoubleValidationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class SaveEditAntiMicrobialsCustomFormCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveEditAntiMicrobialsCustomFormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A failed call throws TargetInvocationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SetMarcacaoReferenciacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetMarcacaoReferenciacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null slot throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class SetMarcacaoReferenciacaoByMarcacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetMarcacaoReferenciacaoByMarcacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only a boxed bool passes.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class UpdateDoubleValidationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Internal constructor; the base keeps the state.
        /// </summary>
        internal UpdateDoubleValidationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class UpdateFrequentLaboratoryTestGroupNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateFrequentLaboratoryTestGroupNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to UpdateFrequentLaboratoryTestGroupNameResult.
        /// </summary>
        public UpdateFrequentLaboratoryTestGroupNameResult Result { get { this.RaiseExceptionIfNecessary(); return ((UpdateFrequentLaboratoryTestGroupNameResult)(this.results[0])); } }
    }
    public partial class UpdateFrequentLaboratoryTestParentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateFrequentLaboratoryTestParentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the UpdateFrequentLaboratoryTestParentResult in slot 0.
        /// </summary>
        public UpdateFrequentLaboratoryTestParentResult Result { get { this.RaiseExceptionIfNecessary(); return ((UpdateFrequentLaboratoryTestParentResult)(this.results[0])); } }
    }
    public partial class UpdateMarcacaoPlanificacaoEnfermagemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateMarcacaoPlanificacaoEnfermagemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool read after RaiseExceptionIfNecessary.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class UpdateNursingPrescriptionProductAuthorizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Exception, cancelled and userState go to the base.
        /// </summary>
        internal UpdateNursingPrescriptionProductAuthorizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class UpdatePatientEpisodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdatePatientEpisodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes slot 0 to bool.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class UpdatePatientEpisodesByContactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdatePatientEpisodesByContactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A cancelled call throws InvalidOperationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class ValidaFormularioParaApagarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidaFormularioParaApagarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to ValidacaoApagarFormulario.
        /// </summary>
        public ValidacaoApagarFormulario Result { get { this.RaiseExceptionIfNecessary(); return ((ValidacaoApagarFormulario)(this.results[0])); } }
    }
    public partial class ValidaPlanoSaudeEmissaoGuiaConsultaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidaPlanoSaudeEmissaoGuiaConsultaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the ValidacaoPlanoGuiaConsulta in slot 0.
        /// </summary>
        public ValidacaoPlanoGuiaConsulta Result { get { this.RaiseExceptionIfNecessary(); return ((ValidacaoPlanoGuiaConsulta)(this.results[0])); } }
    }
    public partial class ValidateTherapeuticAttitudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidateTherapeuticAttitudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to TherapeuticAttitudeValidationResult.
        /// </summary>
        public TherapeuticAttitudeValidationResult Result { get { this.RaiseExceptionIfNecessary(); return ((TherapeuticAttitudeValidationResult)(this.results[0])); } }
    }
    public partial class VerificaContactoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaContactoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// First of three slots: the Guid here, then contactosDia and pkContactoInt.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
        /// <summary>
        /// A DSContactosUtentes from slot 1; null stays null.
        /// </summary>
        public DSContactosUtentes contactosDia { get { this.RaiseExceptionIfNecessary(); return ((DSContactosUtentes)(this.results[1])); } }
        /// <summary>
        /// Unboxes an int from slot 2, so results needs three elements.
        /// </summary>
        public int pkContactoInt { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
    }
    public partial class VerificaContactoSistemaPlanoSaudeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaContactoSistemaPlanoSaudeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxes a Guid from slot 0.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class VerificaEpisodioAssociadoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaEpisodioAssociadoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A Guid; a null slot throws NullReferenceException.
        /// </summary>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }
    public partial class VerificaExclusaoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaExclusaoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool from slot 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaExistenciaPatologiaUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaExistenciaPatologiaUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A failed call throws TargetInvocationException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaExistenciaPatologiasUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaExistenciaPatologiasUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A null slot throws NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaExistenciaTeleconsultaOutroUtilizadorContactoUtenteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Only a boxed bool passes.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class VerificaNumeroReferenciacoesEspecialidadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificaNumeroReferenciacoesEspecialidadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An exact int unbox.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    public partial class VerificarRegrasCodificacaoPatologiasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificarRegrasCodificacaoPatologiasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataSet from slot 0.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
    public partial class actualizarMotivosCancelamentoIntervencoesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal actualizarMotivosCancelamentoIntervencoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// bool read after the base check.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }
    public partial class getAgendasAccessCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getAgendasAccessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An AgendasAccess[] returned by reference.
        /// </summary>
        public AgendasAccess[] Result { get { this.RaiseExceptionIfNecessary(); return ((AgendasAccess[])(this.results[0])); } }
    }
    public partial class getAnalisesBiometriaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getAnalisesBiometriaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DS_Analises_Biometrias.
        /// </summary>
        public DS_Analises_Biometrias Result { get { this.RaiseExceptionIfNecessary(); return ((DS_Analises_Biometrias)(this.results[0])); } }
    }
    public partial class getConsultasMedicoDesportivasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getConsultasMedicoDesportivasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DS_Consultas_Medico_Desportivas in slot 0.
        /// </summary>
        public DS_Consultas_Medico_Desportivas Result { get { this.RaiseExceptionIfNecessary(); return ((DS_Consultas_Medico_Desportivas)(this.results[0])); } }
    }
    public partial class getFichaBaseDiabeticoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getFichaBaseDiabeticoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Returns the DSFichaBaseDiabetico by reference.
        /// </summary>
        public DSFichaBaseDiabetico Result { get { this.RaiseExceptionIfNecessary(); return ((DSFichaBaseDiabetico)(this.results[0])); } }
    }
    public partial class getPrescricoesCronicasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPrescricoesCronicasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A reference cast to DSPrescricoesCronicas.
        /// </summary>
        public DSPrescricoesCronicas Result { get { this.RaiseExceptionIfNecessary(); return ((DSPrescricoesCronicas)(this.results[0])); } }
    }
    public partial class totalIntervencoesSOSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal totalIntervencoesSOSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// A plain DataSet from slot 0.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
    }
}
