using API.Services.Responses;
using API.UnitOfWork;
using FluentValidation;
using MediatR;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.DayCareHospital.Hemodialysis;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Enums;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Model;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SeldeZo.Domain.ClinicalEpisodes.Models;
using SeldeZo.Domain.Patients.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Transactions;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Command.AddPatientMovement
{
    /// <summary>
    /// Records one entry or exit movement for a day-care hemodialysis episode. On entry it also
    /// opens a new station record and stamps the episode's internment time; all changes are
    /// persisted by a single unit-of-work commit at the end.
    /// </summary>
    internal class AddPatientMovementCommandHandler : IRequestHandler<AddPatientMovementCommand, ServiceResponseWithVoidOrError<AddPatientMovementCommandErrorCode>>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly IHemodialysisPatientMovementRepository patientMovementRepository;
        private readonly ILogger<AddPatientMovementCommandHandler> logger;
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IIdentifiersService identifiersService;
        private readonly IPatientsRepository patientsRepository;
        private readonly IHemodialysisPatientMovementRepository hemodialysisPatientMovementRepository;
        private readonly IOrganizationDayCareMovementTypeRepository organizationDayCareMovementTypeRepository;
        private readonly IClinicalEpisodesRepository clinicalEpisodesRepository;
        protected readonly ConnectionStrings connectionStrings;
        protected readonly IHemodialysisPatientStationRepository patientStationRepository;

        public AddPatientMovementCommandHandler(
            IUnitOfWork unitOfWork,
            IHemodialysisPatientMovementRepository patientMovementRepository,
            ILogger<AddPatientMovementCommandHandler> logger,
            IValidationOfExistenceService validationOfExistenceService,
            IIdentifiersService identifiersService,
            IPatientsRepository patientsRepository,
            IHemodialysisPatientMovementRepository hemodialysisPatientMovementRepository,
            IOrganizationDayCareMovementTypeRepository organizationDayCareMovementTypeRepository,
            IOptions<ConnectionStrings> connectionStrings,
            IClinicalEpisodesRepository clinicalEpisodesRepository,
            IHemodialysisPatientStationRepository hemodialysisPatientStationRepository
            )
        {
            this.unitOfWork = unitOfWork;
            this.patientMovementRepository = patientMovementRepository;
            this.validationOfExistenceService = validationOfExistenceService;
            this.identifiersService = identifiersService;
            this.patientsRepository = patientsRepository;
            this.logger = logger;
            this.hemodialysisPatientMovementRepository = hemodialysisPatientMovementRepository;
            this.organizationDayCareMovementTypeRepository = organizationDayCareMovementTypeRepository;
            this.connectionStrings = connectionStrings.Value;
            this.clinicalEpisodesRepository = clinicalEpisodesRepository;
            this.patientStationRepository = hemodialysisPatientStationRepository;
        }

        public async Task<ServiceResponseWithVoidOrError<AddPatientMovementCommandErrorCode>> Handle(AddPatientMovementCommand request, CancellationToken cancellationToken)
        {
            await using (SqlConnection connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
            {
                // Both lookups run before validation because the checks read the episode's nurse,
                // station and internment state and the patient's obito state.
                ClinicalEpisode clinicalEpisode = await clinicalEpisodesRepository.GetAsync(request.EpisodeId);
                Patient patient = await patientsRepository.GetAsync(request.PatientId);
                List<ServiceErrorDetail<AddPatientMovementCommandErrorCode>> errorCodes = await ValidateRequestData(request, clinicalEpisode, patient);

                // Any validation error returns before anything is added or committed, so a
                // rejected request leaves no station or movement behind.
                if (errorCodes.Any())
                    return ServiceResponseWithVoidOrError<AddPatientMovementCommandErrorCode>.Error(errorCodes.ToArray());

                // One UTC timestamp is shared by the new station, the episode internment time and
                // the movement, so all three record the same instant.
                DateTime now = DateTime.UtcNow;
                DateTime? internmentDateTime = default(DateTime?);

                if(request.IsEntryMovement)
                {
                    // The current station is read before the new one is added; reading it
                    // afterwards could return the station just created.
                    DayCareEpisodePatientStation saveCurrentStation = await patientStationRepository.GetPatientCurrentStationAsync(clinicalEpisode.Id);

                    // A missing responsible nurse falls back to the default id; validation has
                    // already required a nurse on entry movements.
                    DayCareEpisodePatientStation dayCareEpisodePatientStation = new DayCareEpisodePatientStation(clinicalEpisode.PatientId, request.StationTypeId, 1, clinicalEpisode.ResponsibleNurseId ?? default, 1, 1, now);
                    await patientStationRepository.AddAsync(dayCareEpisodePatientStation);
                    clinicalEpisode.UpdateEpisodeInternmentDateTime(now);
                    internmentDateTime = new DateTime?(now);
                    // When a previous station exists it is released and the episode's
                    // current-station pointer is cleared; both changes go out in the same commit
                    // as the new station.
                    if (saveCurrentStation != null)
                    {
                        saveCurrentStation.DisassociatePatient();
                        clinicalEpisode.ChangeCurrentDayCareEpisodePatientStationId(null);
                    }
                }
                // The movement type is resolved within the episode's own organization, so the id
                // in the request must belong to that organization.
                OrganizationDayCareMovementType organizationDayCareMovementType = await organizationDayCareMovementTypeRepository.GetAsync(clinicalEpisode.OrganizationId, request.OrganizationDayCareMovementTypeId);
                HemodialysisPatientMovement patientMovement = new HemodialysisPatientMovement(
                    clinicalEpisode.Id, organizationDayCareMovementType.DayCareMovementTypeId, organizationDayCareMovementType.Id, request.IsEntryMovement,
                    now, request.CurrentHasPlannedSession, request.CurrentOthersHemodialysisPatientsHasChanged, request.CurrentInstitutionalBedTime,
                    request.CurrentTransportationType, request.CurrentCultureTypeId, request.CurrentOtherOrganizations, request.DestinationHasEmergencyAdmission, request.DestinationHasAnotherCauseOfAddmission,
                    request.DestinationHasAllSupplies, request.DestinationHasQuiteSpaceInEmergency, request.DestinationHasEmergencyAdmissionTime,
                    request.DestinationHasPsychologicalSupport, request.DestinationHasTransportationType, request.DestinationObservation,
                    request.Latitude, request.Longitude, request.AddressDescription);
                await patientMovementRepository.AddAsync(patientMovement);
                await unitOfWork.CommitAsync();
                return ServiceResponseWithVoidOrError<AddPatientMovementCommandErrorCode>.Success(null);
            }
        }

        /// <summary>
        /// Collects error details rather than throwing. It also copies the request's responsible
        /// nurse onto the episode, even when errors are returned.
        /// </summary>
        private async Task<List<ServiceErrorDetail<AddPatientMovementCommandErrorCode>>> ValidateRequestData(AddPatientMovementCommand request, ClinicalEpisode clinicalEpisode, Patient patient)
        {
            List<ServiceErrorDetail<AddPatientMovementCommandErrorCode>> errorCodes = new List<ServiceErrorDetail<AddPatientMovementCommandErrorCode>>();
            // Obito types that still allow a movement; any other obito type blocks it.
            MovementType[] movementTypes = new MovementType[] { MovementType.admission, MovementType.dischargeDeath, MovementType.dischargeTransference, MovementType.none };

            // Movement checks run only for a patient not flagged as obito whose obito type is
            // outside the listed set; every other patient gets invalid_obitopatient.
            if (!patient.IsObito && !movementTypes.Contains(patient.ObitoType))
            {
                bool responsibleNurseHasBeenSet = (clinicalEpisode.ResponsibleNurseId == null) ? false : true;
                await ValidationHelper.ValidateParameterAsync(errorCodes, request.IsEntryMovement, responsibleNurseHasBeenSet, AddPatientMovementCommandErrorCode.invalid_responsible_nurse_id, "ResponsibleNurse");

                if (request.IsEntryMovement)
                {
                    await ValidationHelper.ValidateParameterAsync(errorCodes, request.IsEntryMovement, request.StationTypeId == 0, AddPatientMovementCommandErrorCode.empty_station_type_id, nameof(request.StationTypeId));

                    // An entry is rejected when the episode already has a current station or a
                    // non-default internment time, so an episode can be entered only once.
                    await ValidationHelper.ValidateParameterAsync(errorCodes, request.IsEntryMovement, (clinicalEpisode.CurrentDayCareEpisodePatientStationId != null || clinicalEpisode.InternmentDateTime != default(DateTime)), AddPatientMovementCommandErrorCode.invalid_episode, nameof(request.EpisodeId));
                }
                else
                {
                    // An exit requires the episode to currently hold a station.
                    await ValidationHelper.ValidateParameterAsync(errorCodes, request.IsEntryMovement, (clinicalEpisode.CurrentDayCareEpisodePatientStationId != null), AddPatientMovementCommandErrorCode.invalid_movement, nameof(request.IsEntryMovement));
                }
                if (request.IsMovementForDischarge)
                {
                    // A discharge must set at least one destination flag; all four false gives
                    // invalid_has_destination_property.
                    await ValidationHelper.ValidateParameterAsync(errorCodes, request.IsMovementForDischarge, !(request.DestinationHasAllSupplies || request.DestinationHasQuiteSpaceInEmergency || request.DestinationHasPsychologicalSupport || request.DestinationHasTransportationType), AddPatientMovementCommandErrorCode.invalid_has_destination_property, nameof(request.DestinationHasAllSupplies));
                }
            }
            else
            {
                await ValidationHelper.ValidateParameterAsync(errorCodes, false, false, AddPatientMovementCommandErrorCode.invalid_obitopatient, nameof(request.PatientId));
            }

            // Runs after validation and regardless of its outcome; the change is persisted only if
            // the handler later commits.
            clinicalEpisode.UpdateEpisodeResposibleNurseId(request.ResponsibleNurseId);

            return errorCodes;
        }
    }
}
