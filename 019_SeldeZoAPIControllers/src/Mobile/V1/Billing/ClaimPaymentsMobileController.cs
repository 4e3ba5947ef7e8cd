/*
 * Exposes two POST endpoints for a mobile app user's claim payments. One creates a payment for a
 * teleconsultation claim; the other simulates a payment from waiting room, organization, procedure
 * and health plan ids. Each action logs the ids it received on the Serilog diagnostic context,
 * sends a MediatR command carrying the session's app user id, and branches on HasError. Failures
 * become an error response built from command error codes, with "unknown_error" as the fallback.
 * Successes map the returned TeleconsultationPayment through AutoMapper into a contract model.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using AutoMapper;
using API.Configuration.Helpers.Session;
using API.Responses;
using API.Services.Responses;
using SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims;
using SeldeZo.Application.Services.Billing.Claims.Command;
using SeldeZo.Application.Services.Billing.Claims.Command.CreatePayment;
using SeldeZo.Application.Services.Billing.Claims.Command.SimulatePayment;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using SwaggerControllerNameAttribute = API.Configuration.Helpers.Swagger.SwaggerControllerNameAttribute;

namespace SeldeZo.API.Controllers.Mobile.V1.Billing
{
    /// <summary>
    /// The [Action] token is filled from each method's ActionName, so the endpoints end in
    /// claims.payments.create and claims.payments.simulate under the versioned mobile path. Both
    /// Authorize policies on the class must pass before either action runs.
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/billing/claims.payments.[Action]")]
    [ApiController]
    [SwaggerControllerName("billing/claims.payments")]
    [ApiVersion("1")]
    [Authorize("mobile.billing.claims")]
    [ApiExplorerSettings(GroupName = "mobile")]
    [Authorize("requiresAppUserAuthentication")]
    public class ClaimPaymentsMobileController : Controller
    {
        #region "Privates and Construtors"

        /// <summary>
        /// The two session services supply the caller identities placed into every command.
        /// </summary>
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly IUserSession userSession;
        private readonly IAppUserSession appUserSession;

        public ClaimPaymentsMobileController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, IUserSession userSession, IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        #endregion "Privates and Construtors"

        /// <summary>
        /// Create a simulated payment
        /// </summary>
        /// <remarks>
        /// Return a simulated patient's payment
        /// </remarks>
        /// <param name="request">
        /// Request to create a simulated payment
        /// </param>
        /// <returns>
        /// Returns the simulated patient's payment
        /// </returns>
        /// <response code="200">
        /// The simulated patient's payment
        /// </response>
        /// <response code="422">
        /// Simulation of a patient's payment rejected
        /// </response>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreatePaymentResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreatePaymentErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Create(
            [FromBody][Required] CreatePayment request)
        {
            // Only the claim id is attached to the log context, not the whole request body.
            this.diagnosticContext.SetRequest(new
            {
                request.TeleconsultationClaimId
            });

            // The command takes the app user id first and the user id last. The arguments are
            // positional, so swapping them would hand the handler the wrong identity.
            ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.TeleconsultationPayment, CreatePaymentCommandErrorCode> result = await this.mediator.Send(
                new CreatePaymentCommand(
                    this.appUserSession.GetAppUserId(),
                    request.TeleconsultationClaimId,
                    this.userSession.GetUserId()));

            if (result.HasError)
            {
                // Command error codes are converted to the public CreatePaymentErrorCode set, with
                // "unknown_error" supplied as the fallback code. The diagnostic context is passed
                // only on this failure path.
                return new CreatePaymentErrorResponse(result.Message, result.Errors.ToErrorDetails<CreatePaymentCommandErrorCode, CreatePaymentErrorCode>("unknown_error")).ToHttpResponse(this.diagnosticContext);
            }
            else
            {
                // ClaimPaymentsMobileProfile maps result.Model to CreatedPayment and fills
                // TotalAmount from PaymentAmount.
                return new CreatePaymentResponse(this.mapper.Map<CreatedPayment>(result.Model), result.Message).ToHttpResponse();
            }
        }

        /// <summary>
        /// Create simulated payment
        /// </summary>
        /// <remarks>
        /// Return a simulated patient's payment
        /// </remarks>
        /// <param name="request">
        /// Request to create a simulated payment
        /// </param>
        /// <returns>
        /// Returns the simulated patient's payment
        /// </returns>
        /// <response code="200">
        /// The simulated patient's payment
        /// </response>
        /// <response code="422">
        /// Simulation of a patient's payment rejected
        /// </response>
        [HttpPost]
        [ActionName("simulate")]
        [ProducesResponseType(typeof(SimulatePaymentResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(SimulatePaymentErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Simulate(
            [FromBody][Required] SimulatePayment request)
        {
            this.diagnosticContext.SetRequest(new
            {
                request.ClinicalProcedureId,
                request.OrganizationId,
                request.PatientHealthPlanId,
                request.WaitingRoomId
            });

            // Unlike Create, this command gets only the app user id, with no user id from
            // IUserSession. Its ids are positional in the order waiting room, organization,
            // procedure, health plan. That differs from the logging order above, so keep this
            // order when editing.
            ServiceResponse<Domain.Scheduling.Teleconsultation.Models.TeleconsultationPayment> result = await this.mediator.Send(
                new SimulatePaymentCommand(
                    this.appUserSession.GetAppUserId(),
                    request.WaitingRoomId,
                    request.OrganizationId,
                    request.ClinicalProcedureId,
                    request.PatientHealthPlanId));

            if (result.HasError)
            {
                // Here ToErrorDetails takes a single type argument, SimulatePaymentErrorCode, with
                // the same "unknown_error" fallback.
                return new SimulatePaymentErrorResponse(result.Message, result.Errors.ToErrorDetails<SimulatePaymentErrorCode>("unknown_error")).ToHttpResponse(this.diagnosticContext);
            }
            else
            {
                // Success maps to SimulatedPayment, again taking TotalAmount from PaymentAmount.
                return new SimulatePaymentResponse(this.mapper.Map<SimulatedPayment>(result.Model), result.Message).ToHttpResponse();
            }
        }
    }
}
