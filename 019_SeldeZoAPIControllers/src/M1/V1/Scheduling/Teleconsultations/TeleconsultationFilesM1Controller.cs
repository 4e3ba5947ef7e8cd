/*
 * Exposes M1 HTTP endpoints that fetch one file, list the files, or delete a file of a
 * teleconsultation. Each endpoint forwards a MediatR request and turns its result into a response.
 * Every action follows the same order. It records its input on the Serilog diagnostic context and
 * sends the query or command. On HasError it returns an error response whose error codes are
 * translated to contract codes; otherwise it maps the model with AutoMapper and returns a success
 * response.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Pagination;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.DeleteTeleconsultationFile;
using SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.M1.V1.Scheduling.Teleconsultations
{
    /// <summary>
    /// The [Action] token takes the ActionName value, so for version 1 the get action is served at
    /// api/v1/m1/scheduling/teleconsultations.files.getByTeleconsultation. All three actions share
    /// the one authorization policy set here.
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/scheduling/teleconsultations.files.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.files")]
    [ApiVersion("1")]
    [Authorize(Policy = "m1.scheduling.teleconsultation")]
    [ApiExplorerSettings(GroupName = "m1")]
    public class TeleconsultationFilesM1Controller : Controller
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;

        /// <summary>
        /// All three dependencies come from the container and the controller keeps no other state,
        /// so each request works only with its own arguments.
        /// </summary>
        public TeleconsultationFilesM1Controller(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
        }

        [HttpGet]
        [ActionName("getByTeleconsultation")]
        [ProducesResponseType(typeof(GetTeleconsultationFileResponse), 200)]
        [ProducesResponseType(typeof(GetTeleconsultationFileErrorResponse), 422)]
        public async Task<IActionResult> GetTeleconsultationFile(
            [FromQuery, Required] int teleconsultationId, 
            [FromQuery, Required] string fileId)
        {
            // Attaches the inputs to the request's diagnostic context before the query runs, so
            // they travel with the request log even when the query fails.
            diagnosticContext.SetRequest(new { teleconsultationId, fileId });

            var queryResponse = await mediator.Send(
                new Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationFile.GetTeleconsultationFileQuery(teleconsultationId, fileId));

            // The two type arguments convert the application's
            // GetTeleconsultationFileQueryErrorCode values to the contract's
            // GetTeleconsultationFileErrorCode. The diagnostic context is passed to ToHttpResponse
            // only on this error path.
            if (queryResponse.HasError)
                return new GetTeleconsultationFileErrorResponse(queryResponse.Message, queryResponse.Errors.ToErrorDetails
                    <Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationFile.GetTeleconsultationFileQueryErrorCode, 
                        GetTeleconsultationFileErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            
            // The query model is mapped to the contract type GetTeleconsultationFile, and the
            // query's Message is carried into the success response as well.
            return new GetTeleconsultationFileResponse(mapper.Map<GetTeleconsultationFile>(queryResponse.Model), 
                queryResponse.Message).ToHttpResponse();
        }
        
        [HttpGet]
        [ActionName("listByTeleconsultation")]
        [ProducesResponseType(typeof(ListTeleconsultationFileResponse), 200)]
        [ProducesResponseType(typeof(ListTeleconsultationFileErrorResponse), 422)]
        public async Task<IActionResult> ListTeleconsultationFiles([FromQuery, Required] int teleconsultationId)
        {
            diagnosticContext.SetRequest(new { teleconsultationId });

            // Unlike the get action, the list query takes only the teleconsultation id, and its
            // model is mapped as a whole collection into List<ListTeleconsultationFile>.
            var queryResponse = await mediator.Send(
                new Application.Services.Scheduling.Teleconsultation.Query.ListTeleconsultationFiles.ListTeleconsultationFilesQuery(teleconsultationId));

            if (queryResponse.HasError)
                return new ListTeleconsultationFileErrorResponse(queryResponse.Message, queryResponse.Errors.ToErrorDetails
                    <Application.Services.Scheduling.Teleconsultation.Query.ListTeleconsultationFiles.ListTeleconsultationFilesQueryErrorCode, 
                        ListTeleconsultationFilesErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            
            return new ListTeleconsultationFileResponse(mapper.Map<List<ListTeleconsultationFile>>(queryResponse.Model), 
                queryResponse.Message).ToHttpResponse();
        }

        
        /// <summary>
        /// Deletion is a POST whose JSON body carries both ids rather than query parameters.
        /// Success returns a plain SuccessResponse holding only the message, so nothing is mapped.
        /// </summary>
        [HttpPost]
        [ActionName("deleteByTeleconsultation")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(DeleteTeleconsultationFileErrorResponse), 422)]
        public async Task<IActionResult> DeleteTeleconsultationFile([FromBody, Required] DeleteTeleconsultationFile request)
        {
            // The body's ids are logged under the names TeleconsultationId and FileId, matching
            // the request's property names.
            diagnosticContext.SetRequest(new { TeleconsultationId = request.TeleconsultationId, request.FileId });
            var queryResponse = await mediator.Send(
                new DeleteTeleconsultationFileCommand(request.TeleconsultationId, request.FileId));

            if (queryResponse.HasError)
                return new DeleteTeleconsultationFileErrorResponse(queryResponse.Message, queryResponse.Errors.ToErrorDetails
                    <DeleteTeleconsultationFileCommandErrorCode, 
                        DeleteTeleconsultationFileErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            
            return new SuccessResponse(queryResponse.Message).ToHttpResponse();
        }
    }
}
