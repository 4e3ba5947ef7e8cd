/*
 * Asks, through MediatR, for the patient request with this id to be moved to its next staff step,
 * or cancelled when none remains.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Patient.Command.ScaleRequest
{
    public class ScaleRequestCommand : IRequest<ServiceResponse>
    {
        public ScaleRequestCommand(int requestId)
        {
            RequestId = requestId;
        }

        public int RequestId { get; }
    }
}
