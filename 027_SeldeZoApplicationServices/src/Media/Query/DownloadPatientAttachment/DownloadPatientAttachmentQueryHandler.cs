/*
 * Returns a stored patient attachment. A single query loads the media bytes, caption, media type
 * and owning patient. The handler then rejects attachments that are missing or deleted, whose
 * media type is not allowed, or whose patient the user cannot access. Unlike the document
 * handlers, it calls no generator: the bytes come straight from the database row.
 */
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Media.Models.Enums;
using SeldeZo.Domain.Shared.Common;
using Logging.Common;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Media.Query.DownloadPatientAttachment
{
    public class DownloadPatientAttachmentQueryHandler : QueryBase,
        IRequestHandler<DownloadPatientAttachmentQuery, ServiceResponseWithSuccessOrError<Attachment, DownloadPatientAttachmentQueryErrorCode>>
    {
        private readonly IUserPermissionService userPermissionService;
        private readonly ILogger<DownloadPatientAttachmentQueryHandler> logger;

        public DownloadPatientAttachmentQueryHandler(
            IOptions<ConnectionStrings> connectionStrings,
            IUserPermissionService userPermissionService,
            ILogger<DownloadPatientAttachmentQueryHandler> logger) : base(connectionStrings)
        {
            this.userPermissionService = userPermissionService;
            this.logger = logger;
        }
        public async Task<ServiceResponseWithSuccessOrError<Attachment, DownloadPatientAttachmentQueryErrorCode>> Handle(DownloadPatientAttachmentQuery request, CancellationToken cancellationToken)
        {
            // Each call opens and disposes its own connection, built from the connection string
            // held by QueryBase.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // The bytes are loaded together with the metadata, so rows that are later rejected are
            // still read in full. The filter Sys_deleted = 0 makes deleted attachments look like
            // missing ones. The anonymous object's property name PkAttachment binds to
            // @pkAttachment.
            var attachment = await connection.QueryFirstOrDefaultAsync<Attachment>(
                                        @"SELECT m.Pk_tipo_media AS MediaType
                                                                                            ,m.Media AS Data
                                                                                            ,m.Legenda AS Name
                                                                                            ,u.M1SysClKey AS PatientId
                                                                                        FROM [M1Media].[Syn_CLI_MEDIA] m
                                                                                        INNER JOIN ViewCLI_UTENTES u ON m.Pk_utente = u.Pk
                                                                                        WHERE m.Sys_deleted = 0
                                                                                            AND m.Pk = @pkAttachment"
                                        , new
                                        {
                                            request.PkAttachment
                                        });

            // A missing or deleted attachment returns invalid_attachment with no detail, unlike
            // DownloadDocument, which puts the id in the detail.
            if (attachment == null)
            {
                logger.LogWarning("Couldn't download patient attachment because attachment {PkAttachment} doesn't exist", request.PkAttachment);
                return ServiceResponseWithSuccessOrError<Attachment, DownloadPatientAttachmentQueryErrorCode>.Error(new ServiceErrorDetail<DownloadPatientAttachmentQueryErrorCode>(DownloadPatientAttachmentQueryErrorCode.invalid_attachment));
            }

            // Any type other than the two allowed ones is refused. The type's enum name is passed
            // as the error detail, so the caller can see which type was stored.
            if (attachment.MediaType != MediaType.PDF &&
                attachment.MediaType != MediaType.Imagem_Nao_Codificada)
            {
                logger.LogWarning("Couldn't download patient attachment because attachment media type is {MediaType}", attachment.MediaType);

                return ServiceResponseWithSuccessOrError<Attachment, DownloadPatientAttachmentQueryErrorCode>.Error(
                    new ServiceErrorDetail<DownloadPatientAttachmentQueryErrorCode>(DownloadPatientAttachmentQueryErrorCode.invalid_attachment_media_type, attachment.MediaType.ToString()));
            }
            
            // The access check runs only after the media type check, and it uses the PatientId
            // from the loaded row. A denied user gets the same invalid_attachment code as a
            // missing row.
            if (!await userPermissionService.UserHasAccessToPatientAsync(request.UserId, attachment.PatientId))
            {
                logger.LogWarning("Couldn't download  patient attachment because user don't have access to the attachment patient {PatientId}", attachment.PatientId);
                return ServiceResponseWithSuccessOrError<Attachment, DownloadPatientAttachmentQueryErrorCode>.Error(new ServiceErrorDetail<DownloadPatientAttachmentQueryErrorCode>(DownloadPatientAttachmentQueryErrorCode.invalid_attachment));
            }

            // Only the success log runs inside the patient trace scope, because every earlier step
            // has already finished by this point.
            using (logger.BeginTraceScope(M1TraceConstants.PatientId, attachment.PatientId))
            {
                logger.LogInformation("Downloaded patient attachment {PkAttachment}", request.PkAttachment);
                return ServiceResponseWithSuccessOrError<Attachment, DownloadPatientAttachmentQueryErrorCode>.Success(attachment);
            }
        }
    }
}
