/*
 * Handles RegisterCommand. It loads the app user, opens a log scope tagged with its masked
 * identifier, and registers a device through IAppUsersService. Both the mapped Register model and
 * the loaded app user go to the service. On success only the new device id is returned, wrapped in
 * the command-level Device. Service errors are converted to RegisterCommandErrorCode. Unlike the
 * pairing handlers, this handler commits no unit of work.
 */
using AutoMapper;
using SeldeZo.Application.Services.Apps.Common;
using SeldeZo.Domain.Apps.Repositories;
using MediatR;
using Microsoft.Extensions.Logging;
using Serilog.Context;
using System;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.CrossCutting.Helpers;
using Logging.Common;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Apps.Command.Register
{
    public class RegisterCommandHandler : IRequestHandler<RegisterCommand, ServiceResponseWithSuccessOrError<Device, RegisterCommandErrorCode>>
    {
        private readonly IAppUsersService appUsersService;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IMapper mapper;
        private readonly ILogger<RegisterCommandHandler> logger;

        public RegisterCommandHandler(
            IAppUsersService appUsersService,
            IAppUsersRepository appUsersRepository,
            IMapper mapper,
            ILogger<RegisterCommandHandler> logger)
        {
            this.appUsersService = appUsersService;
            this.appUsersRepository = appUsersRepository;
            this.mapper = mapper;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithSuccessOrError<Device, RegisterCommandErrorCode>> Handle(RegisterCommand request, CancellationToken cancellationToken)
        {
            // The app user is loaded first because the log scope and RegisterAsync both use it. A
            // null result would throw at Identifier.
            var appUser = await appUsersRepository.GetByIdAsync(request.AppUserId);

            using (logger.BeginTraceScope(M1TraceConstants.AppUserIdentifier, appUser.Identifier.Mask()))
            {
                var result = await appUsersService.RegisterAsync(mapper.Map<Application.Services.Apps.Common.Models.Register>(request), appUser);
                if (result.HasError)
                {
                    // On this path nothing is logged and no Device is built.
                    return ServiceResponseWithSuccessOrError<Device, RegisterCommandErrorCode>.Error(result.Errors.ToServiceErrorDetails<Common.Models.RegisterErrorCode, RegisterCommandErrorCode>());
                }

                logger.LogInformation("Registered app user {AppUserId} with device {DeviceId}", request.AppUserId, result.Model.DeviceId);

                // Only DeviceId from the service's RegisterResponse reaches the caller.
                var model = new Device() { Id = result.Model.DeviceId };
                return ServiceResponseWithSuccessOrError<Device, RegisterCommandErrorCode>.Success(model, result.Message);
            }
        }
    }
}
