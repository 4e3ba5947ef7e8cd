/*
 * Exposes version 3 endpoints under the extension policy that record job logs and executions, read
 * a job by numeric id or by code, and send an email, each by passing request fields to a MediatR
 * command or query. The log and execution actions always answer with a SuccessResponse that
 * carries the service message. The two read actions send the same GetJobQuery type through
 * different constructors and handle results identically: errors become an ErrorResponse, and
 * otherwise the domain job is mapped to the contract Job through JobProfile. Sending email turns
 * errors into SendEmailErrorCode details and otherwise returns the service message.
 */
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Extensibility.SystemScheduler.Command.AddExecutionJob;
using SeldeZo.Application.Services.Extensibility.SystemScheduler.Command.AddJobLog;
using SeldeZo.Application.Services.Extensibility.SystemScheduler.Query.GetJob;
using SeldeZo.Contracts.V3.Models.Extensibility.SystemScheduler;
using JobResponse = SeldeZo.Contracts.V3.Models.Extensibility.SystemScheduler.JobResponse;
using SeldeZo.Application.Services.Shared.Communications.Emails.Command.Obsolete.SendEmail;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using SendEmail = SeldeZo.Contracts.V3.Models.Extensibility.SystemScheduler.SendEmail;

namespace SeldeZo.API.Controllers.V3.Extensibility.SystemScheduler
{
    /// <summary>
    /// The path keeps the spelling extensability, so clients call a path such as
    /// api/v3/extensability/jobs.addLog exactly as written.
    /// </summary>
    [Route("api/v{version:apiVersion}/extensability/jobs.[Action]")]
    [ApiController]
    [SwaggerControllerName("extensability/jobs")]
    [ApiVersion("3")]
    [Authorize("extension")]
    public class JobsController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly ILogger<JobsController> logger;
        private readonly IMapper mapper;

        public JobsController(IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<JobsController> logger)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
        }

        [HttpPost]
        [ActionName("addLog")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> AddJobLog([FromBody][Required] AddJobLog request)
        {
            // Arguments are positional and must follow the command constructor's order: job id,
            // description, completion flag, result message.
            var serviceResponse = await mediator.Send(new AddJobLogCommand(request.JobId,
                request.Description,
                request.IsExecutionCompleted, request.ResultMessage));

            // The service message is returned inside a SuccessResponse as it is, with no branch on
            // HasError.
            return new SuccessResponse(serviceResponse.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("addExecution")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> AddJobExecution([FromBody][Required] AddExecutionJob request)
        {
            // Arguments are positional: job id, completion flag, start date, end date, all
            // forwarded unchanged.
            var serviceResponse = await mediator.Send(new AddExecutionJobCommand(request.JobId,
                request.IsExecutionCompleted, request.StartDate, request.EndDate));

            return new SuccessResponse(serviceResponse.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("info")]
        [ProducesResponseType(typeof(JobResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetJob([FromQuery][Required] int jobId)
        {
            // The int overload of GetJobQuery selects the lookup by id.
            var serviceResponse = await mediator.Send(new GetJobQuery(jobId));

            if (serviceResponse.HasError)
            {
                // The non-generic ToErrorDetails builds the details without a job-specific
                // error-code type, and the result is the documented 422 response.
                return new ErrorResponse(serviceResponse.Message, ServiceErrorResponseConverter.ToErrorDetails(serviceResponse.Errors)).ToHttpResponse(diagnosticContext);
            }

            // The domain job is mapped to the contract Job through JobProfile and sent together
            // with the service message.
            return new JobResponse(mapper.Map<Job>(serviceResponse.Model), serviceResponse.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("getByCode")]
        [ProducesResponseType(typeof(JobResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetJobByCode([FromQuery][Required] string jobCode)
        {
            // The string overload of the same query looks the job up by code, so this action
            // shares GetJob's error and mapping handling.
            var serviceResponse = await mediator.Send(new GetJobQuery(jobCode));

            if (serviceResponse.HasError)
            {
                return new ErrorResponse(serviceResponse.Message, ServiceErrorResponseConverter.ToErrorDetails(serviceResponse.Errors)).ToHttpResponse(diagnosticContext);
            }

            return new JobResponse(mapper.Map<Job>(serviceResponse.Model), serviceResponse.Message).ToHttpResponse();
        }


        [HttpPost]
        [ActionName("sendEmail")]
        [ProducesResponseType(typeof(SendEmailResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(SendEmailErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> SendEmail([FromBody][Required] SendEmail request)
        {
            // Subject, body and recipients go straight into SendEmailCommand, and the SendEmail
            // parameter type is the contract model picked by the using alias.
            var serviceResponse = await mediator.Send(new SendEmailCommand(request.Subject, request.Body, request.Recipients));

            if (serviceResponse.HasError)
            {
                // Errors are turned into SendEmailErrorCode details and returned as the documented
                // 422 response.
                return new SendEmailErrorResponse(serviceResponse.Message, ServiceErrorResponseConverter.ToErrorDetails<SendEmailErrorCode>(serviceResponse.Errors)).ToHttpResponse(diagnosticContext);
            }

            return new SendEmailResponse(serviceResponse.Message).ToHttpResponse();
        }
    }
}
