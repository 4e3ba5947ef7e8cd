/*
 * Turns a patient identifier into that patient's triages with two lookups in sequence. The app
 * users repository first maps the identifier to an app user, and the triage repository then lists
 * triages by that user's id. The second lookup needs the first one's result, so they cannot run in
 * parallel.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationTriagesByPatient
{
    /// <summary>
    /// A patient with no app user has no triages, which is an empty list rather than an error.
    /// </summary>
    public class GetTeleconsultationTriagesByPatientQueryHandler : IRequestHandler<GetTeleconsultationTriagesByPatientQuery, ServiceResponse<List<TeleconsultationPatientTriage>>>
    {
        private readonly IAppUsersRepository appUsersRepository;
        private readonly ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository;

        public GetTeleconsultationTriagesByPatientQueryHandler(IAppUsersRepository appUsersRepository, ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository)
        {
            this.appUsersRepository = appUsersRepository;
            this.teleconsultationPatientTriageRepository = teleconsultationPatientTriageRepository;
        }

        public async Task<ServiceResponse<List<TeleconsultationPatientTriage>>> Handle(GetTeleconsultationTriagesByPatientQuery request, CancellationToken cancellationToken)
        {
            // The lookup is keyed on both the id string and its type, which the query's
            // constructor has already cast to the app user enum.
            var appUser = await appUsersRepository.GetByIdentifierAsync(request.PatientIdentifier.Id, request.PatientIdentifier.IdType);
            if (appUser == null)
            {
                return ServiceResponse<List<TeleconsultationPatientTriage>>.Success(new List<TeleconsultationPatientTriage>());
            }

            // The repository's list is returned unchanged, so whatever it yields for a user with
            // no triages is what the caller receives.
            var triages = await teleconsultationPatientTriageRepository.GetByAppUserIdAsync(appUser.Id);

            return ServiceResponse<List<TeleconsultationPatientTriage>>.Success(triages);
        }
    }
}
