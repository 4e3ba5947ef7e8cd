/*
 * unknown_error is 0 and the type's default; inactive_agreement_system is 1.
 */
namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnerAgreementsByAppUser
{
    public enum GetScheduleOwnerAgreementsByAppUserQueryErrorCode
    {
        unknown_error,
        inactive_agreement_system
    }
}
