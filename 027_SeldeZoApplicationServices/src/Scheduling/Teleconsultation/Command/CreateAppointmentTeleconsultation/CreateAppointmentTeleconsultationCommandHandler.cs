/*
 * Links a scheduled appointment to a teleconsultation and sends the scheduling communication.
 * Handle first checks that the appointment exists, then loads the appointment and its patient. It
 * reads the beneficiary number of the appointment's health plan with a Dapper query and resolves
 * the app user paired with that patient. If the appointment has no teleconsultation yet, the
 * scheduling service creates one; otherwise the existing one gets the app user, a creation motive
 * when it has none, and the appointment's start date. The schedule communication is sent only
 * after the unit of work commits.
 */
using SeldeZo.Application.Services.Apps.Common;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models;
using Logging.Common;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using API.Services.Responses;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.UnitOfWork;
using Dapper;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateAppointmentTeleconsultation
{
  /// <summary>
  /// Derives from QueryBase, which receives the connection strings; Handle reads one of them for
  /// its raw SQL lookup.
  /// </summary>
  public class CreateAppointmentTeleconsultationCommandHandler : QueryBase, IRequestHandler<CreateAppointmentTeleconsultationCommand, ServiceResponseWithVoidOrError<CreateAppointmentTeleconsultationCommandErrorCode>>
  {
    private readonly IUnitOfWork unitOfWork;
    private readonly IAppointmentsRepository appointmentsRepository;
    private readonly IPatientsRepository patientsRepository;
    private readonly IRootTeleconsultationSettings rootTeleconsultationSettings;
    private readonly IMotivesRepository motivesRepository;
    private readonly ITeleconsultationsRepository teleconsultationsRepository;
    private readonly ICommunicationsService communicationsService;
    private readonly IValidationOfExistenceService validationOfExistenceService;
    private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
    private readonly IAppUsersService _appUsersService;
    private readonly ITeleconsultationSchedulingService teleconsultationSchedulingService;
    private readonly ILogger<CreateAppointmentTeleconsultationCommandHandler> logger;

    public CreateAppointmentTeleconsultationCommandHandler(IOptions<ConnectionStrings> connectionStrings,
                                                           IUnitOfWork unitOfWork,
                                                           IAppointmentsRepository appointmentsRepository,
                                                           IPatientsRepository patientsRepository,
                                                           IRootTeleconsultationSettings rootTeleconsultationSettings,
                                                           IMotivesRepository motivesRepository,
                                                           ITeleconsultationsRepository teleconsultationsRepository,
                                                           ICommunicationsService communicationsService,
                                                           IValidationOfExistenceService validationOfExistenceService,
                                                           IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
                                                           IAppUsersService appUsersService,
                                                           ITeleconsultationSchedulingService teleconsultationSchedulingService,
                                                           ILogger<CreateAppointmentTeleconsultationCommandHandler> logger) : base(connectionStrings)
    {
      this.unitOfWork = unitOfWork;
      this.appointmentsRepository = appointmentsRepository;
      this.patientsRepository = patientsRepository;
      this.rootTeleconsultationSettings = rootTeleconsultationSettings;
      this.motivesRepository = motivesRepository;
      this.teleconsultationsRepository = teleconsultationsRepository;
      this.communicationsService = communicationsService;
      this.validationOfExistenceService = validationOfExistenceService;
      this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
      this._appUsersService = appUsersService;
      this.teleconsultationSchedulingService = teleconsultationSchedulingService;
      this.logger = logger;
    }

    /// <summary>
    /// Returns an error when validation fails, when no app user is paired with the patient, when
    /// the scheduling service reports errors, or when an existing teleconsultation needs the
    /// creation motive and it is not configured; every error return happens before the commit.
    /// </summary>
    public async Task<ServiceResponseWithVoidOrError<CreateAppointmentTeleconsultationCommandErrorCode>> Handle(CreateAppointmentTeleconsultationCommand request, CancellationToken cancellationToken)
    {
      // An empty list means the request passed; all collected errors are returned together as one
      // array.
      List<ServiceErrorDetail<CreateAppointmentTeleconsultationCommandErrorCode>> validationErrors = await ValidateRequestAsync(request);

      if (validationErrors.Any())
        return ServiceResponseWithVoidOrError<CreateAppointmentTeleconsultationCommandErrorCode>.Error(validationErrors.ToArray());

      // Validation above confirmed the appointment exists, so the result is used without a null
      // check.
      Domain.Scheduling.Appointment.Models.Appointment appointment = await appointmentsRepository.GetByIdAsync(request.AppointmentId);

      // Each trace scope adds its id to every log entry written until the method returns, when the
      // using declarations dispose it.
      using var _ = logger.BeginTraceScope(M1TraceConstants.AppointmentId, appointment.Id);
      using var __ = logger.BeginTraceScope(M1TraceConstants.PatientId, appointment.PatientId);
      Patient patient = await patientsRepository.GetByIdAsync(appointment.PatientId);

      // A separate SqlConnection on the GarvaTec connection string, outside the unit of work, used
      // only for the read below; it is disposed asynchronously when Handle returns.
      await using var con = new SqlConnection(connectionStrings.GarvaTecConnectionString);

      // Joins the patient health plan view to the patient health system view to get the
      // beneficiary number for the appointment's health plan key; QueryFirstOrDefaultAsync yields
      // null when no row matches, and that null goes on to the app user lookup.
      string idBeneficiary = await con.QueryFirstOrDefaultAsync<string>(@"SELECT cssu.Num_beneficiario
                                                                                                        FROM ViewCLI_PLANOS_SAUDE_UTENTES cpsu
                                                                                                                 INNER JOIN ViewCLI_SISTEMAS_SAUDE_UTENTES cssu ON cpsu.Pk_sistema_saude_utente = cssu.M1SysClKey
                                                                                                        WHERE cpsu.PK = @pkPatientHealthPlan", new { pkPatientHealthPlan = appointment.PkPatientHealthPlan });
      // The app user is resolved from both the patient and the beneficiary number read above.
      AppUser appUser = await _appUsersService.GetAppUserAsync(patient, idBeneficiary);

      // Without a paired app user there is no one to attach the teleconsultation to, so the
      // request fails with invalid_app_user.
      if (appUser is null)
      {
        logger.LogWarning("Couldn't create teleconsultation associated to appointment because appointment patient {PatientId} is not paired with any app user", appointment.PatientId);

        return ServiceResponseWithVoidOrError<CreateAppointmentTeleconsultationCommandErrorCode>.Error(new ServiceErrorDetail<CreateAppointmentTeleconsultationCommandErrorCode>(CreateAppointmentTeleconsultationCommandErrorCode.invalid_app_user));
      }

      // The lookup by appointment chooses the branch: create a new teleconsultation, or update the
      // one already tied to this appointment.
      Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = await teleconsultationsRepository.GetByAppointmentIdAsync(request.AppointmentId);

      if (teleconsultation is null)
      {
        // When no linked device has a PushKit identifier, appUserDeviceLink is null and is passed
        // on as null.
        var appUserDeviceLinks = await appUserDeviceLinkRepository.GetByAppUserAsync(appUser.Id);
        var appUserDeviceLink = appUserDeviceLinks.FirstOrDefault(x => !string.IsNullOrEmpty(x.Device.PushKitNotificationSystemIdentifier)); // Vai buscar o primeiro dispositivo que possa receber notificações para chamada de video

        // Motive ids and country codes are passed as null, and the waiting room is the schedule
        // waiting room id from the teleconsultation settings.
        var result = await teleconsultationSchedulingService.CreateAppointmentTeleconsultationTransactionAsync(appointmentId: request.AppointmentId, 
                                                                                                               patient: patient, 
                                                                                                               appUser: appUser, 
                                                                                                               creationMotivesIds: null, 
                                                                                                               insertUser: request.InsertUser, 
                                                                                                               teleconsultationWaitingRoomId: rootTeleconsultationSettings.ConstantEntitiesIdentifiers.ScheduleWaitingRoomId, 
                                                                                                               appUserDeviceLink, 
                                                                                                               countryCodes: null, 
                                                                                                               billingOrganizationId: request.BillingOrganizationId);

        // Service errors use CreateAppointmentTeleconsultationErrorCode and are mapped to this
        // command's error codes before being returned.
        if(result.HasError)
        {
          return ServiceResponseWithVoidOrError<CreateAppointmentTeleconsultationCommandErrorCode>.Error(result.Errors.ToServiceErrorDetails<CreateAppointmentTeleconsultationErrorCode, CreateAppointmentTeleconsultationCommandErrorCode>());
        }

        // The created teleconsultation is kept so the code after the branch handles both cases the
        // same way.
        teleconsultation = result.Model;
      }
      else
      {
        // Holds the single creation motive found below, in the list form that
        // SetTeleconsultationMotives takes.
        List<Motive> teleconsultationCreationMotives = new();

        Motive motive = await motivesRepository.GetAsync(MotiveCategory.M1CREATION, null, "M1CREATION");

        // The motive is checked before the teleconsultation is changed, so this error return
        // leaves the loaded entity as it was.
        if (motive is null)
        {
          logger.LogWarning("Couldn't create teleconsultation associated to appointment because motives for scheduling teleconsultation using category {MotiveCategory} are not configured", MotiveCategory.M1CREATION);

          return ServiceResponseWithVoidOrError<CreateAppointmentTeleconsultationCommandErrorCode>.Error(new ServiceErrorDetail<CreateAppointmentTeleconsultationCommandErrorCode>(CreateAppointmentTeleconsultationCommandErrorCode.invalid_creation_motive));
        }

        teleconsultationCreationMotives.Add(motive);

        teleconsultation.SetAppUser(appUser.Id);

        // The app user is set on every reuse, but motives are added only when the teleconsultation
        // has none, so motives it already has are kept.
        if (!teleconsultation.TeleconsultationCreationMotives.Any())
        {
          teleconsultation.SetTeleconsultationMotives(teleconsultationCreationMotives);
        }

        // The teleconsultation date is set to the appointment's period start each time this branch
        // runs.
        teleconsultation.UpdateDate(appointment.Period.StartDate);
      }

      // One commit saves whichever branch ran; communications are sent only after it, so if
      // ScheduleAsync fails the teleconsultation is already saved.
      await unitOfWork.CommitAsync();

      // This scope opens after the commit, so the teleconsultation id is in the log context for
      // the communication and the final log entry.
      using var ___ = logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id);
      await communicationsService.ScheduleAsync(patient, teleconsultation, request.InsertUser);

      logger.LogInformation("Create teleconsultation {TeleconsultationId} associated to appointment {AppointmentId}", teleconsultation.Id, appointment.Id);

      return ServiceResponseWithVoidOrError<CreateAppointmentTeleconsultationCommandErrorCode>.Success();
    }

    /// <summary>
    /// Checks only that the appointment exists; a missing appointment adds invalid_appointment with
    /// the appointment id as text, and Handle stops before loading anything.
    /// </summary>
    private async Task<List<ServiceErrorDetail<CreateAppointmentTeleconsultationCommandErrorCode>>> ValidateRequestAsync(CreateAppointmentTeleconsultationCommand request)
    {
      List<ServiceErrorDetail<CreateAppointmentTeleconsultationCommandErrorCode>> errors = new();

      if (!await validationOfExistenceService.AppointmentExistsAsync(request.AppointmentId))
      {
        logger.LogWarning("Couldn't create teleconsultation associated to appointment because appointment {AppointmentId} doesn't exist", request.AppointmentId);

        errors.Add(new ServiceErrorDetail<CreateAppointmentTeleconsultationCommandErrorCode>(CreateAppointmentTeleconsultationCommandErrorCode.invalid_appointment, request.AppointmentId.ToString()));
      }

      return errors;
    }
  }
}
