/*
 * Exposes the V3 teleconsultation-triage endpoints: create, cancel and list by patient. Each
 * action turns the request into a MediatR command or query, awaits the handler's service response,
 * and wraps that response in an envelope converted to an HTTP result. Create maps the contract
 * patient identifier to the service identifier type through AutoMapper. Triage results are built
 * into contract triages by hand from the model's Id, AppUserId, Date and Observations. Cancel and
 * list check HasError and return an ErrorResponse when it is set.
 */
using AutoMapper;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelTeleconsultationTriage;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationTriage;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationTriagesByPatient;
using SeldeZo.Contracts.V3.Models.Patients;
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation
{
    /// <summary>
    /// The [Action] token takes each action's ActionName, so create is reached at
    /// api/v3/scheduling/teleconsultations.triages.create. Every action also requires the
    /// scheduling.teleconsultation authorization policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.triages.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.triages")]
    [ApiVersion("3")]
    [Authorize("scheduling.teleconsultation")]
    public class TeleconsultationTriagesController : Controller
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        /// <summary>
        /// Passed to ToHttpResponse only on the error paths, so the response conversion can use the
        /// request's diagnostic context.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        private readonly ILogger<TeleconsultationTriagesController> logger;

        public TeleconsultationTriagesController(IMapper mapper, IMediator mediator, IDiagnosticContext diagnosticContext, ILogger<TeleconsultationTriagesController> logger)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.logger = logger;
        }

        /// <summary>
        /// 
        /// This method Creates a triage.
        /// 
        /// </summary>
        /// <response code="200">A successful response with desired resource</response>
        /// <response code="422">If errors exist during payload validation</response>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateTeleconsultationTriageResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> Create([FromBody][Required] CreateTeleconsultationTriage request)
        {
            // The contract identifier has to become the create command's own Identifier type. That
            // map comes from TeleconsultationPatientTriageProfile, which registers one Identifier
            // map per service type.
            var serviceResponse = await mediator.Send(new CreateTeleconsultationTriageCommand(
                mapper.Map<Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationTriage.Identifier>(request.PatientIdentifier),
                request.TriageDateTime,
                request.TriageObservations));

            // The created triage is rebuilt field by field from serviceResponse.Model, and the
            // handler's message is sent along with it in the response.
            return new CreateTeleconsultationTriageResponse(new Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationTriage(
                serviceResponse.Model.Id,
                serviceResponse.Model.AppUserId,
                serviceResponse.Model.Date,
                serviceResponse.Model.Observations), 
                serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// 
        /// This method cancels a triage.
        /// 
        /// </summary>
        /// <response code="200">A successful response with desired resource</response>
        /// <response code="422">If errors exist during payload validation</response>
        [HttpPost]
        [ActionName("cancel")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Cancel([FromBody][Required] TeleconsultationTriageCancel request)
        {
            // Only the triage id is forwarded. The handler decides whether the cancellation
            // succeeds and reports the outcome through HasError.
            var serviceResponse = await mediator.Send(new CancelTeleconsultationTriageCommand(
                request.TeleconsultationTriageId));

            // On failure, the handler's errors are converted to error details and the response
            // carries the diagnostic context. Otherwise only the handler's message is returned.
            if (serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, ServiceErrorResponseConverter.ToErrorDetails(serviceResponse.Errors)).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(serviceResponse.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// 
        /// This method lists triages by patient.
        /// 
        /// </summary>
        /// <response code="200">A successful response with desired resource</response>
        /// <response code="422">If errors exist during payload validation</response>
        [HttpGet]
        [ActionName("listByPatient")]
        [ProducesResponseType(typeof(TeleconsultationTriagesListByPatientResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ListByPatient([FromQuery][Required] string id, [FromQuery][Required] IdentifierType idType)
        {
            // Both query parameters are required. idType binds from the query string to the
            // IdentifierType enum, and together with id it selects the patient.
            var serviceResponse = await mediator.Send(new GetTeleconsultationTriagesByPatientQuery(id, idType));
            
            if (serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, ServiceErrorResponseConverter.ToErrorDetails(serviceResponse.Errors)).ToHttpResponse(diagnosticContext);

            // Each model item is projected into a contract triage and materialized with ToList. A
            // patient with no triages therefore gets an empty list in the response.
            return new TeleconsultationTriagesListByPatientResponse(serviceResponse.Model
                    .Select(x => new Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationTriage(
                        x.Id,
                        x.AppUserId,
                        x.Date,
                        x.Observations))
                    .ToList(),
                serviceResponse.Message)
                .ToHttpResponse();
        }
    }
}
