using MediatR;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Application.Services.Inpatient.Patient.Command.SetUrgentRequest
{
    /// <summary>
    /// Command to set a pending patient request as urgent
    /// </summary>
    public class SetUrgentRequestCommand : IRequest<API.Services.Responses.ServiceResponseWithVoidOrError<SetUrgentRequestCommandErrorCode>>
    {
        /// <summary>
        /// Application user issuing the command; it is the only data the command carries.
        /// </summary>
        public int AppUserId { get; set; }

        /// <summary>
        /// Sets the issuing application user; the command holds nothing else.
        /// </summary>
        public SetUrgentRequestCommand(int appUserId)
        {
            AppUserId = appUserId;
        }
    }
}
