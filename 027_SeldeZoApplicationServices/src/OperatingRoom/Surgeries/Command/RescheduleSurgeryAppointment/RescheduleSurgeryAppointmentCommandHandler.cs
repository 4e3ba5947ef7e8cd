/*
 * Reschedules the appointment tied to a surgery episode after a chain of guards. Each guard
 * returns a typed error code before anything is written through the unit of work, and most of them
 * also log a warning. The guards run in this order: the appointment must exist, the user must have
 * access to the target schedule owner, the duration must be positive, and the episode must exist
 * and point at this appointment while it is in a pre-arrival presence state. Only then does the
 * legacy service make the move. On success a patient movement is queued, the unit of work commits,
 * and the result is Success(true).
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Patients.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OperatingRoom.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Models.Enums;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using SeldeZo.Domain.Scheduling.WaitingRoom.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.RescheduleSurgeryAppointment
{
  public class RescheduleSurgeryAppointmentCommandHandler : QueryBase, IRequestHandler<RescheduleSurgeryAppointmentCommand, ServiceResponseWithSuccessOrError<bool, RescheduleSurgeryAppointmentCommandErrorCode>>
  {
    /// <summary>
    /// Performs the actual appointment move; its boolean result decides whether Handle goes on to
    /// record and commit.
    /// </summary>
    private readonly ILegacyService legacyService;
    private readonly IValidationOfExistenceService validationOfExistenceService;
    private readonly IUserPermissionService userPermissionService;
    private readonly IPatientMovementRepository patientMovementRepository;
    private readonly IPatientsRepository patientsRepository;
    private readonly IAppointmentsRepository appointmentsRepository;
    private readonly ISurgeryEpisodesRepository surgeryEpisodesRepository;
    /// <summary>
    /// Commits the queued PatientMovement at the end of Handle.
    /// </summary>
    private readonly IUnitOfWork unitOfWork;
    private readonly IPatientInfoService patientInfoService;
    private readonly ILogger<RescheduleSurgeryAppointmentCommandHandler> logger;

    public RescheduleSurgeryAppointmentCommandHandler(
      IOptions<ConnectionStrings> connectionStrings,
      ILegacyService legacyService,
      IValidationOfExistenceService validationOfExistenceService,
      IUserPermissionService userPermissionService,
      IPatientMovementRepository patientMovementRepository,
      IPatientsRepository patientsRepository,
      IAppointmentsRepository appointmentsRepository,
      ISurgeryEpisodesRepository surgeryEpisodesRepository,
      IUnitOfWork unitOfWork,
      ILogger<RescheduleSurgeryAppointmentCommandHandler> logger)
      : base(connectionStrings)
    {
      this.legacyService = legacyService;
      this.validationOfExistenceService = validationOfExistenceService;
      this.userPermissionService = userPermissionService;
      this.patientMovementRepository = patientMovementRepository;
      this.patientsRepository = patientsRepository;
      this.appointmentsRepository = appointmentsRepository;
      this.surgeryEpisodesRepository = surgeryEpisodesRepository;
      this.unitOfWork = unitOfWork;
      this.logger = logger;
    }

    public async Task<ServiceResponseWithSuccessOrError<bool, RescheduleSurgeryAppointmentCommandErrorCode>> Handle(
      RescheduleSurgeryAppointmentCommand request,
      CancellationToken cancellationToken)
    {
      // This check runs first so the appointment read below can be taken as existing. A missing id
      // returns invalid_surgery_appointment with the id as its only argument.
      if (!await this.validationOfExistenceService.AppointmentExistsAsync(request.SurgeryAppointmentId))
      {
        this.logger.LogWarning("Unable to reschedule surgery appointment because appointment {AppointmentId} doesn't exist", request.SurgeryAppointmentId);
        return ServiceResponseWithSuccessOrError<bool, RescheduleSurgeryAppointmentCommandErrorCode>.Error(new ServiceErrorDetail<RescheduleSurgeryAppointmentCommandErrorCode>(RescheduleSurgeryAppointmentCommandErrorCode.invalid_surgery_appointment, new string[1]
        {
          request.SurgeryAppointmentId.ToString()
        }));
      }
      // The appointment is loaded before the permission and duration checks even though they don't
      // use it. Its Id and PatientPresenceState are read only at the state check.
      SeldeZo.Domain.Scheduling.Appointment.Models.Appointment appointment = await this.appointmentsRepository.GetByIdAsync(request.SurgeryAppointmentId);
      // Access is checked against the requested target owner, which is also the owner passed to
      // the transfer. The user must therefore be allowed on the schedule the appointment is moving
      // to.
      if (!await this.userPermissionService.UserHasAccessToScheduleOwnerAsync(request.InsertUser, request.PkScheduleOwner))
      {
        this.logger.LogWarning("Unable to reschedule surgery appointment because user {UserId} doesn't have access to schedule owner {PkScheduleOwner}", request.InsertUser, request.PkScheduleOwner);
        return ServiceResponseWithSuccessOrError<bool, RescheduleSurgeryAppointmentCommandErrorCode>.Error(new ServiceErrorDetail<RescheduleSurgeryAppointmentCommandErrorCode>(RescheduleSurgeryAppointmentCommandErrorCode.invalid_schedule_owner, new string[2]
        {
          request.InsertUser.ToString(),
          request.PkScheduleOwner.ToString()
        }));
      }
      // A Duration of 0 or -15 returns invalid_duration with "0" or "-15" as its argument; 1 or
      // more passes.
      if (request.Duration <= 0)
      {
        this.logger.LogWarning("Unable to reschedule surgery appointment because the duration value {Duration} is invalid", request.Duration);
        return ServiceResponseWithSuccessOrError<bool, RescheduleSurgeryAppointmentCommandErrorCode>.Error(new ServiceErrorDetail<RescheduleSurgeryAppointmentCommandErrorCode>(RescheduleSurgeryAppointmentCommandErrorCode.invalid_duration, request.Duration.ToString()));
      }
      // The episode has no separate existence check, so the null result is tested directly and
      // returns invalid_surgery_episode without a log entry.
      SeldeZo.Domain.OperatingRoom.Models.SurgeryEpisode surgeryEpisode = await this.surgeryEpisodesRepository.GetByIdAsync(request.SurgeryEpisodeId);
      if (surgeryEpisode == null)
        return ServiceResponseWithSuccessOrError<bool, RescheduleSurgeryAppointmentCommandErrorCode>.Error(new ServiceErrorDetail<RescheduleSurgeryAppointmentCommandErrorCode>(RescheduleSurgeryAppointmentCommandErrorCode.invalid_surgery_episode, request.SurgeryEpisodeId.ToString()));
      // Only appointments whose patient is in the NotArrived or AppointmentScheduled presence state may be moved.
      // Any later presence state blocks the reschedule.
      List<PatientPresenceState> source = new List<PatientPresenceState>()
      {
        PatientPresenceState.NotArrived,
        PatientPresenceState.AppointmentScheduled
      };
      // Either condition fails the request: the episode points at another appointment
      // (AppointmentId 10 while the request names 11), or the presence state is outside the list
      // above. Both cases report the appointment id and the episode id.
      if (surgeryEpisode.AppointmentId != appointment.Id || !source.Contains(appointment.PatientPresenceState))
      {
        this.logger.LogWarning("Unable to reschedule surgery appointment because appointment {AppointmentId} is in an invalid state", request.SurgeryAppointmentId);
        return ServiceResponseWithSuccessOrError<bool, RescheduleSurgeryAppointmentCommandErrorCode>.Error(new ServiceErrorDetail<RescheduleSurgeryAppointmentCommandErrorCode>(RescheduleSurgeryAppointmentCommandErrorCode.invalid_surgery_appointment_state, new string[2]
        {
          request.SurgeryAppointmentId.ToString(),
          request.SurgeryEpisodeId.ToString()
        }));
      }
      // The appointment moves to the requested start, duration and owner with motive OTHER, on
      // behalf of InsertUser. A false result stops the handler before the movement is added or the
      // commit runs.
      if (!await this.legacyService.TransferAppointmentAsync(appointment.Id, request.StartDateTime, request.Duration, request.PkScheduleOwner, TransferAppointmentMotive.OTHER, request.InsertUser))
      {
        this.logger.LogWarning("Unable to reschedule surgery appointment {AppointmentId}: The method TransferAppointment return false", request.SurgeryAppointmentId);
        return ServiceResponseWithSuccessOrError<bool, RescheduleSurgeryAppointmentCommandErrorCode>.Error(new ServiceErrorDetail<RescheduleSurgeryAppointmentCommandErrorCode>(RescheduleSurgeryAppointmentCommandErrorCode.error_transfering_surgery_appointment, new string[0]));
      }
      // The patient comes from the appointment's PatientId, not from the request, and goes into
      // the movement record along with the appointment.
      SeldeZo.Domain.Patients.Models.Patient patient = await this.patientsRepository.GetByIdAsync(appointment.PatientId);
      // Records an AppointmentTransferred presence entry so the patient's history shows the reschedule. It is saved
      // only by the following commit.
      this.patientMovementRepository.Add(new PatientMovement(PatientPresenceState.AppointmentTransferred, request.InsertUser, appointment, patient));
      // This runs only after a successful transfer. An exception here is not caught, so it reaches
      // the caller instead of becoming an error response.
      await this.unitOfWork.CommitAsync();
      this.logger.LogInformation("Rescheduled surgery appointment {AppointmentId}", appointment.Id);
      return ServiceResponseWithSuccessOrError<bool, RescheduleSurgeryAppointmentCommandErrorCode>.Success(true);
    }
  }
}
