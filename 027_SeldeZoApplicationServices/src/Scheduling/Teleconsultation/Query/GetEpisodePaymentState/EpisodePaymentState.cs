/*
 * Result row for the episode payment state query; Dapper fills each property from the SQL column
 * alias of the same name.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetEpisodePaymentState
{
    public class EpisodePaymentState
    {
        public TeleconsultationPaymentState PaymentState { get; set; }
        public decimal EntityAmount { get; set; }
        public decimal PatientAmount { get; set; }
        public string ClinicalProcedureCode { get; set; }
    }
}
