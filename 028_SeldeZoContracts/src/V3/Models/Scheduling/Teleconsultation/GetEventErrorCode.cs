/*
 * Error codes for fetching a teleconsultation event: unknown_error (0) or event_not_found (1).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public enum GetEventErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Teleconsultation event not found")]
        event_not_found,
    }
}
