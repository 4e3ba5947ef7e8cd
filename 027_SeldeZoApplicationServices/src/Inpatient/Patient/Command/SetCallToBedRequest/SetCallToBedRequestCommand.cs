/*
 * Asks, through MediatR, for a call-to-bed request for the patient tied to the given app user,
 * with errors typed by SetCallToBedRequestCommandErrorCode.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Patient.Command.SetCallToBedRequest
{
    public class SetCallToBedRequestCommand : IRequest<ServiceResponseWithVoidOrError<SetCallToBedRequestCommandErrorCode>>
    {
        public int AppUserId { get; set; }
        public SetCallToBedRequestCommand(int appUserId)
        {
            AppUserId = appUserId;
        }
    }
}
