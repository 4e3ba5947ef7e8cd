/*
 * Pairs the success reply carrying a created Teleconsultation with an error reply keyed by
 * ScheduleTeleconsultationErrorCode; both constructors only forward their arguments to the bases.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class CreateTeleconsultationResponse : SuccessResponse<Teleconsultation>
    {
        public CreateTeleconsultationResponse(Teleconsultation model, string message)
            : base(model, message)
        {
        }
    }

    public class ScheduleTeleconsultationErrorResponse : ErrorResponse<ScheduleTeleconsultationErrorCode>
    {
        /// <summary>
        /// When called with just a message, details arrives as an empty array.
        /// </summary>
        public ScheduleTeleconsultationErrorResponse(string message, params ErrorDetail<ScheduleTeleconsultationErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
