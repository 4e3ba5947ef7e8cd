/*
 * Success response carrying a list of TeleconsultationTriage entries; the list and message go to
 * the base unchanged, with no null check here.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationTriagesListByPatientResponse : SuccessResponse<List<TeleconsultationTriage>>
    {
        public TeleconsultationTriagesListByPatientResponse(List<TeleconsultationTriage> model, string message)
            : base(model, message)
        {
        }
    }
}
