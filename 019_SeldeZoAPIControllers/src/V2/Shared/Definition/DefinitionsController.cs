/*
 * Serves four GET endpoints that each return one integer teleconsultation scheduling setting.
 * Every action sends a GetDefinitionQuery for a fixed definition id through MediatR. A query error
 * is returned at once. Otherwise the string model is parsed as an int, and a parse failure becomes
 * an error response, so only an integer ever reaches a success body. The four actions differ only
 * in the id they query and the response type that wraps the value. Any authenticated caller is
 * allowed, because no named policy is set.
 */
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using SeldeZo.Application.Services.Shared.Definitions.Query.GetDefinition;
using SeldeZo.Contracts.V2.Models.Shared.Definition;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace SeldeZo.API.Controllers.V2.Shared.Definition
{
    /// <summary>
    /// Each URL ends in the ActionName value, for example
    /// .../shared/definitions.getScheduleTeleconsultationTimeToWaitingRoom.
    /// </summary>
    [Route("api/v{version:apiVersion}/shared/definitions.[Action]")]
    [ApiController]
    [SwaggerControllerName("shared/definitions")]
    [ApiVersion("2")]
    [Authorize]
    public class DefinitionsController: ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<DefinitionsController> logger;

        public DefinitionsController(IMediator mediator, IDiagnosticContext diagnosticContext,
            IMapper mapper, ILogger<DefinitionsController> logger)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
        }

        /// <summary>
        /// GetScheduleTeleconsultationTimeToWaitingRoom
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [ActionName("getScheduleTeleconsultationTimeToWaitingRoom")]
        [ProducesResponseType(typeof(ScheduleTeleconsultationTimeToWaitingRoomResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetScheduleTeleconsultationTimeToWaitingRoom()
        {
            // The definition id is hard-coded. Changing it changes which stored setting this
            // endpoint reports, while the response type stays the same.
            var definitionResult = await mediator.Send(new GetDefinitionQuery(65801 /* Tempo máximo de permanência do utente em sala de espera */));
            
            // The error check comes before parsing, because a failed query has no usable model to
            // parse.
            if (definitionResult.HasError)
            {
                return new ErrorResponse(definitionResult.Message, definitionResult.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);
            }

            // int.TryParse uses the current culture and integer style. "15" yields 15, a signed
            // value such as "-5" passes as -5, and null, "", "15.5" or a number beyond the int
            // range takes the failure branch.
            if (!int.TryParse(definitionResult.Model, out var definitionValue))
            {
                // This error carries only a message, with no error details. It goes through the
                // same helper as query errors.
                return new ErrorResponse("Definition value cannot be parsed")
                    .ToHttpResponse(diagnosticContext);
            }
            
            // The parsed integer and the handler's message form the success body. The value is
            // returned unchanged, with no range check.
            return new ScheduleTeleconsultationTimeToWaitingRoomResponse(definitionValue, definitionResult.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// GetScheduleTeleconsultationAdvanceTimePatientCanCheckIn
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [ActionName("getScheduleTeleconsultationAdvanceTimePatientCanCheckIn")]
        [ProducesResponseType(typeof(ScheduleTeleconsultationAdvanceTimePatientCanCheckInResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetScheduleTeleconsultationAdvanceTimePatientCanCheckIn()
        {
            // This follows the waiting-room action step for step, querying definition 65802
            // instead.
            var definitionResult = await mediator.Send(new GetDefinitionQuery(65802 /* Tempo mínimo (antecedência) para o Utente fazer o check-in*/));

            if (definitionResult.HasError)
            {
                return new ErrorResponse(definitionResult.Message, definitionResult.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);
            }

            // The same parse rule applies: a non-integer stored value becomes the "cannot be
            // parsed" error, never a default number.
            if (!int.TryParse(definitionResult.Model, out var definitionValue))
            {
                return new ErrorResponse("Definition value cannot be parsed")
                    .ToHttpResponse(diagnosticContext);
            }

            return new ScheduleTeleconsultationAdvanceTimePatientCanCheckInResponse(definitionValue, definitionResult.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// GetScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckIn
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [ActionName("getScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckIn")]
        [ProducesResponseType(typeof(ScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckInResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetScheduleTeleconsultationAdvanceTimeSecondCommunication()
        {
            // The method name lacks the CheckIn suffix, but routing uses the ActionName value, so
            // the URL still ends in ...SecondCommunicationCheckIn. This action queries definition
            // 65810.
            var definitionResult = await mediator.Send(new GetDefinitionQuery(65810 /* Tempo mínimo (antecedência) para o profissional via secundária fazer o Check-In */));

            if (definitionResult.HasError)
            {
                return new ErrorResponse(definitionResult.Message, definitionResult.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);
            }

            // A value such as "10" becomes 10. Anything int.TryParse rejects returns the
            // parse-failure error.
            if (!int.TryParse(definitionResult.Model, out var definitionValue))
            {
                return new ErrorResponse("Definition value cannot be parsed")
                    .ToHttpResponse(diagnosticContext);
            }

            return new ScheduleTeleconsultationAdvanceTimeSecondCommunicationCheckInResponse(definitionValue, definitionResult.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// GetScheduleTeleconsultationLimitTimeCanCheckIn 
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [ActionName("getScheduleTeleconsultationLimitTimeCanCheckIn")]
        [ProducesResponseType(typeof(ScheduleTeleconsultationLimitTimeCanCheckInResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetScheduleTeleconsultationLimitTimeCanCheckIn()
        {
            // Definition 65811 goes through the same error and parse checks as the other three
            // actions.
            var definitionResult = await mediator.Send(new GetDefinitionQuery(65811 /* Tempo limite para o Do utente fazer o Check-In */));

            if (definitionResult.HasError)
            {
                return new ErrorResponse(definitionResult.Message, definitionResult.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);
            }

            // A null model, for example, fails TryParse and returns the parse-failure error
            // instead of throwing.
            if (!int.TryParse(definitionResult.Model, out var definitionValue))
            {
                return new ErrorResponse("Definition value cannot be parsed")
                    .ToHttpResponse(diagnosticContext);
            }

            // The body uses the LimitTimeCanCheckIn response type declared above, so it has that type's shape.
            return new ScheduleTeleconsultationLimitTimeCanCheckInResponse(definitionValue, definitionResult.Message)
                .ToHttpResponse();
        }
    }
}
