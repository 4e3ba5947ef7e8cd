/*
 * Success reply whose model is a bare bool answer, paired with a message for the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationCanLeave : SuccessResponse<bool>
    {
        public TeleconsultationCanLeave(bool model, string message) : base(model, message) { }
    }
}
