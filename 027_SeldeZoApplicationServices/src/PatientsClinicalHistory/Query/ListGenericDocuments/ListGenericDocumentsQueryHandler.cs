/*
 * Lists one page of a patient's issued documents, leaving out every document whose internal code
 * falls in the category arrays below, except the clinical report codes. Handle checks the date
 * window, then that the patient exists, then that the user may see the patient, and returns an
 * error at the first failure. Only then does it run one SQL batch of two statements: the requested
 * page of rows and the total matching count. The rows and the count are wrapped in a PagedModel.
 * ClinicalReports is not excluded; its codes only change the DocumentType label from 'Others' to
 * 'Clinical Report'.
 */
using API.Pagination;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using MediatR;
using Microsoft.Extensions.Options;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.PatientsClinicalHistory.Query.ListGenericDocuments
{
    public class ListGenericDocumentsQueryHandler : QueryBase, IRequestHandler<ListGenericDocumentsQuery, ServiceResponseWithSuccessOrError<PagedModel<ListGenericDocuments>, ListGenericDocumentsQueryErrorCode>>
    {
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly IUserPermissionService userPermissionService;
        public ListGenericDocumentsQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            IValidationOfExistenceService validationOfExistenceService,
            IUserPermissionService userPermissionService) : base(connectionStrings)
        {
            this.validationOfExistenceService = validationOfExistenceService;
            this.userPermissionService = userPermissionService;
        }

        /// <summary>
        /// Groups of internal document codes, taken as they stand. Only GetGenericCodes and
        /// GetClinicalReportsCodes combine them, so a code added here changes filtering only if its
        /// group is one of those concatenated.
        /// </summary>
        public static class DocumentCategories
        {
            public static readonly int[] Revenues = { 2, 1, -1, -16, -2, -4, -235 };

            public static readonly int[] Referrals = { 6 };

            public static readonly int[] Discharges = { 8 };

            public static readonly int[] MCDTs = { 3, 4, -14, -286 };

            public static readonly int[] Billing = {
                -6, -7, -8, -12, -18, -19, -153, -248, -251, -258, -259, -260, -264, -63, -61
            };

            public static readonly int[] Nursing = { -34 };

            public static readonly int[] ClinicalReports = {
                -238, 5, -155, -237, -232, -158, -22, -21, -62, -35, -244, -17 };
        }

        public static int[] GetGenericCodes()
        {
            return DocumentCategories.Revenues
                .Concat(DocumentCategories.Referrals)
                .Concat(DocumentCategories.Discharges)
                .Concat(DocumentCategories.MCDTs)
                .Concat(DocumentCategories.Billing)
                .Concat(DocumentCategories.Nursing)
                .ToArray();
        }

        /// <summary>
        /// ToArray returns a copy, so the caller cannot change the shared static array through the
        /// result.
        /// </summary>
        public static int[] GetClinicalReportsCodes()
        {
            return DocumentCategories.ClinicalReports.ToArray();
        }

        public async Task<ServiceResponseWithSuccessOrError<PagedModel<ListGenericDocuments>, ListGenericDocumentsQueryErrorCode>> Handle(ListGenericDocumentsQuery request, CancellationToken cancellationToken)
        {
            // Runs before the order check. A reversed range gives negative TotalDays and passes
            // here, so it is caught below. A span of exactly 365.0 days, such as 1 Jan to 1 Jan of
            // a non-leap year, is allowed; any time of day past that is rejected.
            if ((request.EndDate - request.StartDate).TotalDays > 365)
            {
                return ServiceResponseWithSuccessOrError<PagedModel<ListGenericDocuments>, ListGenericDocumentsQueryErrorCode>.Error(
                    message: "The date range should be less than one year.",
                    errors: new ServiceErrorDetail<ListGenericDocumentsQueryErrorCode>(
                        code: ListGenericDocumentsQueryErrorCode.invalid_date_range,
                        invalidValues: new[] { request.StartDate.ToString(), request.EndDate.ToString() }));
            }
            else
            {
                // Equal dates pass, which gives a one-instant window because the SQL uses an
                // inclusive BETWEEN.
                if (request.EndDate < request.StartDate)
                {
                    return ServiceResponseWithSuccessOrError<PagedModel<ListGenericDocuments>, ListGenericDocumentsQueryErrorCode>.Error(
                    message: "The end date should be greater than the start date.",
                    errors: new ServiceErrorDetail<ListGenericDocumentsQueryErrorCode>(
                        code: ListGenericDocumentsQueryErrorCode.invalid_date_range,
                        invalidValues: new[] { request.StartDate.ToString(), request.EndDate.ToString() }));
                }
                else
                {
                    // Existence is checked before permission, so an unknown patient id reports
                    // "does not exist" rather than an access error. Both cases share the
                    // invalid_patient code.
                    var patientExists = await validationOfExistenceService.PatientExistsAsync(request.PatientId);

                    if (!patientExists)
                    {
                        return ServiceResponseWithSuccessOrError<PagedModel<ListGenericDocuments>, ListGenericDocumentsQueryErrorCode>.Error(
                            message: "The patient does not exists.",
                            errors: new ServiceErrorDetail<ListGenericDocumentsQueryErrorCode>(
                                code: ListGenericDocumentsQueryErrorCode.invalid_patient,
                                invalidValues: new[] { request.PatientId.ToString() }));
                    }
                    else
                    {
                        if (!await userPermissionService.UserHasAccessToPatientAsync(request.InsertUser, request.PatientId))
                        {
                            return ServiceResponseWithSuccessOrError<PagedModel<ListGenericDocuments>, ListGenericDocumentsQueryErrorCode>.Error(message: "The user don't have access to the patient.",
                                errors: new ServiceErrorDetail<ListGenericDocumentsQueryErrorCode>(code: ListGenericDocumentsQueryErrorCode.invalid_patient, invalidValues:
                                new[] { request.PatientId.ToString() }));
                        }
                        else
                        {
                            // Both arrays are rebuilt on each call. Dapper expands each bound
                            // array into an IN list with one parameter per element.
                            var genericCodes = GetGenericCodes();
                            var clinicalReportsCodes = GetClinicalReportsCodes();

                            // Dapper opens the closed connection for the query, and await using
                            // disposes it when Handle returns.
                            await using var connection = new SqlConnection(connectionString: GarvaTecConnectionString);

                            // The first statement picks the patient's documents by M1SysClKey and
                            // excludes the category codes. It then joins the issuing user and
                            // person, keeps documents dated within the inclusive window, and
                            // numbers them newest first. The issuer name is the title plus the
                            // abbreviated name when a title exists. The second statement repeats
                            // the same filters and inner joins, so the count matches what the
                            // paging can reach. Documents without a matching issuer user or person
                            // drop out of both.
                            var sqlStatement = @"
                WITH IssuedDocumentInfoList AS (
                    SELECT 
                        id.M1SysClKey, id.Data, id.Pk_utilizador_emissor, id.Nome_documento, 
                        id.Pk_documento, ogd.Codigo_interno, id.Pk_utente,
                        CASE 
                            WHEN ogd.Codigo_interno IN @ClinicalReportCodes THEN 'Clinical Report' 
                            ELSE 'Others' 
                        END AS DocumentType
                    FROM viewCLI_DOCUMENTOS_EMITIDOS id
                    INNER JOIN ViewORG_GESTAO_DOCUMENTAL ogd On id.Pk_documento = ogd.Pk 
                    INNER JOIN viewcli_utentes cu ON id.Pk_utente = cu.pk
                    WHERE cu.M1SysClKey = @patientId
                    AND ogd.Codigo_interno NOT IN @CategoryCodes
                ),
                numbered_documents AS (
                    SELECT 
                        id.M1SysClKey AS DocumentId,
                        id.Data AS DocumentDate, 
                        id.DocumentType,
                        id.Nome_documento AS DocumentDescription,
                        CASE 
                            WHEN p.Titulo IS NOT NULL THEN RTRIM(LTRIM(p.Titulo + ' ' + p.Nome_abreviado)) 
                            ELSE p.Nome_abreviado 
                        END AS DocumentIssuerName,
                        id.Codigo_interno,
                        ROW_NUMBER() OVER (ORDER BY id.Data DESC) AS RowNum
                    FROM IssuedDocumentInfoList AS id
                    INNER JOIN vieworg_utilizadores AS u ON id.Pk_utilizador_emissor = u.Pk
                    INNER JOIN vieworg_pessoas AS p ON u.Pk_pessoa = p.Pk  
                    WHERE id.Data BETWEEN @startDate AND @endDate
                )
                SELECT *
                FROM numbered_documents
                WHERE RowNum BETWEEN @startRowIndex AND @endRowIndex
                ORDER BY DocumentDate DESC;

                WITH IssuedDocumentInfoList AS (
                    SELECT 
                        id.Pk, id.Data, id.Pk_utilizador_emissor,  id.Pk_utente
                    FROM viewCLI_DOCUMENTOS_EMITIDOS id
                    INNER JOIN ViewORG_GESTAO_DOCUMENTAL ogd On id.Pk_documento = ogd.Pk 
                    INNER JOIN viewcli_utentes cu ON id.Pk_utente = cu.pk
                    WHERE cu.M1SysClKey = @patientId
                    AND ogd.Codigo_interno NOT IN @CategoryCodes
                )
                SELECT COUNT(*)
                FROM IssuedDocumentInfoList AS id
                INNER JOIN vieworg_utilizadores AS u ON id.Pk_utilizador_emissor = u.Pk
                INNER JOIN vieworg_pessoas AS p ON u.Pk_pessoa = p.Pk  
                WHERE id.Data BETWEEN @startDate AND @endDate;
            ";

                            // Prepare the parameters
                            var parameters = new DynamicParameters();
                            // Converts the 1-based page into inclusive ROW_NUMBER bounds. For
                            // example, PageNumber 3 with PageSize 10 gives startRowIndex 21 and
                            // endRowIndex 30. PageNumber 0 gives a non-positive range and an empty
                            // page.
                            parameters.AddDynamicParams(new
                            {
                                patientId = request.PatientId,
                                startDate = request.StartDate,
                                endDate = request.EndDate,
                                CategoryCodes = genericCodes,
                                ClinicalReportCodes = clinicalReportsCodes,
                                startRowIndex = (request.PaginationParameters.PageNumber - 1) * request.PaginationParameters.PageSize + 1,
                                endRowIndex = request.PaginationParameters.PageNumber * request.PaginationParameters.PageSize
                            });

                            // Execute the query and get results
                            var results = await connection.QueryMultipleAsync(sqlStatement, parameters);
                            // Result sets must be read in statement order: the page rows first,
                            // then the count.
                            var listResults = await results.ReadAsync<ListGenericDocuments>();
                            // COUNT(*) always returns exactly one row, so ReadFirstAsync does not
                            // fail even when no documents match.
                            var totalCount = await results.ReadFirstAsync<int>();

                            // Map to paginated results
                            var patientGenericDocumentsList = new PagedModel<ListGenericDocuments>(
                                listResults.ToList(),
                                totalCount,
                                request.PaginationParameters
                            );

                            // Return the paginated response
                            return ServiceResponseWithSuccessOrError<PagedModel<ListGenericDocuments>, ListGenericDocumentsQueryErrorCode>.Success(patientGenericDocumentsList);
                        }
                    }
                }
            }
        }
    }
}
