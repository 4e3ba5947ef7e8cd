/*
 * Error response typed by TransferAppointmentTeleconsultationErrorCode; the constructor forwards
 * the message and zero or more details unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class TransferAppointmentTeleconsultationErrorResponse : ErrorResponse<TransferAppointmentTeleconsultationErrorCode>
    {
        public TransferAppointmentTeleconsultationErrorResponse(string message, params ErrorDetail<TransferAppointmentTeleconsultationErrorCode>[] details)
            : base(message, details)
        { }
    }
}
