/*
 * Success response whose model is a single bool, forwarded with the message to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationCanLeave : SuccessResponse<bool>
    {
        public TeleconsultationCanLeave(bool model, string message)
             : base(model, message)
        {
        }
    }
}
