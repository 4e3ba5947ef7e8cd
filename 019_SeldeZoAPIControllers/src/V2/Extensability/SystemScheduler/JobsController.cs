/*
 * Exposes endpoints that scheduled-task callers use to read a job and to append log entries to it.
 * A job can be fetched by numeric id or by code. Both lookups build GetJobQuery, and the argument
 * type chooses the constructor. The job found is mapped to the contract Job through JobProfile.
 * Errors go into a plain ErrorResponse written with the diagnostic context, and success results
 * carry the handler's message.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Extensibility.SystemScheduler.Query.GetJob;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using SeldeZo.Contracts.V2.Models.Extensibility.SystemScheduler;
using SeldeZo.Application.Services.Extensibility.SystemScheduler.Command.AddJobLog;

namespace SeldeZo.API.Controllers.V2.Extensability.SystemScheduler
{
    /// <summary>
    /// Operações relativas a execução de tarefas agendadas
    /// </summary>
    [Authorize("extension")]
    [ApiVersion("2")]
    [Route("api/v{version:apiVersion}/extensability/jobs.[Action]")]
    [ApiController]
    [SwaggerControllerName("extensability/jobs")]
    public class JobsController : ControllerBase
    {
        /// <summary>
        /// Every action depends on this to send the queries and commands and to receive their
        /// HasError, Message, Errors and Model.
        /// </summary>
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Maps the domain job to the contract Job in both read actions.
        /// </summary>
        private readonly IMapper mapper;
        private readonly ILogger<JobsController> logger;
        public JobsController (
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<JobsController> logger)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
        }

        /// <summary>
        /// Obtem as informações sobre uma tarefa programada
        /// </summary>
        /// <param name="jobId"></param>
        /// <returns></returns>
        [HttpGet]
        [ActionName("info")]
        [ProducesResponseType(typeof(JobResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetJob([FromQuery][Required]int jobId)
        {
            // An int argument selects the by-id constructor of GetJobQuery.
            var response =  await mediator.Send(new GetJobQuery(jobId));

            if (response.HasError)
            {
                // Errors use the untyped ToErrorDetails, so there is no per-action error code enum
                // or default code, unlike the configuration controllers.
                return new ErrorResponse(response.Message, 
                    response.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);
            }

            // The handler's Model is mapped to the contract Job and returned together with the
            // handler's message.
            return new JobResponse(mapper.Map<Job>(response.Model), response.Message)
                .ToHttpResponse();
        }


        /// <summary>
        /// Obtem as informações sobre uma tarefa programada
        /// </summary>
        /// <param name="jobCode"></param>
        /// <returns></returns>
        [HttpGet]
        [ActionName("getByCode")]
        [ProducesResponseType(typeof(JobResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetJobByCode([FromQuery][Required]string jobCode)
        {
            // A string argument selects the by-code constructor of the same query, so both
            // endpoints share one handler path and one response shape.
            var response =  await mediator.Send(new GetJobQuery(jobCode));

            if (response.HasError)
            {
                return new ErrorResponse(response.Message, 
                    response.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);
            }

            return new JobResponse(mapper.Map<Job>(response.Model), response.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Adiciona um log a uma tarefa programada
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("addLog")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> AddJobLog([FromBody][Required]AddJobLog request)
        {
            // Passes the completion flag and result message through unchanged, next to the job id
            // and description.
            var response = await mediator.Send(
                new AddJobLogCommand(request.JobId, request.Description,
                   request.IsExecutionCompleted, request.ResultMessage));

            if (response.HasError)
            {
                return new ErrorResponse(response.Message, 
                    response.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);
            }

            // On success only the handler's message is returned, and no job data.
            return new SuccessResponse(response.Message)
                .ToHttpResponse();
        }
    }
}
