/*
 * Handles a text-input activity being entered for a group. It forwards the request's GroupId to
 * the Handy notifier service and, once that awaited call finishes, returns success with no error.
 * An exception from the notifier is not caught, so it propagates to the caller instead of becoming
 * an error response.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Shared.Infrastructure;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Handy.Command.Activities.TextInputActivityEnter
{
    public class TextInputActivityEnterCommandHandler : IRequestHandler<TextInputActivityEnterCommand, ServiceResponseWithVoidOrError<TextInputActivityEnterCommandError>>
    {
        private readonly Microsoft.Extensions.Logging.ILogger<TextInputActivityEnterCommandHandler> logger;
        private readonly IHandyNotifierService handyNotifierService;

        public TextInputActivityEnterCommandHandler(Microsoft.Extensions.Logging.ILogger<TextInputActivityEnterCommandHandler> logger, IHandyNotifierService handyNotifierService)
        {
            this.logger = logger;
            this.handyNotifierService = handyNotifierService;
        }

        public async Task<ServiceResponseWithVoidOrError<TextInputActivityEnterCommandError>> Handle(TextInputActivityEnterCommand request, CancellationToken cancellationToken)
        {
            await handyNotifierService.TextInputActivityEnterAsync(request.GroupId);
            return ServiceResponseWithVoidOrError<TextInputActivityEnterCommandError>.Success();
        }
    }
}
