/*
 * One agreement row for the by-app-user lookup: a financial entity, its name and whether an
 * agreement exists.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnerAgreementsByAppUser
{
    public class VacancySearchScheduleOwnerAgreement
    {
        public int FinancialEntityId { get; set; }
        public string FinancialEntityName { get; set; }
        public bool HasAgreement { get; set; }
    }
}
