/*
 * Gathers the active teleconsultations of a patient through app user links and gives each one a
 * specialty. With an authenticated app user, only that user's link is used, and it must point at
 * the requested patient; without one, every app user linked to the patient contributes. Each
 * teleconsultation first takes its waiting room's specialty, and scheduled ones then take the
 * specialty of the first encounter for their appointment, when that exists. Empty cases return
 * success with an empty list and a message, not an error.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using MediatR;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetPatientActiveTeleconsultations
{
    using Teleconsultation = SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation;

    public class
        GetPatientActiveTeleconsultationsQueryHandler : QueryBase,
            IRequestHandler<GetPatientActiveTeleconsultationsQuery, ServiceResponse<List<Teleconsultation>>>
    {
        private readonly ITeleconsultationsRepository _teleconsultationsRepository;
        private readonly IEncountersRepository _encountersRepository;
        private readonly IAppUserPatientsObsoleteRepository _appUserPatientsRepository;

        public GetPatientActiveTeleconsultationsQueryHandler(IOptions<ConnectionStrings> connectionStrings,
            ITeleconsultationsRepository teleconsultationsRepository, IEncountersRepository encountersRepository, IAppUserPatientsObsoleteRepository appUserPatientsRepository) : base(
            connectionStrings)
        {
            _teleconsultationsRepository = teleconsultationsRepository;
            _encountersRepository = encountersRepository;
            _appUserPatientsRepository = appUserPatientsRepository;
        }

        public async Task<ServiceResponse<List<Teleconsultation>>> Handle(
            GetPatientActiveTeleconsultationsQuery request,
            CancellationToken cancellationToken)
        {
            var teleconsultations = new List<Teleconsultation>();

            if (request.AuthenticatedAppUserId != null)
            {
                var appUserPatient =
                    await _appUserPatientsRepository.GetByAppUserIdAsync(request.AuthenticatedAppUserId.Value);
                // An app user without a patient link is not an error; the handler answers success
                // with an empty list.
                if (appUserPatient == null)
                    return ServiceResponse<List<Teleconsultation>>.Success(new List<Teleconsultation>(),
                        "Patient doesn't have any active teleconsultations");

                // If the linked patient differs from the requested one, the handler returns
                // unauthorized_app_user with the app user id as its argument, so the caller never
                // sees another patient's teleconsultations.
                if (appUserPatient.PatientId != request.PatientId)
                    return ServiceResponse<List<Teleconsultation>>.Error("Unauthorized access", new[]
                    {
                        new ServiceErrorDetail("unauthorized_app_user", new[] {request.AuthenticatedAppUserId.ToString()})
                    });

                teleconsultations =
                    await _teleconsultationsRepository.GetActiveByAppUserAsync(appUserPatient.AppUserId);
            }
            else
            {
                // Without an authenticated user, every link for the patient is listed, and an
                // empty list ends the request early with success.
                var appUserPatients = await _appUserPatientsRepository.ListByPatientIdAsync(request.PatientId);
                if (!appUserPatients.Any())
                    return ServiceResponse<List<Teleconsultation>>.Success(new List<Teleconsultation>(),
                        "Patient doesn't have any active teleconsultations");

                // Makes one repository call per linked app user, each awaited before the next, and
                // appends the results in link order.
                foreach (var agenda in appUserPatients)
                    teleconsultations.AddRange(await _teleconsultationsRepository.GetActiveByAppUserAsync(agenda.AppUserId));
            }

            if (!teleconsultations.Any())
                return ServiceResponse<List<Teleconsultation>>.Success(new List<Teleconsultation>(),
                    "Patient doesn't have any active teleconsultations");


            foreach (var teleconsultation in teleconsultations)
            {
                // The waiting room specialty is the default. This line dereferences
                // TeleconsultationWaitingRoom and its SpecialtyLink, so the repository result has
                // to include both.
                var specialty = Specialty.Load(
                    teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyId,
                    teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyName);

                teleconsultation.SetSpecialty(specialty);

                // For scheduled teleconsultations, AppointmentId.Value throws if the appointment
                // id is null. The first encounter's specialty replaces the default only when it is
                // present, so a missing encounter or specialty keeps the waiting room specialty.
                if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
                {
                    var episodes = await _encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId!.Value);
                    var episode = episodes.FirstOrDefault();
                    if (episode?.Specialty != null)
                    {
                        teleconsultation.SetSpecialty(episode.Specialty);
                    }
                }
            }

            return ServiceResponse<List<Teleconsultation>>.Success(teleconsultations);
        }
    }
}
