/*
 * Error code used when the teleconsultation in a can-leave query is invalid.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.CanLeaveTeleconsultation
{
    public enum CanLeaveTeleconsultationQueryErrorCode
    {
        invalid_teleconsultation,
    }
}
