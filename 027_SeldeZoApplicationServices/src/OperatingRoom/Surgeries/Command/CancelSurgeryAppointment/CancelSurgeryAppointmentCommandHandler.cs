/*
 * Cancels the appointment scheduled for a surgery episode. The handler derives from QueryBase,
 * which receives the connection strings. Handle loads the episode, requires it to have an
 * AppointmentId, and loads that appointment. It then asks the legacy service to unschedule it,
 * translating each known refusal from CancelAppointmentResult into a
 * CancelSurgeryAppointmentCommandErrorCode. Only when none of those refusals is returned is the
 * episode updated with Unshedule, stored and committed.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.OperatingRoom.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using MediatR;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.CancelSurgeryAppointment
{
    public class CancelSurgeryAppointmentCommandHandler : QueryBase,
        IRequestHandler<CancelSurgeryAppointmentCommand, ServiceResponse>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly ILegacyService legacyService;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly ISurgeryEpisodesRepository surgeryEpisodesRepository;
        public CancelSurgeryAppointmentCommandHandler(IUnitOfWork unitOfWork,
                                                        IOptions<ConnectionStrings> connectionStrings,
                                                        ILegacyService legacyService,
                                                        IAppointmentsRepository appointmentsRepository,
                                                        ISurgeryEpisodesRepository surgeryEpisodesRepository) : base(connectionStrings)
        {
            this.legacyService = legacyService;
            this.unitOfWork = unitOfWork;
            this.appointmentsRepository = appointmentsRepository;
            this.surgeryEpisodesRepository = surgeryEpisodesRepository;
        }
        /// <summary>
        /// Invalid episode and invalid appointment errors carry the id that failed, either the
        /// request's EpisodeId or the episode's AppointmentId.
        /// </summary>
        public async Task<ServiceResponse> Handle(CancelSurgeryAppointmentCommand request, CancellationToken cancellationToken)
        {
            await using (var connection = new SqlConnection(GarvaTecConnectionString))
            {
                // Retrieve:
                // - SurgeryEpisode
                SurgeryEpisode episode = await surgeryEpisodesRepository.GetByIdAsync(request.EpisodeId);
                if (episode == null)
                    return ServiceResponse.Error(new ServiceErrorDetail(CancelSurgeryAppointmentCommandErrorCode.invalid_episode, request.EpisodeId.ToString()));

                // Check if SurgeryEpisode has appointment
                if (!episode.AppointmentId.HasValue)
                    return ServiceResponse.Error(new ServiceErrorDetail(CancelSurgeryAppointmentCommandErrorCode.invalid_appointment, request.EpisodeId.ToString()));


                // - Appointment
                var appointment = await appointmentsRepository.GetByIdAsync(episode.AppointmentId.Value);
                if (appointment == null)
                    return ServiceResponse.Error(new ServiceErrorDetail(CancelSurgeryAppointmentCommandErrorCode.invalid_appointment, episode.AppointmentId.Value.ToString()));

                // The legacy call receives the appointment Id, an empty string and the inserting
                // user, and returns a CancelAppointmentResult instead of a ServiceResponse.
                var result = await legacyService.UnscheduleAppointmentAsync(appointment.Id, string.Empty, request.InsertUser);
                // Five results are mapped to error codes. Any result not listed here falls through
                // to the episode update below, so adding a new refusal value to
                // CancelAppointmentResult also needs a case here, or that refusal would be treated
                // as a success.
                switch (result)
                {
                    case SeldeZo.Domain.Shared.Legacy.Models.Enums.CancelAppointmentResult.AppointmentPresenceStateDoestNotAllowCancellation:
                        return ServiceResponse.Error(new ServiceErrorDetail(CancelSurgeryAppointmentCommandErrorCode.appointment_presence_state_does_not_allow_cancellation));
                    case SeldeZo.Domain.Shared.Legacy.Models.Enums.CancelAppointmentResult.AppointmentNursingPlanificationHasAlreadyBeenPerformed:
                        return ServiceResponse.Error(new ServiceErrorDetail(CancelSurgeryAppointmentCommandErrorCode.appointment_nursing_planification_has_already_been_performed));
                    case SeldeZo.Domain.Shared.Legacy.Models.Enums.CancelAppointmentResult.AppointmentHasAlreadyBeenBilled:
                        return ServiceResponse.Error(new ServiceErrorDetail(CancelSurgeryAppointmentCommandErrorCode.appointment_has_already_been_billed));
                    case SeldeZo.Domain.Shared.Legacy.Models.Enums.CancelAppointmentResult.UnknownError:
                        return ServiceResponse.Error(new ServiceErrorDetail(CancelSurgeryAppointmentCommandErrorCode.unknown_error));
                    case SeldeZo.Domain.Shared.Legacy.Models.Enums.CancelAppointmentResult.CancelationMaximumTimeHasBeenExceeded:
                        return ServiceResponse.Error(new ServiceErrorDetail(CancelSurgeryAppointmentCommandErrorCode.reached_maximum_cancellation_time));
                }

                // The episode is changed only after the legacy cancellation was accepted. This
                // keeps it from losing its appointment while the legacy side still holds it.
                episode.Unshedule();
                await surgeryEpisodesRepository.UpdateAppointmentAsync(episode);
                // UpdateAppointmentAsync on its own is not enough; the change is persisted only
                // when the unit of work commits.
                await unitOfWork.CommitAsync();

                return ServiceResponse.Success();
            }
        }
    }
}
