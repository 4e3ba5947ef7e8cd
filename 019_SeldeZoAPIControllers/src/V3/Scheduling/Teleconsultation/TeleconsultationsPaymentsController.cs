/*
 * Exposes teleconsultation payment operations as version 3 HTTP endpoints: create, simulate,
 * cancel, capture, check, the payment provider callback, and payment-state lookups by episode or
 * appointment. Each action turns the bound request into a MediatR command or query, awaits a
 * service response, and branches on its error flag. On error, it builds an error response from the
 * message and errors and hands it the Serilog diagnostic context. On success, it wraps contract
 * objects built from the returned model or the request, with AutoMapper converting state, brand
 * and status enums between domain and contract types. Session services supply acting user ids; the
 * controller keeps no state of its own between requests.
 */
using API.Configuration.Helpers.Session;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.CreateTeleconsultationPayment;
using SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.SimulateTeleconsultationPayment;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelTeleconsultationPayment;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CaptureTeleconsultationPayment;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ReceivePaymentCallback;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.CheckTeleconsultationPayment;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetAppointmentPaymentState;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEpisodePaymentState;
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Serilog;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using TeleconsultationPaymentState = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationPaymentState;
using PaymentBrand = SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.PaymentBrand;
using PaymentStatus = SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.PaymentStatus;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, so Create is reached at a path
    /// such as api/v3/scheduling/teleconsultations.payments.create, and every action must satisfy
    /// the scheduling.teleconsultation policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.payments.[Action]")]
    [ApiController]
    [global::API.Configuration.Helpers.Swagger.SwaggerControllerName("scheduling/teleconsultations.payments")]
    [ApiVersion("3")]
    [Authorize(policy: "scheduling.teleconsultation")]
    public class TeleconsultationsPaymentsController : Controller
    {
        /// <summary>
        /// All five dependencies arrive through the constructor and are only read afterwards.
        /// </summary>
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        /// <summary>
        /// Read through GetUserId by Callback, Simulate and Capture to record which user performed
        /// the operation.
        /// </summary>
        private readonly IUserSession userSession;
        /// <summary>
        /// Read through TryGetAppUserIdAsync by Create and Simulate, alongside the app user id sent
        /// in the request body.
        /// </summary>
        private readonly IAppUserSession appUserSession;

        public TeleconsultationsPaymentsController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, IUserSession userSession, IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateTeleconsultationPaymentResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Create([FromBody][Required] CreateTeleconsultationPayment request)
        {
            // The session lookup is awaited before the command is built, so the command receives
            // the requested app user, the claim, and whatever app user the session resolves.
            ServiceResponse<SeldeZo.Domain.Scheduling.Teleconsultation.Models.TeleconsultationPayment> response = await mediator.Send(new CreateTeleconsultationPaymentCommand(
                request.AppUserId,
                request.TeleconsultationClaimId,
                await appUserSession.TryGetAppUserIdAsync()));

            // Model is only read in the success branch, so nothing here depends on it being
            // populated when HasError is true.
            if (response.HasError)
            {
                return new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);
            }
            else
            {
                // Copies id, amount and payment URL from the domain payment, and maps its state to
                // the contract TeleconsultationPaymentState aliased at the top, so a
                // domain-to-contract mapping for that enum must be configured.
                var successResponse = new CreateTeleconsultationPaymentResponse(
                    new TeleconsultationPayment(response.Model.Id, response.Model.PaymentAmount, response.Model.PaymentUrl, mapper.Map<TeleconsultationPaymentState>(response.Model.PaymentState)),
                    response.Message);

                return successResponse.ToHttpResponse();
            }
        }

        [HttpPost]
        [ActionName("cancel")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Cancel([FromBody][Required] CancelTeleconsultationPayment request)
        {
            // Only the payment id is sent; unlike Capture, no session user id is passed to the
            // cancel command.
            ServiceResponse response = await mediator.Send(new CancelTeleconsultationPaymentCommand(
                request.TeleconsultationPaymentId));

            if (response.HasError)
            {
                return new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);
            }
            else
            {
                var successResponse = new SuccessResponse(response.Message);

                return successResponse.ToHttpResponse();
            }
        }

        [HttpGet]
        [ActionName("check")]
        [ProducesResponseType(typeof(CheckTeleconsultationPaymentResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Check([FromQuery][Required] string teleconsultationPaymentIdentifier)
        {
            // The identifier is passed through as a string, unlike the Guid parameters of the
            // state lookups, so its format is left to the query handler.
            var response = await mediator.Send(new CheckTeleconsultationPaymentQuery(teleconsultationPaymentIdentifier));

            if (response.HasError)
            {
                return new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);
            }
            else
            {
                // The whole result model is mapped into the contract TeleconsultationPaymentInfo,
                // so any field added to it needs a matching AutoMapper profile entry.
                var successResponse = new CheckTeleconsultationPaymentResponse(mapper.Map<SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationPaymentInfo>(response.Model), response.Message);

                return successResponse.ToHttpResponse();
            }

        }

        /// <summary>
        /// Although this is a POST, the callback object is bound from the query string, so each of
        /// its properties arrives as a separate query parameter.
        /// </summary>
        [HttpPost]
        [ActionName("callback")]
        [ProducesResponseType(typeof(CallbackPaymentResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Callback([FromQuery][Required] CallbackPayment request)
        {
            // The full callback is serialized to JSON and sent alongside its individual fields.
            // Brand and status are mapped from contract values to the domain enums aliased at the
            // top, and insertUser comes from the user session.
            ServiceResponse response = await mediator.Send(new ReceivePaymentCallbackCommand(
                jsonRequest: JsonConvert.SerializeObject(request),
                paymentId: request.PaymentId,
                merchantTransactionId: request.MerchantTransactionId,
                paymentBrand: mapper.Map<PaymentBrand>(request.PaymentBrand),
                idTxSibs: request.IdTxSIBS,
                status: mapper.Map<PaymentStatus>(request.Status),
                errorMessage: request.ErrorMessage,
                errorCode: request.ErrorCode,
                insertUser: userSession.GetUserId()));

            if (response.HasError)
            {
                return new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);
            }
            else
            {
                // The success body echoes values from the incoming callback rather than from the
                // command result, which carries no model. Status, error message and error code are
                // not echoed back.
                var successResponse = new CallbackPaymentResponse(
                        new TeleconsultationCallbackPayment(
                            providerId: request.ProviderId,
                            totalAmount: request.TotalAmount,
                            clientPhone: request.ClientPhone,
                            paymentId: request.PaymentId,
                            clientId: request.ClientId,
                            clientName: request.ClientName,
                            description: request.Description,
                            operationType: request.OperationType,
                            merchantTransactionId: request.MerchantTransactionId,
                            paymentBrand: request.PaymentBrand,
                            idTxSibs: request.IdTxSIBS
                        ),
                        response.Message
                    );

                return successResponse.ToHttpResponse();
            }
        }

        [HttpGet]
        [ActionName("getEpisodePaymentState")]
        [ProducesResponseType(typeof(EpisodePaymentStateResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetEpisodePaymentState([FromQuery][Required] Guid episodeId)
        {
            // Looks up payment state by episode id; a missing or malformed Guid is rejected by
            // model binding before this line runs.
            var response = await mediator.Send(new GetEpisodePaymentStateQuery(episodeId));

            if (response.HasError)
            {
                return new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);
            }
            else
            {
                // Uses the contract PaymentState enum, not TeleconsultationPaymentState, and
                // copies the entity and patient amounts and the clinical procedure code from the
                // result model.
                var successResponse = new EpisodePaymentStateResponse(
                    new SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.EpisodePaymentState(
                            paymentState: mapper.Map<SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.PaymentState>(response.Model.PaymentState),
                            entityAmount: response.Model.EntityAmount,
                            patientAmount: response.Model.PatientAmount,
                            clinicalProcedureCode: response.Model.ClinicalProcedureCode
                       ),
                    response.Message);

                return successResponse.ToHttpResponse();
            }
        }

        [HttpGet]
        [ActionName("getAppointmentPaymentState")]
        [ProducesResponseType(typeof(AppointmentPaymentStateResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetAppointmentPaymentState([FromQuery][Required] Guid appointmentId)
        {
            // Mirrors the episode lookup but keys on an appointment id and returns the same four
            // fields in an AppointmentPaymentState.
            var response = await mediator.Send(new GetAppointmentPaymentStateQuery(appointmentId));

            if (response.HasError)
            {
                return new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);
            }
            else
            {
                var successResponse = new AppointmentPaymentStateResponse(
                    new SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.AppointmentPaymentState(
                            paymentState: mapper.Map<SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.PaymentState>(response.Model.PaymentState),
                            entityAmount: response.Model.EntityAmount,
                            patientAmount: response.Model.PatientAmount,
                            clinicalProcedureCode: response.Model.ClinicalProcedureCode
                        ),
                    response.Message);

                return successResponse.ToHttpResponse();
            }
        }

        [HttpPost]
        [ActionName("simulate")]
        [ProducesResponseType(typeof(SimulateTeleconsultationPaymentResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Simulate([FromBody][Required] SimulateTeleconsultationPayment request)
        {
            // Follows Create's flow but passes a waiting room id instead of a claim id, and also
            // passes the session user id. It returns the same domain payment type.
            ServiceResponse<SeldeZo.Domain.Scheduling.Teleconsultation.Models.TeleconsultationPayment> response = await mediator.Send(new SimulateTeleconsultationPaymentCommand(
                request.AppUserId,
                request.WaitingRoomId,
                await appUserSession.TryGetAppUserIdAsync(),
                userSession.GetUserId()));

            if (response.HasError)
            {
                return new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);
            }
            else
            {
                // Shaped exactly like Create's success body, so clients read a simulated payment
                // the same way as a created one.
                var successResponse = new SimulateTeleconsultationPaymentResponse(
                    new TeleconsultationPayment(response.Model.Id, response.Model.PaymentAmount, response.Model.PaymentUrl, mapper.Map<TeleconsultationPaymentState>(response.Model.PaymentState)),
                    response.Message);

                return successResponse.ToHttpResponse();
            }
        }

        [HttpPost]
        [ActionName("capture")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Capture([FromBody][Required] CaptureTeleconsultationPayment request)
        {
            // Sends the payment id with the acting user id from the session. Only the message is
            // returned on success.
            ServiceResponse response = await mediator.Send(new CaptureTeleconsultationPaymentCommand(
                request.TeleconsultationPaymentId,
                userSession.GetUserId()));

            if (response.HasError)
            {
                return new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);
            }
            else
            {
                var successResponse = new SuccessResponse(response.Message);

                return successResponse.ToHttpResponse();
            }
        }
    }
}
