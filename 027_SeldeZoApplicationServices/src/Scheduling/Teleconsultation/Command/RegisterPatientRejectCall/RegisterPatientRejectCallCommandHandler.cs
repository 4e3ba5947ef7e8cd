/*
 * Records that a patient rejected a teleconsultation call. Handle first looks up the
 * teleconsultation and confirms it belongs to the requesting app user. It then looks up the device
 * and confirms the device is linked to that user, adding each failure to one shared list instead
 * of returning early. If any errors were collected they are all returned together. Otherwise the
 * teleconsultation must be IN_CONSULTATION, after which ITeleconsultationEventsService records the
 * rejection and the unit of work is committed, all inside logging scopes keyed by the requested
 * ids.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Logging.Common;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientRejectCall
{
    public class RegisterPatientRejectCallCommandHandler : IRequestHandler<RegisterPatientRejectCallCommand, ServiceResponseWithVoidOrError<RegisterPatientRejectCallCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        /// <summary>
        /// CommitAsync on this shared unit of work is the one place where the handler saves.
        /// </summary>
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly IDevicesRepository devicesRepository;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly ILogger<RegisterPatientRejectCallCommandHandler> logger;

        public RegisterPatientRejectCallCommandHandler(ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork, 
            ITeleconsultationEventsService teleconsultationEventsService,
            IDevicesRepository devicesRepository,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            ILogger<RegisterPatientRejectCallCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<RegisterPatientRejectCallCommandErrorCode>> Handle(RegisterPatientRejectCallCommand request, CancellationToken cancellationToken)
        {
            // Failures from the teleconsultation and device checks accumulate here, so the caller
            // sees every problem at once.
            var errors = new List<ServiceErrorDetail<RegisterPatientRejectCallCommandErrorCode>>();
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            // A null teleconsultation only adds an error; execution continues into the device
            // checks, and the later error return keeps the null from being dereferenced.
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't register patient rejected call because teleconsultation {TeleconsultationId} doens't exist", request.TeleconsultationId);
                errors.Add(new ServiceErrorDetail<RegisterPatientRejectCallCommandErrorCode>(RegisterPatientRejectCallCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }
            else if(teleconsultation.AppUserId != request.AppUserId)
            {
                logger.LogWarning("Couldn't register patient rejected call because app user {AppUserId} doesn't match teleconsultation app user {TeleconsultationAppUserId}", 
                    request.AppUserId, 
                    teleconsultation.AppUserId);
                errors.Add(new ServiceErrorDetail<RegisterPatientRejectCallCommandErrorCode>(RegisterPatientRejectCallCommandErrorCode.invalid_teleconsultation, 
                    request.TeleconsultationId.ToString()));
            }

            // The requested ids are used because the loaded entities may still be null. Both
            // scopes close on every exit from the block, including the two early returns.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, request.TeleconsultationId))
            using (logger.BeginTraceScope(M1TraceConstants.DeviceId, request.DeviceId))
            {
                // The device is looked up regardless of whether the teleconsultation checks
                // failed.
                var device = await devicesRepository.GetByIdAsync(request.DeviceId);
                if (device == null)
                {
                    logger.LogWarning("Couldn't register patient rejected call because device {DeviceId} doesn't exist", request.DeviceId);
                    errors.Add(new ServiceErrorDetail<RegisterPatientRejectCallCommandErrorCode>(RegisterPatientRejectCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }
                else if (await appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(request.DeviceId, request.AppUserId) == null)
                {
                    logger.LogWarning("Couldn't register patient rejected call because app user {AppUserId} is not paired with device {DeviceId}", 
                        request.AppUserId,
                        device.Id);
                    errors.Add(new ServiceErrorDetail<RegisterPatientRejectCallCommandErrorCode>(
                        RegisterPatientRejectCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }

                // Example: teleconsultation 7 exists but belongs to another user, and device 3
                // does not exist, so two details come back: invalid_teleconsultation "7" and
                // invalid_device "3".
                if (errors.Any())
                {
                    return ServiceResponseWithVoidOrError<RegisterPatientRejectCallCommandErrorCode>.Error(errors.ToArray());
                }

                // Reached only with no errors, so both entities are non-null here. A wrong state
                // produces a single detail-less error, and only once every earlier check has
                // passed.
                if (teleconsultation.State != Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationState.IN_CONSULTATION)
                {
                    logger.LogWarning("Couldn't register patient rejected call because teleconsultation state is {TeleconsultationState}", teleconsultation.State);
                    return ServiceResponseWithVoidOrError<RegisterPatientRejectCallCommandErrorCode>.Error(
                        new ServiceErrorDetail<RegisterPatientRejectCallCommandErrorCode>(RegisterPatientRejectCallCommandErrorCode.invalid_teleconsultation_state));
                }

                // The rejection is recorded before CommitAsync, so whatever the service stages
                // through the unit of work is saved by that commit. Exceptions from either call
                // are not caught here.
                teleconsultationEventsService.RegisterPatientRejectCallTransaction(teleconsultation, device.Id);
                await unitOfWork.CommitAsync();

                logger.LogInformation("Registered patient rejected call for teleconsultation {TeleconsultationId} and device {DeviceId}", teleconsultation.Id, device.Id);
            }

            // Reached only after the commit and the success log, once both scopes are disposed.
            return ServiceResponseWithVoidOrError<RegisterPatientRejectCallCommandErrorCode>.Success();
        }
    }
}
