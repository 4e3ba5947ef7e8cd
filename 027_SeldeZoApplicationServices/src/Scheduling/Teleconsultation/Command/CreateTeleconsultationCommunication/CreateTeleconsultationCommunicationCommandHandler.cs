/*
 * Sends one teleconsultation communication chosen by a communication step. Handle loads the
 * teleconsultation and requires its app user to have at least one linked patient. It then loads
 * the patient by the teleconsultation's payment patient id, along with the app user's device
 * links. A switch maps the step to one communications service call; plain and payment variants of
 * a step share the same call, and the two call steps first build a Twilio video access token. The
 * unit of work is then committed and success returned.
 */
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using Microsoft.Extensions.Options;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using Twilio.Jwt.AccessToken;
using System.Collections.Generic;
using SeldeZo.CrossCutting.Settings.Settings;
using System;
using SeldeZo.CrossCutting.Settings;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationCommunication;

public class CreateTeleconsultationCommunicationCommandHandler : IRequestHandler<CreateTeleconsultationCommunicationCommand, ServiceResponse>
{
  private readonly ITeleconsultationsRepository teleconsultationsRepository;
  private readonly IPatientsRepository patientsRepository;
  private readonly IDevicesRepository devicesRepository;
  private readonly ICommunicationsService communicationsService;
  private readonly IUnitOfWork unitOfWork;
  private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
  private readonly IAppUserPatientsRepository appUserPatientsRepository;
  /// <summary>
  /// Twilio credentials read once at construction and used to sign video access tokens for the call
  /// steps.
  /// </summary>
  private readonly TwilioSettings twilioSettings;

  public CreateTeleconsultationCommunicationCommandHandler(ITeleconsultationsRepository teleconsultationsRepository,
                                                           IPatientsRepository patientsRepository,
                                                           IDevicesRepository devicesRepository,
                                                           ICommunicationsService communicationsService,
                                                           IRootTeleconsultationSettings rootTeleconsultationSettings,
                                                           IUnitOfWork unitOfWork,
                                                           IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
                                                           IAppUserPatientsRepository appUserPatientsRepository)
  {
    this.teleconsultationsRepository = teleconsultationsRepository;
    this.patientsRepository = patientsRepository;
    this.devicesRepository = devicesRepository;
    this.communicationsService = communicationsService;
    this.unitOfWork = unitOfWork;
    this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
    this.appUserPatientsRepository = appUserPatientsRepository;
    // Construction fails with ArgumentNullException when the settings carry no Twilio section, so
    // this handler is never built without Twilio credentials.
    this.twilioSettings = rootTeleconsultationSettings.TwilioSettings ?? throw new ArgumentNullException($"{nameof(rootTeleconsultationSettings)}");
  }

  public async Task<ServiceResponse> Handle(CreateTeleconsultationCommunicationCommand request, CancellationToken cancellationToken)
  {
    Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

    // Errors from this handler carry a plain message, not an error code.
    if (teleconsultation is null)
      return ServiceResponse.Error("Teleconsultation not found");

    // The app user patient list only gates the request and, for CallPerson, supplies the app user
    // identifier; the patient who receives communications is loaded separately.
    List<AppUserPatient> appUserPatient = await appUserPatientsRepository.ListByAppUserIdAsync(teleconsultation.AppUserId);

    if (appUserPatient is null || !appUserPatient.Any())
      return ServiceResponse.Error("Patient not found");

    // Communications go to the teleconsultation's payment patient, which is looked up on its own
    // and not taken from the list above.
    Patient patient = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);
    // Device links are loaded for every step, but only PairingCode reads them.
    List<AppUserDeviceLink> appUserDeviceLinks = await appUserDeviceLinkRepository.GetByAppUserAsync(teleconsultation.AppUserId);

