/*
 * Turns an add-movement request into a stored patient movement in four steps. The clinical episode
 * is loaded by its key, the requested movement type is looked up for that episode's organization,
 * a factory chosen by movement type builds the movement, and the repository and unit of work
 * persist it. Three failures come back as an error code plus the offending value rather than an
 * exception: a missing episode, a type the organization lacks, or a required value rejected with
 * ArgumentNullException. MissingValueErrorCode maps that exception's parameter name to a code, so
 * its names must match the ones the factories and RequiredTreatmentStartDate throw with.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.DayCareHospital.Hemodialysis;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Enums;
using SeldeZo.Domain.DayCareHospital.Hemodialysis.Model;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.ClinicalEpisodes.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Command.AddPatientMovement
{
    /// <summary>
    /// Records one admission or leave movement for a day-care hemodialysis episode. The movement is
    /// built by the DayCareEpisodePatientMovement factory of its movement type, which rejects
    /// missing data; it is persisted by a single unit-of-work commit.
    /// </summary>
    internal class AddPatientMovementCommandHandler : IRequestHandler<AddPatientMovementCommand, ServiceResponseWithVoidOrError<AddPatientMovementCommandErrorCode>>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly IHemodialysisPatientMovementRepository patientMovementRepository;
        private readonly ILogger<AddPatientMovementCommandHandler> logger;
        /// <summary>
        /// Yields the organization-specific movement type whose Id, not the request's MovementType
        /// enum value, is what each factory receives.
        /// </summary>
        private readonly IOrganizationDayCareMovementTypeRepository organizationDayCareMovementTypeRepository;
        private readonly IClinicalEpisodesRepository clinicalEpisodesRepository;

        public AddPatientMovementCommandHandler(
            IUnitOfWork unitOfWork,
            IHemodialysisPatientMovementRepository patientMovementRepository,
            ILogger<AddPatientMovementCommandHandler> logger,
            IOrganizationDayCareMovementTypeRepository organizationDayCareMovementTypeRepository,
            IClinicalEpisodesRepository clinicalEpisodesRepository
            )
        {
            this.unitOfWork = unitOfWork;
            this.patientMovementRepository = patientMovementRepository;
            this.logger = logger;
            this.organizationDayCareMovementTypeRepository = organizationDayCareMovementTypeRepository;
            this.clinicalEpisodesRepository = clinicalEpisodesRepository;
        }

        public async Task<ServiceResponseWithVoidOrError<AddPatientMovementCommandErrorCode>> Handle(AddPatientMovementCommand request, CancellationToken cancellationToken)
        {
            // The episode is fetched first because its OrganizationId scopes the movement-type
            // lookup below.
            ClinicalEpisode clinicalEpisode = await clinicalEpisodesRepository.GetByEpisodePkAsync(request.EpisodePK);
            if (clinicalEpisode == null)
            {
                logger.LogInformation("Couldn't add movement because episode {EpisodePK} doesn't exist", request.EpisodePK);
                // The episode key goes back as text in the error value so the caller can see which
                // key failed.
                return Error(AddPatientMovementCommandErrorCode.invalid_clinical_episode, request.EpisodePK.ToString());
            }

            // The movement type is resolved within the episode's own organization.
            OrganizationDayCareMovementType organizationDayCareMovementType =
                await organizationDayCareMovementTypeRepository.GetOrganizationDayCareMovementType(clinicalEpisode.OrganizationId, request.MovementType);
            if (organizationDayCareMovementType == null)
            {
                logger.LogInformation("Couldn't add movement because organization {OrganizationId} has no movement type {MovementType}", clinicalEpisode.OrganizationId, request.MovementType);
                // The enum value is returned as text, naming the type the episode's organization
                // has no entry for.
                return Error(AddPatientMovementCommandErrorCode.invalid_organization_movement_type_error, request.MovementType.ToString());
            }

            DayCareEpisodePatientMovement patientMovement;
            // Only ArgumentNullException is caught; any other exception from a factory propagates
            // out of Handle. In either case nothing has been added or committed yet.
            try
            {
                patientMovement = CreateMovement(request, organizationDayCareMovementType.Id);
            }
            catch (ArgumentNullException ex)
            {
                // Each factory names the first missing value.
                return Error(MissingValueErrorCode(request, ex.ParamName), ex.ParamName);
            }

            // Add and commit run only once a movement was built, so a rejected request writes
            // nothing.
            patientMovementRepository.Add(patientMovement);
            await unitOfWork.CommitAsync();
            return ServiceResponseWithVoidOrError<AddPatientMovementCommandErrorCode>.Success();
        }

        /// <summary>
        /// Picks the factory for the request's MovementType and passes only the request fields that
        /// kind of movement uses, so other fields are ignored even when set. For example,
        /// SaidaPorAbandono passes LastTreatmentSession and ignores TreatmentStartDate and
        /// OrganizationDescription.
        /// </summary>
        private static DayCareEpisodePatientMovement CreateMovement(AddPatientMovementCommand request, int dayCareMovementTypeId)
        {
            var pk = request.EpisodePK;
            var user = request.InsertUser;
            var notes = request.Observations;

            switch (request.MovementType)
            {
                case MovementType.AdmissaoDeDoenteParaContinuarHD:
                    return DayCareEpisodePatientMovement.CreateAdmissionToResumeHemodialisys(pk, dayCareMovementTypeId, user, notes, request.TreatmentStartDate, request.OrganizationDescription);
                // This case has no body, so it falls through: starting hemodialysis and returning
                // from holidays are both built by the holidays factory and take no organization
                // description.
                case MovementType.AdmissaoDeDoenteParaIniciarHD:
                case MovementType.AdmissaoDeDoenteQueRegressaDeFerias:
                    return DayCareEpisodePatientMovement.CreateAdmissionFromHolidays(pk, dayCareMovementTypeId, user, notes, request.TreatmentStartDate);
                case MovementType.AdmissaoDeDoentePorFalenciaDeTransplanteRenal:
                    return DayCareEpisodePatientMovement.CreateAdmissionFromCollapseRenalTransplat(pk, dayCareMovementTypeId, user, notes, request.TreatmentStartDate, request.OrganizationDescription);
                case MovementType.AdmissaoDeDoenteQueEstavaEmProgramaDeDialisePeritoneal:
                    return DayCareEpisodePatientMovement.CreateAdmissionFromPeritonealDialysis(pk, dayCareMovementTypeId, user, notes, request.TreatmentStartDate, request.OrganizationDescription);
                case MovementType.AdmissaoDeDoenteQueEstavaEmRecuperaçaoFuncional_RF:
                    return DayCareEpisodePatientMovement.CreateAdmissionFromFunctionalRecovery(pk, dayCareMovementTypeId, user, notes, request.TreatmentStartDate, request.OrganizationDescription);
                case MovementType.AdmissaoDeDoenteQueEstavaInternado:
                    // The admission from inpatient care is the only admission that also passes
                    // both inpatient episode dates.
                    return DayCareEpisodePatientMovement.CreateAdmissionFromInpatient(pk, dayCareMovementTypeId, user, notes, request.TreatmentStartDate, request.OrganizationDescription, request.InpatientEpisodeStartDate, request.InpatientEpisodeDischargeDate);
                case MovementType.AdmissaoDeDoenteTemporario:
                    return DayCareEpisodePatientMovement.CreateTemporaryAdmission(pk, dayCareMovementTypeId, user, notes, request.TreatmentStartDate, request.OrganizationDescription, request.ExpectedReturnDate);
                case MovementType.Obito:
                    // A death leave takes the death date, cause key and cause description; when
                    // one is missing, MissingValueErrorCode works out which code to return.
                    return DayCareEpisodePatientMovement.CreateLeaveByDeath(pk, dayCareMovementTypeId, user, notes, request.DeathDate, request.PkDeathCause, request.DeathCauseDescription);
                case MovementType.SaidaDeDoenteTemporario:
                    // RequiredTreatmentStartDate runs before the factory and throws when the start
                    // date is absent. That error then comes back as
                    // required_treatment_start_date_error like any factory rejection.
                    return DayCareEpisodePatientMovement.CreateTemporaryLeave(pk, dayCareMovementTypeId, user, notes, request.OrganizationDescription, RequiredTreatmentStartDate(request));
                case MovementType.SaidaParaDialisePeritoneal_DP:
                    return DayCareEpisodePatientMovement.CreateLeaveByPeritonealDialysis(pk, dayCareMovementTypeId, user, notes, request.TreatmentStartDate, request.OrganizationDescription);
                case MovementType.SaidaParaTransplanteRenal_TR:
                    // The kidney transplant leave passes the inpatient episode start date along
                    // with the transplant date.
                    return DayCareEpisodePatientMovement.CreateLeaveForKidneyTransplant(pk, dayCareMovementTypeId, user, notes, request.OrganizationDescription, request.TransplantDate, request.InpatientEpisodeStartDate);
                case MovementType.SaidaPorAbandono:
                    return DayCareEpisodePatientMovement.CreateLeaveByAbandonment(pk, dayCareMovementTypeId, user, notes, request.LastTreatmentSession);
                case MovementType.SaidaPorInternamento:
                    return DayCareEpisodePatientMovement.CreateLeaveByInpatient(pk, dayCareMovementTypeId, user, notes, request.OrganizationDescription, request.InpatientEpisodeStartDate);
                case MovementType.SaidaPorRecuperacaoDaFuncaoRenal_RF:
                    return DayCareEpisodePatientMovement.CreateLeaveByRecoveryKidneyFunction(pk, dayCareMovementTypeId, user, notes, request.LastTreatmentSession);
                case MovementType.SaidaPorTransferenciaParaOutraUnidadeDeHD:
                    return DayCareEpisodePatientMovement.CreateLeaveToNewDayCare(pk, dayCareMovementTypeId, user, notes, request.TreatmentStartDate, request.OrganizationDescription);
                case MovementType.SaidaTemporariaFerias:
                    return DayCareEpisodePatientMovement.CreateLeaveForHolidays(pk, dayCareMovementTypeId, user, notes, request.OrganizationDescription, RequiredTreatmentStartDate(request), request.ExpectedReturnDate);
                // Any MovementType not listed above, including enum members added later, ends here
                // and is built as a suspension-of-treatment leave.
                default:
                    return DayCareEpisodePatientMovement.CreateLeaveBySuspensionOfTreatment(pk, dayCareMovementTypeId, user, notes, request.LastTreatmentSession);
            }
        }

        /// <summary>
        /// The temporary leave and holiday factories take a non-nullable start date.
        /// </summary>
        private static DateTime RequiredTreatmentStartDate(AddPatientMovementCommand request)
        {
            // The literal "treatmentStartDate" is the ParamName MissingValueErrorCode matches, so
            // this throw maps to the same code a factory's own null-argument error would.
            if (!request.TreatmentStartDate.HasValue)
            {
                throw new ArgumentNullException("treatmentStartDate", "The treatment start date was not provided");
            }
            return request.TreatmentStartDate.Value;
        }

        /// <summary>
        /// Turns the ParamName of a caught ArgumentNullException into an error code. Both
        /// inpatientEpisodeStartDate and inpatientStartDate map to the same code. Any name not
        /// listed, null included, falls to the death branch.
        /// </summary>
        private static AddPatientMovementCommandErrorCode MissingValueErrorCode(AddPatientMovementCommand request, string paramName)
        {
            switch (paramName)
            {
                case "treatmentStartDate":
                    return AddPatientMovementCommandErrorCode.required_treatment_start_date_error;
                case "organizationName":
                    return AddPatientMovementCommandErrorCode.required_organization_unit_error;
                case "inpatientEpisodeStartDate":
                case "inpatientStartDate":
                    return AddPatientMovementCommandErrorCode.required_inpatient_episode_start_date_error;
                case "inpatientEpisodeDischargeDate":
                    return AddPatientMovementCommandErrorCode.required_inpatient_episode_discharge_date_error;
                case "expectedReturnDate":
                    return AddPatientMovementCommandErrorCode.required_expected_return_date_error;
                case "transplantDate":
                    return AddPatientMovementCommandErrorCode.required_transplat_date_error;
                case "lastTreatmentSession":
                    return AddPatientMovementCommandErrorCode.required_last_treatment_session_error;
                default:
                    // The death factory names deathCauseDescription whichever death value is missing.
                    if (!request.DeathDate.HasValue)
                        return AddPatientMovementCommandErrorCode.required_death_date_error;
                    // Example: DeathDate set but PkDeathCause null gives
                    // required_death_cause_identifier_error. With both set, the description code
                    // is returned.
                    if (!request.PkDeathCause.HasValue)
                        return AddPatientMovementCommandErrorCode.required_death_cause_identifier_error;
                    return AddPatientMovementCommandErrorCode.required_death_cause_description_error;
            }
        }

        /// <summary>
        /// Wraps one error detail made of a code and a value. Each failure path in Handle returns
        /// through this helper.
        /// </summary>
        private static ServiceResponseWithVoidOrError<AddPatientMovementCommandErrorCode> Error(AddPatientMovementCommandErrorCode code, string value)
        {
            return ServiceResponseWithVoidOrError<AddPatientMovementCommandErrorCode>.Error(new ServiceErrorDetail<AddPatientMovementCommandErrorCode>(code, value));
        }
    }
}
