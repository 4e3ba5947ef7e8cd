/*
 * Moves an open patient request on to the next group of professionals in its configured sequence,
 * or cancels it when the sequence is used up. The handler loads the request, resolves the patient
 * and organization from its inpatient episode, and reads the highest OrderSequence configured for
 * the request's configuration. While the request sits below that maximum it calls Scale(), links
 * the active people whose profiles belong to the step now held in OrderSequence, commits, and
 * notifies their app users. Otherwise it calls CancelBySystem(), closes every existing person
 * link, commits, and tells the patient's app users. Entity changes go through the shared unit of
 * work, while lookups go straight to SQL through Dapper.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Inpatient.Patient.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using MediatR;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Patient.Command.ScaleRequest
{
    public class ScaleRequestCommandHandler : QueryBase, IRequestHandler<ScaleRequestCommand, ServiceResponse>
    {
        private readonly IPatientRequestRepository patientRequestRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly IPatientRequestPersonLinkRepository patientRequestPersonLinkRepository;
        /// <summary>
        /// Two notification channels are injected: new-request notices go to staff when scaling,
        /// cancel notices go to the patient's app users.
        /// </summary>
        private readonly INotificationsCenterService<NotificationNewPatientRequest> notificationsCenterServiceNewPatientRequest;
        private readonly INotificationsCenterService<NotificationCancelPatientRequest> notificationsCenterServiceCancelPatientRequest;
        private readonly IPatientInternmentService patientInternmentService;
        private readonly IAppUserUsersRepository appUserUsersRepository;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;



        public ScaleRequestCommandHandler(IOptions<ConnectionStrings> connectionStrings, IPatientRequestRepository patientRequestRepository,
                                          IUnitOfWork unitOfWork, IPatientRequestPersonLinkRepository patientRequestPersonLinkRepository,
                                          IPatientInternmentService patientInternmentService,
                                          IAppUserUsersRepository appUserUsersRepository,
                                          IAppUserPatientsObsoleteRepository appUserPatientsRepository,
                                          INotificationsCenterService<NotificationNewPatientRequest> notificationsCenterServiceNewPatientRequest,
                                          INotificationsCenterService<NotificationCancelPatientRequest> notificationsCenterServiceCancelPatientRequest) : base(connectionStrings)
        {
            this.patientRequestRepository = patientRequestRepository;
            this.unitOfWork = unitOfWork;
            this.patientRequestPersonLinkRepository = patientRequestPersonLinkRepository;
            this.patientInternmentService = patientInternmentService;
            this.appUserUsersRepository = appUserUsersRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.notificationsCenterServiceNewPatientRequest = notificationsCenterServiceNewPatientRequest;
            this.notificationsCenterServiceCancelPatientRequest = notificationsCenterServiceCancelPatientRequest;
        }

        public async Task<ServiceResponse> Handle(ScaleRequestCommand request, CancellationToken cancellationToken)
        {
            // Dapper opens this connection itself for each query, and await using disposes it on
            // every return, including the early error.
            await using SqlConnection connection = new(GarvaTecConnectionString);

            PatientRequest patientRequest = await patientRequestRepository.GetByPatientRequestAsync(request.RequestId);

            // An unknown request id stops here with invalid_request, before any other lookup or
            // change.
            if (patientRequest is null)
            {
                return ServiceResponse.Error("Invalid data", new ServiceErrorDetail(ScaleRequestCommandErrorCode.invalid_request));
            }

            // Get hospital service of Patient
            (int patientId, int organizationId) = await patientInternmentService
                .GetPatientInternmentOrganizationInfo(patientRequest.PkInpatientEpisode);


            // Reads the configuration's highest OrderSequence across its profile links. With no
            // profile links no row comes back and Dapper yields a default tuple, so orderSequence
            // is 0 and the request falls to the cancel branch.
            var requestCount = await connection.QueryFirstOrDefaultAsync<(int idealResponseTimeInSeconds, int orderSequence)>(
              @"SELECT prc.IdealResponseTimeInSeconds,
       MAX(pprl.OrderSequence) AS OrderSequence
FROM M1ORGANIZATION.PatientRequest prc
         INNER JOIN M1ORGANIZATION.ProfilePatientRequestLink pprl ON prc.Pk = pprl.PkPatientRequest
WHERE prc.Pk = @pkPatientRequestConfiguration
GROUP BY prc.IdealResponseTimeInSeconds", new { pkPatientRequestConfiguration = patientRequest.PatientRequestConfigurationId });


            // Example: with profile steps 1, 2 and 3 configured, a request at step 2 satisfies 2 <
            // 3 and is scaled, while one already at step 3 is cancelled by the system.
            if (patientRequest.OrderSequence < requestCount.orderSequence)
            {
                // Scale() runs before the staff query that reads patientRequest.OrderSequence, so
                // the people selected are those of whatever step Scale leaves the request at.
                patientRequest.Scale();

                // Finds active people of the patient's organization holding, in any of their three
                // profile slots, a profile linked to this step of the configuration; DISTINCT
                // collapses repeats when one user matches through several slots.
                IEnumerable<(int personId, long userId)> data = await connection.QueryAsync<(int personId, long userId)>(
                    @"SELECT DISTINCT pess.M1SysClKey AS PersonId, uti.SQL_username AS UserId
FROM M1ORGANIZATION.ViewProfilePatientRequestLink link
         INNER JOIN dbo.ViewSYS_PERFIS_UTILIZADORES perf ON perf.M1SysClKey = link.PkUserProfile
         INNER JOIN dbo.ViewORG_UTILIZADORES uti
                    ON uti.Pk_perfil_utilizador1 = perf.Pk OR uti.Pk_perfil_utilizador2 = perf.Pk OR
                       uti.Pk_perfil_utilizador3 = perf.Pk
         INNER JOIN dbo.ViewORG_PESSOAS pess ON pess.Pk = uti.Pk_pessoa
         INNER JOIN dbo.ViewORG_ORGANIZACOES org ON org.Pk = pess.Pk_organizacao
WHERE link.OrderSequence = @orderSequence
  AND pess.Pessoa_activa = 1
  AND link.PkPatientRequest = @requestId
  AND org.M1SysClKey = @organizationId",
                    new { orderSequence = patientRequest.OrderSequence, organizationId, requestId = patientRequest.PatientRequestConfigurationId });

                // Materialized once so the same list drives both the link inserts and the
                // notification loop.
                var personIds = data.ToList();

                personIds.ForEach(p =>
                {
                    patientRequestPersonLinkRepository.Add(new PatientRequestPersonLink
                    {
                        PatientRequestId = patientRequest.Id,
                        PersonId = p.personId,
                    });
                });

                // Committing the Scale() change and the new links before sending means a later
                // notification failure does not undo them.
                await unitOfWork.CommitAsync();

                // The payload is built once and reused for every recipient.
                var notificationNewRequest = await patientInternmentService.GetNotificationNewRequestAsync(patientRequest.Id, patientId);

                // Each user may have several app users and every one is sent the notice; sends are
                // awaited one at a time, so an exception stops the remaining sends.
                foreach ((int personId, long userId) in personIds)
                {
                    // Find app users of each user
                    var users = await appUserUsersRepository.ListByUserIdAsync(userId);

                    foreach (AppUserUser appUser in users)
                    {
                        await notificationsCenterServiceNewPatientRequest.SendNotificationAsync(new AppNotification<NotificationNewPatientRequest>(appUser.AppUserId, Domain.Apps.Models.Enums.NotificationType.NewPatientRequest, notificationNewRequest, patientRequest.Id));
                    }
                }

            }
            else
            {
                // CancelBySystem() marks the request itself, and each person link from earlier
                // steps is then flagged RequestCompleted.
                patientRequest.CancelBySystem();

                var toBeRemovedNotifications = await patientRequestPersonLinkRepository.GetByPatientRequest(patientRequest.Id);
                foreach (var toBeRemovedNotificaton in toBeRemovedNotifications)
                {
                    toBeRemovedNotificaton.RequestCompleted = true;
                }

                // One commit saves the cancellation and the link updates together, before the
                // patient is notified.
                await unitOfWork.CommitAsync();

                var cancelData = new NotificationCancelPatientRequest()
                {
                    RequestId = patientRequest.Id
                };

                // Find app users of the patient
                var patientUsers = await appUserPatientsRepository.ListByPatientIdAsync(patientId);

                // Cancellation notifies the patient's app users rather than staff, all with the
                // same payload holding only the request id.
                foreach (AppUserPatientObsolete appUser in patientUsers)
                {
                    await notificationsCenterServiceCancelPatientRequest.SendNotificationAsync(new AppNotification<NotificationCancelPatientRequest>(appUser.AppUserId, Domain.Apps.Models.Enums.NotificationType.CancelPatientRequest, cancelData, patientRequest.Id));
                }

            }

            // Both branches end in success; only a missing request produces an error.
            return ServiceResponse.Success();
        }
    }
}
