/*
 * Exposes four POST endpoints for billing claims: create, create for a teleconsultation, simulate
 * and cancel. Each follows the same path. It records selected request fields on the Serilog
 * diagnostic context, then builds a MediatR command that combines request values with the app user
 * and user IDs read from the session services. It sends that command and turns the result into
 * either an error response built from converted error codes or a success response.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Billing.Claims.Command.CancelClaim;
using SeldeZo.Application.Services.Billing.Claims.Command.CreateClaim;
using SeldeZo.Application.Services.Billing.Claims.Command.CreateClaimForTeleconsultation;
using SeldeZo.Application.Services.Billing.Claims.Command.SimulateClaim;
using SeldeZo.Contracts.DS.V1.Models.Billing.Claims;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.DS.V1.Billing
{
    /// <summary>
    /// With the action names below, the version segment and the [Action] token yield paths such as
    /// api/ds/v1/billing/claims.create or claims.createForTeleconsultation. Every action is
    /// therefore a dot-suffixed POST on one base path, and the whole controller requires the
    /// "ds.billing.claims" authorization policy.
    /// </summary>
    [Route("api/ds/v{version:apiVersion}/billing/claims.[Action]")]
    [ApiController]
    [SwaggerControllerName("billing/claims")]
    [ApiVersion("1")]
    [Authorize("ds.billing.claims")]
    [ApiExplorerSettings(GroupName = "ds")]
    public class ClaimsDSController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// The two session services supply the caller's identity to every command, so those IDs
        /// never come from the request body.
        /// </summary>
        private readonly IUserSession userSession;
        private readonly IAppUserSession appUserSession;

        public ClaimsDSController(IMapper mapper, IMediator mediator, IDiagnosticContext diagnosticContext, IUserSession userSession, IAppUserSession appUserSession)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateClaimResponse), 200)]
        [ProducesResponseType(typeof(CreateClaimErrorResponse), 422)]
        public async Task<IActionResult> CreateClaim([FromBody][Required] CreateClaim request)
        {
            // Only identifiers are attached to the diagnostic context. request.AppUserId is logged
            // here, but the command below takes the app user from appUserSession instead.
            diagnosticContext.SetRequest(new
            {
                request.AppUserId,
                request.OrganizationId,
                request.FinancialEntityId,
                request.ClinicalProcedureId,
                request.TeleconsultationId,
                request.BillingOrganizationId
            });

            // Arguments are positional, so their order must match the CreateClaimCommand
            // constructor. The two null entries fill positions this endpoint never takes from the
            // request, and the user ID comes from userSession.
            var result = await mediator.Send(new CreateClaimCommand(
                appUserSession.GetAppUserId(),
                null,
                request.TeleconsultationId,
                userSession.GetUserId(),
                request.OrganizationId,
                null,
                request.ClinicalProcedureId,
                request.BillingOrganizationId,
                request.FinancialEntityId)
                );

            // The attributes declare 422 for this branch. Only the error path passes the
            // diagnostic context to ToHttpResponse; the success path does not.
            if (result.HasError)
            {
                // ToErrorDetails converts CreateClaimCommandErrorCode values from the command
                // result into the contract's CreateClaimErrorCode values, with "unknown_error"
                // supplied as its last argument.
                return new CreateClaimErrorResponse(
                    result.Message,
                    ServiceErrorResponseConverter.ToErrorDetails<CreateClaimCommandErrorCode, CreateClaimErrorCode>(result.Errors, "unknown_error")
                    ).ToHttpResponse(diagnosticContext);
            }

            // result.Model is mapped to the CreatedClaim contract type through the map that
            // ClaimsDSProfile registers from TeleconsultationClaim.
            return new CreateClaimResponse(
                mapper.Map<CreatedClaim>(result.Model),
                result.Message
                ).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("createForTeleconsultation")]
        [ProducesResponseType(typeof(CreateClaimForTeleconsultationResponse), 200)]
        [ProducesResponseType(typeof(CreateClaimForTeleconsultationErrorResponse), 422)]
        public async Task<IActionResult> CreateClaimForTeleconsultation([FromBody][Required] CreateClaimForTeleconsultation request)
        {
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId
            });

            // Only the teleconsultation ID comes from the body. Unlike CreateClaim, no
            // organization, procedure, financial entity or billing organization identifiers are
            // passed.
            var result = await mediator.Send(new CreateClaimForTeleconsultationCommand(
                    appUserSession.GetAppUserId(),
                    request.TeleconsultationId,
                    userSession.GetUserId())
                );

            if (result.HasError)
            {
                return new CreateClaimForTeleconsultationErrorResponse(
                    result.Message,
                    ServiceErrorResponseConverter.ToErrorDetails<CreateClaimForTeleconsultationCommandErrorCode, CreateClaimForTeleconsultationErrorCode>(result.Errors, "unknown_error")
                ).ToHttpResponse(diagnosticContext);
            }

            return new CreateClaimForTeleconsultationResponse(
                mapper.Map<CreatedClaimForTeleconsultation>(result.Model),
                result.Message
            ).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("simulate")]
        [ProducesResponseType(typeof(SimulateClaimResponse), 200)]
        [ProducesResponseType(typeof(SimulateClaimErrorResponse), 422)]
        public async Task<IActionResult> SimulateClaim([FromBody][Required] SimulateClaim request)
        {
            diagnosticContext.SetRequest(new
            {
                request.OrganizationId,
                request.PatientHealthPlanId,
                request.ClinicalProcedureId,
                request.WaitingRoomId,
                request.BillingOrganizationId
            });

            // Simulation identifies the visit by WaitingRoomId and the coverage by
            // PatientHealthPlanId, and the create command receives neither of these. Argument
            // order must match the SimulateClaimCommand constructor.
            var result = await mediator.Send(new SimulateClaimCommand(
                    appUserSession.GetAppUserId(),
                    request.WaitingRoomId,
                    userSession.GetUserId(),
                    request.OrganizationId,
                    request.PatientHealthPlanId,
                    request.ClinicalProcedureId,
                    request.BillingOrganizationId)
                );

            if (result.HasError)
            {
                return new SimulateClaimErrorResponse(
                    result.Message,
                    ServiceErrorResponseConverter.ToErrorDetails<SimulateClaimCommandErrorCode, SimulateClaimErrorCode>(result.Errors, "unknown_error")
                    ).ToHttpResponse(diagnosticContext);
            }

            return new SimulateClaimResponse(
                mapper.Map<SimulatedClaim>(result.Model),
                result.Message
                ).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("cancel")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(CancelClaimErrorResponse), 422)]
        public async Task<IActionResult> CancelClaim([FromBody][Required] CancelClaim request)
        {
            diagnosticContext.SetRequest(new
            {
                request.ClaimId
            });

            var result = await mediator.Send(new CancelClaimCommand(
                    appUserSession.GetAppUserId(),
                    request.ClaimId,
                    userSession.GetUserId())
                );

            if (result.HasError)
            {
                return new CancelClaimErrorResponse(
                    result.Message,
                    ServiceErrorResponseConverter.ToErrorDetails<CancelClaimCommandErrorCode, CancelClaimErrorCode>(result.Errors, "unknown_error")
                    ).ToHttpResponse(diagnosticContext);
            }

            // Cancelling returns only the message in a SuccessResponse, so result.Model is never
            // mapped and no cancel map exists in the profile.
            return new SuccessResponse(
                result.Message
                ).ToHttpResponse();
        }
    }
}
