/*
 * Loads a teleconsultation, optionally checks that it belongs to a given app user, and settles
 * which specialty it reports. The handler reads the teleconsultation from its repository and
 * applies the owner check. It then sets the specialty from the waiting room's specialty link. For
 * scheduled teleconsultations it replaces that specialty with the one on the encounter found for
 * the appointment, when such an encounter exists. A missing teleconsultation and an owner mismatch
 * both return invalid_teleconsultation, with the requested id as detail.
 */
using API.Services.Responses;
using Logging.Common;
using MediatR;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.Extensions.Logging;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationInfo
{
    public class GetTeleconsultationInfoQuery : IRequest<ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, GetTeleconsultationInfoQueryErrorCode>>
    {
        public int TeleconsultationId { get; }
        /// <summary>
        /// Null skips the ownership check; a value must equal the teleconsultation's AppUserId.
        /// </summary>
        public int? AppUserId{ get; }

        public GetTeleconsultationInfoQuery(int teleconsultationId, int? appUserId)
        {
            TeleconsultationId = teleconsultationId;
            AppUserId = appUserId;
        }
    }

    public class GetTeleconsultationInfoQueryHandler :
        IRequestHandler<GetTeleconsultationInfoQuery, ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, GetTeleconsultationInfoQueryErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IEncountersRepository encountersRepository;
        private readonly ILogger<GetTeleconsultationInfoQueryHandler> logger;

        public GetTeleconsultationInfoQueryHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IEncountersRepository encountersRepository,
            ILogger<GetTeleconsultationInfoQueryHandler> logger
        )
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.encountersRepository = encountersRepository;
            this.logger = logger;
        }


        public async Task<ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, GetTeleconsultationInfoQueryErrorCode>> Handle(GetTeleconsultationInfoQuery request,
            CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't get teleconsultation because teleconsultation {TeleconsultationId} doesn't exist"
                    , request.TeleconsultationId);

                return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, GetTeleconsultationInfoQueryErrorCode>.Error(
                    new ServiceErrorDetail<GetTeleconsultationInfoQueryErrorCode>(
                        GetTeleconsultationInfoQueryErrorCode.invalid_teleconsultation,
                        request.TeleconsultationId.ToString()));
            }

            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id, false))
            {
                // An owner mismatch gets the same code and detail as a missing teleconsultation;
                // for example, user 7 asking for a teleconsultation owned by user 9 receives
                // invalid_teleconsultation with that teleconsultation's id.
                if (request.AppUserId.HasValue && teleconsultation.AppUserId != request.AppUserId.Value)
                {
                    logger.LogWarning("Couldn't get teleconsultation because app user {AppUserId} doesn't match teleconsultation app user {TeleconsultationAppUserId}" 
                        , request.AppUserId, teleconsultation.AppUserId);

                    return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, GetTeleconsultationInfoQueryErrorCode>.Error(
                        new ServiceErrorDetail<GetTeleconsultationInfoQueryErrorCode>(
                            GetTeleconsultationInfoQueryErrorCode.invalid_teleconsultation,
                            request.TeleconsultationId.ToString()));
                }
                
                // The waiting room's specialty is the default for every teleconsultation,
                // scheduled or not, and it is read without null checks on
                // TeleconsultationWaitingRoom or SpecialtyLink.
                var specialty = Specialty.Load(
                    teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyId,
                    teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyName
                );

                teleconsultation.SetSpecialty(specialty);

                // Only scheduled teleconsultations consult the encounter, and only an encounter
                // with a non-null Specialty overrides the waiting-room value set above.
                if (teleconsultation.Type == Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationType.SCHEDULED)
                {
                    // Without a clinical teleconsultation, the appointment id falls back to 0 for
                    // the lookup. Only the first encounter returned is used, and an empty result
                    // leaves the specialty unchanged.
                    var encounter = (await encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation?.AppointmentId ?? 0)).FirstOrDefault();
                    if (encounter?.Specialty is not null)
                    {
                        teleconsultation.SetSpecialty(encounter.Specialty);
                    }
                }

                logger.LogInformation("Got teleconsultation {TeleconsultationId}"
                    , teleconsultation.Id);
                // The instance loaded from the repository is returned, after the SetSpecialty
                // calls.
                return ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, GetTeleconsultationInfoQueryErrorCode>.Success(teleconsultation);
            }
        }
    }
}
