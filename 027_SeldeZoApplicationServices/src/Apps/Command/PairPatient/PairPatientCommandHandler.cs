/*
 * Handles PairPatientCommand by loading the app user, pairing the patient through IAppUsersService
 * and, on success, linking appointments to that patient. Every step runs inside a log scope tagged
 * with the app user's masked identifier. The unit of work is committed twice, once after pairing
 * and once after the appointment association, so a failure in the second step leaves the pairing
 * already saved. Pairing errors are converted to PairPatientCommandErrorCode and returned before
 * any commit.
 */
using AutoMapper;
using SeldeZo.Application.Services.Apps.Common;
using SeldeZo.Domain.Apps.Repositories;
using API.UnitOfWork;
using MediatR;
using Microsoft.Extensions.Logging;
using Serilog.Context;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.CrossCutting.Helpers;
using Logging.Common;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Apps.Command.PairPatient
{
    public class PairPatientCommandHandler : IRequestHandler<PairPatientCommand, ServiceResponseWithVoidOrError<PairPatientCommandErrorCode>>
    {
        private readonly IAppUsersService appUsersService;
        private readonly IMapper mapper;
        private readonly IUnitOfWork unitOfWork;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IDevicesRepository devicesRepository;
        private readonly ILogger<PairPatientCommandHandler> logger;

        public PairPatientCommandHandler(IAppUsersService appUsersService,
            IMapper mapper,
            IUnitOfWork unitOfWork,
            IAppUsersRepository appUsersRepository,
            ILogger<PairPatientCommandHandler> logger,
            IDevicesRepository devicesRepository)
        {
            this.appUsersService = appUsersService;
            this.mapper = mapper;
            this.unitOfWork = unitOfWork;
            this.appUsersRepository = appUsersRepository;
            this.logger = logger;
            this.devicesRepository = devicesRepository;
        }

        public async Task<ServiceResponseWithVoidOrError<PairPatientCommandErrorCode>> Handle(PairPatientCommand request, CancellationToken cancellationToken)
        {
            // The app user is loaded first because both the log scope and the appointment
            // association need it. A null result would throw at appUser.Identifier before any
            // pairing starts.
            var appUser = await appUsersRepository.GetByIdAsync(request.AppUserId);


            using (logger.BeginTraceScope(M1TraceConstants.AppUserIdentifier, appUser.Identifier.Mask()))
            {
                // The command is mapped onto the Common PairPatient model, which has the same four
                // property names.
                var result = await appUsersService.PairPatientWithTransactionAsync(mapper.Map<Common.Models.PairPatient>(request));
                if (result.HasError)
                {
                    // Error codes are translated from PairPatientErrorCode to the command-level
                    // enum, and nothing is committed on this path.
                    return ServiceResponseWithVoidOrError<PairPatientCommandErrorCode>.Error(result.Errors.ToServiceErrorDetails<Common.Models.PairPatientErrorCode, PairPatientCommandErrorCode>());
                }
                await unitOfWork.CommitAsync();

                logger.LogInformation("Paired patient {PatientId} with app user {AppUserId}", request.PatientId, request.AppUserId);

               
                Domain.Apps.Models.Device device = null;
                // DeviceId is optional. When it is absent, a null device goes to the association
                // call.
                if(request.DeviceId != null)
                {
                    device = await devicesRepository.GetByIdAsync(request.DeviceId.Value);

                }
                await appUsersService.AssociateAppointmentsCreatedInM1ToPatientWithTransactionAsync(appUser, device, request.PatientId, request.InsertUser);
                // This second commit saves only the appointment association, because the pairing
                // was already committed above.
                await unitOfWork.CommitAsync();


                return ServiceResponseWithVoidOrError<PairPatientCommandErrorCode>.Success(result.Message);
            }
        }
    }
}
