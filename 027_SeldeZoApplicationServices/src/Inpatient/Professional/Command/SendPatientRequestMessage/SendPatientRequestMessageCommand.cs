using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.SendPatientRequestMessage
{
    /// <summary>
    /// Command for the given user to answer a patient request with a message.
    /// </summary>
    public class SendPatientRequestMessageCommand : IRequest<ServiceResponse>
    {
        public int RequestId { get; }
        public string Message { get; }
        public long UserId { get; }

        public SendPatientRequestMessageCommand(int requestId, string message, long userId)
        {
            this.RequestId = requestId;
            this.Message = message;
            this.UserId = userId;
        }
    }
}
