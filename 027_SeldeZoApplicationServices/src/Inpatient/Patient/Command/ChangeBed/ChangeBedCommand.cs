/*
 * Carries a bed change request through MediatR, answered with a ServiceResponse; BedId and
 * AppUserId stay settable, while UserId is fixed by the constructor.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Patient.Command.ChangeBed
{
    public class ChangeBedCommand : IRequest<ServiceResponse>
    {
        public int BedId { get; set; }
        public int AppUserId { get; set; }
        public long UserId { get; }

        public ChangeBedCommand(int bedId, int appUserId, long userId)
        {
            BedId = bedId;
            UserId = userId;
            AppUserId = appUserId;

        }
    }
}
