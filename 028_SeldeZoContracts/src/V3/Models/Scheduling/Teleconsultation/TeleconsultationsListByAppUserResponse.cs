/*
 * Success reply listing teleconsultations for an app user, forwarding the Teleconsultation list
 * and the message to the base.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationsListByAppUserResponse : SuccessResponse<List<Teleconsultation>>
    {
        public TeleconsultationsListByAppUserResponse(List<Teleconsultation> model, string message) : base(model, message) { }
    }
}
