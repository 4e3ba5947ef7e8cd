/*
 * Lists a user's active teleconsultations and gives each one a specialty. The handler first
 * refuses a caller whose authenticated id differs from the requested user, then looks up that
 * user's patient record. A missing record and an empty active list both return success with an
 * empty list and the same message. Each teleconsultation takes the specialty linked to its waiting
 * room, and a scheduled one then takes the specialty of the first encounter for its appointment
 * when that encounter has one. The returned objects are the ones the repository gave, changed in
 * place.
 */
using API.Services.Responses;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Repositories;
using System.Linq;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Apps.Models;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetAppUserActiveTeleconsultations
{
    public class GetAppUserActiveTeleconsultationsQueryHandler : QueryBase, IRequestHandler<GetAppUserActiveTeleconsultationsQuery, ServiceResponse<System.Collections.Generic.List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly IEncountersRepository encountersRepository;

        public GetAppUserActiveTeleconsultationsQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            ITeleconsultationsRepository teleconsultationsRepository,
            IAppUserPatientsObsoleteRepository appUserPatientsRepository,
            IEncountersRepository encountersRepository) : base(connectionStrings)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.encountersRepository = encountersRepository;
        }

        public async Task<ServiceResponse<System.Collections.Generic.List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>> Handle(
            GetAppUserActiveTeleconsultationsQuery request, CancellationToken cancellationToken)
        {
            // A null AuthenticatedAppUserId skips this check; requesting user 5 while
            // authenticated as 6 gives unauthorized_app_user with detail "6".
            if (request.AuthenticatedAppUserId.HasValue && request.AppUserId != request.AuthenticatedAppUserId)
            {
                return ServiceResponse<System.Collections.Generic.List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>.Error(
                    "Unauthorized access",
                    new ServiceErrorDetail(
                        GetAppUserActiveTeleconsultationsQueryErrorCode.unauthorized_app_user,
                        request.AuthenticatedAppUserId.ToString()));
            }
            AppUserPatientObsolete appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);
            // A user without a patient record is treated as having nothing active, not as an
            // error.
            if (appUserPatient == null)
            {
                return ServiceResponse<System.Collections.Generic.List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>.Success(
                    new System.Collections.Generic.List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>(),
                    "Patient doesn't have any active teleconsultations");
            }
            // The query uses the patient record's AppUserId, not the request's value directly.
            System.Collections.Generic.List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation> activeTeleconsultations =
                await teleconsultationsRepository.GetActiveByAppUserAsync(appUserPatient.AppUserId);

            if (!activeTeleconsultations.Any())
            {
                return ServiceResponse<System.Collections.Generic.List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>.Success(
                    new System.Collections.Generic.List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>(),
                    "Patient doesn't have any active teleconsultations");
            }
            foreach (Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation in activeTeleconsultations)
            {
                // The waiting-room specialty is set first as the default, so an encounter
                // specialty found below can replace it.
                Specialty specialty = Specialty.Load(
                    teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyId,
                    teleconsultation.TeleconsultationWaitingRoom.SpecialtyLink.SpecialtyName);
                teleconsultation.SetSpecialty(specialty);
                // Only SCHEDULED teleconsultations look up an encounter, with one repository call
                // per scheduled item.
                if (teleconsultation.Type == Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationType.SCHEDULED)
                {
                    // Only the first encounter returned for the appointment is used; the
                    // AppointmentId is read through .Value, so a scheduled item is expected to
                    // carry one.
                    Encounter encounter = (await encountersRepository.GetByAppointmentAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value)).FirstOrDefault();
                    // If no encounter is found, or the encounter has no specialty, the
                    // waiting-room specialty stays in place.
                    if (encounter?.Specialty != null)
                    {
                        teleconsultation.SetSpecialty(encounter.Specialty);
                    }
                }
            }
            return ServiceResponse<System.Collections.Generic.List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>.Success(activeTeleconsultations);
        }
    }
}
