/*
 * Error response typed by AddTeleconsultationParticipantErrorCode; the constructor forwards the
 * message and zero or more details unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class AddTeleconsultationParticipantErrorResponse : ErrorResponse<AddTeleconsultationParticipantErrorCode>
    {
        public AddTeleconsultationParticipantErrorResponse(string message, params ErrorDetail<AddTeleconsultationParticipantErrorCode>[] details)
            : base(message, details)
        { }
    }
}
