/*
 * Four codes numbered 0 to 3; unknown_error is 0 and the default, and invalid_financial_entity is
 * 3.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwners
{
    public enum GetScheduleOwnersQueryErrorCode
    {
        unknown_error,
        invalid_organization,
        invalid_clinical_procedure,
        invalid_financial_entity
    }
}
