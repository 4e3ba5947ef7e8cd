/*
 * Movement type values numbered from 1: the first member is set to 1 and the rest follow up to 18
 * for the last. No member is 0, so default(MovementType) names no member.
 */
namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public enum MovementType
    {
        AdmissaoDeDoenteParaContinuarHD = 1,        // hemodialysis

        AdmissaoDeDoenteParaIniciarHD,

        AdmissaoDeDoentePorFalenciaDeTransplanteRenal,

        AdmissaoDeDoenteQueEstavaEmProgramaDeDialisePeritoneal,

        AdmissaoDeDoenteQueEstavaEmRecuperaçaoFuncional_RF,

        AdmissaoDeDoenteQueEstavaInternado,

        AdmissaoDeDoenteQueRegressaDeFerias,

        AdmissaoDeDoenteTemporario,

        /// <summary>
        /// Members starting with Admissao hold 1 to 8 and Obito is 9; those from 10 to 18 start
        /// with Saida or Suspensao.
        /// </summary>
        Obito,

        SaidaDeDoenteTemporario,

        SaidaParaDialisePeritoneal_DP,

        SaidaParaTransplanteRenal_TR,

        SaidaPorAbandono,

        SaidaPorInternamento,

        SaidaPorRecuperacaoDaFuncaoRenal_RF,

        SaidaPorTransferenciaParaOutraUnidadeDeHD,

        SaidaTemporariaFerias,

        SuspensaoDeTratamento_DecisaoClinica        // Suspended by clinical decision
    }
}
