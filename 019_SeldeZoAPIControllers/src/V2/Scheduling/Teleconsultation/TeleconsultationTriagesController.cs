/*
 * Exposes HTTP endpoints that create, cancel and list teleconsultation triages. Each action turns
 * the request into a MediatR command or query, sends it, and builds a response envelope from the
 * returned Model and Message. Cancel and listing check HasError first and answer with an
 * ErrorResponse carrying the error details through the diagnostic context. Listing builds contract
 * triages by hand from the service items rather than through the mapper.
 */
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelTeleconsultationTriage;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationTriage;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationTriagesByPatient;
using SeldeZo.Contracts.V2.Models.PatientAdministration;
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation
{
    /// <summary>
    /// [Action] is replaced by each method's ActionName, so the three endpoints end in .create,
    /// .cancel and .listByPatient after the dot, and all of them require the
    /// scheduling.teleconsultation authorization policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.triages.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.triages")]
    [ApiVersion("2")]
    [Authorize("scheduling.teleconsultation")]
    public class TeleconsultationTriagesController : Controller
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly ILogger<TeleconsultationTriagesController> logger;

        public TeleconsultationTriagesController(
            IMapper mapper,
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            ILogger<TeleconsultationTriagesController> logger
            )
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.logger = logger;
        }

        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateTeleconsultationTriageResponse), 200)]
        public async Task<IActionResult> Create([FromBody][Required] CreateTeleconsultationTriage request)
        {
            // The contract identifier goes through the Identifier map in
            // TeleconsultationPatientTriageProfile to become the command's own Identifier type,
            // while the date and observations are passed on as received.
            var createTeleconsultationTriageResponse = await mediator.Send(new CreateTeleconsultationTriageCommand(
                mapper.Map<SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationTriage.Identifier>(request.PatientIdentifier),
                request.TriageDateTime,
                request.TriageObservations));

            // The contract triage is built field by field from the returned model, and the service
            // message is carried into the response.
            return new CreateTeleconsultationTriageResponse(
                new TeleconsultationTriage(createTeleconsultationTriageResponse.Model.Id, createTeleconsultationTriageResponse.Model.AppUserId, createTeleconsultationTriageResponse.Model.Date, createTeleconsultationTriageResponse.Model.Observations),
                createTeleconsultationTriageResponse.Message
            ).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("cancel")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Cancel([FromBody][Required] TeleconsultationTriageCancel request)
        {
            var cancelTeleconsultationTriageResponse = await mediator.Send(new CancelTeleconsultationTriageCommand(request.TeleconsultationTriageId));

            // When the command reports an error, its errors become error details and the response
            // goes out through the diagnostic-context overload; otherwise only the message is
            // returned.
            if (cancelTeleconsultationTriageResponse.HasError)
            {
                return new ErrorResponse(cancelTeleconsultationTriageResponse.Message, cancelTeleconsultationTriageResponse.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(cancelTeleconsultationTriageResponse.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listByPatient")]
        [ProducesResponseType(typeof(TeleconsultationTriagesListByPatientResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> ListByPatient([FromQuery][Required] string id, [FromQuery][Required] IdentifierType idType)
        {
            // The V2 identifier type is cast to the V3 patients enum that the query expects, so
            // each identifier type needs the same numeric value in both enums.
            var teleconsultationTriagesServiceResponse = await mediator.Send(new GetTeleconsultationTriagesByPatientQuery(id, (SeldeZo.Contracts.V3.Models.Patients.IdentifierType)idType));

            if (teleconsultationTriagesServiceResponse.HasError)
            {
                return new ErrorResponse(teleconsultationTriagesServiceResponse.Message, teleconsultationTriagesServiceResponse.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);
            }

            // Each returned triage becomes a contract triage with the same id, user, date and
            // observations, and an empty result gives an empty list.
            var teleconsultationPatientTriagesResponse = teleconsultationTriagesServiceResponse.Model.Select(x => new TeleconsultationTriage(x.Id, x.AppUserId, x.Date, x.Observations)).ToList();

            return new TeleconsultationTriagesListByPatientResponse(teleconsultationPatientTriagesResponse, teleconsultationTriagesServiceResponse.Message).ToHttpResponse();
        }
    }
}
