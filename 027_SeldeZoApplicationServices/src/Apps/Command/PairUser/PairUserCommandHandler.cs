/*
 * Handles PairUserCommand. It loads the app user to open a log scope tagged with its masked
 * identifier, then maps the command to the Common PairUser model and pairs through
 * IAppUsersService. Service errors are converted to PairUserCommandErrorCode and returned before
 * any commit. On success the unit of work is committed once and the service message is passed
 * back.
 */
using AutoMapper;
using SeldeZo.Application.Services.Apps.Common;
using SeldeZo.Domain.Apps.Repositories;
using API.UnitOfWork;
using MediatR;
using Microsoft.Extensions.Logging;
using Serilog.Context;
using System;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.CrossCutting.Helpers;
using Logging.Common;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Apps.Command.PairUser
{
    public class PairUserCommandHandler : IRequestHandler<PairUserCommand, ServiceResponseWithVoidOrError<PairUserCommandErrorCode>>
    {
        private readonly IAppUsersService appUsersService;
        private readonly IMapper mapper;
        private readonly IUnitOfWork unitOfWork;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly ILogger<PairUserCommandHandler> logger;

        public PairUserCommandHandler(IAppUsersService appUsersService,
            IMapper mapper,
            IUnitOfWork unitOfWork,
            IAppUsersRepository appUsersRepository,
            ILogger<PairUserCommandHandler> logger)
        {
            this.appUsersService = appUsersService;
            this.mapper = mapper;
            this.unitOfWork = unitOfWork;
            this.appUsersRepository = appUsersRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<PairUserCommandErrorCode>> Handle(PairUserCommand request, CancellationToken cancellationToken)
        {
            // A missing app user would throw at appUser.Identifier before pairing starts.
            var appUser = await appUsersRepository.GetByIdAsync(request.AppUserId);

            using (logger.BeginTraceScope(M1TraceConstants.AppUserIdentifier, appUser.Identifier.Mask()))
            {
                var result = await appUsersService.PairUserAsync(mapper.Map<Common.Models.PairUser>(request));
                if (result.HasError)
                {
                    return ServiceResponseWithVoidOrError<PairUserCommandErrorCode>.Error(result.Errors.ToServiceErrorDetails<Common.Models.PairUserErrorCode, PairUserCommandErrorCode>());
                }

                // The commit comes only after a successful pairing, so an error result leaves
                // nothing written by this handler.
                await unitOfWork.CommitAsync();

                // InsertUser is logged as the paired user id. PairUserObsolete maps the same value
                // to UserId.
                logger.LogInformation("Paired user {UserId} with app user {AppUserId}", request.InsertUser, request.AppUserId);

                return ServiceResponseWithVoidOrError<PairUserCommandErrorCode>.Success(result.Message);
            }
        }
    }
}
