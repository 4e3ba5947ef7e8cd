/*
 * Exposes three HTTP endpoints for adding and reading files attached to a teleconsultation. All
 * three share one route pattern in which the action name fills the [Action] token, for example
 * api/v2/scheduling/teleconsultations.files.add. Each action first resolves the current app user
 * id, then sends a single MediatR request built from the query or form data plus that id. A
 * response flagged HasError becomes an ErrorResponse built with the diagnostic context. Otherwise
 * the result is returned directly or mapped with AutoMapper to the V2 contract type and wrapped in
 * a success response.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.AddTeleconsultationFile;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetAllTeleconsultationFiles;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTeleconsultationFile;
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation
{
    /// <inheritdoc />
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.files.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.files")]
    [ApiVersion("2")]
    [Authorize(Policy = "scheduling.teleconsultation")]
    public class TeleconsultationsFilesController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<TeleconsultationsFilesController> logger;
        private readonly IUserSession userSession;
        private readonly IAppUserSession appUserSession;

        /// <summary>
        /// Dependencies are supplied by the container and kept in readonly fields for the lifetime
        /// of the controller instance.
        /// </summary>
        public TeleconsultationsFilesController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, ILogger<TeleconsultationsFilesController> logger, IUserSession userSession, IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        /// <summary>
        /// This service is used to add a file to a teleconsultation meeting.
        /// </summary>
        /// <response code="200">The action was executed successfully.</response>
        /// <response code="422">Validation error: Incorrect request data.</response>
        [HttpPost]
        [ActionName("add")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> AddTeleconsultationFile(
            [FromForm, Required] TeleconsultationFileModel request)
        {
            // The user id is resolved on every request and is not cached in a field, so each
            // command carries the caller of that request.
            var user = await appUserSession.TryGetAppUserIdAsync();
            // The form-bound model is split into separate values here, so the command receives the
            // uploaded file alongside the two id fields and never sees the form model itself.
            var serviceResponse = await mediator.Send(
                new AddTeleconsultationFileCommand(request.TeleconsultationId, request.ExternalId, request.File, user));

            // Handler failures arrive as a flag on the response object rather than as exceptions,
            // so this check is the only branch between the error and success results.
            if (serviceResponse.HasError)
            {
                // Errors are converted to detail entries, and the diagnostic context is passed
                // only on this error path.
                return (new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails()))
                    .ToHttpResponse(diagnosticContext);
            }

            // Success returns only the handler's message, with no file data echoed back.
            return (new SuccessResponse(serviceResponse.Message))
                .ToHttpResponse();
        }

        /// <summary>
        /// This service is used to list a specific teleconsultation file by its id.
        /// </summary>
        /// <response code="200">The action was executed successfully.</response>
        /// <response code="422">Validation error: Incorrect request data.</response>
        [HttpGet]
        [ActionName("getByTeleconsultation")]
        [ProducesResponseType(typeof(TeleconsultationsGetFileResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetFiles([FromQuery, Required] int teleconsultationId, [FromQuery, Required] string fileId)
        {
            var user = await appUserSession.TryGetAppUserIdAsync();
            // The query carries the teleconsultation id, the file id and the user id together in
            // one request.
            var teleconsultationFile =
                await mediator.Send(new GetTeleconsultationFileQuery(teleconsultationId, fileId, user));

            if (teleconsultationFile.HasError)
            {
                return (new ErrorResponse(teleconsultationFile.Message, teleconsultationFile.Errors.ToErrorDetails()))
                    .ToHttpResponse(diagnosticContext);
            }

            // Writing the contract type with its full namespace makes the mapping target the V2
            // contract model explicitly.
            var response = mapper.Map<SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationFile>(teleconsultationFile.Model);
            // The mapped file and the handler's message are wrapped together in the typed response
            // declared for status 200.
            return (new TeleconsultationsGetFileResponse(response, teleconsultationFile.Message))
                .ToHttpResponse();
        }

        /// <summary>
        /// This service is used to list all existing files of a specific teleconsultation meeting.
        /// </summary>
        /// <response code="200">The action was executed successfully.</response>
        /// <response code="422">Validation error: Incorrect request data.</response>
        [HttpGet]
        [ActionName("listByTeleconsultation")]
        [ProducesResponseType(typeof(TeleconsultationsGetAllFilesResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetAllTeleconsultationFiles([FromQuery, Required] int teleconsultationId)
        {
            var user = await appUserSession.TryGetAppUserIdAsync();
            // This uses the same pattern as the single-file lookup, but the query takes only the
            // teleconsultation id and the user id.
            var teleconsultation = await mediator.Send(new GetAllTeleconsultationFilesQuery(teleconsultationId, user));

            if (teleconsultation.HasError)
            {
                return (new ErrorResponse(teleconsultation.Message, teleconsultation.Errors.ToErrorDetails()))
                    .ToHttpResponse(diagnosticContext);
            }

            // The handler's model is mapped into a list of contract files; under AutoMapper's
            // default settings a null source collection becomes an empty list.
            var filesModel = mapper.Map<List<SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationFile>>(teleconsultation.Model);
            // The list is returned with the handler's message, so an empty list still produces a
            // success response.
            return (new TeleconsultationsGetAllFilesResponse(filesModel, teleconsultation.Message))
                .ToHttpResponse();
        }
    }
}
