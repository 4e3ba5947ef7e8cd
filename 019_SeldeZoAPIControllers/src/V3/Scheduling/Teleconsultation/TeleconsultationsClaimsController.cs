/*
 * Exposes four versioned POST actions for teleconsultation claims: simulate, create (which
 * submits), cancel and associate. Each action first reads the authenticated app user id from the
 * app-user session, builds a MediatR command from the request body plus that id, sends it, and
 * returns early with an error body when the result has an error. Simulate, create and cancel also
 * pass the user session's id as the insert user; associate does not. On success, simulate, create
 * and associate map the result's model to the contract's TeleconsultationClaim through AutoMapper,
 * while cancel returns only the handler's message.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;

using AutoMapper;

using MediatR;

using SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.CancelTeleconsultationClaim;
using SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.SimulateTeleconsultationClaim;
using SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.SubmitTeleconsultationClaim;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AssociateTeleconsultationClaim;

using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

using Serilog;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation
{
    /// <summary>
    /// The [Action] token takes the ActionName, not the method name, so SubmitTeleconsultationClaim
    /// is served at api/v3/scheduling/teleconsultations.claims.create.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.claims.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.claims")]
    [ApiVersion("3")]
    [Authorize("scheduling.teleconsultation")]
    public class TeleconsultationsClaimsController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly ILogger<TeleconsultationsClaimsController> logger;
        /// <summary>
        /// Supplies the insert-user value given to the simulate, create and cancel commands.
        /// </summary>
        private readonly IUserSession userSession;
        /// <summary>
        /// Its result goes to each command as authenticatedAppUserId, kept separate from any
        /// AppUserId sent in the request body.
        /// </summary>
        private readonly IAppUserSession appUserSession;

        public TeleconsultationsClaimsController(
            IMapper mapper,
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            ILogger<TeleconsultationsClaimsController> logger,
            IUserSession userSession,
            IAppUserSession appUserSession)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.logger = logger;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        [HttpPost]
        [ActionName("simulate")]
        [ProducesResponseType(typeof(SimulateClaimResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> SimulateTeleconsultationClaim([FromBody][Required] SimulateClaim request)
        {
            // The handler receives both the session's app user id and the AppUserId named in the
            // body, as two distinct arguments.
            var appUserId = await this.appUserSession.TryGetAppUserIdAsync();

            var response = await this.mediator.Send(new SimulateTeleconsultationClaimCommand(
                appUserId: request.AppUserId,
                waitingRoomId: request.WaitingRoomId,
                insertUser: userSession.GetUserId(),
                authenticatedAppUserId: appUserId));

            if (response.HasError)
            {
                return new ErrorResponse(response.Message, ServiceErrorResponseConverter.ToErrorDetails(response.Errors))
                    .ToHttpResponse(this.diagnosticContext);
            }

            // On success the result's Model is mapped to the contract's TeleconsultationClaim and
            // returned with the handler's message in the simulate-specific response type.
            return new SimulateClaimResponse(
                teleconsultationClaim: this.mapper.Map<TeleconsultationClaim>(response.Model),
                message: response.Message)
                .ToHttpResponse();
        }

        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateClaimResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> SubmitTeleconsultationClaim([FromBody][Required] CreateClaim request)
        {
            var appUserId = await this.appUserSession.TryGetAppUserIdAsync();

            // Same inputs as simulate plus the TeleconsultationId from the body.
            var response = await this.mediator.Send(new SubmitTeleconsultationClaimCommand(
                appUserId: request.AppUserId,
                waitingRoomId: request.WaitingRoomId,
                teleconsultationId: request.TeleconsultationId,
                insertUser: userSession.GetUserId(),
                authenticatedAppUserId: appUserId));

            if (response.HasError)
            {
                return new ErrorResponse(response.Message, ServiceErrorResponseConverter.ToErrorDetails(response.Errors))
                    .ToHttpResponse(this.diagnosticContext);
            }

            // Create returns the same mapped claim shape as simulate, wrapped in its own
            // CreateClaimResponse type.
            return new CreateClaimResponse(
                teleconsultationClaim: this.mapper.Map<TeleconsultationClaim>(response.Model),
                message: response.Message)
                .ToHttpResponse();
        }

        [HttpPost]
        [ActionName("cancel")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> CancelTeleconsultationClaim([FromBody][Required] CancelClaim request)
        {
            var appUserId = await this.appUserSession.TryGetAppUserIdAsync();

            // Cancel needs only the claim id and the two identities; nothing from the result's
            // model is returned.
            var response = await this.mediator.Send(new CancelTeleconsultationClaimCommand(
                teleconsultationClaimId: request.TeleconsultationClaimId,
                authenticatedAppUserId: appUserId,
                insertUser: userSession.GetUserId()));

            if (response.HasError)
            {
                return new ErrorResponse(response.Message, ServiceErrorResponseConverter.ToErrorDetails(response.Errors))
                    .ToHttpResponse(this.diagnosticContext);
            }

            return new SuccessResponse(response.Message)
                .ToHttpResponse();
        }

        [HttpPost]
        [ActionName("associate")]
        [ProducesResponseType(typeof(AssociateTeleconsultationClaimResponse), 200)]
        [ProducesResponseType(typeof(AssociateTeleconsultationClaimErrorResponse), 422)]
        public async Task<IActionResult> AssociateTeleconsultationClaim([FromBody][Required] AssociateTeleconsultationClaim request)
        {
            var appUserId = await this.appUserSession.TryGetAppUserIdAsync();

            // Unlike the other three actions, associate sends no insert user; the claim id, the
            // entity and patient values, the procedure code and the HasConditionatedValues flag
            // are copied from the body unchanged.
            var response = await this.mediator.Send(new AssociateTeleconsultationClaimCommand(
                appUserId: request.AppUserId,
                teleconsultationId: request.TeleconsultationId,
                claimId: request.ClaimId,
                entityValue: request.EntityValue,
                patientValue: request.PatientValue,
                clinicalProcedureCode: request.ClinicalProcedureCode,
                hasConditionatedValues: request.HasConditionatedValues,
                authenticatedAppUserId: appUserId));

            if (response.HasError)
            {
                // Errors use the typed converter overload: the errors are converted to details
                // keyed by AssociateTeleconsultationClaimErrorCode, with "unknown_error" supplied
                // alongside them, and the body uses the associate-specific error type documented
                // for 422.
                return new AssociateTeleconsultationClaimErrorResponse(response.Message, ServiceErrorResponseConverter.ToErrorDetails<AssociateTeleconsultationClaimErrorCode>(response.Errors, "unknown_error"))
                    .ToHttpResponse(this.diagnosticContext);
            }

            // Success returns the mapped claim and the handler's message in the associate-specific
            // response type.
            return new AssociateTeleconsultationClaimResponse(
                teleconsultationClaim: this.mapper.Map<TeleconsultationClaim>(response.Model),
                message: response.Message)
                .ToHttpResponse();
        }
    }
}
