/*
 * Errors: the teleconsultation is invalid, or no registered event was found for it.
 */
namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetLastRegisteredEvent
{
    public enum GetLastRegisteredEventQueryErrorCode
    {
        invalid_teleconsultation,
        event_not_found,
    }
}
