/*
 * Success reply listing teleconsultations for a patient; its model shape is the same as the
 * app-user listing reply.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationsListByPatientResponse : SuccessResponse<List<Teleconsultation>>
    {
        public TeleconsultationsListByPatientResponse(List<Teleconsultation> model, string message) : base(model, message) { }
    }
}
