/*
 * Serves an issued document in two steps. First it reads the document's name and owning patient
 * from the database by the request's id. Then it checks that the requesting user may access that
 * patient. Only after both checks pass does it ask the legacy service for the PDF bytes. The
 * handler returns an error response at the first check that fails and never throws for a missing
 * document or a denied user.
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

namespace SeldeZo.Application.Services.Media.Query.DownloadDocument
{
    /// <summary>
    /// The connection string comes from QueryBase, which is built from the injected settings; each
    /// call to Handle opens and disposes its own connection.
    /// </summary>
    public class DownloadDocumentQueryHandler : QueryBase,
        IRequestHandler<DownloadDocumentQuery, ServiceResponseWithSuccessOrError<Document, DownloadDocumentQueryErrorCode>>
    {
        private readonly ILegacyService legacyService;
        private readonly ILogger<DownloadDocumentQueryHandler> logger;
        private readonly IUserPermissionService userPermissionService;

        public DownloadDocumentQueryHandler(IOptions<ConnectionStrings> connectionStrings,
            ILegacyService legacyService,
            IUserPermissionService userPermissionService,
            ILogger<DownloadDocumentQueryHandler> logger) : base(connectionStrings)
        {
            this.legacyService = legacyService;
            this.userPermissionService = userPermissionService;
            this.logger = logger;
        }
        public async Task<ServiceResponseWithSuccessOrError<Document, DownloadDocumentQueryErrorCode>> Handle(DownloadDocumentQuery request, CancellationToken cancellationToken)
        {
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // This reads only metadata, not the file bytes. Dapper matches column names to
            // properties without regard to case, so NAME fills Name. If several rows match, the
            // first row is used, and if none match the result is null.
            var document = await connection.QueryFirstOrDefaultAsync<Document>(
                @"SELECT d.nome_documento AS NAME,
                                                                                       u.m1sysclkey     AS PatientId
                                                                                FROM   viewcli_documentos_emitidos d
                                                                                       INNER JOIN viewcli_utentes u
                                                                                               ON d.pk_utente = u.pk
                                                                                WHERE  d.m1sysclkey = @documentId 
                                                                                ",
                new{documentId= request.DocumentId});

            // An unknown id fails here with invalid_document, and the id is passed as the error
            // detail text. For example, id 17 gives detail "17".
            if (document == null)
            {
                logger.LogWarning("Couldn't download document because document {DocumentId} doesn't exist", request.DocumentId);
                return ServiceResponseWithSuccessOrError<Document, DownloadDocumentQueryErrorCode>.Error(new ServiceErrorDetail<DownloadDocumentQueryErrorCode>(DownloadDocumentQueryErrorCode.invalid_document, request.DocumentId.ToString()));
            }

            // The permission check needs the PatientId loaded by the query, so it must come after
            // the null check. A denied user gets the same invalid_document code as a missing
            // document, but with no detail.
            if (! await userPermissionService.UserHasAccessToPatientAsync(request.UserId, document.PatientId))
            {
                logger.LogWarning("Couldn't download document because user don't have access to the document patient {PatientId}", document.PatientId);
                return ServiceResponseWithSuccessOrError<Document, DownloadDocumentQueryErrorCode>.Error(new ServiceErrorDetail<DownloadDocumentQueryErrorCode>(DownloadDocumentQueryErrorCode.invalid_document));
            }

            // A trace scope keyed by the patient id is opened around the PDF generation and the
            // success log, so the entries written inside it can be tied to that patient.
            using (logger.BeginTraceScope(M1TraceConstants.PatientId, document.PatientId))
            {
                // The PDF is generated from the request's document id and user id, not from the
                // row that was read. The query only gates the access and supplies Name and
                // PatientId.
                var documentData = await legacyService.GenerateIssuedDocumentPdfAsync(request.DocumentId, request.UserId);

                // A null result from generation is returned as error_generating_document, and
                // nothing is logged on this path.
                if (documentData == null)
                {
                    return ServiceResponseWithSuccessOrError<Document, DownloadDocumentQueryErrorCode>.Error(new ServiceErrorDetail<DownloadDocumentQueryErrorCode>(DownloadDocumentQueryErrorCode.error_generating_document));
                }

                // The Document row that was read is filled with the bytes and returned as is, so
                // the caller gets the name, the patient and the data in one object.
                document.Data = documentData;
                
                logger.LogInformation("Downloaded document {DocumentId}", request.DocumentId);

                return ServiceResponseWithSuccessOrError<Document, DownloadDocumentQueryErrorCode>.Success(document);
            }
        }
    }
}
