/*
 * Handles the activity leave request by telling the notifier that the group has left its current
 * activity, then reporting success. The request and error types come from the ActivityLeave
 * namespace and are written with qualified names because this class lives in a different
 * namespace. The handler has no error path of its own.
 */
using API.Services.Responses;
using Dapper;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Common;
using System.Threading;
using SeldeZo.CrossCutting.Settings;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Handy.Command.Activities.TextInputActivityEnter;
public class ActivityLeaveCommandHandler 
: IRequestHandler<Command.Activities.ActivityLeave.ActivityLeaveCommand, ServiceResponseWithVoidOrError<Command.Activities.ActivityLeave.ActivityLeaveCommandError>>{
    private readonly ILogger<ActivityLeaveCommandHandler> logger;
    private readonly IHandyNotifierService handyNotifierService;

    public ActivityLeaveCommandHandler(
        ILogger<ActivityLeaveCommandHandler> logger,
        IHandyNotifierService handyNotifierService){
            this.logger = logger;
            this.handyNotifierService = handyNotifierService;
        }

    public async Task<ServiceResponseWithVoidOrError<Command.Activities.ActivityLeave.ActivityLeaveCommandError>> Handle(Command.Activities.ActivityLeave.ActivityLeaveCommand request, CancellationToken cancellationToken){
        await this.handyNotifierService.ActivityLeaveAsync(request.GroupId);
        return ServiceResponseWithVoidOrError<Command.Activities.ActivityLeave.ActivityLeaveCommandError>.Success();
    }
}
