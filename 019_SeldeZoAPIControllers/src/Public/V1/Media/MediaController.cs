/*
 * Serves PDF downloads for three kinds of media: a document, a patient attachment and a patient
 * document sub-report. Each action records its id in the diagnostic context and sends a MediatR
 * query carrying that id and the caller's user id from IUserSession. If the query fails, its error
 * codes are translated into the matching contract enum, with "unknown_error" as the fallback, and
 * written as an error response. If it succeeds, the returned bytes are streamed as
 * application/pdf. The usings sit inside the namespace, so they need global:: to reach the
 * top-level API namespace, because otherwise API would resolve to SeldeZo.API.
 */
namespace SeldeZo.API.Controllers.Public.V1.Media
{
    using System.ComponentModel.DataAnnotations;
    using System;
    using System.Threading.Tasks;
    using global::API.Configuration.Helpers.Session;
    using global::API.Configuration.Helpers.Swagger;
    using global::API.Responses;
    using SeldeZo.Application.Services.Media.Query.DownloadDocument;
    using SeldeZo.Application.Services.Media.Query.DownloadPatientAttachment;
    using SeldeZo.Application.Services.Media.Query.DownloadPatientDocumentSubReport;
    
    using SeldeZo.Contracts.Public.V1.Models.Media;
    using AutoMapper;
    using MediatR;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Mvc;
    using Serilog;

    /// <summary>
    /// Unlike the other public controllers, this route uses the segment m1 instead of public, for
    /// example api/v1/m1/media.downloadDocument.
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/media.[Action]")]
    [ApiController]
    [SwaggerControllerName("media")]
    [ApiVersion("1")]
    [Authorize(Policy = "public.media")]
    [ApiExplorerSettings(GroupName = "public")]
    public class MediaController : Controller
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        public MediaController(IMediator mediator, IDiagnosticContext diagnosticContext, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }

        [HttpGet]
        [ActionName("downloadDocument")]
        [ProducesResponseType(typeof(FileContentResult), 200)]
        [ProducesResponseType(typeof(DownloadDocumentErrorResponse), 422)]
        [Produces("application/pdf", "application/json")]
        public async Task<IActionResult> DownloadDocument([FromQuery, Required] int documentId)
        {
            diagnosticContext.SetRequest(new { documentId });
            
            // The user id is taken from the session at request time and sent with the document id,
            // so the handler receives both.
            var response = await mediator.Send(new DownloadDocumentQuery(documentId, userSession.GetUserId()));

            if (response.HasError)
            {
                return new DownloadDocumentErrorResponse(
                    response.Message, 
                    response.Errors.ToErrorDetails<DownloadDocumentQueryErrorCode, DownloadDocumentErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }
        
            // The download name is the model's Name with ".pdf" appended, for example a Name of
            // "report" gives "report.pdf". The content type is always application/pdf, whatever
            // the stored data is.
            return this.File(response.Model.Data, "application/pdf", fileDownloadName: response.Model.Name + ".pdf");
        }

        [HttpGet]
        [ActionName("downloadPatientAttachment")]
        [ProducesResponseType(typeof(FileContentResult), 200)]
        [ProducesResponseType(typeof(DownloadPatientAttachmentErrorResponse), 422)]
        [Produces("application/pdf", "application/json")]
        public async Task<IActionResult> DownloadPatientAttachment([FromQuery, Required] Guid pkAttachment)
        {
            diagnosticContext.SetRequest(new { pkAttachment });
            
            var response = await mediator.Send(new DownloadPatientAttachmentQuery(pkAttachment, userSession.GetUserId()));

            if (response.HasError)
            {
                return new DownloadPatientAttachmentErrorResponse(
                    response.Message, 
                    response.Errors.ToErrorDetails<DownloadPatientAttachmentQueryErrorCode, DownloadPatientAttachmentErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }
            
            // The file result is built the same way as in DownloadDocument, from the model's Data
            // and Name.
            return this.File(response.Model.Data, "application/pdf", fileDownloadName: response.Model.Name + ".pdf");
        }

        [HttpGet]
        [ActionName("downloadPatientDocumentSubReport")]
        [ProducesResponseType(typeof(FileContentResult), 200)]
        [ProducesResponseType(typeof(DownloadPatientAttachmentSubReportErrorResponse), 422)]
        [Produces("application/pdf", "application/json")]
        public async Task<IActionResult> DownloadPatientDocumentSubReport([FromQuery, Required] int pkAttachment)
        {
            diagnosticContext.SetRequest(new { pkAttachment });
            
            var response = await mediator.Send(new DownloadPatientDocumentSubReportQuery(pkAttachment, userSession.GetUserId()));

            if (response.HasError)
            {
                // The error response type is DownloadPatientAttachmentSubReportErrorResponse. The
                // query error enum is translated into DownloadPatientAttachmentSubReportErrorCode.
                return new DownloadPatientAttachmentSubReportErrorResponse(
                    response.Message, 
                    response.Errors.ToErrorDetails<DownloadPatientDocumentSubReportQueryErrorCode, DownloadPatientAttachmentSubReportErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }
            
            return this.File(response.Model.Data, "application/pdf", fileDownloadName: response.Model.Name + ".pdf");
        }
    }
}
