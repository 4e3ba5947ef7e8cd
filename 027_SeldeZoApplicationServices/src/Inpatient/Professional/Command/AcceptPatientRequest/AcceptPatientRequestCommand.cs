/*
 * Carries the request id and acting user id for accepting a patient request. Both are read-only
 * and set once in the constructor.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.AcceptPatientRequest
{
    public class AcceptPatientRequestCommand : IRequest<ServiceResponse>
    {
        public int RequestId { get; }
        public long UserId { get; }

        public AcceptPatientRequestCommand(int requestId, long userId)
        {
            this.RequestId = requestId;
            this.UserId = userId;
        }
    }
}
