/*
 * A MediatR request to cancel a teleconsultation through the SOAP path, answered by a
 * void-or-error response. All three properties are settable.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelSOAPTeleconsultation
{
    public class CancelSOAPTeleconsultationCommand : IRequest<ServiceResponseWithVoidOrError<CancelSOAPTeleconsultationCommandErrorCode>>
    {
        public CancelSOAPTeleconsultationCommand(int teleconsultationId, int cancelReasonId, long insertUser)
        {
            TeleconsultationId = teleconsultationId;
            CancelReasonId = cancelReasonId;
            InsertUser = insertUser;
        }
        public int TeleconsultationId { get; set; }
        /// <summary>
        /// The handler turns this number into a string and uses it as the reason code, not as a
        /// numeric id.
        /// </summary>
        public int CancelReasonId { get; set; }
        public long InsertUser { get; set; }
    }
}
