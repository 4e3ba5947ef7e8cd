/*
 * Answers a request for a patient's laboratory test requisitions within one clinical episode, each
 * with its requested tests, its result values and optional attached media bytes. The handler first
 * checks that the patient exists, that the requesting user may access that patient and that the
 * episode exists, returning a typed error at the first failure. It then runs one flat SQL join,
 * and Dapper splits each row into three objects. A mapping callback folds them into one
 * requisition per id, using two dictionaries built up across all rows. Results are attached after
 * the query, and the requisitions come back ordered by request date.
 */
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using Microsoft.Extensions.Options;
using Dapper;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListLaboratoryRequisitionResults
{
    /// <summary>
    /// Result shape for one requisition and also the first Dapper split object, filled from the
    /// columns before RequisitionDetailId. Both lists start empty, so the mapping callback can
    /// append to them without null checks.
    /// </summary>
    public class ListLaboratoryRequisitionResults
    {
        public int RequisitionId { get; set; }

        public DateTime RequisitionDate { get; set; }

        public DateTime ExpectedExecutionDate { get; set; }

        public DateTime ExecutionDate { get; set; }

        public string RequisitionType { get; set; }

        public string RequisitionIssuerName { get; set; }

        public string RequisitionState { get; set; }

        public List<LaboratoryRequisitionDetail> LaboratoryRequisitionDetails { get; set; } = new List<LaboratoryRequisitionDetail>();

        /// <summary>
        /// Bytes from the left-joined media table; null when no media row matches the requisition.
        /// </summary>
        public byte[] MediaContent { get; set; }

        /// <summary>
        /// The query mapping does not fill this list; after the query the handler replaces it with
        /// the list gathered for this requisition id.
        /// </summary>
        public List<LaboratoryRequisitionTestResult> LaboratoryRequisitionResults { get; set; } = new List<LaboratoryRequisitionTestResult>();
    }

    /// <summary>
    /// Second split object, filled from RequisitionDetailId up to the column before ResultId.
    /// </summary>
    public class LaboratoryRequisitionDetail
    {
        public long RequisitionDetailId { get; set; }

        public int LaboratoryTestId { get; set; }

        public string LaboratoryTestCode { get; set; }

        public string LaboratoryTestName { get; set; }
    }

    /// <summary>
    /// Third split object, filled from ResultId to the end of each row.
    /// </summary>
    public class LaboratoryRequisitionTestResult
    {
        public long ResultId { get; set; }

        public int ResultComponentId { get; set; }

        /// <summary>
        /// The query falls back to the component's own id when it has no parent, so a top-level
        /// component points at itself.
        /// </summary>
        public int ResultComponentParentId { get; set; }

        public string ResultComponentCode { get; set; }

        public string ResultComponentName { get; set; }

        public string ResultValue { get; set; }

        public DateTime ResultDate { get; set; }
    }

    /// <summary>
    /// PatientId and ClinicalEpisodeId are fixed at construction, while InsertUser stays publicly
    /// settable.
    /// </summary>
    public class ListLaboratoryRequisitionResultsQuery : IRequest<ServiceResponseWithSuccessOrError<List<ListLaboratoryRequisitionResults>, ListLaboratoryRequisitionResultsQueryErrorCode>>
    {
        public int PatientId { get; private set; }
        public Guid ClinicalEpisodeId { get; private set; }
        public long InsertUser { get; set; }

        public ListLaboratoryRequisitionResultsQuery(int patientId, Guid clinicalEpisodeId, long insertUser)
        {
            PatientId = patientId;
            ClinicalEpisodeId = clinicalEpisodeId;
            InsertUser = insertUser;
        }
    }

    public class ListLaboratoryRequisitionResultsQueryHandler : QueryBase,
        IRequestHandler<ListLaboratoryRequisitionResultsQuery, ServiceResponseWithSuccessOrError<List<ListLaboratoryRequisitionResults>, ListLaboratoryRequisitionResultsQueryErrorCode>>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IUserPermissionService userPermissionService;

        public ListLaboratoryRequisitionResultsQueryHandler(IOptions<ConnectionStrings> connectionStrings,
            IValidationOfExistenceService validationOfExistenceService,
            IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.validationOfExistenceService = validationOfExistenceService;
            this.userPermissionService = userPermissionService;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<ListLaboratoryRequisitionResults>, ListLaboratoryRequisitionResultsQueryErrorCode>> Handle(ListLaboratoryRequisitionResultsQuery request, CancellationToken cancellationToken)
        {
            // Checks stop at the first failure: patient existence, then user access, then episode
            // existence. A user without access gets the same invalid_patient code as a missing
            // patient and differs only in the message.
            if (!await validationOfExistenceService.PatientExistsAsync(request.PatientId))
            {
                return ServiceResponseWithSuccessOrError<List<ListLaboratoryRequisitionResults>, ListLaboratoryRequisitionResultsQueryErrorCode>
                    .Error("The patient does not exists.", new ServiceErrorDetail<ListLaboratoryRequisitionResultsQueryErrorCode>(
                        ListLaboratoryRequisitionResultsQueryErrorCode.invalid_patient, request.PatientId.ToString()));
            }

            if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId))
            {
                return ServiceResponseWithSuccessOrError<List<ListLaboratoryRequisitionResults>, ListLaboratoryRequisitionResultsQueryErrorCode>.Error("The user don't have access to the patient.", new ServiceErrorDetail<ListLaboratoryRequisitionResultsQueryErrorCode>(ListLaboratoryRequisitionResultsQueryErrorCode.invalid_patient, request.PatientId.ToString()));
            }

            if (!await validationOfExistenceService.ClinicalEpisodeExistsAsync(request.ClinicalEpisodeId))
            {
                return ServiceResponseWithSuccessOrError<List<ListLaboratoryRequisitionResults>, ListLaboratoryRequisitionResultsQueryErrorCode>
                    .Error("The clinical episode does not exist.", new ServiceErrorDetail<ListLaboratoryRequisitionResultsQueryErrorCode>(ListLaboratoryRequisitionResultsQueryErrorCode.invalid_clinical_episode, request.ClinicalEpisodeId.ToString()));
            }

            // Opened only after every check has passed, and disposed asynchronously when Handle
            // returns.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            // Keyed by requisition id; it keeps the first requisition object mapped for each id,
            // so later rows of the same requisition are folded into it.
            var lookup = new Dictionary<int, ListLaboratoryRequisitionResults>();
            // Results per requisition id, collected apart from the requisition objects and
            // attached once all rows are read.
            var lookupResults = new Dictionary<int, List<LaboratoryRequisitionTestResult>>();

            // Details and results are each inner-joined to the requisition on their own, so every
            // row is one requisition, detail and result combination: two tests and three results
            // yield six rows, more if several media rows match. The inner joins also leave out
            // requisitions with no detail, no result or no extended row.
            var query = @"SELECT RequisitionId = vltr.Pk,
                        RequisitionDate = vltr.Date,
                        ExpectedExecutionDate = vltrext.ForecastExecutionDate,
                        vltr.ExecutionDate,
                        RequisitionType = vltrt.Name,
                        RequisitionIssuerName = ISNULL(vop.Nome_abreviado,''),
                        RequisitionState = ISNULL(vseac.Nome, 'Emitido'),
                        MediaContent = scm.Media,
                        RequisitionDetailId = vltrd.Pk,
                        LaboratoryTestId = vlt.Pk,
                        LaboratoryTestCode = vlt.Code,
                        LaboratoryTestName = vlt.Name,
                        ResultId = vltres.Pk,
                        ResultComponentId = vlt2.Pk,
                        ResultComponentParentId = ISNULL(vlt2.PkParent, vlt2.Pk),
                        ResultComponentCode = vlt2.Code,
                        ResultComponentName = vlt2.Name,
                        ResultDate = vltres.M1SysInsertDate,
                        ResultValue = ISNULL(vltres.Result,''),
                        ClinicalEpisodeId = vce.Pk
                        FROM M1PATIENT.ViewLaboratoryTestRequest vltr
                        INNER JOIN dbo.ViewCLI_UTENTES vcu ON vcu.Pk = vltr.PkPatient
                        INNER JOIN M1PATIENT.ViewEncounterClinicalEpisodeLink vecel ON vecel.PkEncounter = vltr.PkEncounter
                        INNER JOIN M1PATIENT.ViewClinicalEpisode vce ON vce.Pk = vecel.PkClinicalEpisode AND vce.PkPatient = vcu.M1SysClKey
                        INNER JOIN dbo.ViewORG_PESSOAS vop ON vop.pk = vltr.PkRequestingPerson
                        LEFT OUTER JOIN dbo.ViewSTD_ESTADOS_ACTOS_CLINICOS vseac ON vseac.Pk = vltr.PkClinicalProcedureState
                        INNER JOIN M1LIST.ViewLaboratoryTestRequestType vltrt ON vltrt.Pk = vltr.PkLaboratoryTestRequestType
                        INNER JOIN M1PATIENT.LaboratoryTestRequest_Extended vltrext ON vltrext.M1SysPkOriginalTable = vltr.Pk
                        INNER JOIN M1PATIENT.ViewLaboratoryTestRequestDetail vltrd ON vltrd.PkLaboratoryTestRequest = vltr.Pk
                        INNER JOIN M1LIST.ViewLaboratoryTest vlt ON vlt.Pk = vltrd.PkLaboratoryTest
                        INNER JOIN M1PATIENT.ViewLaboratoryTestResult vltres ON vltres.PkLaboratoryTestRequest = vltr.Pk
                        INNER JOIN M1LIST.ViewLaboratoryTest vlt2 ON vlt2.Pk = vltres.PkLaboratoryTest
                        LEFT OUTER JOIN M1Media.Syn_CLI_MEDIA scm ON scm.Pk_utente = vcu.Pk AND scm.Pk_registo_origem_int = vltr.Pk AND scm.Pk_tabela_origem = 972
                        WHERE vcu.M1SysClKey = @patientId
                        AND vce.Pk = @pkClinicalEpisode";

            // splitOn names the first column of the second and third objects. With buffered set to
            // true, the callback runs for every row before QueryAsync returns. The returned
            // sequence is not kept; the dictionaries hold the outcome.
            await connection.QueryAsync<ListLaboratoryRequisitionResults, LaboratoryRequisitionDetail, LaboratoryRequisitionTestResult, ListLaboratoryRequisitionResults>(query,
                (requisition, labTest, labResult) =>
                {
                    // The first row of a requisition supplies the object that is kept; on every
                    // later row of that id the freshly mapped requisition is discarded.
                    if (!lookup.TryGetValue(requisition.RequisitionId, out var requisitionAux))
                        lookup.Add(requisition.RequisitionId, requisitionAux = requisition);

                    // Details are deduplicated by a linear search on RequisitionDetailId, so each
                    // test appears once however many result rows repeat it.
                    var labTestAux = requisitionAux.LaboratoryRequisitionDetails.FirstOrDefault(x => x.RequisitionDetailId == labTest.RequisitionDetailId);
                    if (labTestAux == null)
                        requisitionAux.LaboratoryRequisitionDetails.Add(labTestAux = labTest);

                    // Results are deduplicated per requisition by ResultId; in the six-row example
                    // each of the three results is seen twice and added once.
                    if (!lookupResults.TryGetValue(requisition.RequisitionId, out var labResultsAux))
                    {
                        lookupResults.Add(requisition.RequisitionId, labResultsAux = new List<LaboratoryRequisitionTestResult>());
                    }
                    if (!labResultsAux.Any(x => x.ResultId == labResult.ResultId))
                    {
                        labResultsAux.Add(labResult);
                    }

                    // Every row of one requisition returns the same kept object.
                    return requisitionAux;
                }, new { patientId = request.PatientId, pkClinicalEpisode = request.ClinicalEpisodeId },
                null, true, splitOn: "RequisitionDetailId, ResultId");

            // Each key in lookup also has an entry in lookupResults, because the same callback
            // call creates both entries for that id, so the indexer below cannot miss.
            foreach (var requisition in lookup)
            {
                requisition.Value.LaboratoryRequisitionResults = lookupResults[requisition.Key];
            }

            // No rows give an empty success list rather than an error; the order comes from
            // RequisitionDate, not from the dictionary.
            return ServiceResponseWithSuccessOrError<List<ListLaboratoryRequisitionResults>, ListLaboratoryRequisitionResultsQueryErrorCode>.Success(lookup.Values.OrderBy(x => x.RequisitionDate).ToList());
        }
    }
}
