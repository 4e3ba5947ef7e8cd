/*
 * Returns the MCDT requisitions and their exams for one patient within one clinical episode.
 * Handle checks, in order, that the patient exists, that the calling user may access the patient,
 * and that the episode identifier exists, and it stops with an error at the first failure. Only
 * then does it run a single multi-mapped Dapper query. Each SQL row becomes its own ListMCDTs
 * carrying exactly one exam, and the list is sorted by requisition date, oldest first.
 */
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using MediatR;
using Microsoft.Extensions.Options;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListMCDTs
{
    public class ListMCDTsQueryHandler : QueryBase, IRequestHandler<ListMCDTsQuery, ServiceResponseWithSuccessOrError<List<ListMCDTs>, ListMCDTsQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;

        private readonly IValidationOfExistenceService validationOfExistenceService;

        public ListMCDTsQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            IUserPermissionService userPermissionService,
            IValidationOfExistenceService validationOfExistenceService) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.validationOfExistenceService = validationOfExistenceService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<ListMCDTs>, ListMCDTsQueryErrorCode>> Handle(ListMCDTsQuery request, CancellationToken cancellationToken)
        {
            // Created before the validations and disposed when Handle returns, including on the
            // early error returns. It is only used by the final query.
            await using var connection = new SqlConnection(connectionString: GarvaTecConnectionString);

            // PatientId is an int but the validation services take a long, hence the widening
            // cast.
            if (!await validationOfExistenceService.PatientExistsAsync((long)request.PatientId))
            {
                return ServiceResponseWithSuccessOrError<List<ListMCDTs>, ListMCDTsQueryErrorCode>.Error(message: "The patient does not exist.",
                    details: new ServiceErrorDetail<ListMCDTsQueryErrorCode>(errorCode: ListMCDTsQueryErrorCode.invalid_patient, errorCodeArguments:
                        new[] { request.PatientId.ToString() }));
            }
            else
            {
                if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, (long)request.PatientId))
                {
                    return ServiceResponseWithSuccessOrError<List<ListMCDTs>, ListMCDTsQueryErrorCode>.Error(message: "The user don't have access to the patient.",
                        details: new ServiceErrorDetail<ListMCDTsQueryErrorCode>(errorCode: ListMCDTsQueryErrorCode.invalid_patient, errorCodeArguments:
                        new[] { request.PatientId.ToString() }));
                }
                else
                {
                    // This only checks that the identifier exists at all. An episode that belongs
                    // to another patient passes here but matches no rows, because the SQL joins
                    // the episode on vce.PkPatient, and so yields an empty success list.
                    if (!await validationOfExistenceService.ClinicalEpisodeExistsByEpisodeIdentifierAsync(request.ClinicalEpisodeId))
                    {
                        return ServiceResponseWithSuccessOrError<List<ListMCDTs>, ListMCDTsQueryErrorCode>.Error(message: "The clinical episode does not exist.",
                            details: new ServiceErrorDetail<ListMCDTsQueryErrorCode>(errorCode: ListMCDTsQueryErrorCode.invalid_clinical_episode, errorCodeArguments:
                        new[] { request.ClinicalEpisodeId.ToString() }));
                    }
                    else
                    {
                        // RequisitionNumber uses the electronic requisition number when the
                        // requisition is flagged official or registered in clinical history;
                        // otherwise it uses Numero cast to text. COALESCE turns a null title into
                        // an empty prefix, so the issuer is just the abbreviated name. The inner
                        // join to acts drops requisitions that have no acts. The left join to
                        // media files repeats an exam row once per linked file. Rows with
                        // Estado_info 2 are left out.
                        string sqlStatement = @"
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
                        AND vce.EpisodeIdentifier = @pkClinicalEpisode";

                        // splitOn sends the columns from ExamId onward to ListMCDTsExam and the
                        // earlier ones to ListMCDTs. No grouping is done, so a requisition with
                        // three exams appears three times, each with its own one-item ExamsList.
                        var orderedListMCDTs = (await connection.QueryAsync<ListMCDTs, ListMCDTsExam, ListMCDTs>(sqlStatement, (listMCDTs, listMCDTsExam)
                            =>
                        {
                            listMCDTs.ExamsList = new List<ListMCDTsExam>();
                            listMCDTs.ExamsList.Add(listMCDTsExam);
                            return listMCDTs;

                        }, new { patientId = request.PatientId, pkClinicalEpisode = request.ClinicalEpisodeId }, splitOn: "ExamID")).OrderBy(x => x.RequisitionDate);

                        // OrderBy is stable, but the SQL has no ORDER BY, so rows with equal
                        // RequisitionDate come out in whatever order the database returned them.
                        return ServiceResponseWithSuccessOrError<List<ListMCDTs>, ListMCDTsQueryErrorCode>.Success(
                                result: orderedListMCDTs.ToList());
                    }
                }
            }
        }
    }
}
