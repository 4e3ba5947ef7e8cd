/*
 * Hemodialysis patient movement codes 1 to 18. Together with an organization id, they are passed
 * to IOrganizationDayCareMovementTypeRepository to get that organization's day care movement type.
 */
namespace SeldeZo.Domain.DayCareHospital.Hemodialysis.Enums
{
    public enum MovementType
    {
        /// <summary>
        /// Values 1 to 8 share the Admissao prefix and values 10 to 17 share the Saida prefix; 9
        /// and 18 stand apart from both groups.
        /// </summary>
        AdmissaoDeDoenteParaContinuarHD = 1,
        AdmissaoDeDoenteParaIniciarHD = 2,
        AdmissaoDeDoentePorFalenciaDeTransplanteRenal = 3,
        AdmissaoDeDoenteQueEstavaEmProgramaDeDialisePeritoneal = 4,
        AdmissaoDeDoenteQueEstavaEmRecuperaçaoFuncional_RF = 5,
        AdmissaoDeDoenteQueEstavaInternado = 6,
        AdmissaoDeDoenteQueRegressaDeFerias = 7,
        AdmissaoDeDoenteTemporario = 8,
        Obito = 9,
        SaidaDeDoenteTemporario = 10,
        SaidaParaDialisePeritoneal_DP = 11,
        SaidaParaTransplanteRenal_TR = 12,
        SaidaPorAbandono = 13,
        SaidaPorInternamento = 14,
        SaidaPorRecuperacaoDaFuncaoRenal_RF = 15,
        SaidaPorTransferenciaParaOutraUnidadeDeHD = 16,
        SaidaTemporariaFerias = 17,
        SuspensaoDeTratamento_DecisaoClinica = 18
    }
}
