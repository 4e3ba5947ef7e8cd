/*
 * Carries the request id and acting user id for completing a patient request; unlike the accept
 * command, both properties have public setters.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.CompletePatientRequest
{
    public class CompletePatientRequestCommand : IRequest<ServiceResponse>
    {
        public int RequestId { get; set; }
        public long UserId { get; set; }

        public CompletePatientRequestCommand(int requestId, long userId)
        {
            this.RequestId = requestId;
            this.UserId = userId;
        }
    }
}
