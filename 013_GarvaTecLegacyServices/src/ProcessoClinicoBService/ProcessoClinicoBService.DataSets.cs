// The typed DataSets that the ProcessoClinicoBServiceWse proxy names, in their plainest working form: a DataSet under the name.
namespace GarvaTec.LegacyServices.ProcessoClinicoBService
{
    public partial class DSActosEstomatologia : System.Data.DataSet { }
    public partial class DSActovalraLios : System.Data.DataSet { }
    public partial class DSActovalraLiosAccoesColectivas : System.Data.DataSet { }
    public partial class DSAltasInternamentosUtentes : System.Data.DataSet { }
    public partial class DSAnalisesBiometriaNutricao : System.Data.DataSet { }
    public partial class DSAreasInternamento : System.Data.DataSet { }
    public partial class DSAvaliacaoEstadoUtente : System.Data.DataSet { }
    public partial class DSAvaliacaoNutricionalANSG : System.Data.DataSet { }
    public partial class DSAvaliacaoNutricionalMNA : System.Data.DataSet { }
    public partial class DSAvaliacaoNutricionalMUST : System.Data.DataSet { }
    public partial class DSAvaliacoesIndependenciaUtentes : System.Data.DataSet { public partial class DTAvaliacoesIndependenciaUtentesDataTable : System.Data.DataTable { } }
    public partial class DSBalancoHidrico : System.Data.DataSet { }
    public partial class DSCondicoesExcluidasUtentes : System.Data.DataSet { }
    public partial class DSConferenciaFarmacosCircuitoMedicamento : System.Data.DataSet { }
    public partial class DSConsultasSeguintesCessacaoTabagica : System.Data.DataSet { }
    public partial class DSContactoUtente : System.Data.DataSet { }
    public partial class DSContactosCasalFertilidade : System.Data.DataSet { }
    public partial class DSDecomposicaoActoClinico : System.Data.DataSet { }
    public partial class DSDecomposicaoActoClinicoProfissional : System.Data.DataSet { }
    public partial class DSDecomposicaoActovalraLiosUtentes : System.Data.DataSet { }
    public partial class DSDetalheUtenteInternado : System.Data.DataSet { }
    public partial class DSDetalhesIntervencao : System.Data.DataSet { }
    public partial class DSDiagnosticosEnfermagemUtentes : System.Data.DataSet { }
    public partial class DSDomicilios : System.Data.DataSet { }
    public partial class DSEcografiasFoliculos : System.Data.DataSet { }
    public partial class DSEducacaoSaudeColectivas : System.Data.DataSet { }
    public partial class DSEmbrioesTEC : System.Data.DataSet { }
    public partial class DSEscalasAvaliacao : System.Data.DataSet { }
    public partial class DSEspolioInternamentoUtentes : System.Data.DataSet { }
    public partial class DSEstruturaCriopreservacao : System.Data.DataSet { }
    public partial class DSExameMedicoDesportivo : System.Data.DataSet { }
    public partial class DSExclusoesAlertas : System.Data.DataSet { }
    public partial class DSFichasFertilidadeUtentes : System.Data.DataSet { }
    public partial class DSFormulariosAvaliacoes : System.Data.DataSet { }
    public partial class DSGestaoSessoes : System.Data.DataSet { public partial class DT_CLI_PRESENCAS_SESSOES_GRUPOS_ACTIVIDADESDataTable : System.Data.DataTable { } public partial class DT_CLI_PROFISSIONAIS_SESSOES_GRUPOS_ACTIVIDADESDataTable : System.Data.DataTable { } public partial class DT_CLI_SESSOES_GRUPOS_ACTIVIDADESDataTable : System.Data.DataTable { } }
    public partial class DSGrausIndependencia : System.Data.DataSet { }
    public partial class DSGravidezFertilidade : System.Data.DataSet { }
    public partial class DSHabitosAlimentares : System.Data.DataSet { }
    public partial class DSInformacoesClinicasInternamento : System.Data.DataSet { }
    public partial class DSInternamentosUtentes : System.Data.DataSet { }
    public partial class DSInternamentosUtentesLista : System.Data.DataSet { }
    public partial class DSIntervencaoBreveCessacaoTabagica : System.Data.DataSet { }
    public partial class DSIntervencoesFrequentes : System.Data.DataSet { }
    public partial class DSLaboratorioEmbrioesFertilidade : System.Data.DataSet { }
    public partial class DSLaboratorioEsperma : System.Data.DataSet { }
    public partial class DSMapaInternamentos : System.Data.DataSet { }
    public partial class DSMedicacaoSOS : System.Data.DataSet { }
    public partial class DSObterActosMedicos : System.Data.DataSet { }
    public partial class DSPesquisaCamas : System.Data.DataSet { }
    public partial class DSPlanificacaoPrescricoesEnfermagemUtentes : System.Data.DataSet { }
    public partial class DSPlanificacaoTurnosInternamento : System.Data.DataSet { }
    public partial class DSPlanosAccaoConsultasCessacaoTabagica : System.Data.DataSet { }
    public partial class DSPlanosFaturacaoUtente : System.Data.DataSet { public partial class DT_FACT_PLANOS_FACTURACAO_UTENTESDataTable : System.Data.DataTable { } public partial class DT_FACT_PERIODOS_PLANOS_FACTURACAO_UTENTESDataTable : System.Data.DataTable { } }
    public partial class DSPlanosIndividuaisIntegrados : System.Data.DataSet { }
    public partial class DSPrescricoesEnfermagemUtentes : System.Data.DataSet { public partial class DT_CLI_REQUISICOES_PRESCRICOES_ENFERMAGEM_UTENTESDataTable : System.Data.DataTable { } public partial class DT_TratamentosImpressaoRequisicaoEnfermagemDataTable : System.Data.DataTable { } }
    public partial class DSPrescricoesPlanificacoes : System.Data.DataSet { }
    public partial class DSPreviewActosEnfermagem : System.Data.DataSet { }
    public partial class DSPreviewConsumos : System.Data.DataSet { }
    public partial class DSPreviewMedicacao : System.Data.DataSet { }
    public partial class DSPrimeirasConsultasCessacaoTabagica : System.Data.DataSet { }
    public partial class DSPrintNotasOcorrencias : System.Data.DataSet { }
    public partial class DSProdutosConsumidos : System.Data.DataSet { }
    public partial class DSProgramaSaudeSOAP : System.Data.DataSet { }
    public partial class DSProgramasSaudeUtente : System.Data.DataSet { }
    public partial class DSProvasAptidaoFisica : System.Data.DataSet { }
    public partial class DSPuncaoICSIFertilidade : System.Data.DataSet { }
    public partial class DSRealizarExamesMedicoDesportivos : System.Data.DataSet { }
    public partial class DSRegistosConfidenciais : System.Data.DataSet { }
    public partial class DSReservasCamas : System.Data.DataSet { }
    public partial class DSResumoClinicoFertilidade : System.Data.DataSet { }
    public partial class DSSTD_CATALOGOS_CIPExsd : System.Data.DataSet { }
    public partial class DSSinistros : System.Data.DataSet { }
    public partial class DSTransferenciaFertilidade : System.Data.DataSet { }
    public partial class DSTratamentosFertilidadeIIU : System.Data.DataSet { }
    public partial class DSTratamentosICSIFertilidade : System.Data.DataSet { }
    public partial class DsAgudizacoes : System.Data.DataSet { }
    public partial class DsIntervencoesTratamentosRealizados : System.Data.DataSet { }
    public partial class DsIntervencoesUtente : System.Data.DataSet { }
    public partial class DsIntravenousInfusion : System.Data.DataSet { }
    public partial class dsNotasOcorrencias : System.Data.DataSet { }
}
