/*
 * Success reply carrying a list of TeleconsultationEventMotive entries, forwarded with a message
 * to the base constructor.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationsListScheduleMotivesResponse : SuccessResponse<List<TeleconsultationEventMotive>>
    {
        public TeleconsultationsListScheduleMotivesResponse(List<TeleconsultationEventMotive> model, string message) : base(model, message) { }
    }
}