    // Any step without a case sends nothing but still reaches the commit and returns success.
    switch (request.CommunicationMoment)
    {
      case CommunicationStep.Schedule:
      case CommunicationStep.SchedulePay:
        await communicationsService.ScheduleAsync(patient, teleconsultation, request.InsertUser);
        break;
      case CommunicationStep.CheckIn:
      case CommunicationStep.CheckInPay:
        await communicationsService.CheckInAsync(patient, teleconsultation, request.InsertUser);
        break;
      case CommunicationStep.PairingCode:
        // The activation code sent is that of the first device link whose code is not null.
        await communicationsService.PairingCodeAsync(patient,
                                                     appUserDeviceLinks.First(x => x.ActivationCode != null).ActivationCode,
                                                     request.InsertUser);
        break;
      case CommunicationStep.LateCheckIn:
      case CommunicationStep.LateCheckInPay:
        await communicationsService.LateCheckInAsync(patient, teleconsultation, request.InsertUser);
        break;
      case CommunicationStep.Cancel:
      case CommunicationStep.CancelPay:
      case CommunicationStep.TechnicalDifficulties:
      case CommunicationStep.CancelWrongPatient:
      case CommunicationStep.BadCallQuality:
        // The cancel motive is built in memory from the step itself, with empty strings and null
        // for the other values, so every cancel-like step goes through the same call carrying its
        // own step.
        await communicationsService.CancelAsync(patient,
                                                teleconsultation,
                                                request.InsertUser,
                                                Motive.Create(MotiveCategory.CANCEL_TELECONSULTATION,
                                                              string.Empty,
                                                              string.Empty,
                                                              null,
                                                              request.CommunicationMoment));
        break;
      case CommunicationStep.Unschedule:
        await communicationsService.UnscheduleAsync(patient, teleconsultation, request.InsertUser);
        break;
      case CommunicationStep.MissCheckIn:
      case CommunicationStep.MissCheckInPay:
        await communicationsService.MissCheckInAsync(patient, teleconsultation, request.InsertUser);
        break;
      case CommunicationStep.PaymentConfirmation:
      case CommunicationStep.PaymentConfirmationPay:
        await communicationsService.PaymentConfirmationAsync(patient,
                                                             teleconsultation,
                                                             request.InsertUser,
                                                             String.Empty);
        break;
      case CommunicationStep.StartCall:
        // Builds a Twilio access token whose identity is the patient's Pk and whose only grant is
        // video, signed with the account SID, API key and secret, and serialized to a JWT string.
        var accessToken = new Token(
          twilioSettings.AccountSid,
          twilioSettings.ApiKey,
          twilioSettings.ApiSecret,
          patient.Pk.ToString(),
          grants: new HashSet<IGrant> { new VideoGrant() }
        ).ToJwt();

        await communicationsService.StartCallAsync(patient,
                                                   teleconsultation,
                                                   request.InsertUser,
                                                   accessToken);
        break;
      case CommunicationStep.CallPerson:
        // Devices are loaded only for this step and passed to the call together with the token.
        List<Device> devices = await devicesRepository.GetByAppUserAsync(teleconsultation.AppUserId);

        // Same token as StartCall, again with the patient's Pk as identity and a video grant.
        var accessToken2 = new Token(
          twilioSettings.AccountSid,
          twilioSettings.ApiKey,
          twilioSettings.ApiSecret,
          patient.Pk.ToString(),
          grants: new HashSet<IGrant> { new VideoGrant() }
        ).ToJwt();

        await communicationsService.CallPersonAsync(patient,
                                                    teleconsultation,
                                                    devices,
                                                    accessToken2,
                                                    appUserPatient.First().AppUser.Identifier);
        break;
      case CommunicationStep.CancelCall:
        await communicationsService.CancelCallAsync(patient,
                                                    teleconsultation,
                                                    request.InsertUser);
        break;
      case CommunicationStep.Finish:
        await communicationsService.FinishAsync(patient,
                                                teleconsultation,
                                                string.Empty,
                                                request.InsertUser);
        break;
      case CommunicationStep.SummaryChange:
        await communicationsService.SummaryChangedAsync(patient, teleconsultation, request.InsertUser);
        break;
      case CommunicationStep.InWaitingRoom:
        await communicationsService.InWaitingRoomAsync(patient, teleconsultation, request.InsertUser);
        break;
      case CommunicationStep.PhoneCallFinish:
        // This step does not use the teleconsultation; it passes the patient's organization id, an
        // empty string and zero instead.
        await communicationsService.PhoneCallFinishAsync(patient, patient.OrganizationId, request.InsertUser, string.Empty, 0);
        break;
      case CommunicationStep.AdvanceCheckIn:
      case CommunicationStep.AdvanceCheckInPay:
        await communicationsService.AdvanceCheckInAsync(patient, teleconsultation, request.InsertUser);
        break;
    }

    // The commit runs after whichever step ran, including steps that matched no case.
    await unitOfWork.CommitAsync();

    return ServiceResponse.Success();
  }
}
