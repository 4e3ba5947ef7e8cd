/*
 * Records a professional's message on a patient request and notifies the app users linked to that
 * request's patient. Handle checks that the request exists. It then resolves the patient through
 * three chained queries: request to inpatient episode Pk, episode to patient Pk, and patient Pk to
 * M1SysClKey. It then requires at least one linked app user and that the request is assigned to
 * the sending user. Finally it adds the answer history entry, sends one notification per app user
 * and commits last.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using MediatR;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using SeldeZo.Domain.Shared.Common;
using number = System.Double;
using SeldeZo.Application.Services.Inpatient.Professional.Common;
using System;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.SendPatientRequestMessage
{
    public class SendPatientRequestMessageCommandHandler : QueryBase,
       IRequestHandler<SendPatientRequestMessageCommand, ServiceResponse>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IPatientRequestService patientRequestService;
        private readonly IPatientRequestAnswerHistoryRepository patientRequestAnswerHistoryRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly INotificationsCenterService<NotificationSendPatientRequestMessage> notificationsCenterService;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;

        public SendPatientRequestMessageCommandHandler(IOptions<ConnectionStrings> connectionStrings,
            IValidationOfExistenceService validationOfExistenceService, 
            IPatientRequestService patientRequestService,
            IPatientRequestAnswerHistoryRepository patientRequestAnswerHistoryRepository,
            IUnitOfWork unitOfWork,
            INotificationsCenterService<NotificationSendPatientRequestMessage> notificationsCenterService,
            IAppUserPatientsObsoleteRepository appUserPatientsRepository) : base(connectionStrings)
        {
            this.validationOfExistenceService = validationOfExistenceService;
            this.patientRequestService = patientRequestService;
            this.patientRequestAnswerHistoryRepository = patientRequestAnswerHistoryRepository;
            this.unitOfWork = unitOfWork;
            this.notificationsCenterService = notificationsCenterService;
            this.appUserPatientsRepository = appUserPatientsRepository;
        }

        public async Task<ServiceResponse> Handle(SendPatientRequestMessageCommand request, CancellationToken cancellationToken)
        {
            using var connection = new System.Data.SqlClient.SqlConnection(this.GarvaTecConnectionString);

            try
            {
                // Checked first, so an unknown request returns invalid_request before any lookup
                // query runs.
                if (await validationOfExistenceService.PatientRequestExistsAsync(request.RequestId) == false)
                {
                    return ServiceResponse.Error(
                        new ServiceErrorDetail(SendPatientRequestMessageErrorCode.invalid_request));
                }

                // Each lookup feeds the next one. A missing row gives Guid.Empty or 0, which is
                // passed on to the following query rather than returning an error here.
                var pkInpatientEpisode = await connection.QueryFirstOrDefaultAsync<Guid>(
                    @"SELECT PkInpatientEpisode
                FROM M1PATIENT.ViewPatientRequest 
                WHERE Pk = @RequestId", new { request.RequestId });

                var pkPatient = await connection.QueryFirstOrDefaultAsync<Guid>(
                    @"SELECT Pk_utente  
                FROM ViewCLI_INTERNAMENTOS_UTENTES
                WHERE Pk = @PkInpatientEpisode",
                    new { pkInpatientEpisode });

                var patientId = await connection.QueryFirstOrDefaultAsync<int>(
                    @"SELECT M1SysClKey 
                FROM ViewCLI_UTENTES
                WHERE Pk = @pkPatient",
                    new { pkPatient });


                // patientId is the M1SysClKey integer, the same key that InPatientByPatient in the
                // report handler matches against.
                var appUserPatients = await appUserPatientsRepository.ListByPatientIdAsync(patientId);

                if (!appUserPatients.Any())
                {
                    return ServiceResponse.Error(new ServiceErrorDetail(SendPatientRequestMessageErrorCode.app_user_not_found));
                }

                // Checked after the app-user check, so a request whose patient has no linked app
                // users returns app_user_not_found even when the sender is not assigned.
                if (!patientRequestService.IsRequestAssigned(request.RequestId, request.UserId, true))
                {
                    return ServiceResponse.Error(new ServiceErrorDetail(SendPatientRequestMessageErrorCode.not_user_assigned));
                }

                var patientRequestAnswerHistory = new PatientRequestAnswerHistory(request.RequestId, request.UserId, request.Message);

                // The entry is added before notifications go out but is committed only at the end
                // of the method.
                patientRequestAnswerHistoryRepository.AddAsync(patientRequestAnswerHistory);

                // Each linked app user gets its own notification, carrying the request id both in
                // the payload and as the notification's reference id.
                foreach (var appUser in appUserPatients)
                {
                    await notificationsCenterService.SendNotificationAsync(new AppNotification<NotificationSendPatientRequestMessage>
                        (appUser.AppUserId, Domain.Apps.Models.Enums.NotificationType.SendPatientRequestMessage, 
                        new NotificationSendPatientRequestMessage() { RequestId = request.RequestId }, request.RequestId));
                }

                // Commit runs after all notifications have been sent. If it throws, the app users
                // have already been notified of a message that was not committed.
                await this.unitOfWork.CommitAsync();
                return ServiceResponse.Success();
            }
            finally
            {
                if (connection != null)
                    await connection.DisposeAsync();
            }
        }
    }
}
