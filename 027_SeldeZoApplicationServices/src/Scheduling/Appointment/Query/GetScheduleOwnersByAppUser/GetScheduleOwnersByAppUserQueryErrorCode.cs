/*
 * Four codes numbered 0 to 3: unknown_error is the default at 0, and invalid_financial_entity is
 * 3.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnersByAppUser
{
    public enum GetScheduleOwnersByAppUserQueryErrorCode
    {
        unknown_error,
        invalid_organization,
        invalid_clinical_procedure,
        invalid_financial_entity
    }
}
