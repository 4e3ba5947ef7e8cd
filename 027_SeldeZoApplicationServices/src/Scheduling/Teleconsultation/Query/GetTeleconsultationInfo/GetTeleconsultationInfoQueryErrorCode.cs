/*
 * Error returned when info is requested for an invalid teleconsultation.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationInfo
{
    public enum GetTeleconsultationInfoQueryErrorCode
    {
        invalid_teleconsultation
    }
}
