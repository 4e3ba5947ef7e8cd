/*
 * Simulates a teleconsultation claim for an app user in a waiting room. It first checks that the
 * authenticated caller, if any, is that app user, then loads the user's patient link, the waiting
 * room and the patient. The teleconsultation clinical procedure is resolved in two steps: the
 * room's first specialty link, then that specialty's procedure link. If that configuration is
 * missing, only a warning is logged and the procedure stays null. The payer defaults to the
 * particular financial entity unless patients are identified by beneficiary number. The claims
 * service builds the claim, and the unit of work is committed only when it returns one.
 */
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.CrossCutting.Settings;
using Settings = SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.SimulateTeleconsultationClaim
{
  public class SimulateTeleconsultationClaimCommandHandle : MediatR.IRequestHandler<SimulateTeleconsultationClaimCommand, ServiceResponse<TeleconsultationClaim>>
  {
    private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
    private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
    private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
    private readonly IPatientsRepository patientsRepository;
    private readonly IClinicalProceduresRepository clinicalProceduresRepository;
    /// <summary>
    /// Handle persists changes only through the CommitAsync call near its end, after a claim has
    /// been produced.
    /// </summary>
    private readonly API.UnitOfWork.IUnitOfWork unitOfWork;
    private readonly ILogger<SimulateTeleconsultationClaimCommandHandle> logger;
    private readonly IRootApiSettings rootApiSettings;
    private readonly ISchedulingSpecialtyClinicalProcedureLinksRepository schedulingSpecialtyClinicalProcedureLinksRepository;
    private readonly IHealthPlansService healthPlansService;

    public SimulateTeleconsultationClaimCommandHandle(ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository, ITeleconsultationClaimsService teleconsultationClaimsService, IAppUserPatientsObsoleteRepository appUserPatientsRepository, IPatientsRepository patientsRepository, IClinicalProceduresRepository clinicalProceduresRepository, API.UnitOfWork.IUnitOfWork unitOfWork, ILogger<SimulateTeleconsultationClaimCommandHandle> logger, IRootApiSettings rootApiSettings, IHealthPlansService healthPlansService, ISchedulingSpecialtyClinicalProcedureLinksRepository schedulingSpecialtyClinicalProcedureLinksRepository)
    {
      this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
      this.teleconsultationClaimsService = teleconsultationClaimsService;
      this.appUserPatientsRepository = appUserPatientsRepository;
      this.patientsRepository = patientsRepository;
      this.clinicalProceduresRepository = clinicalProceduresRepository;
      this.unitOfWork = unitOfWork;
      this.logger = logger;
      this.rootApiSettings = rootApiSettings;
      this.healthPlansService = healthPlansService;
      this.schedulingSpecialtyClinicalProcedureLinksRepository = schedulingSpecialtyClinicalProcedureLinksRepository;
    }

    public async Task<ServiceResponse<TeleconsultationClaim>> Handle(SimulateTeleconsultationClaimCommand request, CancellationToken cancellationToken)
    {
      // A null AuthenticatedAppUserId skips this check; otherwise, for example, caller 7 asking
      // for AppUserId 9 is rejected before any repository lookup.
      if (request.AuthenticatedAppUserId.HasValue && request.AuthenticatedAppUserId != request.AppUserId)
      {
        return ServiceResponse<TeleconsultationClaim>.Error("Unauthorized access", new ServiceErrorDetail("unauthorized_access"));
      }

      var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);
      if (appUserPatient == null)
      {
        // The error detail carries the requested id as text so the caller can tell which user was
        // missing.
        return ServiceResponse<TeleconsultationClaim>.Error($"AppUser {request.AppUserId} not found.", new ServiceErrorDetail("app_user_not_found", request.AppUserId.ToString()));
      }

      var teleconsultationWaitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(request.WaitingRoomId);
      if (teleconsultationWaitingRoom == null)
      {
        return ServiceResponse<TeleconsultationClaim>.Error($"Waiting room {request.WaitingRoomId} not found.", new ServiceErrorDetail("waiting_room_not_found", request.WaitingRoomId.ToString()));
      }

      var patient = await patientsRepository.GetByIdAsync(appUserPatient.PatientId);

      // Only the first specialty link of the room is consulted; with several links, whichever
      // comes first in the collection decides the procedure.
      var teleconsultationSpecialtyLink = teleconsultationWaitingRoom.TeleconsultationWaitingRoomSpecialtyLinks.FirstOrDefault();
      // Stays null when either configuration step fails, and is then still passed to SimulateClaim
      // as the single element of the procedure list.
      ClinicalProcedure teleconsultationClinicalProcedure = null;
      if (teleconsultationSpecialtyLink == null)
      {
        logger.LogWarning("Couldn't simulate claim to waiting room {TeleconsultationWaitingRoomId}: specialty configuration not found", request.WaitingRoomId);
      }
      else
      {
        var specialtyClinicalProcedureLink = await schedulingSpecialtyClinicalProcedureLinksRepository.GetBySpecialtyIdAsync(teleconsultationSpecialtyLink.SpecialtyId);
        // A missing link and a link without a teleconsultation procedure id are treated the same:
        // a warning is logged and no procedure is loaded.
        if (specialtyClinicalProcedureLink == null || specialtyClinicalProcedureLink.TeleconsultationClinicalProcedureId == null)
        {
          logger.LogWarning("Couldn't simulate claim to waiting room {TeleconsultationWaitingRoomId}: specialty/clinical procedure configuration not found", request.WaitingRoomId);
        }
        else
        {
          teleconsultationClinicalProcedure = await clinicalProceduresRepository.GetByIdAsync(specialtyClinicalProcedureLink.TeleconsultationClinicalProcedureId.Value);
        }
      }

      // The particular financial entity is the default payer. It is replaced only when patients
      // are identified by beneficiary number.
      var particularFinancialEntity = await healthPlansService.GetParticularFinancialEntityAsync();
      int financialEntityId = particularFinancialEntity.Id;
      // In beneficiary-number mode the app user's Identifier is matched against each health plan's
      // BeneficiaryNumber, and the first match supplies the payer; First throws if no plan
      // matches.
      if (rootApiSettings.ConstantIdentifiers.PatientIdType == Settings.IdentifierType.BENEFICIARY_NUMBER)
      {
        financialEntityId = patient.HealthPlans.First(x => x.BeneficiaryNumber == appUserPatient.AppUser.Identifier).FinancialEntityId;
      }

      // The procedure list always holds exactly one entry, which may be null.
      var teleconsultationClaim = await teleconsultationClaimsService.SimulateClaim(appUserPatient.AppUser, patient.OrganizationId, patient.Id, financialEntityId, new List<ClinicalProcedure>() { teleconsultationClinicalProcedure }, teleconsultationWaitingRoom, request.InsertUser);

      // A null result returns an error before CommitAsync, so nothing from this request is
      // committed by the handler.
      if (teleconsultationClaim == null)
      {
        return ServiceResponse<TeleconsultationClaim>.Error($"Couldn't simulate teleconsultation claim.", new ServiceErrorDetail("error_simulating_claim"));
      }

      await unitOfWork.CommitAsync();

      return ServiceResponse<TeleconsultationClaim>.Success(teleconsultationClaim);
    }
  }
}
