/*
 * Answers a request for one teleconsultation by its id and wraps the result, or a not-found
 * message, in a ServiceResponse. The handler loads the teleconsultation and gives it the specialty
 * linked to its waiting room. For scheduled teleconsultations only, it then replaces that
 * specialty with the one on the first encounter found for the teleconsultation's appointment. The
 * returned entity is the loaded instance with its specialty changed in place, and the handler
 * itself saves nothing.
 */
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTeleconsultation
{
    public class GetTeleconsultationQuery : IRequest<ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>
    {
        public int TeleconsultationId { get; }

        public GetTeleconsultationQuery(int teleconsultationId)
        {
            TeleconsultationId = teleconsultationId;
        }
    }

    public class GetTeleconsultationQueryHandler : IRequestHandler<GetTeleconsultationQuery, ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IEncountersRepository encountersRepository;

        public GetTeleconsultationQueryHandler(ITeleconsultationsRepository teleconsultationsRepository, IEncountersRepository encountersRepository)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.encountersRepository = encountersRepository;
        }

        public async Task<ServiceResponse<SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation>> Handle(GetTeleconsultationQuery request, CancellationToken cancellationToken)
        {
            // A null result stops here with an error that names the requested id, e.g.
            // "Teleconsultation 42 not found".
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error($"Teleconsultation {request.TeleconsultationId} not found");
            }

            // The default specialty comes from the waiting room, so the waiting room and its
            // specialty link must be loaded with the teleconsultation; neither is null-checked.
            var specialty = Specialty.Load(teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyId, teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyName);
            teleconsultation.SetSpecialty(specialty);

            if (teleconsultation.Type == Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationType.SCHEDULED)
            {
                // With no clinical teleconsultation the lookup uses appointment id 0. Only the
                // first encounter counts, and an encounter without a specialty keeps the waiting
                // room's specialty.
                var encounter = (await encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation?.AppointmentId ?? 0)).FirstOrDefault();
                if (encounter?.Specialty != null)
                {
                    teleconsultation.SetSpecialty(encounter.Specialty);
                }
            }

            return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Success(teleconsultation);
        }
    }
}
