/*
 * Carries three ids, for a request, a requester and a user, as a mediator command that is answered
 * with a ServiceResponse.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.AcceptPatientRequestTransfer
{
    public class AcceptPatientRequestTransferCommand : IRequest<ServiceResponse>
    {
        public AcceptPatientRequestTransferCommand(int requestId, int requesterId, long userId)
        {
            RequestId = requestId;
            RequesterId = requesterId;
            UserId = userId;
        }

        public int RequestId { get; set; }
        public int RequesterId { get; set; }
        /// <summary>
        /// UserId is a long, while the other two ids are int.
        /// </summary>
        public long UserId { get; set; }
    }
}
