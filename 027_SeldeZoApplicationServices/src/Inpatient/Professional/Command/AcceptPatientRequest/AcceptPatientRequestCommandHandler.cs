/*
 * Lets a professional take on a patient request. The request is checked to exist and to be
 * unassigned. It is then marked assigned, its linked people are flagged as accepted, an answer
 * history entry is added, and every app user linked to the request's patient is notified.
 * Repository changes are committed through the unit of work only after all notifications are sent.
 * Two direct SQL lookups supply the professional's person key and the patient key behind the
 * request, and each failed check returns an error response with its own code.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Inpatient.Professional.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using NotificationType = SeldeZo.Domain.Apps.Models.Enums.NotificationType;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Options;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.AcceptPatientRequest
{
    public class AcceptPatientRequestCommandHandler : QueryBase, IRequestHandler<AcceptPatientRequestCommand, ServiceResponse>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IPatientRequestRepository iPatientRequestRepository;
        private readonly IPatientRequestPersonLinkRepository iPatientRequestPersonLinkRepository;
        private readonly IPatientRequestAnswerHistoryRepository patientRequestAnswerHistoryRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly IPatientRequestService patientRequestService;
        private readonly INotificationsCenterService<NotificationAcceptPatientRequest> notificationsCenterService;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;

        public AcceptPatientRequestCommandHandler(IOptions<ConnectionStrings> connectionStrings,
            IValidationOfExistenceService validationOfExistenceService, IPatientRequestRepository iPatientRequestRepository,
            IPatientRequestPersonLinkRepository iPatientRequestPersonLinkRepository,
            IPatientRequestAnswerHistoryRepository patientRequestAnswerHistoryRepository, IUnitOfWork unitOfWork, IPatientRequestService patientRequestService,
            INotificationsCenterService<NotificationAcceptPatientRequest> notificationsCenterService, IAppUserPatientsObsoleteRepository appUserPatientsRepository) : base(connectionStrings)
        {
            this.validationOfExistenceService = validationOfExistenceService;
            this.iPatientRequestRepository = iPatientRequestRepository;
            this.iPatientRequestPersonLinkRepository = iPatientRequestPersonLinkRepository;
            this.patientRequestAnswerHistoryRepository = patientRequestAnswerHistoryRepository;
            this.unitOfWork = unitOfWork;
            this.patientRequestService = patientRequestService;
            this.notificationsCenterService = notificationsCenterService;
            this.appUserPatientsRepository = appUserPatientsRepository;
        }

        public async Task<ServiceResponse> Handle(AcceptPatientRequestCommand request, CancellationToken cancellationToken)
        {
            // One connection serves both direct SQL lookups and is disposed when Handle returns.
            await using var connection = new SqlConnection(GarvaTecConnectionString);
            // Matches request.UserId against the SQL user name column to find the professional's
            // person key, which is only compared with the linked people's PersonId below.
            var personID = await connection.ExecuteScalarAsync<int>(@"select op.M1SysClKey from ORG_PESSOAS op inner join ORG_UTILIZADORES ou on ou.Pk_pessoa = op.Pk 
                                                                        where ou.SQL_username = @UserId",
                new
                {
                    UserId = request.UserId
                }
            );

            // Existence is checked before assignment, so an unknown request returns
            // invalid_request with its id instead of already_assigned.
            if (!await validationOfExistenceService.PatientRequestExistsAsync(request.RequestId))
            {
                return ServiceResponse.Error(
                    new ServiceErrorDetail(AcceptPatientRequestErrorCode.invalid_request, request.RequestId.ToString()));
            }

            // A request that is already assigned skips every change and falls through to the
            // already_assigned error at the end of the method.
            if (!patientRequestService.IsRequestAssigned(request.RequestId, request.UserId, false))
            {
                var patientRequest = await iPatientRequestRepository.GetByPatientRequestAsync(request.RequestId);
                patientRequest.Assign();

                var linkedUsers = await iPatientRequestPersonLinkRepository.GetByPatientRequest(request.RequestId);

                // Every linked person is flagged AlreadyAccepted, but only the one whose PersonId
                // matches the professional gets an AcceptanceDate, taken as local server time.
                foreach (var patientUser in linkedUsers)
                {
                    if (patientUser.PersonId == personID)
                    { 
                        patientUser.AcceptanceDate = System.DateTime.Now; 
                    }
                    patientUser.AlreadyAccepted = true;
                }

                var history = new PatientRequestAnswerHistory(request.RequestId, request.UserId, null);
                patientRequestAnswerHistoryRepository.AddAsync(history);

                // Follows the request's inpatient episode to its patient; when no row matches,
                // QueryFirstOrDefaultAsync yields 0.
                var patientId = await connection.QueryFirstOrDefaultAsync<int>(@"SELECT clu.M1SysClKey
                    FROM M1PATIENT.ViewPatientRequest mpr 
                    INNER JOIN ViewCLI_INTERNAMENTOS_UTENTES ciu ON mpr.PkInpatientEpisode = ciu.Pk
                    INNER JOIN ViewCLI_UTENTES clu ON ciu.Pk_utente = clu.Pk
                    WHERE mpr.Pk = @requestId",
                    new {
                        requestId = request.RequestId
                    }
                );
                
                var appUserPatients = await appUserPatientsRepository.ListByPatientIdAsync(patientId);

                // This return comes before CommitAsync, so the commit is not reached on this path.
                if(!appUserPatients.Any())
                {
                    return ServiceResponse.Error(new ServiceErrorDetail(AcceptPatientRequestErrorCode.app_user_not_found));
                }

                // Sends one notification per linked app user, each carrying the request id both in
                // its payload and as its last argument.
                foreach (var appUserPatient in appUserPatients)
                {
                    await notificationsCenterService.SendNotificationAsync(
                    new AppNotification<NotificationAcceptPatientRequest>(
                        appUserPatient.AppUserId,
                        NotificationType.AcceptPatientRequest,
                        new NotificationAcceptPatientRequest { RequestId = request.RequestId },
                        request.RequestId));
                }
                
                // Runs after the notifications, so a notification call that throws also prevents
                // the commit.
                await unitOfWork.CommitAsync();
                
                return ServiceResponse.Success();
            }

            return ServiceResponse.Error(
                    new ServiceErrorDetail(AcceptPatientRequestErrorCode.already_assigned, request.RequestId.ToString()));
        }
    }
}
