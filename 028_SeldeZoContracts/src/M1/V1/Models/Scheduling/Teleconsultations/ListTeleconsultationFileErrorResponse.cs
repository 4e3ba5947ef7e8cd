/*
 * Error response typed by ListTeleconsultationFilesErrorCode; the message and zero or more details
 * pass unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class ListTeleconsultationFileErrorResponse : ErrorResponse<ListTeleconsultationFilesErrorCode>
    {
        public ListTeleconsultationFileErrorResponse(string message, params ErrorDetail<ListTeleconsultationFilesErrorCode>[] details)
            : base(message, details)
        { }
    }
}
