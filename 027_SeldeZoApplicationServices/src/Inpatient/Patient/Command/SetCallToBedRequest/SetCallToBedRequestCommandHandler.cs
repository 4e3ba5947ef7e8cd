/*
 * Raises a call-to-bed request for the patient behind an app user, aimed at the first step of the
 * organization's call-to-bed configuration. The handler resolves the app user to a patient, the
 * patient to an inpatient episode and organization, then looks up the configuration whose template
 * Code is 1000 along with its first-step profile. It gathers the active people of that
 * organization holding the profile, saves a new Sent request, and links each person to it. Each
 * missing piece returns its own error code, checked in that order, and no notification is sent.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Inpatient.Patient.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Inpatient.Models;
using MediatR;
using Microsoft.Extensions.Options;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Inpatient.Repositories;

namespace SeldeZo.Application.Services.Inpatient.Patient.Command.SetCallToBedRequest
{
    public class SetCallToBedRequestCommandHandler : QueryBase, IRequestHandler<SetCallToBedRequestCommand, ServiceResponseWithVoidOrError<SetCallToBedRequestCommandErrorCode>>
    {
        private readonly IPatientRequestRepository patientRequestRepository;
        private readonly IPatientRequestPersonLinkRepository patientRequestPersonLinkRepository;
        private readonly IPatientInternmentService patientInternmentService;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly IUnitOfWork unitOfWork;
        public SetCallToBedRequestCommandHandler(IOptions<ConnectionStrings> connectionStrings,
                                                 IPatientRequestRepository patientRequestRepository,
                                                 IPatientRequestPersonLinkRepository patientRequestPersonLinkRepository,
                                                 IPatientInternmentService patientInternmentService,
                                                 IAppUserPatientsObsoleteRepository appUserPatientsRepository,
                                                 IUnitOfWork unitOfWork) : base(connectionStrings)
        {
            this.patientRequestRepository = patientRequestRepository;
            this.patientRequestPersonLinkRepository = patientRequestPersonLinkRepository;
            this.patientInternmentService = patientInternmentService;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.unitOfWork = unitOfWork;


        }
        public async Task<ServiceResponseWithVoidOrError<SetCallToBedRequestCommandErrorCode>> Handle(SetCallToBedRequestCommand request, CancellationToken cancellationToken)
        {
            AppUserPatientObsolete appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);

            // An app user with no linked patient falls through to a plain success with nothing
            // created.
            if (appUserPatient != null)
            {
                // The connection is only opened inside this branch and is disposed by await using
                // on every return below.
                await using SqlConnection connection = new(GarvaTecConnectionString);

                (Guid? inpatientEpisodeId, int? organizationId) = await patientInternmentService
                .GetPatientInternmentOrganizationInfo(appUserPatient.PatientId);

                // Without a current internment there is no bed to call staff to, and without its
                // organization no staff to call.
                if (inpatientEpisodeId == null || organizationId == null)
                {
                    return ServiceResponseWithVoidOrError<SetCallToBedRequestCommandErrorCode>.Error(new ServiceErrorDetail<SetCallToBedRequestCommandErrorCode>(SetCallToBedRequestCommandErrorCode.no_inpatient_in_selected_bed));
                }

                (int? requestId, Guid? profileId) = await connection.QueryFirstOrDefaultAsync<(int?, Guid?)>(
                    @"select o.Pk, prof.Pk from M1ORGANIZATION.ViewPatientRequest o 
                                                    INNER JOIN M1List.ViewPatientRequest l ON l.Pk = o.PkPatientRequestTemplate 
                                                    INNER JOIN M1ORGANIZATION.ViewProfilePatientRequestLink pro ON pro.PkPatientRequest = o.Pk
                                                    INNER JOIN ViewSYS_PERFIS_UTILIZADORES prof ON prof.M1SysClKey = pro.PkUserProfile
                                                    WHERE pro.OrderSequence = 1 AND l.Code = 1000 AND o.PkOrganization = @organizationId ORDER BY pro.OrderSequence",
                    new { organizationId = organizationId.Value });

                if (profileId is null)
                {
                    return ServiceResponseWithVoidOrError<SetCallToBedRequestCommandErrorCode>.Error(new ServiceErrorDetail<SetCallToBedRequestCommandErrorCode>(SetCallToBedRequestCommandErrorCode.request_without_profiles));
                }


                //Procurar por utilizadores
                var personIds = await connection.QueryAsync<int>(@"select pess.M1SysClKey from ViewORG_UTILIZADORES uti 
                                                    INNER JOIN ViewORG_PESSOAS pess ON pess.Pk = uti.Pk_pessoa
                                                    INNER JOIN ViewORG_ORGANIZACOES org ON org.Pk = pess.Pk_organizacao
                                                    WHERE pess.Pessoa_activa = 1 AND (uti.Pk_perfil_utilizador1 = @profileId OR uti.Pk_perfil_utilizador2 = @profileId OR uti.Pk_perfil_utilizador3 = @profileId)
                                                    AND org.M1SysClKey = @organizationId",
                    new { organizationId = organizationId.Value, profileId = profileId.Value });

                // The people are active members of the patient's organization holding the profile
                // in any of their three slots; the list is materialized once for the empty check
                // and the link loop.
                var personIdsFormatted = personIds.ToList();

                // With no such professional the request is refused rather than stored with nobody
                // linked.
                if (!personIdsFormatted.Any())
                {
                    return ServiceResponseWithVoidOrError<SetCallToBedRequestCommandErrorCode>.Error(new ServiceErrorDetail<SetCallToBedRequestCommandErrorCode>(SetCallToBedRequestCommandErrorCode.profile_without_professionals));
                }


                // Starts in Sent state and non-emergency; requestId.Value is read only after a
                // non-null profileId has shown that the configuration row was found.
                PatientRequest patientRequest = new()
                {
                    PkInpatientEpisode = inpatientEpisodeId.Value,
                    PatientRequestConfigurationId = requestId.Value,
                    PatientRequestState = Domain.Inpatient.Enums.PatientRequestState.Sent,
                    IsEmergency = false
                };
                patientRequestRepository.Add(patientRequest);
                // The request is committed on its own first, and the links below read
                // patientRequest.Id after that commit.
                await unitOfWork.CommitAsync();

                personIdsFormatted.ForEach(p =>
                {
                    patientRequestPersonLinkRepository.Add(new PatientRequestPersonLink
                    {
                        PatientRequestId = patientRequest.Id,
                        PersonId = p
                    });
                });

                // A second commit saves the person links separately from the request.
                await unitOfWork.CommitAsync();

                return ServiceResponseWithVoidOrError<SetCallToBedRequestCommandErrorCode>.Success();
            }


            return ServiceResponseWithVoidOrError<SetCallToBedRequestCommandErrorCode>.Success();
        }

    }
}
