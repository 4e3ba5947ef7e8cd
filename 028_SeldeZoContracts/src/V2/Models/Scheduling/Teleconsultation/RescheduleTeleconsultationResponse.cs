/*
 * Success response returning the Teleconsultation after rescheduling; model and message pass
 * straight to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class RescheduleTeleconsultationResponse : SuccessResponse<Teleconsultation>
    {
        public RescheduleTeleconsultationResponse(Teleconsultation model, string message)
            : base(model, message)
        {
        }
    }

}
