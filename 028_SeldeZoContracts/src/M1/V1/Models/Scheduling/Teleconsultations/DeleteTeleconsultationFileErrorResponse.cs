/*
 * Error response typed by DeleteTeleconsultationFileErrorCode; the message and zero or more
 * details pass unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class DeleteTeleconsultationFileErrorResponse : ErrorResponse<DeleteTeleconsultationFileErrorCode>
    {
        public DeleteTeleconsultationFileErrorResponse(string message, params ErrorDetail<DeleteTeleconsultationFileErrorCode>[] details)
            : base(message, details)
        { }
    }
}
