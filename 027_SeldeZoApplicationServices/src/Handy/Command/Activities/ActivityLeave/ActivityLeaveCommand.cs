/*
 * Request to leave the activity of the group with the given id; its response is either a void
 * success or an ActivityLeaveCommandError.
 */
using System;
using API.Services.Responses;
using MediatR;
namespace SeldeZo.Application.Services.Handy.Command.Activities.ActivityLeave
{
    public class ActivityLeaveCommand : IRequest<ServiceResponseWithVoidOrError<ActivityLeaveCommandError>>
    {
        public ActivityLeaveCommand(Guid groupId)
        {
            GroupId = groupId;
        }

        public Guid GroupId { get; set; }
    }
}
