/*
 * Creates a patient request from a predefined configuration chosen by the patient's app user, then
 * links and notifies the first step of professionals configured for it. It resolves the app user
 * to a patient and organization, reads the configuration's emergency flag, and finds the patient's
 * open clinical episode, returning a distinct error when any of these is missing. The request is
 * saved in Sent state, after which the active people of the organization holding a step-1 profile
 * are linked to it in a second commit. Finally a single new-request payload is sent to every app
 * user of each linked person's user.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Inpatient.Patient.Common;
using SeldeZo.CrossCutting.Settings;
using MediatR;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Inpatient.Repositories;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Infrastructure;

namespace SeldeZo.Application.Services.Inpatient.Patient.Command.SetPredefinedRequest
{
    public class SetPredefinedRequestCommandHandler : QueryBase, IRequestHandler<SetPredefinedRequestCommand, ServiceResponse>
    {
        private readonly IPatientRequestRepository patientRequestRepository;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly IPatientRequestPersonLinkRepository patientRequestPersonLinkRepository;
        private readonly INotificationsCenterService<NotificationNewPatientRequest> notificationsCenterService;
        private readonly IPatientInternmentService patientInternmentService;
        private readonly IAppUserUsersRepository appUserUsersRepository;

        public SetPredefinedRequestCommandHandler(IOptions<ConnectionStrings> connectionStrings, IPatientRequestRepository patientRequestRepository, IAppUserPatientsObsoleteRepository appUserPatientsRepository, IUnitOfWork unitOfWork, IPatientRequestPersonLinkRepository patientRequestPersonLinkRepository, IPatientInternmentService patientInternmentService, IAppUserUsersRepository appUserUsersRepository, INotificationsCenterService<NotificationNewPatientRequest> notificationsCenterService) : base(connectionStrings)
        {
            this.patientRequestRepository = patientRequestRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.unitOfWork = unitOfWork;
            this.patientRequestPersonLinkRepository = patientRequestPersonLinkRepository;
            this.patientInternmentService = patientInternmentService;
            this.appUserUsersRepository = appUserUsersRepository;
            this.notificationsCenterService = notificationsCenterService;
        }

        public async Task<ServiceResponse> Handle(SetPredefinedRequestCommand request, CancellationToken cancellationToken)
        {
            // Opened before the patient check, so await using also disposes it on the early error
            // returns.
            await using SqlConnection connection = new(GarvaTecConnectionString);

            AppUserPatientObsolete appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);
            if (appUserPatient == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(SetPredefinedRequestErrorCode.invalid_patient));
            }

            // Get hospital service of Patient
            (Guid? inpatientEpisodeId, int? organizationId) = await patientInternmentService
                .GetPatientInternmentOrganizationInfo(appUserPatient.PatientId);

            // Rejects when no organization was found, since it is needed to find the professionals
            // to link and notify.
            if (organizationId == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(SetPredefinedRequestErrorCode.no_organization_info_found));
            }

            // Reads IsEmergencyCall for the configuration id as a nullable bool: a missing row or
            // a null flag comes back null and is rejected as invalid_request, while a stored false
            // passes.
            var isEmergency = await connection.QueryFirstOrDefaultAsync<bool?>(@"SELECT IsEmergencyCall FROM M1ORGANIZATION.ViewPatientRequest WHERE Pk = @pkRequest",
                new { pkRequest = request.RequestId });

            if (!isEmergency.HasValue)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(SetPredefinedRequestErrorCode.invalid_request));
            }

            // The episode stored on the request comes from this query: an internment of the
            // patient whose clinical episode has no EndDate, so is still open; if several are
            // open, the first returned is used.
            var currentInpatientEpisode = await connection.QueryFirstOrDefaultAsync<Guid?>(@"SELECT i.Pk FROM ViewCLI_INTERNAMENTOS_UTENTES i
                    INNER JOIN ViewCLI_UTENTES cu ON cu.Pk = i.Pk_utente 
                    INNER JOIN M1PATIENT.ClinicalEpisode ce ON ce.Pk = i.Pk
                    WHERE ce.EndDate IS NULL
                    AND ce.PkPatient = @patientId", new { patientId = appUserPatient.PatientId });

            if (!currentInpatientEpisode.HasValue)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(SetPredefinedRequestErrorCode.no_inpatient_in_selected_bed));
            }

            // Pk is left at its type's default; the request starts in Sent state and takes its
            // emergency flag from the configuration.
            var patientRequest = new PatientRequest()
            {
                PkInpatientEpisode = currentInpatientEpisode.Value,
                PatientRequestConfigurationId = request.RequestId,
                PatientRequestState = Domain.Inpatient.Enums.PatientRequestState.Sent,
                IsEmergency = isEmergency.Value,
                Pk = default
            };
            patientRequestRepository.Add(patientRequest);
            // Committed before the staff query so the links below read patientRequest.Id after the
            // save.
            await unitOfWork.CommitAsync();

            // OrderSequence 1 targets only the configuration's first step, whereas
            // ScaleRequestCommandHandler selects later steps from the request's OrderSequence.
            // DISTINCT collapses rows where one user matches through more than one profile slot.
            IEnumerable<(int personId, long userId)> data = await connection.QueryAsync<(int personId, long userId)>(@"SELECT DISTINCT pess.M1SysClKey AS PersonId, uti.SQL_username AS UserId
FROM M1ORGANIZATION.ViewProfilePatientRequestLink link
         INNER JOIN dbo.ViewSYS_PERFIS_UTILIZADORES perf ON perf.M1SysClKey = link.PkUserProfile
         INNER JOIN dbo.ViewORG_UTILIZADORES uti
                    ON uti.Pk_perfil_utilizador1 = perf.Pk OR uti.Pk_perfil_utilizador2 = perf.Pk OR
                       uti.Pk_perfil_utilizador3 = perf.Pk
         INNER JOIN dbo.ViewORG_PESSOAS pess ON pess.Pk = uti.Pk_pessoa
         INNER JOIN dbo.ViewORG_ORGANIZACOES org ON org.Pk = pess.Pk_organizacao
WHERE link.OrderSequence = 1
  AND pess.Pessoa_activa = 1
  AND link.PkPatientRequest = @requestId
  AND org.M1SysClKey = @organizationId",
                new { organizationId = organizationId.Value, requestId = request.RequestId });

            // If nobody matches, the request stays saved with no links, no notification is sent,
            // and the call still succeeds.
            var personIds = data.ToList();

            personIds.ForEach(p =>
            {
                patientRequestPersonLinkRepository.Add(new PatientRequestPersonLink
                {
                    PatientRequestId = patientRequest.Id,
                    PersonId = p.personId,
                });
            });

            await unitOfWork.CommitAsync();

            // Built once, after both commits, and reused for every recipient.
            var notificationNewRequest = await patientInternmentService.GetNotificationNewRequestAsync(patientRequest.Id, appUserPatient.PatientId);

            // Sends go one app user at a time; an exception ends the loop and propagates, while
            // the request and its links are already committed.
            foreach ((int personId, long userId) in personIds)
            {
                // Find app users of each user
                var users = await appUserUsersRepository.ListByUserIdAsync(userId);

                foreach (AppUserUser appUser in users)
                {
                    await notificationsCenterService.SendNotificationAsync(new AppNotification<NotificationNewPatientRequest>(appUser.AppUserId, Domain.Apps.Models.Enums.NotificationType.NewPatientRequest, notificationNewRequest, patientRequest.Id));
                }
            }

            return ServiceResponse.Success();
        }
    }
}
