/*
 * Records that a teleconsultation call is ringing on the patient's device. Handle checks that the
 * teleconsultation exists and belongs to the requesting app user, then checks that the device
 * exists and is paired with that user. It collects these failures in one list rather than stopping
 * at the first. An empty list leads on to the IN_CONSULTATION state check. The ringing event is
 * then recorded through ITeleconsultationEventsService and the unit of work is committed, with
 * logging scoped by the requested teleconsultation and device ids.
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

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientRingingCall
{
    public class RegisterPatientRingingCallCommandHandler : IRequestHandler<RegisterPatientRingingCallCommand, ServiceResponseWithVoidOrError<RegisterPatientRingingCallCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        /// <summary>
        /// The handler saves only by calling CommitAsync on this unit of work.
        /// </summary>
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly IDevicesRepository devicesRepository;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly ILogger<RegisterPatientRingingCallCommandHandler> logger;

        public RegisterPatientRingingCallCommandHandler(ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork, 
            ITeleconsultationEventsService teleconsultationEventsService,
            IDevicesRepository devicesRepository,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            ILogger<RegisterPatientRingingCallCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<RegisterPatientRingingCallCommandErrorCode>> Handle(RegisterPatientRingingCallCommand request, CancellationToken cancellationToken)
        {
            // This one list gathers the results of both groups of checks, so several errors can be
            // returned together.
            var errors = new List<ServiceErrorDetail<RegisterPatientRingingCallCommandErrorCode>>();
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            // There is no early return on a missing teleconsultation; the device checks still run,
            // and the error return below guarantees the entity is non-null before State is read.
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't register call ringing because teleconsultation {TeleconsultationId} doens't exist", request.TeleconsultationId);
                errors.Add(new ServiceErrorDetail<RegisterPatientRingingCallCommandErrorCode>(RegisterPatientRingingCallCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }
            else if(teleconsultation.AppUserId != request.AppUserId)
            {
                logger.LogWarning("Couldn't register call ringing because app user {AppUserId} doesn't match teleconsultation app user {TeleconsultationAppUserId}", 
                    request.AppUserId, 
                    teleconsultation.AppUserId);
                errors.Add(new ServiceErrorDetail<RegisterPatientRingingCallCommandErrorCode>(RegisterPatientRingingCallCommandErrorCode.invalid_teleconsultation, 
                    request.TeleconsultationId.ToString()));
            }

            // The scopes take the request ids because the entities may be null. The using blocks
            // dispose them on both early returns and on normal exit.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, request.TeleconsultationId))
            using (logger.BeginTraceScope(M1TraceConstants.DeviceId, request.DeviceId))
            {
                // The device is fetched even when a teleconsultation error is already recorded.
                var device = await devicesRepository.GetByIdAsync(request.DeviceId);
                if (device == null)
                {
                    logger.LogWarning("Couldn't register call ringing because device {DeviceId} doesn't exist", request.DeviceId);
                    errors.Add(new ServiceErrorDetail<RegisterPatientRingingCallCommandErrorCode>(RegisterPatientRingingCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }
                else if (await appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(request.DeviceId, request.AppUserId) == null)
                {
                    logger.LogWarning("Couldn't register call ringing because app user {AppUserId} is not paired with device {DeviceId}", 
                        request.AppUserId,
                        device.Id);
                    errors.Add(new ServiceErrorDetail<RegisterPatientRingingCallCommandErrorCode>(
                        RegisterPatientRingingCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }

                // Example: teleconsultation 12 is missing and device 4 is missing too, so two
                // details are returned: invalid_teleconsultation "12" and invalid_device "4".
                if (errors.Any())
                {
                    return ServiceResponseWithVoidOrError<RegisterPatientRingingCallCommandErrorCode>.Error(errors.ToArray());
                }

                // Reached only with no errors, so both entities exist. The state error has no
                // detail and appears only after all the other checks have passed.
                if (teleconsultation.State != Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationState.IN_CONSULTATION)
                {
                    logger.LogWarning("Couldn't register call ringing because teleconsultation state is {TeleconsultationState}", teleconsultation.State);
                    return ServiceResponseWithVoidOrError<RegisterPatientRingingCallCommandErrorCode>.Error(
                        new ServiceErrorDetail<RegisterPatientRingingCallCommandErrorCode>(RegisterPatientRingingCallCommandErrorCode.invalid_teleconsultation_state));
                }

                // The ringing event is recorded ahead of CommitAsync, so anything staged on the
                // unit of work is included in that commit. Exceptions from either call propagate
                // out of Handle.
                teleconsultationEventsService.RegisterPatientRingingCallTransaction(teleconsultation, device.Id);
                await unitOfWork.CommitAsync();

                logger.LogInformation("Registered call ringing for teleconsultation {TeleconsultationId} and device {DeviceId}", teleconsultation.Id, device.Id);
            }

            // Returned after the scopes close and only on the fully successful path.
            return ServiceResponseWithVoidOrError<RegisterPatientRingingCallCommandErrorCode>.Success();
        }
    }
}
