/*
 * Handles the image input entry request by passing the group id to the notifier service and then
 * reporting success. No validation is done here, and the handler never returns an error of its
 * own; if the notifier call throws, the exception leaves the handler unhandled. The logger is
 * injected but not used in the code shown.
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

namespace SeldeZo.Application.Services.Handy.Command.Activities.ImageInputActivityEnter;
public class ImageInputActivityEnterCommandHandler 
: IRequestHandler<ImageInputActivityEnterCommand, ServiceResponseWithVoidOrError<ImageInputActivityEnterCommandError>>{
    private readonly ILogger<ImageInputActivityEnterCommandHandler> logger;
    private readonly IHandyNotifierService handyNotifierService;

    public ImageInputActivityEnterCommandHandler(
        ILogger<ImageInputActivityEnterCommandHandler> logger,
        IHandyNotifierService handyNotifierService){
            this.logger = logger;
            this.handyNotifierService = handyNotifierService;
        }

    public async Task<ServiceResponseWithVoidOrError<ImageInputActivityEnterCommandError>> Handle(ImageInputActivityEnterCommand request, CancellationToken cancellationToken){
        await this.handyNotifierService.ImageInputActivityEnterAsync(request.GroupId);
        return ServiceResponseWithVoidOrError<ImageInputActivityEnterCommandError>.Success();
        
    }
}
