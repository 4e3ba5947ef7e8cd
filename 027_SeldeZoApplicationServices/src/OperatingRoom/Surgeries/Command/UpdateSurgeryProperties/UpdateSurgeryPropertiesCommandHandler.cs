/*
 * Applies a partial update to a surgery episode and its patient surgery, then saves them with a
 * single commit. Each optional lookup field follows a three-way rule: absent leaves the value
 * alone, present without a value clears it, and present with a value looks up the entity and sets
 * it or records an error. Every field is checked before the handler returns, so one invalid field
 * stops the whole save. A new surgery date can first renumber the surgery within its new year,
 * using a direct SQL read through Dapper. The date is then pushed to the episode and to every
 * procedure and consumption row of that episode.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.ClinicalEpisodes.Models;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.OperatingRoom.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Shared.Definition.Models;
using SeldeZo.Domain.Shared.Repositories;
using MediatR;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.UpdateSurgeryProperties
{
  public class UpdateSurgeryPropertiesCommandHandler : QueryBase, IRequestHandler<UpdateSurgeryPropertiesCommand, ServiceResponse>
  {
    private const string LastSurgeryNumberQuery = "SELECT max(numero_cirurgia)\r\n                                                                        FROM cli_cirurgias_utente C\r\n                                                                        INNER JOIN CLI_EPISODIOS_CIRURGICOS E on E.Pk = C.Pk_episodio_cirurgico\r\n                                                                        WHERE pk_organizacao = @PkOrganization\r\n\t                                                                        AND data BETWEEN @StartDate\r\n\t\t                                                                        AND @EndDate";

    private readonly ISurgeryEpisodesRepository surgeryEpisodesRepository;
    private readonly IPatientSurgeriesRepository patientSurgeriesRepository;
    private readonly IDefinitionsService definitionsService;
    private readonly IAnesthesiaTypesRepository anesthesiaTypesRepository;
    private readonly ISurgeryMicrobialContaminationClassificationsRepository surgeryMicrobialContaminationClassificationRepository;
    private readonly IOperatingRoomsRepository operatingRoomsRepository;
    private readonly ISurgeryTypesRepository surgeryTypesRepository;
    private readonly IOrganicUnitsRepository organicUnitsRepository;
    private readonly ISpecialtiesRepository specialtiesRepository;
    /// <summary>
    /// This repository and the next three are used only when the surgery date changes; they carry
    /// the new date to the episode's procedure and consumption rows.
    /// </summary>
    private readonly IPatientClinicalProceduresRepository patientClinicalProceduresRepository;
    private readonly IBillingClinicalProceduresRepository billingClinicalProceduresRepository;
    private readonly IPatientClinicalConsumptionsRepository patientClinicalConsumptionsRepository;
    private readonly IBillingClinicalConsumptionsRepository billingClinicalConsumptionsRepository;
    private readonly IUnitOfWork unitOfWork;

    public UpdateSurgeryPropertiesCommandHandler(
      IOptions<ConnectionStrings> connectionStrings,
      ISurgeryEpisodesRepository surgeryEpisodesRepository,
      IPatientSurgeriesRepository patientSurgeriesRepository,
      IDefinitionsService definitionsService,
      IAnesthesiaTypesRepository anesthesiaTypesRepository,
      ISurgeryMicrobialContaminationClassificationsRepository surgeryMicrobialContaminationClassificationRepository,
      IOperatingRoomsRepository operatingRoomsRepository,
      ISurgeryTypesRepository surgeryTypesRepository,
      IOrganicUnitsRepository organicUnitsRepository,
      ISpecialtiesRepository specialtiesRepository,
      IPatientClinicalProceduresRepository patientClinicalProceduresRepository,
      IBillingClinicalProceduresRepository billingClinicalProceduresRepository,
      IPatientClinicalConsumptionsRepository patientClinicalConsumptionsRepository,
      IBillingClinicalConsumptionsRepository billingClinicalConsumptionsRepository,
      IUnitOfWork unitOfWork)
      : base(connectionStrings)
    {
      this.surgeryEpisodesRepository = surgeryEpisodesRepository;
      this.patientSurgeriesRepository = patientSurgeriesRepository;
      this.definitionsService = definitionsService;
      this.anesthesiaTypesRepository = anesthesiaTypesRepository;
      this.surgeryMicrobialContaminationClassificationRepository = surgeryMicrobialContaminationClassificationRepository;
      this.operatingRoomsRepository = operatingRoomsRepository;
      this.surgeryTypesRepository = surgeryTypesRepository;
      this.organicUnitsRepository = organicUnitsRepository;
      this.specialtiesRepository = specialtiesRepository;
      this.patientClinicalProceduresRepository = patientClinicalProceduresRepository;
      this.billingClinicalProceduresRepository = billingClinicalProceduresRepository;
      this.patientClinicalConsumptionsRepository = patientClinicalConsumptionsRepository;
      this.billingClinicalConsumptionsRepository = billingClinicalConsumptionsRepository;
      this.unitOfWork = unitOfWork;
    }

    public async Task<ServiceResponse> Handle(
      UpdateSurgeryPropertiesCommand request,
      CancellationToken cancellationToken)
    {
      // A missing episode ends the call with invalid_episode before anything else is read.
      SurgeryEpisode surgeryEpisode = await this.surgeryEpisodesRepository.GetByIdAsync(request.EpisodeId);
      if (surgeryEpisode == null)
        return ServiceResponse.Error(new ServiceErrorDetail[1]
        {
          new ServiceErrorDetail(UpdateSurgeryPropertiesCommandErrorCode.invalid_episode, Array.Empty<string>())
        });
      // The episode must already have a patient surgery, because most fields and the date live on
      // it. Without one, the update is refused as invalid_surgery_state.
      PatientSurgery patientSurgery = await this.patientSurgeriesRepository.GetByEpisodeIdAsync(surgeryEpisode.Id);
      if (patientSurgery == null)
        return ServiceResponse.Error(new ServiceErrorDetail[1]
        {
          new ServiceErrorDetail(UpdateSurgeryPropertiesCommandErrorCode.invalid_surgery_state, Array.Empty<string>())
        });
      // Gathers one error per bad field, so a single response can report several at once.
      List<ServiceErrorDetail> invalidRequestData = new List<ServiceErrorDetail>();
      // The same pattern repeats for each lookup field below. A null wrapper means the field was
      // not sent, and a wrapper whose ModifiedValue is null removes the value. A value such as 12
      // is looked up and set if found; otherwise invalid_organic_unit is recorded and the later
      // fields are still checked.
      if (request.ExecutingOrganicUnitId != null)
      {
        if (request.ExecutingOrganicUnitId.ModifiedValue.HasValue)
        {
          OrganicUnit organicUnit = await this.organicUnitsRepository.GetByIdAsync(request.ExecutingOrganicUnitId.ModifiedValue.Value);
          if (organicUnit != null)
            surgeryEpisode.SetExecutingOrganicUnit(organicUnit);
          else
            invalidRequestData.Add(new ServiceErrorDetail(UpdateSurgeryPropertiesCommandErrorCode.invalid_organic_unit, Array.Empty<string>()));
        }
        else
          surgeryEpisode.RemoveExecutingOrganicUnit();
      }
      if (request.ExecutingSpecialtyId != null)
      {
        if (request.ExecutingSpecialtyId.ModifiedValue.HasValue)
        {
          Specialty specialty = await this.specialtiesRepository.GetByIdAsync(request.ExecutingSpecialtyId.ModifiedValue.Value);
          if (specialty != null)
            surgeryEpisode.SetExecutingSpecialty(specialty);
          else
            invalidRequestData.Add(new ServiceErrorDetail(UpdateSurgeryPropertiesCommandErrorCode.invalid_specialty, Array.Empty<string>()));
        }
        else
          surgeryEpisode.RemoveExecutingSpecialty();
      }
      // The classification and the anesthesia type are stored on the patient surgery by id
      // (classification.Id, anesthesiaType.Pk). The organic unit, specialty and surgery type go on
      // the episode as entities, and the operating room goes on the patient surgery as an entity.
      if (request.SurgeryMicrobialContaminationClassificationId != null)
      {
        if (request.SurgeryMicrobialContaminationClassificationId.ModifiedValue.HasValue)
        {
          SurgeryMicrobialContaminationClassification classification = await this.surgeryMicrobialContaminationClassificationRepository.GetByIdAsync(request.SurgeryMicrobialContaminationClassificationId.ModifiedValue.Value);
          if (classification != null)
            patientSurgery.SetSurgeryMicrobialContaminationClassification(classification.Id);
          else
            invalidRequestData.Add(new ServiceErrorDetail(UpdateSurgeryPropertiesCommandErrorCode.invalid_surgery_microbial_contamination_classification, Array.Empty<string>()));
        }
        else
          patientSurgery.RemoveSurgeryMicrobialContaminationClassification();
      }
      if (request.SurgeryTypeId != null)
      {
        if (request.SurgeryTypeId.ModifiedValue.HasValue)
        {
          SurgeryType surgeryType = await this.surgeryTypesRepository.GetByIdAsync(request.SurgeryTypeId.ModifiedValue.Value);
          if (surgeryType != null)
            surgeryEpisode.SetSurgeryType(surgeryType);
          else
            invalidRequestData.Add(new ServiceErrorDetail(UpdateSurgeryPropertiesCommandErrorCode.invalid_surgery_type, Array.Empty<string>()));
        }
        else
          surgeryEpisode.RemoveSurgeryType();
      }
      if (request.OperatingRoomId != null)
      {
        if (request.OperatingRoomId.ModifiedValue.HasValue)
        {
          SeldeZo.Domain.OperatingRoom.Models.OperatingRoom operatingRoom = await this.operatingRoomsRepository.GetByIdAsync(request.OperatingRoomId.ModifiedValue.Value);
          if (operatingRoom != null)
            patientSurgery.SetOperatingRoom(operatingRoom);
          else
            invalidRequestData.Add(new ServiceErrorDetail(UpdateSurgeryPropertiesCommandErrorCode.invalid_operating_room, Array.Empty<string>()));
        }
        else
          patientSurgery.RemoveOperatingRoom();
      }
      if (request.AnesthesiaTypeId != null)
      {
        if (request.AnesthesiaTypeId.ModifiedValue.HasValue)
        {
          AnesthesiaType anesthesiaType = await this.anesthesiaTypesRepository.GetByIdAsync(request.AnesthesiaTypeId.ModifiedValue.Value);
          if (anesthesiaType != null)
            patientSurgery.SetAnesthesiaType(anesthesiaType.Pk);
          else
            invalidRequestData.Add(new ServiceErrorDetail(UpdateSurgeryPropertiesCommandErrorCode.invalid_anesthesia_type, Array.Empty<string>()));
        }
        else
          patientSurgery.RemoveAnesthesiaType();
      }
      // With a bad specialty and a bad operating room, both errors come back. Edits already
      // applied in memory stay unsaved, because UpdateAsync and CommitAsync are never reached.
      if (invalidRequestData.Any())
        return ServiceResponse.Error("The request has some invalid data", invalidRequestData.ToArray());
      // Renumbering is decided before the new date is applied, so patientSurgery.Date still holds
      // the old date for the year comparison. A date wrapper with a null ModifiedValue changes
      // nothing, so the date can never be cleared.
      if (request.SurgeryDateTime != null && request.SurgeryDateTime.ModifiedValue.HasValue)
      {
        DateTime surgeryDateTime = request.SurgeryDateTime.ModifiedValue.Value;
        // The connection serves only LastSurgeryNumberQuery, is disposed when the block ends, and
        // is separate from the unit of work.
        await using (SqlConnection connection = new SqlConnection(this.connectionStrings.GarvaTecConnectionString))
        {
          // Renumbering on a year change is the default. Only an episode with an OrganizationId
          // can have it switched off by the definition read below, and a null definition value
          // keeps it on.
          bool renumberOnYearChange = true;
          if (surgeryEpisode.OrganizationId.HasValue)
          {
            bool? definitionValue = await this.definitionsService.GetDefinitionValue<bool?>(65656, new DefinitionContextInfo()
            {
              PkOrganization = surgeryEpisode.OrganizationId.Value
            });
            renumberOnYearChange = definitionValue ?? true;
          }
          // Suppose the stored date falls in one year and the new date in the next; the query then
          // covers the whole new year, and a maximum of 17 there gives number 18. The edited
          // surgery itself is not counted, because its stored date is still in the old year.
          if (renumberOnYearChange && patientSurgery.Date.Year != surgeryDateTime.Year)
          {
            DateTime startDate = new DateTime(surgeryDateTime.Year, 1, 1, 0, 0, 0);
            // The bounds run from midnight on January 1 to 23:59:59 on December 31 of the new
            // date's year.
            DateTime endDate = new DateTime(surgeryDateTime.Year, 12, 31, 23, 59, 59);
            long? lastNumber = await connection.QueryFirstOrDefaultAsync<long?>(LastSurgeryNumberQuery, new
            {
              PkOrganization = surgeryEpisode.OrganizationId,
              StartDate = startDate,
              EndDate = endDate
            });
            // If the year has no surgeries, the query yields null, GetValueOrDefault gives 0 and
            // the surgery becomes number 1.
            patientSurgery.SetNumber(lastNumber.GetValueOrDefault() + 1L);
          }
        }
      }
      // The cascade runs only when the requested date differs from the stored one. Sending the
      // current date again leaves every row as it is.
      if (request.SurgeryDateTime != null && request.SurgeryDateTime.ModifiedValue.HasValue && request.SurgeryDateTime.ModifiedValue.Value != DateTime.SpecifyKind(patientSurgery.Date, DateTimeKind.Local))
      {
        DateTime surgeryDateTime = request.SurgeryDateTime.ModifiedValue.Value;
        // The new date goes to the patient surgery and the episode, then to every patient-side and
        // billing-side procedure and consumption loaded for this episode, so all of them share the
        // surgery's date.
        patientSurgery.SetDate(surgeryDateTime);
        surgeryEpisode.UpdateDate(surgeryDateTime);
        foreach (PatientClinicalProcedure patientClinicalProcedure in await this.patientClinicalProceduresRepository.GetByEpisodeIdAsync(surgeryEpisode.Id, false))
          patientClinicalProcedure.UpdateDates(surgeryDateTime);
        foreach (BillingClinicalProcedure billingClinicalProcedure in await this.billingClinicalProceduresRepository.GetByEpisodeIdAsync(surgeryEpisode.Id, false))
          billingClinicalProcedure.UpdateDate(surgeryDateTime);
        foreach (PatientClinicalConsumption patientClinicalConsumption in await this.patientClinicalConsumptionsRepository.GetByEpisodeIdAsync(surgeryEpisode.Id, false))
          patientClinicalConsumption.UpdateDate(surgeryDateTime);
        foreach (BillingClinicalConsumption billingClinicalConsumption in await this.billingClinicalConsumptionsRepository.GetByEpisodeIdAsync(surgeryEpisode.Id, false))
          billingClinicalConsumption.UpdateDate(surgeryDateTime);
      }
      // The episode goes to UpdateAsync even when no field changed, and CommitAsync then persists
      // whatever changes are pending.
      await this.surgeryEpisodesRepository.UpdateAsync(surgeryEpisode);
      await this.unitOfWork.CommitAsync();
      // On success, the response carries a null message.
      return ServiceResponse.Success((string) null);
    }
  }
}
