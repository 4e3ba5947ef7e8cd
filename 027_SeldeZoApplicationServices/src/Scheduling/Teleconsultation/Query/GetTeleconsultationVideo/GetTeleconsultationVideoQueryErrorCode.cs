/*
 * Error returned when video is requested for an invalid teleconsultation.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationVideo
{
    public enum GetTeleconsultationVideoQueryErrorCode
    {
        invalid_teleconsultation
    }
}
