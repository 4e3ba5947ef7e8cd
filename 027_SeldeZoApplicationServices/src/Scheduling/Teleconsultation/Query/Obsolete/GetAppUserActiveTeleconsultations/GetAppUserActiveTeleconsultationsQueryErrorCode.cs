/*
 * Error returned when the app user is not authorized to list active teleconsultations.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetAppUserActiveTeleconsultations
{
    public enum GetAppUserActiveTeleconsultationsQueryErrorCode
    {
        unauthorized_app_user,
    }
}
