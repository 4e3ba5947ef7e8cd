/*
 * Handles the MediatR request that records a patient hanging up during a teleconsultation. Handle
 * loads the teleconsultation and the device through their repositories. It checks that the
 * teleconsultation belongs to the requesting app user and that the device is paired with that
 * user, and it collects every identity failure before answering. Only when those checks pass does
 * it require the IN_CONSULTATION state. It then asks the events service to register the hangup and
 * commits the unit of work. The dependencies are injected once and kept read-only, so the handler
 * carries no per-request state.
 */
using API.Services;
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Logging.Common;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientHangupCall
{
    public class RegisterPatientHangupCallCommandHandler : IRequestHandler<RegisterPatientHangupCallCommand, ServiceResponseWithVoidOrError<RegisterPatientHangupCallCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;

        /// <summary>
        /// Committed once, at the end of Handle after the hangup is registered; every error path
        /// returns without reaching it.
        /// </summary>
        private readonly API.UnitOfWork.IUnitOfWork unitOfWork;

        private readonly ITeleconsultationEventsService teleconsultationEventsService;

        private readonly IDevicesRepository devicesRepository;

        /// <summary>
        /// Only used to check that a link between the request's device and app user exists; the
        /// returned link is not read.
        /// </summary>
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;

        private readonly ILogger<RegisterPatientHangupCallCommandHandler> logger;

        public RegisterPatientHangupCallCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            API.UnitOfWork.IUnitOfWork unitOfWork,
            ITeleconsultationEventsService teleconsultationEventsService,
            IDevicesRepository devicesRepository,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            ILogger<RegisterPatientHangupCallCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<RegisterPatientHangupCallCommandErrorCode>> Handle(
            RegisterPatientHangupCallCommand request, 
            CancellationToken cancellationToken)
        {
            // Identity errors are gathered rather than returned at once, so a request with both a
            // bad teleconsultation and a bad device reports both together.
            List<ServiceErrorDetail<RegisterPatientHangupCallCommandErrorCode>> errors = new List<ServiceErrorDetail<RegisterPatientHangupCallCommandErrorCode>>();

            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = await this.teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            // A missing teleconsultation and a wrong owner both give invalid_teleconsultation with
            // the requested id as detail. Example: teleconsultation 7 owned by app user 3 but
            // requested by app user 5 yields invalid_teleconsultation "7".
            if (teleconsultation is null)
            {
                this.logger.LogWarning("Couldn't register patient hung up call because teleconsultation {TeleconsultationId} doens't exist", request.TeleconsultationId);
                errors.Add(new ServiceErrorDetail<RegisterPatientHangupCallCommandErrorCode>(RegisterPatientHangupCallCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }
            else if (teleconsultation.AppUserId != request.AppUserId)
            {
                this.logger.LogWarning("Couldn't register patient hung up call because app user {AppUserId} doesn't match teleconsultation app user {TeleconsultationAppUserId}", request.AppUserId, teleconsultation.AppUserId);
                errors.Add(new ServiceErrorDetail<RegisterPatientHangupCallCommandErrorCode>(RegisterPatientHangupCallCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }
            
            // The trace scopes cover only the device checks and the write; the teleconsultation
            // warnings above are logged outside them.
            using (this.logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, request.TeleconsultationId))
            using (this.logger.BeginTraceScope(M1TraceConstants.DeviceId, request.DeviceId))
            {
                // The device is looked up even when the teleconsultation check has already failed,
                // so its error can join the same list.
                Domain.Apps.Models.Device device = await this.devicesRepository.GetByIdAsync(request.DeviceId);

                if (device is null)
                {
                    this.logger.LogWarning("Couldn't register patient hung up call because device {DeviceId} doesn't exist", request.DeviceId);
                    errors.Add(new ServiceErrorDetail<RegisterPatientHangupCallCommandErrorCode>(RegisterPatientHangupCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }
                else if (await this.appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(request.DeviceId, request.AppUserId) is null)
                {
                    this.logger.LogWarning("Couldn't register patient hung up call because app user {AppUserId} is not paired with device {DeviceId}", request.AppUserId, device.Id);
                    errors.Add(new ServiceErrorDetail<RegisterPatientHangupCallCommandErrorCode>(RegisterPatientHangupCallCommandErrorCode.invalid_device, request.DeviceId.ToString()));
                }

                // Example: app user 5 sends teleconsultation 7 (owned by user 3) with unknown
                // device 9; the response holds invalid_teleconsultation "7" and invalid_device
                // "9", and nothing is committed.
                if (errors.Any())
                    return ServiceResponseWithVoidOrError<RegisterPatientHangupCallCommandErrorCode>.Error(errors.ToArray());

                // Reached only when the error list is empty, so teleconsultation is non-null here.
                // A wrong state is reported on its own, as invalid_teleconsultation_state with no
                // detail value.
                if (teleconsultation.State != TeleconsultationState.IN_CONSULTATION)
                {
                    this.logger.LogWarning("Couldn't register patient hung up call because teleconsultation state is {TeleconsultationState}", teleconsultation.State);
                    return ServiceResponseWithVoidOrError<RegisterPatientHangupCallCommandErrorCode>.Error(new ServiceErrorDetail<RegisterPatientHangupCallCommandErrorCode>(RegisterPatientHangupCallCommandErrorCode.invalid_teleconsultation_state));
                }

                // Not awaited; it runs before CommitAsync so whatever it records on the loaded
                // teleconsultation goes into the commit that follows.
                this.teleconsultationEventsService.RegisterPatientHangupCallTransaction(teleconsultation, device.Id);

                // Every earlier return happens before this line, so a rejected request commits
                // nothing through this handler.
                await this.unitOfWork.CommitAsync();

                this.logger.LogInformation("Registered patient hung up call for teleconsultation {TeleconsultationId} and device {DeviceId}", teleconsultation.Id, device.Id);

                return ServiceResponseWithVoidOrError<RegisterPatientHangupCallCommandErrorCode>.Success();
            }

        }
    }
}
