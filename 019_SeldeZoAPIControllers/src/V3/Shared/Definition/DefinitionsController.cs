/*
 * Reads single stored settings by fixed numeric definition ids and returns each as a typed value.
 * Every action follows the same steps: send a GetDefinitionQuery for its id through MediatR,
 * return an ErrorResponse when the service reports errors, parse the string Model into an int or a
 * bool, and wrap the parsed value with the service message in an action-specific response. A value
 * that fails to parse yields an ErrorResponse with the fixed text "Definition value cannot be
 * parsed" and null details. The parsed number is passed through unchanged, so its unit is whatever
 * the stored value holds.
 */
using System.Threading.Tasks;

using AutoMapper;

using MediatR;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;

using SeldeZo.Application.Services.Shared.Definitions.Query.GetDefinition;
using SeldeZo.Contracts.V3.Models.Shared.Definition;

using Serilog;

using Microsoft.Extensions.Logging;

namespace SeldeZo.API.Controllers.V3.Shared.Definition
{
    /// <summary>
    /// [Authorize] without a policy name applies the default policy, unlike the scheduling
    /// controllers, which name a specific policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/shared/definitions.[Action]")]
    [ApiController]
    [SwaggerControllerName("shared/definitions")]
    [ApiVersion("3")]
    [Authorize]
    public class DefinitionsController : ControllerBase
    {
        #region DI and ctor
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<DefinitionsController> logger;

        public DefinitionsController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<DefinitionsController> logger
        )
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
        }
        #endregion

        /// <summary>
        /// Gets the time in seconds after which the system automatically move the Patient to the Waiting Room
        /// </summary>
        /// <response code="200">Returns the number of seconds</response>
        [ActionName("getScheduleTeleconsultationTimeToWaitingRoom")]
        [HttpGet]
        [ProducesResponseType(typeof(ScheduleTeleconsultationTimeToWaitingRoomResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetScheduleTeleconsultationTimeToWaitingRoom()
        {
            // The definition id is hard-coded per action; each id decides which stored setting
            // this endpoint returns.
            var result = await mediator.Send(new GetDefinitionQuery(65801));

            // Service failures are reported before any parsing, so a missing or unreadable
            // definition never reaches TryParse.
            if (result.HasError)
            {
                return new ErrorResponse(
                    result.Message,
                    ServiceErrorResponseConverter.ToErrorDetails(result.Errors)
                ).ToHttpResponse(diagnosticContext);
            }

            // int.TryParse on the raw string: "120" gives 120, " 30 " gives 30 and "-5" gives -5,
            // since there is no range check; null, "" or "2.5" fail and take the error branch
            // below.
            if (!int.TryParse(result.Model, out var seconds))
            {
                // The parse error carries no details, and the service message is dropped on this
                // path.
                return new ErrorResponse("Definition value cannot be parsed", null).ToHttpResponse(diagnosticContext);
            }
            
            return new ScheduleTeleconsultationTimeToWaitingRoomResponse(seconds, result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Get the advance time in minutes that patient will be able to join teleconsultation
        /// </summary>
        /// <response code="200">Returns the option</response>
        [ActionName("getScheduleTeleconsultationAdvanceTimePatientCanCheckIn")]
        [HttpGet]
        [ProducesResponseType(typeof(ScheduleTeleconsultationAdvanceTimePatientCanCheckInResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetScheduleTeleconsultationAdvanceTimePatientCanCheckIn()
        {
            // Same flow as the previous action with a different definition id; only the id and the
            // response type change.
            var result = await mediator.Send(new GetDefinitionQuery(65802));

            if (result.HasError)
            {
                return new ErrorResponse(
                    result.Message,
                    ServiceErrorResponseConverter.ToErrorDetails(result.Errors)
                ).ToHttpResponse(diagnosticContext);
            }

            // The variable is named seconds, but the value is returned unchanged, with no
            // conversion between seconds and minutes.
            if (!int.TryParse(result.Model, out var seconds))
            {
                return new ErrorResponse("Definition value cannot be parsed", null).ToHttpResponse(diagnosticContext);
            }

            return new ScheduleTeleconsultationAdvanceTimePatientCanCheckInResponse(seconds, result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Get the advance time in minutes that patient will be able to join second communication teleconsultation
        /// </summary>
        /// <response code="200">Returns the option</response>
        [ActionName("getScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckIn")]
        [HttpGet]
        [ProducesResponseType(typeof(ScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckInResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetScheduleTeleconsultationAdvanceTimeSecondCommunication()
        {
            // Definition id for this endpoint; the query, error branch and parse match the other
            // integer-valued actions.
            var result = await mediator.Send(new GetDefinitionQuery(65810));

            if (result.HasError)
            {
                return new ErrorResponse(
                    result.Message,
                    ServiceErrorResponseConverter.ToErrorDetails(result.Errors)
                ).ToHttpResponse(diagnosticContext);
            }

            // Same parse rule as above: a missing or non-integer value becomes the fixed parse
            // error.
            if (!int.TryParse(result.Model, out var seconds))
            {
                return new ErrorResponse("Definition value cannot be parsed", null).ToHttpResponse(diagnosticContext);
            }

            return new ScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckInResponse(seconds, result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Get the advance time in minutes that patient will be able to join teleconsultation
        /// </summary>
        /// <response code="200">Returns the option</response>
        [ActionName("getScheduleTeleconsultationLimitTimeCanCheckIn")]
        [HttpGet]
        [ProducesResponseType(typeof(ScheduleTeleconsultationLimitTimeCanCheckInResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetScheduleTeleconsultationLimitTimeCanCheckIn()
        {
            // Definition id for the check-in limit setting read by this action.
            var result = await mediator.Send(new GetDefinitionQuery(65811));

            if (result.HasError)
            {
                return new ErrorResponse(
                    result.Message,
                    ServiceErrorResponseConverter.ToErrorDetails(result.Errors)
                ).ToHttpResponse(diagnosticContext);
            }

            // A value such as "15" parses to 15; anything int.TryParse rejects takes the error
            // branch.
            if (!int.TryParse(result.Model, out var seconds))
            {
                return new ErrorResponse("Definition value cannot be parsed", null).ToHttpResponse(diagnosticContext);
            }

            // This builds the ScheduleTeleconsultationLimitTimeCanCheckInResponse declared in
            // ProducesResponseType, so the body shape follows that class.
            return new ScheduleTeleconsultationLimitTimeCanCheckInResponse(seconds, result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Get the activation of date field for inpatient request list view
        /// </summary>
        /// <response code="200">Returns the option</response>
        [ActionName("getInpatientPatientRequestsVisibility")]
        [HttpGet]
        [ProducesResponseType(typeof(InpatientPatientRequestsVisibility), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> InpatientPatientRequestsVisibility()
        {
            // This definition holds a boolean rather than a number.
            var result = await mediator.Send(new GetDefinitionQuery(65886));

            if (result.HasError)
            {
                return new ErrorResponse(
                    result.Message,
                    ServiceErrorResponseConverter.ToErrorDetails(result.Errors)
                ).ToHttpResponse(diagnosticContext);
            }

            // bool.TryParse accepts "true" or "false" in any letter case, with surrounding
            // whitespace; "1", "yes" or an empty value fail and return the parse error.
            if (!bool.TryParse(result.Model, out var visible))
            {
                return new ErrorResponse("Definition value cannot be parsed", null).ToHttpResponse(diagnosticContext);
            }

            // The parsed flag and the service message fill the response declared in
            // ProducesResponseType for this action.
            return new InpatientPatientRequestsVisibility(visible, result.Message).ToHttpResponse();
        }
    }
}
