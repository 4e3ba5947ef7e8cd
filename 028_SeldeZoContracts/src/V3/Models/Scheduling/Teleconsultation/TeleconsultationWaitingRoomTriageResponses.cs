/*
 * Success replies for triage: creation wraps one TeleconsultationTriage, and listing by patient
 * wraps a list of them.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class CreateTeleconsultationTriageResponse : SuccessResponse<TeleconsultationTriage>
    {
        public CreateTeleconsultationTriageResponse(TeleconsultationTriage model, string message) : base(model, message) { }
    }

    /// <summary>
    /// Shares the TeleconsultationTriage model, so a change to triage fields affects both replies.
    /// </summary>
    public class TeleconsultationTriagesListByPatientResponse : SuccessResponse<List<TeleconsultationTriage>>
    {
        public TeleconsultationTriagesListByPatientResponse(List<TeleconsultationTriage> model, string message) : base(model, message) { }
    }
}
