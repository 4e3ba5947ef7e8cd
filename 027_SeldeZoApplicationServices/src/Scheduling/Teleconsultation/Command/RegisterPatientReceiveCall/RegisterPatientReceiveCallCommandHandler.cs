/*
 * Records that a patient received a teleconsultation call, but only after the request passes
 * ownership, device and state checks. Handle loads the teleconsultation and the device by id and
 * gathers every lookup or pairing failure into one list, so a single request can come back with
 * both a teleconsultation error and a device error. Only when that list is empty does it require
 * the IN_CONSULTATION state. It then asks ITeleconsultationEventsService to record the event and
 * commits the unit of work. The device checks, the state check and the commit run inside logging
 * scopes tagged with the requested teleconsultation and device ids.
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

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientReceiveCall
{
    public class RegisterPatientReceiveCallCommandHandler : IRequestHandler<RegisterPatientReceiveCallCommand, ServiceResponseWithVoidOrError<RegisterPatientReceiveCallCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        /// <summary>
        /// CommitAsync on this unit of work is the handler's only explicit save step.
        /// </summary>
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly IDevicesRepository devicesRepository;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly ILogger<RegisterPatientReceiveCallCommandHandler> logger;

        public RegisterPatientReceiveCallCommandHandler(ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork, 
            ITeleconsultationEventsService teleconsultationEventsService,
            IDevicesRepository devicesRepository,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            ILogger<RegisterPatientReceiveCallCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<RegisterPatientReceiveCallCommandErrorCode>> Handle(RegisterPatientReceiveCallCommand request, CancellationToken cancellationToken)
        {
            // Collects failures from both groups of checks, so they are reported together instead
            // of stopping at the first one.
            var errors = new List<ServiceErrorDetail<RegisterPatientReceiveCallCommandErrorCode>>();
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            // A missing teleconsultation does not return here: the device checks below still run.
            // The entity is only dereferenced after the error return, and that return covers this
            // null case.
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't register patient received call because teleconsultation {TeleconsultationId} doens't exist", request.TeleconsultationId);
                errors.Add(new ServiceErrorDetail<RegisterPatientReceiveCallCommandErrorCode>(RegisterPatientReceiveCallCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }
            else if(teleconsultation.AppUserId != request.AppUserId)
            {
                logger.LogWarning("Couldn't register patient received call because app user {AppUserId} doesn't match teleconsultation app user {TeleconsultationAppUserId}", 
                    request.AppUserId, 
                    teleconsultation.AppUserId);
                errors.Add(new ServiceErrorDetail<RegisterPatientReceiveCallCommandErrorCode>(RegisterPatientReceiveCallCommandErrorCode.invalid_teleconsultation, 
                    request.TeleconsultationId.ToString()));
            }

            // The scopes use the request ids rather than the loaded entities, because either
            // entity may be null at this point. Both scopes are disposed when the block exits,
            // including on the early returns.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, request.TeleconsultationId))
            using (logger.BeginTraceScope(M1TraceConstants.DeviceId, request.DeviceId))
            {
                // The device lookup runs even when the teleconsultation checks have already
                // failed.
                var device = await devicesRepository.GetByIdAsync(request.DeviceId);
                if (device == null)
                {
                    logger.LogWarning("Couldn't register patient received call because device {DeviceId} doesn't exist", request.DeviceId);
                    errors.Add(new ServiceErrorDetail<RegisterPatientReceiveCallCommandErrorCode>(RegisterPatientReceiveCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }
                else if (await appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(request.DeviceId, request.AppUserId) == null)
                {
                    logger.LogWarning("Couldn't register patient received call because app user {AppUserId} is not paired with device {DeviceId}", 
                        request.AppUserId,
                        device.Id);
                    errors.Add(new ServiceErrorDetail<RegisterPatientReceiveCallCommandErrorCode>(
                        RegisterPatientReceiveCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }

                // Example: teleconsultation 5 does not exist and device 9 is not linked to the
                // user, so the response holds two details: invalid_teleconsultation with "5" and
                // invalid_device with "9".
                if (errors.Any())
                {
                    return ServiceResponseWithVoidOrError<RegisterPatientReceiveCallCommandErrorCode>.Error(errors.ToArray());
                }

                // This point is reached only with an empty error list, so the teleconsultation and
                // the device are both non-null. The state error carries no detail and is reported
                // only after every other check has passed.
                if (teleconsultation.State != Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationState.IN_CONSULTATION)
                {
                    logger.LogWarning("Couldn't register patient received call because teleconsultation state is {TeleconsultationState}", teleconsultation.State);
                    return ServiceResponseWithVoidOrError<RegisterPatientReceiveCallCommandErrorCode>.Error(
                        new ServiceErrorDetail<RegisterPatientReceiveCallCommandErrorCode>(RegisterPatientReceiveCallCommandErrorCode.invalid_teleconsultation_state));
                }

                // This call comes before CommitAsync, so anything the service records through the
                // shared unit of work falls into that commit. An exception from either call leaves
                // Handle as an exception, not as an error response.
                teleconsultationEventsService.RegisterPatientReceiveCallTransaction(teleconsultation, device.Id);
                await unitOfWork.CommitAsync();

                logger.LogInformation("Registered patient received call for teleconsultation {TeleconsultationId} and device {DeviceId}", teleconsultation.Id, device.Id);
            }

            // Success is returned after both logging scopes have been disposed.
            return ServiceResponseWithVoidOrError<RegisterPatientReceiveCallCommandErrorCode>.Success();
        }
    }
}
