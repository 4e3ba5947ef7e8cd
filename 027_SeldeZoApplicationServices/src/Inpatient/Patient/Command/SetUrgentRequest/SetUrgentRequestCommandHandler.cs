/*
 * Raises an emergency patient request for the app user's patient and alerts every active medical
 * assistant, nurse and doctor of the patient's health unit organization. The handler maps the app
 * user to a patient, gets the patient's inpatient episode and organization, and looks up the
 * organization's request configured with the UrgentRequest template code. It then saves the
 * request, commits, links the request to each selected person, commits again and sends one
 * notification per app account of those persons. Each missing input ends the handler with its own
 * error code before anything is written.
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
using SeldeZo.Domain.Inpatient.Enums;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using MediatR;
using Microsoft.Extensions.Options;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;

namespace SeldeZo.Application.Services.Inpatient.Patient.Command.SetUrgentRequest
{
    /// <summary>
    /// Unlike free-text requests, an urgent request carries no message and its recipients are
    /// chosen only by person type.
    /// </summary>
    public class SetUrgentRequestCommandHandler : QueryBase,
        IRequestHandler<SetUrgentRequestCommand, ServiceResponseWithVoidOrError<SetUrgentRequestCommandErrorCode>>
    {
        private readonly IPatientRequestRepository patientRequestRepository;
        private readonly IPatientRequestPersonLinkRepository patientRequestPersonLinkRepository;
        private readonly IPatientInternmentService patientInternmentService;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly INotificationsCenterService<NotificationNewPatientRequest>
           notificationsCenterService;
        private readonly IAppUserUsersRepository appUserUsersRepository;

        public SetUrgentRequestCommandHandler(IOptions<ConnectionStrings> connectionStrings,
            IPatientRequestRepository patientRequestRepository,
            IPatientRequestPersonLinkRepository patientRequestPersonLinkRepository,
            IPatientInternmentService patientInternmentService,
            IAppUserUsersRepository appUserUsersRepository,
            IAppUserPatientsObsoleteRepository appUserPatientsRepository,
            IUnitOfWork unitOfWork, INotificationsCenterService<NotificationNewPatientRequest>
                notificationsCenterService) :
            base(connectionStrings)
        {
            this.patientRequestRepository = patientRequestRepository;
            this.patientRequestPersonLinkRepository = patientRequestPersonLinkRepository;
            this.patientInternmentService = patientInternmentService;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.appUserUsersRepository = appUserUsersRepository;
            this.unitOfWork = unitOfWork;
            this.notificationsCenterService = notificationsCenterService;
        }

        /// <summary>
        /// Three error outcomes are possible: invalid_patient, no_inpatient_in_selected_bed and
        /// invalid_request; once the request row is added, no further error response is returned.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<SetUrgentRequestCommandErrorCode>> Handle(
            SetUrgentRequestCommand request, CancellationToken cancellationToken)
        {
            // The connection is created before the patient check, and await using disposes it on
            // every return path, including the early errors.
            await using var connection = new SqlConnection(GarvaTecConnectionString);
            var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);

            if (appUserPatient is null)
            {
                return ServiceResponseWithVoidOrError<SetUrgentRequestCommandErrorCode>.Error(
                    new ServiceErrorDetail<SetUrgentRequestCommandErrorCode>(
                        SetUrgentRequestCommandErrorCode.invalid_patient));
            }

            var (pkInpatientEpisode, pkHealthUnitOrganization) =
                    await patientInternmentService.GetPatientInternmentOrganizationInfo(appUserPatient.PatientId);

            // Rejected when either the episode or the organization is unknown.
            if (!pkInpatientEpisode.HasValue || !pkHealthUnitOrganization.HasValue)
            {
                return ServiceResponseWithVoidOrError<SetUrgentRequestCommandErrorCode>.Error(
                    new ServiceErrorDetail<SetUrgentRequestCommandErrorCode>(
                        SetUrgentRequestCommandErrorCode.no_inpatient_in_selected_bed));
            }

            // Reads the organization's urgent request configuration; only the first row is used if
            // several match.
            const string RequestIdSql = @"SELECT o.pk,
                       o.idealexecutiontimeinseconds
                FROM   m1organization.viewpatientrequest o
                       INNER JOIN m1list.viewpatientrequest l
                               ON l.pk = o.pkpatientrequesttemplate
                WHERE  l.code = @code
                       AND o.pkorganization = @organizationId";

            // When no row matches, Dapper returns the default tuple, whose Item1 is null, so
            // HasValue is the test for a missing configuration.
            var requestIdInfo = await connection.QueryFirstOrDefaultAsync<(int?, int)>(RequestIdSql,
                new { organizationId = pkHealthUnitOrganization.Value, code = PatientRequestCode.UrgentRequest });

            if (!requestIdInfo.Item1.HasValue)
            {
                return ServiceResponseWithVoidOrError<SetUrgentRequestCommandErrorCode>.Error(
                   new ServiceErrorDetail<SetUrgentRequestCommandErrorCode>(
                       SetUrgentRequestCommandErrorCode.invalid_request));
            }

            // IsEmergency is true and Message is left unset, unlike requests made from typed text.
            var patientRequest = new PatientRequest()
            {
                PkInpatientEpisode = pkInpatientEpisode.Value,
                PatientRequestConfigurationId = requestIdInfo.Item1.Value,
                PatientRequestState = PatientRequestState.Sent,
                IsEmergency = true,
            };

            patientRequestRepository.Add(patientRequest);
            // Committed before linking; the links and the notification payload read
            // patientRequest.Id after this point.
            await unitOfWork.CommitAsync();

            // Recipients are all active persons of the organization whose person type is medical
            // assistant, nurse or doctor; the view names carry no schema, so SQL Server resolves
            // them through the connection user's default schema.
            const string PatientAssistenceIdSql = @"SELECT pess.m1sysclkey  AS PersonId,
                                                       uti.sql_username AS UserId
                                                FROM   vieworg_utilizadores uti
                                                       INNER JOIN vieworg_pessoas pess
                                                               ON pess.pk = uti.pk_pessoa
                                                       INNER JOIN vieworg_organizacoes org
                                                               ON org.pk = pess.pk_organizacao
                                                WHERE  pess.pessoa_activa = 1
                                                       AND pess.pk_tipo_pessoa IN ( @medicalAssistant, @nurse, @doctor )
                                                       AND org.m1sysclkey = @organizationId";

            // Columns map to the tuple by position: Item1 is the PersonId for the link and Item2
            // is the UserId for the app account lookup.
            var personIds = (await connection.QueryAsync<(int, long)>(PatientAssistenceIdSql,
                new
                {
                    organizationId = pkHealthUnitOrganization.Value,
                    medicalAssistant = PersonType.MedicalAssistant,
                    nurse = PersonType.Nurse,
                    doctor = PersonType.Doctor
                })).ToList();

            // An empty recipient list still leaves the committed request in place, with no links
            // and no notifications.
            personIds.ForEach(p => patientRequestPersonLinkRepository.Add(new PatientRequestPersonLink()
            {
                PatientRequestId = patientRequest.Id,
                PersonId = p.Item1,
            }));

            await unitOfWork.CommitAsync();

            // One payload is built and reused for every notification.
            var data = await patientInternmentService
                .GetNotificationNewRequestAsync(patientRequest.Id, appUserPatient.PatientId);
            // Notifications are sent one at a time and awaited in turn; a person whose UserId has
            // no app accounts gets none.
            foreach (var person in personIds)
            {
                var appUsers = await appUserUsersRepository.ListByUserIdAsync(person.Item2);
                foreach (var appUser in appUsers)
                {
                    await notificationsCenterService.SendNotificationAsync(
                        new AppNotification<NotificationNewPatientRequest>(
                            appUser.AppUserId, Domain.Apps.Models.Enums.NotificationType.NewPatientRequest,
                            data, patientRequest.Id));
                }
            }

            // Success is returned only after every notification has been awaited.
            return ServiceResponseWithVoidOrError<SetUrgentRequestCommandErrorCode>.Success();
        }
    }
}
