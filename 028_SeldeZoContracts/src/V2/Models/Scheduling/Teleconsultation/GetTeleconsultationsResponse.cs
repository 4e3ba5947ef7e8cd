/*
 * Two list-valued success responses: one carries a patient's Teleconsultation list, the other a
 * list of TeleconsultationEventMotive entries. Each constructor hands its list and message to the
 * base as given, with no null or empty check here.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationsListByPatientResponse : SuccessResponse<List<Teleconsultation>>
    {
        public TeleconsultationsListByPatientResponse(List<Teleconsultation> model, string message)
            : base(model, message)
        {
        }
    }

    public class TeleconsultationsListScheduleMotivesResponse : SuccessResponse<List<TeleconsultationEventMotive>>
    {
        public TeleconsultationsListScheduleMotivesResponse(List<TeleconsultationEventMotive> model, string message)
            : base(model, message)
        {
        }
    }

}
