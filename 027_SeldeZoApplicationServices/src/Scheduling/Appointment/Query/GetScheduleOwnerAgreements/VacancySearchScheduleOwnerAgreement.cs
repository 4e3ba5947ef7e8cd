/*
 * One row of the agreement lookup: a financial entity and whether the schedule owner has an
 * agreement with it.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnerAgreements
{
    public class VacancySearchScheduleOwnerAgreement
    {
        public int FinancialEntityId { get; set; }
        public string FinancialEntityName { get; set; }
        public bool HasAgreement { get; set; }
    }
}
