/*
 * Exposes three HTTP actions for files attached to a teleconsultation: uploading one, fetching one
 * by its file id, and listing all of them. The [Action] token in the route takes each action's
 * ActionName, so with version 3 the upload is served at
 * api/v3/scheduling/teleconsultations.files.add. Every action follows the same path: it reads the
 * app user id from the session, sends a command or query through MediatR, and checks the result's
 * HasError flag. An error becomes an ErrorResponse built with the diagnostic context. A success
 * becomes a response carrying the result message, plus the model mapped by AutoMapper into
 * contract types for the two read actions.
 */
namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Threading.Tasks;
    using global::API.Configuration.Helpers.Session;
    using global::API.Responses;
    using AutoMapper;
    using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetAllTeleconsultationFiles;
    using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTeleconsultationFile;
    using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
    using MediatR;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.Extensions.Logging;
    using Serilog;

    /// <summary>
    /// The teleconsultation files controller.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.files.[Action]")]
    [ApiController]
    [global::API.Configuration.Helpers.Swagger.SwaggerControllerName("scheduling/teleconsultations.files")]
    [ApiVersion("3")]
    [Authorize("scheduling.teleconsultation")]
    public class TeleconsultationsFilesController : ControllerBase
    {
        /// <summary>
        /// Carries every command and query to its handler; this controller does no data work
        /// itself.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Handed only to error responses when they are turned into HTTP results; success paths do
        /// not use it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<TeleconsultationsFilesController> logger;
        private readonly IUserSession userSession;
        private readonly IAppUserSession appUserSession;

        /// <summary>
        /// All dependencies come from dependency injection and are kept for the lifetime of the
        /// controller instance.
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
        /// Adds the telemedicine file asynchronous.
        /// </summary>
        /// <param name="request">The request.</param>
        [HttpPost]
        [ActionName("add")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> AddTeleconsultationFile([FromForm, Required] TeleconsultationFileModel request)
        {
            // The user id is read before the command is built because it is one of the command's
            // arguments, so the handler receives it alongside the form fields.
            var userId = await appUserSession.TryGetAppUserIdAsync();
            // The fields come from a form body rather than JSON because of [FromForm], which
            // allows the uploaded file to arrive in a multipart request.
            var result = await mediator.Send(new Application.Services.Scheduling.Teleconsultation.Command.Obsolete.AddTeleconsultationFile.AddTeleconsultationFileCommand(
                request.TeleconsultationId, request.ExternalId, request.File, userId));

            // On failure the error list is converted to error details; on success only the message
            // is returned, not a model.
            if (result.HasError)
                return new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);
            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Gets the file asynchronous.
        /// </summary>
        /// <param name="teleconsultationId">The teleconsultation identifier.</param>
        /// <param name="fileId">The file identifier.</param>
        [HttpGet]
        [ActionName("getByTeleconsultation")]
        [ProducesResponseType(typeof(TeleconsultationsGetFileResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetFiles([FromQuery, Required] int teleconsultationId, [FromQuery, Required] string fileId)
        {
            var userId = await appUserSession.TryGetAppUserIdAsync();
            // The query carries both identifiers, so the handler resolves the file within that
            // teleconsultation for this user.
            var result = await mediator.Send(new GetTeleconsultationFileQuery(teleconsultationId, fileId, userId));

            if (result.HasError)
                return new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);

            // The handler's model is mapped to the contract TeleconsultationFile before it is
            // wrapped, so the internal type is not returned directly.
            return new TeleconsultationsGetFileResponse(mapper.Map<SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationFile>(result.Model), result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Gets the teleconsultation file list.
        /// </summary>
        /// <param name="teleconsultationId">The teleconsultation identifier.</param>
        [HttpGet]
        [ActionName("listByTeleconsultation")]
        [ProducesResponseType(typeof(TeleconsultationsGetAllFilesResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetAllTeleconsultationFiles([FromQuery, Required] int teleconsultationId)
        {
            var userId = await appUserSession.TryGetAppUserIdAsync();
            var result = await mediator.Send(new GetAllTeleconsultationFilesQuery(teleconsultationId, userId));

            if (result.HasError)
                return new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);
            // The whole result model is mapped in one call to a list of contract files, which is
            // wrapped together with the handler's message.
            return new TeleconsultationsGetAllFilesResponse(mapper.Map<List<SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationFile>>(result.Model), result.Message).ToHttpResponse();
        }
    }
}
