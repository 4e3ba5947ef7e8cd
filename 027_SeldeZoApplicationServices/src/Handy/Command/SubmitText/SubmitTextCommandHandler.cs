/*
 * Handles a text submission by passing the text and group id to the notifier unchanged and then
 * reporting success. The text is not checked, so a null or empty value reaches the notifier as it
 * is.
 */
using API.Services.Responses;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Shared.Infrastructure;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Handy.Command.SubmitText;
public class SubmitTextCommandHandler : IRequestHandler<SubmitTextCommand, ServiceResponseWithVoidOrError<SubmitTextCommandError>>{
    private readonly ILogger<SubmitTextCommandHandler> logger;
    private readonly IHandyNotifierService handyNotifierService;
    
    public SubmitTextCommandHandler(
        ILogger<SubmitTextCommandHandler> logger,
        IHandyNotifierService handyNotifierService){
            this.logger = logger;
            this.handyNotifierService = handyNotifierService;
        }

    public async Task<ServiceResponseWithVoidOrError<SubmitTextCommandError>> Handle(SubmitTextCommand request, CancellationToken cancellationToken){
        await this.handyNotifierService.NotifyTextSubmittedAsync(request.Text, request.GroupId);
        return ServiceResponseWithVoidOrError<SubmitTextCommandError>.Success();
    }
}
