/*
 * Handles the request for a patient's clinical-procedure requisitions within one clinical episode,
 * each listing its exams. It validates the patient, the user's access to that patient and the
 * episode, in that order. It then runs one joined SQL query, splits each row into a requisition
 * and an exam, and groups the per-row requisitions by RequisitionId so each requisition carries
 * all its exams. The merged requisitions come back sorted by requisition date.
 */
using API.Services.Responses;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using MediatR;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Dapper;
using System.Data.SqlClient;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListMCDTs
{
    public class ListMDCTsQueryHandler :
        QueryBase,
        IRequestHandler<ListMDCTsQuery, ServiceResponseWithSuccessOrError<List<ListMDCTs>,ListMDCTsQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;
        private readonly IValidationOfExistenceService validationOfExistenceService;
       
        public ListMDCTsQueryHandler(IOptions<ConnectionStrings> connectionStrings,
            IUserPermissionService userPermissionService,
            IValidationOfExistenceService validationOfExistenceService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.validationOfExistenceService = validationOfExistenceService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<ListMDCTs>,ListMDCTsQueryErrorCode>> Handle(ListMDCTsQuery request, CancellationToken cancellationToken)
        {
            // Created before the validation calls but used only by the final query; it is disposed
            // asynchronously when Handle returns, also on the early error returns.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // A missing patient and denied access both return invalid_patient with the patient id
            // and differ only in the message text.
            if (!await validationOfExistenceService.PatientExistsAsync(request.PatientId))
            {
                return ServiceResponseWithSuccessOrError<List<ListMDCTs>, ListMDCTsQueryErrorCode>.Error(
                    "The patient does not exist.", new ServiceErrorDetail<ListMDCTsQueryErrorCode>(ListMDCTsQueryErrorCode.invalid_patient, request.PatientId.ToString()));
            }
            if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId))
            {
                return ServiceResponseWithSuccessOrError<List<ListMDCTs>, ListMDCTsQueryErrorCode>.Error(
                    "The user don't have access to the patient.", new ServiceErrorDetail<ListMDCTsQueryErrorCode>(ListMDCTsQueryErrorCode.invalid_patient, request.PatientId.ToString()));
            }
            // The episode is checked only after patient and access, so a request that fails
            // several checks reports the first failure.
            if (!await validationOfExistenceService.ClinicalEpisodeExistsAsync(request.ClinicalEpisodeId))
            {
                return ServiceResponseWithSuccessOrError<List<ListMDCTs>, ListMDCTsQueryErrorCode>.Error(
                    "The clinical episode does not exist.", new ServiceErrorDetail<ListMDCTsQueryErrorCode>(ListMDCTsQueryErrorCode.invalid_clinical_episode, request.ClinicalEpisodeId.ToString()));
            }

            // RequisitionNumber takes the electronic requisition number when the requisition is
            // official or recorded in history, and otherwise the plain number cast to text. The
            // issuer name gets the title and a space in front only when a title exists. Because
            // the media table is left-joined, an exam with several media rows appears once per
            // media row.
            var query = @"
                        SELECT racu.pk as RequisitionId
                        , racu.Data as RequisitionDate
                        , racu.Data_prevista_realizacao as ExpectedRealizationDate
                        , CASE WHEN racu.Numero_oficial = 1 OR racu.Registado_movimento_clinico_historico = 1 THEN Numero_requisicao_MCDTs_electronica ELSE CAST(Numero AS VARCHAR) END AS RequisitionNumber
                        ,(COALESCE (p.Titulo + ' ', '') + p.Nome_abreviado) AS RequisitionIssuer
                        , strac.nome as RequisitionType
                        , seac.nome as RequisitionState
                        , racu.Informacao_autorizacao as RequisitionMotive
                        , ac.pk as ExamId
                        , acu.Nome_acto_clinico as ExamDescription
                        , acu.Codigo_acto_clinico as ExamCode
                        , acu.Data_realizacao as RealizationDate
                        , acu.Informacao_complementar as AditionalInformation
                        , cm.pk as MediaFileId
                         FROM           
                            viewCLI_REQUISICOES_ACTOS_CLINICOS_UTENTES AS racu INNER JOIN
                            ViewCLI_UTENTES vcu ON vcu.Pk = racu.Pk_utente INNER JOIN
                            M1PATIENT.ViewEncounterClinicalEpisodeLink vecel ON vecel.PkEncounter = racu.Pk_contacto INNER JOIN 
                            M1PATIENT.ViewClinicalEpisode vce ON vce.Pk = vecel.PkClinicalEpisode AND vce.PkPatient = vcu.M1SysClKey INNER JOIN
                            viewCLI_ACTOS_CLINICOS_UTENTES AS acu ON racu.Pk = acu.Pk_requisicao LEFT OUTER JOIN
                            viewCLI_ACTOS_CLINICOS AS ac ON ac.Pk = acu.Pk_acto_clinico LEFT OUTER JOIN
                            viewSTD_TIPOS_REQUISICOES_ACTOS_CLINICOS AS strac ON strac.Pk = racu.Pk_tipo_requisicao LEFT OUTER JOIN
                            viewSTD_ESTADOS_ACTOS_CLINICOS AS seac ON seac.Pk = acu.pk_estado_acto_clinico  LEFT OUTER JOIN
                            viewORG_PESSOAS AS p ON p.Pk = racu.Pk_pessoa_requisitante LEFT OUTER JOIN
							M1MEDIA.Syn_CLI_MEDIA AS cm ON acu.pk = cm.Pk_registo_origem
                        WHERE vcu.M1SysClKey = @patientId AND acu.Estado_info <> 2
                        AND vce.Pk = @pkClinicalEpisode";
            
            // Dapper splits each row at the ExamID column: the columns before it fill the request
            // and the rest fill the exam. Every row yields its own request object holding one
            // exam; rows of the same request are merged below into one entry.
            var data = await connection.QueryAsync<ListMDCTs, ListMCDTsExam, ListMDCTs>(
                query, (listMDCTs, listMCDTsExam) =>
                {
                    // Each row gets a fresh one-element list, so no row's requisition shares a
                    // list with another row at this point.
                    listMDCTs.ExamsList = new List<ListMCDTsExam>();
                    listMDCTs.ExamsList.Add(listMCDTsExam);
                    return listMDCTs;
                }, new { patientId = request.PatientId, pkClinicalEpisode = request.ClinicalEpisodeId },
             null, true, "ExamID");

            // Grouping keeps the first row's requisition object and replaces its list with the
            // exams from every row in the group; the header fields of the other rows are
            // discarded. A requisition spread over three rows becomes one object with three exams.
            // The projection is lazy and runs once, in the ToList below.
            var grouped = data.GroupBy(x => x.RequisitionId).Select(g =>
            {
                var requisition = g.First();
                requisition.ExamsList = g.SelectMany(x => x.ExamsList).ToList();
                return requisition;
            });
            // Sorting by RequisitionDate happens after merging; an empty result is still a
            // success.
            return ServiceResponseWithSuccessOrError<List<ListMDCTs>, ListMDCTsQueryErrorCode>.Success(grouped.OrderBy(x => x.RequisitionDate).ToList());
        }
    }
}
