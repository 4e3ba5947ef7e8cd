/*
 * Lists the reasons that reading teleconsultation events can fail. empty_teleconsultation_event,
 * value 1, reports that no event was found.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum GetTeleconsultationEventErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Could not find any teleconsultation event")]
        empty_teleconsultation_event,
    }
}
