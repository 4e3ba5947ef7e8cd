/*
 * Public version 1 billing endpoints that simulate a claim for an appointment and cancel a claim.
 * Both actions log selected request fields, build a MediatR command that includes the session
 * user's id, send it, and turn an error result into the action's error response. A successful
 * simulation returns the handler's model mapped by AutoMapper. A successful cancellation returns
 * only the result message.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Billing.Claims.Command.CancelClaim;
using SeldeZo.Application.Services.Billing.Claims.Command.SimulateClaimForAppointment;
using SeldeZo.Contracts.Public.V1.Models.Billing.Claims;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.Public.V1.Billing
{
    /// <summary>
    /// The cancel action is reached as api/v1/public/billing/claims.cancel because the route uses
    /// the ActionName, not the method name CancelTeleconsultationClaim.
    /// </summary>
    [Route("api/v{version:apiVersion}/public/billing/claims.[Action]")]
    [ApiController]
    [SwaggerControllerName("billing/claims")]
    [ApiVersion("1")]
    [Authorize("public.billing.claim")]
    [ApiExplorerSettings(GroupName = "public")]
    public class ClaimsPublicController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        public ClaimsPublicController(
            IMapper mapper, 
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IUserSession userSession)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }

        [HttpPost]
        [ActionName("simulateForAppointment")]
        [ProducesResponseType(typeof(SimulateClaimForAppointmentResponse), 200)]
        [ProducesResponseType(typeof(SimulateClaimForAppointmentErrorResponse), 422)]
        public async Task<IActionResult> SimulateClaimForAppointment([FromBody] [Required] SimulateClaimForAppointment request)
        {
            diagnosticContext.SetRequest(new { request.AppointmentId, request.BillingOrganizationId });
            
            // The user id sits between the appointment id and the billing organization id,
            // matching the command constructor's parameter order.
            var command = new SimulateClaimForAppointmentCommand(
                request.AppointmentId,
                userSession.GetUserId(),
                request.BillingOrganizationId);

            var result = await mediator.Send(command);

            if (result.HasError)
            {
                return new SimulateClaimForAppointmentErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails<SimulateClaimForAppointmentCommandErrorCode, SimulateClaimForAppointmentErrorCode>()).ToHttpResponse(diagnosticContext);
            }

            // mapper.Map picks the map from the model's runtime type to
            // SimulatedClaimForAppointment, which ClaimsMobileProfile configures from
            // TeleconsultationClaim. Without a matching map, AutoMapper throws at this call.
            return new SimulateClaimForAppointmentResponse(
                mapper.Map<SimulatedClaimForAppointment>(result.Model),
                result.Message).ToHttpResponse();
        }
        
        [HttpPost]
        [ActionName("cancel")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(CancelClaimErrorResponse), 422)]
        public async Task<IActionResult> CancelTeleconsultationClaim([FromBody] [Required] CancelClaim request)
        {
            // Both the app user id and the claim id are recorded, since the cancel command carries
            // both.
            diagnosticContext.SetRequest(new { request.AppUserId, request.ClaimId });
            
            var command = new CancelClaimCommand(
                request.AppUserId,
                request.ClaimId,
                userSession.GetUserId());

            var result = await mediator.Send(command);

            if (result.HasError)
            {
                return new CancelClaimErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails<CancelClaimCommandErrorCode, CancelClaimErrorCode>()).ToHttpResponse(diagnosticContext);
            }

            // Cancellation has no payload on success, so only the result message is returned in a
            // SuccessResponse.
            return new SuccessResponse(result.Message).ToHttpResponse();
        }

    }
}
