/*
 * Reschedules a teleconsultation. It loads the teleconsultation, checks ownership, loads the
 * linked appointment and the app user's device links, then passes a
 * Common.Models.RescheduleTeleconsultation built from the request to
 * ITeleconsultationSchedulingService.RescheduleAsync. Scheduling errors are mapped to
 * ServiceErrorDetail entries and returned without committing. On success the unit of work is
 * committed, the specialty from the waiting room's specialty link is set on the teleconsultation,
 * and that same instance is returned.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.RescheduleTeleconsultation
{
    public class RescheduleTeleconsultationCommandHandler : IRequestHandler<RescheduleTeleconsultationCommand, 
        ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationSchedulingService schedulingTeleconsultationService;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;

        public RescheduleTeleconsultationCommandHandler(ITeleconsultationsRepository teleconsultationsRepository,
            IAppointmentsRepository appointmentsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationSchedulingService schedulingTeleconsultationService,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.appointmentsRepository = appointmentsRepository;
            this.unitOfWork = unitOfWork;
            this.schedulingTeleconsultationService = schedulingTeleconsultationService;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
        }

        public async Task<ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>> Handle(RescheduleTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(string.Format("Teleconsultation {0} doesn't exist", request.TeleconsultationId),
                    new ServiceErrorDetail("teleconsultation_not_found", request.TeleconsultationId.ToString()));

            if (request.AuthenticatedAppUserId.HasValue && teleconsultation.AppUserId != request.AuthenticatedAppUserId)
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("Unauthorized access",
                    new ServiceErrorDetail("unauthorized_app_user", request.AuthenticatedAppUserId.ToString()));

            // Requires ClinicalTeleconsultation and its AppointmentId to be set. Calling .Value on
            // a null id throws InvalidOperationException instead of producing an error response.
            var appointment = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
            if (appointment == null)
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error("It was not possible to get the associated appointment",
                    new ServiceErrorDetail("invalid_teleconsultation_appointment"));

            // Device links are fetched so that one device can be handed to the scheduling service
            // below.
            var appUserDeviceLinks = await appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId);

            // Maps the request into the common reschedule model. Only the first schedule owner
            // becomes PkScheduleOwner, so with owners [A, B] only A is sent. The device passed is
            // the first linked device with a non-empty PushKitNotificationSystemIdentifier, or
            // null when none has one; links whose Device is null are skipped through the ?.
            // operator.
            var rescheduleResult = await schedulingTeleconsultationService.RescheduleAsync(new Common.Models.RescheduleTeleconsultation
            {
                InsertUser = request.InsertUser,
                TeleconsultationId = teleconsultation.Id,
                Vacancy = new Common.Models.Vacancy
                {
                    StartDateTime = request.Vacancy.StartDateTime,
                    PkScheduleOwner = request.Vacancy.ScheduleOwners.First(),
                    EndDateTime = request.Vacancy.EndDateTime
                }
            }, appointment, teleconsultation, appUserDeviceLinks.FirstOrDefault(x => !string.IsNullOrEmpty(x.Device?.PushKitNotificationSystemIdentifier))?.Device);

            // Each scheduling error becomes a ServiceErrorDetail holding its code and invalid
            // values. Returning here skips the commit.
            if (rescheduleResult.HasError)
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(rescheduleResult.Message,
                    rescheduleResult.Errors.Select(x => new ServiceErrorDetail(x.Code, x.InvalidValues.ToArray())).ToArray());

            await unitOfWork.CommitAsync();

            // The specialty is built from the waiting room's specialty link after the commit, so
            // the returned teleconsultation carries it. TeleconsultationWaitingRoom and its
            // SpecialtyLink must not be null at this point.
            Specialty specialty = Specialty.Load(teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyId,
                teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyName);
            teleconsultation.SetSpecialty(specialty);

            return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Success(teleconsultation);
        }
    }
}
