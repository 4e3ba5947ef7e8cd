/*
 * Turns free text typed by an inpatient into a stored patient request, links that request to the
 * staff who must answer it, and notifies their app accounts. The handler maps the app user to a
 * patient, then finds the patient's inpatient episode and health unit organization. It then asks
 * the request analyzer whether the text matches a known request code. A match selects the
 * organization's request for that code and the staff whose profiles are linked to it. No match
 * files the text as a written request for every active medical assistant of the organization. Both
 * paths save the request, commit, save one link per person, commit again and then send
 * notifications.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using FluentValidation;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Inpatient.Patient.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Infrastructure;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Inpatient.Enums;
using SeldeZo.Domain.Inpatient.Models;
using SeldeZo.Domain.Inpatient.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Models.Enums;
using MediatR;
using Microsoft.Extensions.Options;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;


namespace SeldeZo.Application.Services.Inpatient.Patient.Command.SetTextRequest
{
    /// <summary>
    /// Carries the typed text and the app user who sent it; Text stays settable, while AppUserId is
    /// fixed at construction.
    /// </summary>
    public class SetTextRequestCommand : IRequest<ServiceResponseWithVoidOrError<SetTextRequestErrorCode>>
    {
        public SetTextRequestCommand(int appUserId, string text)
        {
            this.AppUserId = appUserId;
            this.Text = text;
        }
        public string Text { get; set; }
        public int AppUserId { get; }
    }


    /// <summary>
    /// SQL lookups run through a connection built from GarvaTecConnectionString, which this class
    /// does not declare and gets from QueryBase, while inserts go through the repositories and the
    /// shared unit of work.
    /// </summary>
    public class SetTextRequestCommandHandler : QueryBase,
        IRequestHandler<SetTextRequestCommand, ServiceResponseWithVoidOrError<SetTextRequestErrorCode>>
    {
        private readonly IPatientRequestRepository patientRequestRepository;
        private readonly IPatientRequestPersonLinkRepository patientRequestPersonLinkRepository;
        private readonly IPatientInternmentService patientInternmentService;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly IAppUserUsersRepository appUserUsersRepository;
        private readonly IRequestAnalyzer requestAnalyzer;

        /// <summary>
        /// Sends the new-request notification to each app account found for the linked staff.
        /// </summary>
        private readonly INotificationsCenterService<NotificationNewPatientRequest>
            notificationsCenterService;

        public SetTextRequestCommandHandler(IOptions<ConnectionStrings> connectionStrings,
            IPatientRequestRepository patientRequestRepository,
            IPatientRequestPersonLinkRepository patientRequestPersonLinkRepository,
            IPatientInternmentService patientInternmentService,
            IAppUserPatientsObsoleteRepository appUserPatientsRepository,
            IRequestAnalyzer requestAnalyzer,
            IUnitOfWork unitOfWork,
            IAppUserUsersRepository appUserUsersRepository,
            INotificationsCenterService<NotificationNewPatientRequest>
                notificationsCenterService) :
            base(connectionStrings)
        {
            this.patientRequestRepository = patientRequestRepository;
            this.patientRequestPersonLinkRepository = patientRequestPersonLinkRepository;
            this.patientInternmentService = patientInternmentService;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.requestAnalyzer = requestAnalyzer;
            this.unitOfWork = unitOfWork;
            this.appUserUsersRepository = appUserUsersRepository;
            this.notificationsCenterService = notificationsCenterService;
        }

        /// <summary>
        /// Returns an error only when the app user has no patient, or the patient has no known
        /// episode or organization; every other path returns Success, including the one where the
        /// organization has no matching request row and nothing is saved or sent.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<SetTextRequestErrorCode>> Handle(
            SetTextRequestCommand request, CancellationToken cancellationToken)
        {
            // The app user id is first mapped to a patient record; without one there is no episode
            // to attach the request to.
            var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);
            if (appUserPatient is null)
            {
                return ServiceResponseWithVoidOrError<SetTextRequestErrorCode>.Error(
                    new ServiceErrorDetail<SetTextRequestErrorCode>(SetTextRequestErrorCode.invalid_patient));
            }

            // The connection is used only for the Dapper queries below, which open and close a
            // closed connection themselves; await using disposes it on every return path.
            await using var connection = new SqlConnection(GarvaTecConnectionString);
            // Both values are nullable: the episode becomes PkInpatientEpisode of the new request,
            // and the organization filters every SQL query below.
            var (pkInpatientEpisode, pkHealthUnitOrganization) =
                await patientInternmentService.GetPatientInternmentOrganizationInfo(appUserPatient.PatientId);

            // Rejected when either the episode or the organization is not known.
            if (!pkInpatientEpisode.HasValue || !pkHealthUnitOrganization.HasValue)
            {
                return ServiceResponseWithVoidOrError<SetTextRequestErrorCode>.Error(
                    new ServiceErrorDetail<SetTextRequestErrorCode>(
                        SetTextRequestErrorCode.no_inpatient_in_selected_bed));
            }

            // Any result other than NotFound is taken as a request code recognised in the text.
            var analyzerResult = await this.requestAnalyzer.RequestAnalysis(request.Text);

            // For matched text, the query looks up the organization's configured request whose
            // template code equals the analyzer result.
            if (analyzerResult != PatientRequestAnalyzer.NotFound)
            {
                const string RequestIdSql =
                    @"SELECT oreq.Pk FROM M1ORGANIZATION.ViewPatientRequest oreq INNER JOIN M1LIST.ViewPatientRequest lreq ON lreq.Pk = oreq.PkPatientRequestTemplate 
                                               WHERE oreq.PkOrganization = @organizationId AND lreq.Code = @nluCode";
                // The analyzer result is passed as a short to compare with lreq.Code;
                // QueryFirstOrDefaultAsync<int?> yields null when no row matches, and takes only
                // the first Pk when several do.
                var requestId = await connection.QueryFirstOrDefaultAsync<int?>(RequestIdSql,
                    new { organizationId = pkHealthUnitOrganization.Value, nluCode = (short)analyzerResult });

                // When this code has no configured request, nothing is stored and the handler
                // falls through to Success.
                if (requestId is not null)
                {
                    // The typed text is kept as Message even though a code was recognised; the
                    // request starts in the Sent state and is not an emergency.
                    var patientRequest = new PatientRequest()
                    {
                        PkInpatientEpisode = pkInpatientEpisode.Value,
                        PatientRequestConfigurationId = requestId.Value,
                        PatientRequestState = PatientRequestState.Sent,
                        IsEmergency = false,
                        Message = request.Text
                    };

                    patientRequestRepository.Add(patientRequest);
                    // This commit comes before any link is built; the links and the notification
                    // lookup below all read patientRequest.Id after it.
                    await unitOfWork.CommitAsync();

                    // Selects active persons of the same organization whose user account has, in
                    // any of its three profile slots, a profile linked to this request with
                    // OrderSequence 1; DISTINCT drops repeated pairs produced by the joins.
                    const string PatientAssistenceIdSql =
                        @"SELECT DISTINCT pess.M1SysClKey AS PersonId, uti.SQL_username AS UserId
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
                                            AND org.M1SysClKey = @organizationId";

                    // Dapper maps the two columns to the tuple by position, so Item1 is PersonId
                    // and Item2 is UserId; the list is walked twice, once for links and once for
                    // notifications.
                    var personIds =
                        (await connection.QueryAsync<(int, long)>(PatientAssistenceIdSql,
                            new { requestId = requestId.Value, organizationId = pkHealthUnitOrganization.Value }))
                        .ToList();

                    // One link is added per returned row; an empty result leaves the request saved
                    // with no links and sends no notifications.
                    personIds.ForEach(p => patientRequestPersonLinkRepository.Add(new PatientRequestPersonLink()
                    {
                        PatientRequestId = patientRequest.Id,
                        PersonId = p.Item1,
                    }));

                    // Second commit persists all links added above.
                    await unitOfWork.CommitAsync();

                    // The notification payload is built once and shared by every notification for
                    // this request.
                    var data = await patientInternmentService
                        .GetNotificationNewRequestAsync(patientRequest.Id, appUserPatient.PatientId);
                    // Each person's UserId resolves to zero or more app accounts, and each account
                    // gets its own notification; for example, two persons with three and zero
                    // accounts yield three notifications.
                    foreach (var person in personIds)
                    {
                        var appUsers = await appUserUsersRepository.ListByUserIdAsync(person.Item2);
                        foreach (var appUser in appUsers)
                        {
                            await notificationsCenterService.SendNotificationAsync(
                                new AppNotification<NotificationNewPatientRequest>(
                                    appUser.AppUserId,
                                    Domain.Apps.Models.Enums.NotificationType.NewPatientRequest,
                                    data, patientRequest.Id));
                        }
                    }
                }
            }
            else
            {
                // For unmatched text, the same lookup runs with the WrittenRequest template code
                // in place of an analyzer result.
                const string RequestIdSql =
                    @"SELECT oreq.Pk FROM M1ORGANIZATION.ViewPatientRequest oreq INNER JOIN M1LIST.ViewPatientRequest lreq ON lreq.Pk = oreq.PkPatientRequestTemplate 
                                                WHERE oreq.PkOrganization = @organizationId AND lreq.Code = @writtenRequestCode";
                var requestId = await connection.QueryFirstOrDefaultAsync<int?>(RequestIdSql,
                        new
                        {
                            organizationId = pkHealthUnitOrganization.Value,
                            writtenRequestCode = PatientRequestCode.WrittenRequest
                        });


                // As in the matched branch, a missing configuration leaves nothing stored and
                // still returns Success.
                if (requestId is not null)
                {
                    var patientRequest = new PatientRequest()
                    {
                        PkInpatientEpisode = pkInpatientEpisode.Value,
                        PatientRequestConfigurationId = requestId.Value,
                        PatientRequestState = PatientRequestState.Sent,
                        IsEmergency = false,
                        Message = request.Text
                    };

                    patientRequestRepository.Add(patientRequest);
                    await unitOfWork.CommitAsync();

                    // Written requests are addressed by person type rather than by profile link,
                    // to every active person of type MedicalAssistant in the organization.
                    const string PatientAssistenceIdSql = @"SELECT DISTINCT pess.M1SysClKey AS PersonId, uti.SQL_username AS UserId
                                FROM dbo.ViewORG_UTILIZADORES uti
                                INNER JOIN dbo.ViewORG_PESSOAS pess ON pess.Pk = uti.Pk_pessoa
                                INNER JOIN dbo.ViewORG_ORGANIZACOES org ON org.Pk = pess.Pk_organizacao
                                WHERE pess.Pessoa_activa = 1
                                AND pess.Pk_Tipo_pessoa = @medicalAssistantId 
                                AND org.M1SysClKey = @organizationId";
                    // Same positional mapping as above: Item1 is the PersonId for the link and
                    // Item2 is the UserId for the app account lookup.
                    var personIds =
                        (await connection.QueryAsync<(int, long)>(PatientAssistenceIdSql,
                            new
                            {
                                organizationId = pkHealthUnitOrganization.Value,
                                medicalAssistantId = PersonType.MedicalAssistant
                            })).ToList();

                    personIds.ForEach(p => patientRequestPersonLinkRepository.Add(new PatientRequestPersonLink()
                    {
                        PatientRequestId = patientRequest.Id,
                        PersonId = p.Item1,
                    }));

                    // Links are committed separately from the request, as in the matched branch.
                    await unitOfWork.CommitAsync();

                    var data = await patientInternmentService
                        .GetNotificationNewRequestAsync(patientRequest.Id, appUserPatient.PatientId);
                    foreach (var person in personIds)
                    {
                        var appUsers = await appUserUsersRepository.ListByUserIdAsync(person.Item2);
                        foreach (var appUser in appUsers)
                        {
                            await notificationsCenterService.SendNotificationAsync(
                                new AppNotification<NotificationNewPatientRequest>(appUser.AppUserId,
                                    Domain.Apps.Models.Enums.NotificationType.NewPatientRequest, data,
                                    patientRequest.Id));
                        }
                    }
                }
            }

            // Reached after either branch, whether or not a request was created.
            return ServiceResponseWithVoidOrError<SetTextRequestErrorCode>.Success();
        }
    }
}
