/*
 * Error returned when the requested teleconsultation event is empty.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationEvent
{
    public enum GetTeleconsultationEventQueryErrorCode
    {
        empty_teleconsultation_event,
    }
}
