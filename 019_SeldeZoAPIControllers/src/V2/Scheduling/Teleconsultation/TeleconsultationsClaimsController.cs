/*
 * Exposes three authorized POST endpoints that simulate, submit and cancel teleconsultation claims
 * by building billing commands and sending them through MediatR. Each action adds the caller's
 * user id from the user session and the app-user id from the app-user session, which may come back
 * null, so the handlers know who acted and whether an app user did. Simulate and submit map the
 * returned claim model into the contract TeleconsultationClaim and wrap it in a typed response;
 * cancel returns only the handler message. All three share one error path: when HasError is set,
 * an ErrorResponse is built from the converted errors and written with the diagnostic context.
 */
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using FluentValidation;
using JetBrains.Annotations;
using MediatR;
using SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.CancelTeleconsultationClaim;
using SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.SimulateTeleconsultationClaim;
using SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.SubmitTeleconsultationClaim;
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Serilog;
using ErrorResponse = API.Responses.ErrorResponse;
using TeleconsultationClaim = SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationClaim;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation
{
    /// <summary>
    /// The [Action] token takes the ActionName values, giving paths ending in ".simulate",
    /// ".create" and ".cancel".
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.claims.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.claims")]
    [ApiVersion("2")]
    [Authorize("scheduling.teleconsultation")]
    public class TeleconsultationsClaimsController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Supplies the operator id that each command records, as insertUser for simulate and
        /// submit and as the last argument for cancel.
        /// </summary>
        private readonly IUserSession userSession;
        /// <summary>
        /// TryGetAppUserIdAsync yields a nullable id, as the int? in the cancel action shows, so
        /// commands get null when no app user is authenticated.
        /// </summary>
        private readonly IAppUserSession appUserSession;

        public TeleconsultationsClaimsController
            (
                IMapper mapper,
                IMediator mediator,
                IDiagnosticContext diagnosticContext,
                IUserSession userSession,
                IAppUserSession appUserSession
            )
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }
        /// <summary>
        /// Generate a pending teleconsultation claim with simulation purpose or based on the teleconsultation itself or the registered waiting room.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("simulate")]
        [ProducesResponseType(typeof(SimulateClaimResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> SimulateTeleconsultationClaim([FromBody, Required] SimulateClaim request)
        {
            // The app-user lookup is awaited inside the argument list, so it completes before the
            // command is constructed; named arguments keep the two ids of the same kind from being
            // swapped.
            var response = await mediator.Send(new SimulateTeleconsultationClaimCommand
                (
                    appUserId: request.AppUserId,
                    waitingRoomId: request.WaitingRoomId,
                    insertUser: userSession.GetUserId(),
                    authenticatedAppUserId: await appUserSession.TryGetAppUserIdAsync()
                ));

            if (response.HasError)
            {
                return new ErrorResponse(response.Message, ServiceErrorResponseConverter.ToErrorDetails(response.Errors)).ToHttpResponse(diagnosticContext);
            }

            // AutoMapper converts the handler's model into the contract claim, which requires a
            // registered map between the two types; the handler message is kept alongside it.
            return new SimulateClaimResponse(mapper.Map<TeleconsultationClaim>(response.Model),
                    response.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Generate a pending or completed teleconsultation claim
        /// </summary>
        /// <remarks>
        /// If claim state is pending, the waiting room id should be provided.
        /// If claim state is completed, the teleconsultation id can be provided to use its date for computing charges.
        /// Otherwise the last waiting room the app user has participanted in would be used.
        /// </remarks>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateClaimResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> SubmitTeleconsultationClaim([FromBody, Required] CreateClaim request)
        {
            // Both the waiting room id and the teleconsultation id are forwarded as given;
            // choosing which one drives the claim, or falling back on the last waiting room, is
            // left to the handler.
            var response = await mediator.Send(new SubmitTeleconsultationClaimCommand
                (
                    appUserId: request.AppUserId,
                    waitingRoomId: request.WaitingRoomId,
                    teleconsultationId: request.TeleconsultationId,
                    insertUser: userSession.GetUserId(),
                    authenticatedAppUserId: await appUserSession.TryGetAppUserIdAsync()
                ));

            if (response.HasError)
            {
                // Same conversion as the simulate action: the handler's errors become error
                // details in the response.
                return new ErrorResponse(response.Message, ServiceErrorResponseConverter.ToErrorDetails(response.Errors)).ToHttpResponse(diagnosticContext);
            }

            return new CreateClaimResponse(mapper.Map<TeleconsultationClaim>(response.Model),
                    response.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Cancel a pending teleconsultation claim
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("cancel")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> CancelTeleconsultationClaim([FromBody, Required] CancelClaim request)
        {
            // Resolved before the command is built; the claim id, this nullable app-user id and
            // the session user id are passed by position, so their order must match the command
            // constructor's parameters.
            int? appUserId = await appUserSession.TryGetAppUserIdAsync();
            var response = await mediator.Send(new CancelTeleconsultationClaimCommand(request.TeleconsultationClaimId,
                appUserId, userSession.GetUserId()));

            if (response.HasError)
            {
                // The cancel handler returns no model, so both branches carry only the message
                // and, on failure, the converted errors.
                return new ErrorResponse(response.Message, ServiceErrorResponseConverter.ToErrorDetails(response.Errors)).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

    }
}
