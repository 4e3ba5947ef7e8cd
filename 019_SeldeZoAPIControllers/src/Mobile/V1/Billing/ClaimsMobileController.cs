using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Billing.Claims.Command;
using SeldeZo.Application.Services.Billing.Claims.Command.CancelClaim;
using SeldeZo.Application.Services.Billing.Claims.Command.CreateClaim;
using SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims;
using SeldeZo.Application.Services.Billing.Claims.Command.CreateClaimForTeleconsultation;
using SeldeZo.Application.Services.Billing.Claims.Command.SimulateClaim;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.Mobile.V1.Billing
{
    /// <summary>
    /// Both Authorize attributes must pass. The [Action] token expands to the ActionName values,
    /// for example claims.create or claims.cancel.
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/billing/claims.[Action]")]
    [ApiController]
    [global::API.Configuration.Helpers.Swagger.SwaggerControllerName("billing/claims")]
    [ApiVersion("1")]
    [Authorize("mobile.billing.claims")]
    [ApiExplorerSettings(GroupName = "mobile")]
    [Authorize("requiresAppUserAuthentication")]
    public class ClaimsMobileController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;

        private readonly IUserSession userSession;

        private readonly IAppUserSession appUserSession;

        /// <summary>
        /// All dependencies come from dependency injection; the session services provide the
        /// caller's ids so that requests cannot choose them.
        /// </summary>
        public ClaimsMobileController(IMapper mapper, IMediator mediator, IDiagnosticContext diagnosticContext, IUserSession userSession, IAppUserSession appUserSession)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        /// <summary>
        /// Create a telemedicine billing (claim)
        /// </summary>
        /// <remarks>
        /// Create a telemedicine billing (claim) with informations about the teleconsultation, the patient's healtplan
        /// and the procedure that it's been executed.
        /// </remarks>
        /// <param name="request">Create a telemedicine billing (claim) with informations about the teleconsultation, the patient's healtplan
        /// and the procedure that it's been executed.</param>
        /// <returns>The created telemedicine billing (claim)</returns>
        /// <response code="200">The created telemedicine billing (claim)</response>
        /// <response code="422">Not possible to create the telemedicine billing (claim) caused by a business rule error</response>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateClaimResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreateClaimErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CreateClaim(
            [FromBody][Required] CreateClaim request)
        {
            // These identifiers are attached to the request log so that a rejected claim can be
            // traced back to its teleconsultation, plan and procedure.
            this.diagnosticContext.SetRequest(new
            {
                request.OrganizationId,
                request.PatientHealthPlanId,
                request.ClinicalProcedureId,
                request.TeleconsultationId,
                request.WaitingRoomId,
                request.BillingOrganizationId
            });

            // The argument order must follow the CreateClaimCommand constructor. Several
            // parameters are ids of similar type, so a swap would still compile but bill the wrong
            // entity.
            var response = await this.mediator.Send(
                new CreateClaimCommand(
                    this.appUserSession.GetAppUserId(),
                    request.WaitingRoomId,
                    request.TeleconsultationId,
                    this.userSession.GetUserId(),
                    request.OrganizationId,
                    request.PatientHealthPlanId,
                    request.ClinicalProcedureId,
                    request.BillingOrganizationId
                ));

            // A business-rule failure returns early as a 422 error body, so only a successful
            // model reaches the mapper below.
            if (response.HasError)
            {
                // Each command error code is translated into a contract error code, and unmatched
                // codes become "unknown_error". The diagnostic context records the rejection.
                return new CreateClaimErrorResponse(response.Message, response.Errors.ToErrorDetails<CreateClaimCommandErrorCode, CreateClaimErrorCode>("unknown_error")).ToHttpResponse(this.diagnosticContext);
            }

            return new CreateClaimResponse(this.mapper.Map<CreatedClaim>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Create a telemedicine billing (claim) for the teleconsultation
        /// </summary>
        /// <remarks>
        /// Create a telemedicine billing (claim) for the provided teleconsultation with procedures and healthplan associated with the teleconsultation.
        /// </remarks>
        /// <param name="request">The teleconsultation to create de billing</param>
        /// <returns>The created telemedicine billing (claim)</returns>
        /// <response code="200">The created telemedicine billing (claim)</response>
        /// <response code="422">Not possible to create the telemedicine billing (claim) caused by a business rule error</response>
        [HttpPost]
        [ActionName("createForTeleconsultation")]
        [ProducesResponseType(typeof(CreateClaimForTeleconsultationResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreateClaimForTeleconsultationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CreateClaimForTeleconsultation(
            [FromBody][Required] CreateClaimForTeleconsultation request)
        {
            // Only the teleconsultation id is sent; procedure and health plan are taken from the
            // teleconsultation itself, so only this id is logged.
            this.diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId
            });

            // The variable holds the result of creating a claim, despite its name.
            ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.TeleconsultationClaim, CreateClaimForTeleconsultationCommandErrorCode> simulateClaim = await this.mediator.Send(
                new CreateClaimForTeleconsultationCommand(
                    this.appUserSession.GetAppUserId(),
                    request.TeleconsultationId,
                    this.userSession.GetUserId()
                )
            );

            if (simulateClaim.HasError)
            {
                // Command errors are converted to contract codes, with "unknown_error" as the
                // fallback; the rejection is logged through the diagnostic context.
                return new CreateClaimForTeleconsultationErrorResponse(simulateClaim.Message, simulateClaim.Errors.ToErrorDetails<CreateClaimForTeleconsultationCommandErrorCode, CreateClaimForTeleconsultationErrorCode>("unknown_error")).ToHttpResponse(this.diagnosticContext);
            }

            return new CreateClaimForTeleconsultationResponse(this.mapper.Map<CreatedClaimForTeleconsultation>(simulateClaim.Model), simulateClaim.Message).ToHttpResponse();
        }

        /// <summary>
        /// Simulate the telemedicine claim
        /// </summary>
        /// <remarks>
        /// Simulate a telemedicine claim with the informations about the teleconsultation, the patient's healtplan
        /// and the clinicalprocedure that it's been simulated.
        /// </remarks>
        /// <param name="request">Simulate a telemedicine billing (claim) with informations about the teleconsultation, the patient's healtplan
        /// and the procedure that it's been executed.</param>
        /// <returns>The simulated telemedicine billing (claim)</returns>
        /// <response code="200">The simulated telemedicine billing (claim)</response>
        /// <response code="422">Not possible to create the telemedicine billing (claim) caused by a business rule error</response>
        [HttpPost]
        [ActionName("simulate")]
        [ProducesResponseType(typeof(SimulateClaimResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(SimulateClaimErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> SimulateClaim(
            [FromBody][Required] SimulateClaim request)
        {
            // These are the same identifiers CreateClaim logs, minus the teleconsultation id,
            // because a simulation is not tied to an existing teleconsultation.
            this.diagnosticContext.SetRequest(new
            {
                request.OrganizationId,
                request.PatientHealthPlanId,
                request.ClinicalProcedureId,
                request.WaitingRoomId,
                request.BillingOrganizationId
            });

            // Argument order must follow the SimulateClaimCommand constructor. Here the user id
            // comes right after the waiting room id, which differs from CreateClaimCommand.
            ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.TeleconsultationClaim, SimulateClaimCommandErrorCode> response = await this.mediator.Send(
                new SimulateClaimCommand(
                    this.appUserSession.GetAppUserId(),
                    request.WaitingRoomId,
                    this.userSession.GetUserId(),
                    request.OrganizationId,
                    request.PatientHealthPlanId,
                    request.ClinicalProcedureId,
                    request.BillingOrganizationId
                ));

            if (response.HasError)
            {
                // Command errors are translated to contract codes, with "unknown_error" for any
                // code that has no counterpart.
                return new SimulateClaimErrorResponse(response.Message, response.Errors.ToErrorDetails<SimulateClaimCommandErrorCode, SimulateClaimErrorCode>("unknown_error")).ToHttpResponse(this.diagnosticContext);
            }
            else
            {
                return new SimulateClaimResponse(this.mapper.Map<SimulatedClaim>(response.Model), response.Message).ToHttpResponse();
            }
        }

        /// <summary>
        /// Cancel claim
        /// </summary>
        /// <remarks>
        /// Cancel a given claim
        /// </remarks>
        /// <param name="request">
        /// A valid claim id
        /// </param>
        /// <returns>
        /// A success response
        /// </returns>
        /// <response code="200">
        /// The cancel success response
        /// </response>
        /// <response code="422">
        /// Not possible to cancel a given claim
        /// </response>
        [HttpPost]
        [ActionName("cancel")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CancelClaimErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CancelClaim(
            [FromBody][Required] CancelClaim request)
        {
            // Only the claim id is logged for a cancellation.
            this.diagnosticContext.SetRequest(new
            {
                request.ClaimId
            });

            // Cancellation returns no model, only success or errors; the caller's ids come from
            // the session.
            ServiceResponseWithVoidOrError<CancelClaimCommandErrorCode> result = await this.mediator.Send(new CancelClaimCommand(this.appUserSession.GetAppUserId(), request.ClaimId, this.userSession.GetUserId()));

            if (result.HasError)
            {
                return new CancelClaimErrorResponse(result.Message, result.Errors.ToErrorDetails<CancelClaimCommandErrorCode, CancelClaimErrorCode>("unknown_error")).ToHttpResponse(this.diagnosticContext);
            }

            // On success only the message is returned, with no claim data.
            return new SuccessResponse(result.Message).ToHttpResponse();
        }
    }
}
