/*
 * Serves a patient's billing sub-report for an issued document. It follows the same steps as
 * DownloadDocument: look up the document, check that the user may access the patient, then
 * generate the bytes. The query also reads the Guid keys of the document and the patient. The
 * legacy service needs these keys, where DownloadDocument passes the integer id. It returns error
 * responses instead of throwing for a missing document, a denied user or a failed generation.
 */
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using Logging.Common;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Media.Query.DownloadDocument;

namespace SeldeZo.Application.Services.Media.Query.DownloadPatientDocumentSubReport
{
    public class DownloadPatientDocumentSubReportQueryHandler : QueryBase,
        IRequestHandler<DownloadPatientDocumentSubReportQuery, ServiceResponseWithSuccessOrError<DocumentSubReport, DownloadPatientDocumentSubReportQueryErrorCode>>
    {
        private readonly ILegacyService legacyService;
        /// <summary>
        /// The logger is typed with DownloadDocumentQueryHandler as its category, so entries from
        /// this handler are recorded under that category name.
        /// </summary>
        private readonly ILogger<DownloadDocumentQueryHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public DownloadPatientDocumentSubReportQueryHandler(IOptions<ConnectionStrings> connectionStrings,
            ILegacyService legacyService,
            IUserPermissionService userPermissionService,
            ILogger<DownloadDocumentQueryHandler> logger) : base(connectionStrings)
        {
            this.legacyService = legacyService;
            this.userPermissionService = userPermissionService;
            this.logger = logger;
        }
        public async Task<ServiceResponseWithSuccessOrError<DocumentSubReport, DownloadPatientDocumentSubReportQueryErrorCode>> Handle(DownloadPatientDocumentSubReportQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // This uses the same join and filter on d.m1sysclkey as DownloadDocument, and also
            // selects d.Pk and u.Pk. The first matching row is used, or null if no row matches.
            var document = await connection.QueryFirstOrDefaultAsync<DocumentSubReport>(
                @"SELECT d.nome_documento AS NAME,
		                                                                                        d.Pk			  AS DocumentPk,
                                                                                                u.m1sysclkey      AS PatientId,
                                                                                                u.Pk 			  AS PatientPk
                                                                                FROM   viewcli_documentos_emitidos d
                                                                                       INNER JOIN viewcli_utentes u
                                                                                               ON d.pk_utente = u.pk
                                                                                WHERE  d.m1sysclkey = @documentId 
                                                                                ",
                new{documentId= request.DocumentId});
            
            // An unknown document id returns invalid_document, with the id as text in the detail.
            if (document == null)
            {
                logger.LogWarning("Couldn't download document because document {DocumentId} doesn't exist", request.DocumentId);
                return ServiceResponseWithSuccessOrError<DocumentSubReport, DownloadPatientDocumentSubReportQueryErrorCode>.Error(new ServiceErrorDetail<DownloadPatientDocumentSubReportQueryErrorCode>(DownloadPatientDocumentSubReportQueryErrorCode.invalid_document, request.DocumentId.ToString()));
            }
            // The permission check depends on PatientId from the row above. A denied user gets
            // invalid_document with no detail, the same code a missing document gets.
            if (! await userPermissionService.UserHasAccessToPatientAsync(request.UserId, document.PatientId))
            {
                logger.LogWarning("Couldn't download document because user don't have access to the document patient {PatientId}", document.PatientId);
                return ServiceResponseWithSuccessOrError<DocumentSubReport, DownloadPatientDocumentSubReportQueryErrorCode>.Error(new ServiceErrorDetail<DownloadPatientDocumentSubReportQueryErrorCode>(DownloadPatientDocumentSubReportQueryErrorCode.invalid_document));
            }
            // Generation and the success log run inside a trace scope keyed by the integer patient
            // id.
            using (logger.BeginTraceScope(M1TraceConstants.PatientId, document.PatientId))
            {
                // The Guid keys taken from the row, not the request's integer id, pick the
                // sub-report, and the user id is passed along with them.
                var documentData = await legacyService.GetPatientBillingIssuedDocument(document.DocumentPk, document.PatientPk, request.UserId);
                // A null result becomes error_generating_document and is not logged.
                if (documentData == null)
                {
                    return ServiceResponseWithSuccessOrError<DocumentSubReport, DownloadPatientDocumentSubReportQueryErrorCode>.Error(new ServiceErrorDetail<DownloadPatientDocumentSubReportQueryErrorCode>(DownloadPatientDocumentSubReportQueryErrorCode.error_generating_document));
                }

                document.Data = documentData;
                
                logger.LogInformation("Downloaded document {DocumentId}", request.DocumentId);

                return ServiceResponseWithSuccessOrError<DocumentSubReport, DownloadPatientDocumentSubReportQueryErrorCode>.Success(document);
            }
        }
    }
}
