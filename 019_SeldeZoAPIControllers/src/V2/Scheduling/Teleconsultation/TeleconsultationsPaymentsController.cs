/*
 * Exposes the version 2 HTTP endpoints for teleconsultation payments: create, simulate, cancel,
 * check, the provider callback, and the episode and appointment payment-state lookups. Each action
 * builds a MediatR command or query from the bound request and sends it through the mediator. If
 * the returned ServiceResponse has HasError set, the action returns an ErrorResponse built from
 * the service message and errors. Otherwise it maps the result into contract types and wraps it
 * with the service message. The type aliases below are needed because the contract, domain and
 * application layers each define types with the same names.
 */
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.CreateTeleconsultationPayment;
using SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.SimulateTeleconsultationPayment;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelTeleconsultationPayment;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ReceivePaymentCallback;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.CheckTeleconsultationPayment;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetAppointmentPaymentState;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEpisodePaymentState;
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Serilog;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using TeleconsultationPayment = SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationPayment;
using TeleconsultationPaymentInfo = SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationPaymentInfo;
using EpisodePaymentState = SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.EpisodePaymentState;
using AppointmentPaymentState = SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.AppointmentPaymentState;
using TeleconsultationPaymentModel = SeldeZo.Domain.Scheduling.Teleconsultation.Models.TeleconsultationPayment;
using TeleconsultationPaymentInfoResult = SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.CheckTeleconsultationPayment.TeleconsultationPaymentInfo;
using EpisodePaymentStateResult = SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEpisodePaymentState.EpisodePaymentState;
using AppointmentPaymentStateResult = SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetAppointmentPaymentState.AppointmentPaymentState;
using TeleconsultationPaymentState = SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationPaymentState;
using PaymentBrand = SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.PaymentBrand;
using PaymentStatus = SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.PaymentStatus;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation
{
    /// <summary>
    ///     Endpoints for teleconsultations payments
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.payments.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.payments")]
    [ApiVersion("2")]
    [Authorize("scheduling.teleconsultation")]
    public class TeleconsultationsPaymentsController : Controller
    {
        /// <summary>
        /// Every action dispatches through this; the handlers behind each command and query do the
        /// actual payment work.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Passed only to ErrorResponse.ToHttpResponse on the error paths; the success responses
        /// are produced without it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Converts payment states, brands and statuses between layers, and the full payment-info
        /// model in Check; a mapping must be configured for each type pair used here.
        /// </summary>
        private readonly IMapper mapper;
        /// <summary>
        /// GetUserId is read only by Callback and Simulate.
        /// </summary>
        private readonly IUserSession userSession;
        /// <summary>
        /// TryGetAppUserIdAsync is awaited only by Create and Simulate.
        /// </summary>
        private readonly IAppUserSession appUserSession;

        /// <summary>
        ///     Creates a new TeleconsultationsPaymentsController instance
        /// </summary>
        public TeleconsultationsPaymentsController(
            IMediator mediator, IDiagnosticContext diagnosticContext,
            IMapper mapper, IUserSession userSession, IAppUserSession appUserSession)
        {
            // The constructor only stores the injected services; no work happens until an action
            // runs.
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        /// <summary>
        ///     Creates the teleconsultation payment, given the user and claim
        /// </summary>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateTeleconsultationPaymentResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Create([FromBody][Required] CreateTeleconsultationPayment request)
        {
            // The session lookup is awaited while the command's arguments are evaluated, before
            // Send. The command receives both the AppUserId from the body and the app user id from
            // the session, so the handler can use either.
            ServiceResponse<TeleconsultationPaymentModel> serviceResponse= await mediator.Send(new CreateTeleconsultationPaymentCommand(request.AppUserId, request.TeleconsultationClaimId,
                 await appUserSession.TryGetAppUserIdAsync()));

            // The same error pattern appears in every action: the service message and its errors,
            // converted to error details, become an ErrorResponse, and nothing further runs.
            if (serviceResponse.HasError)
                return new ErrorResponse(
                    serviceResponse.Message,
                    ServiceErrorResponseConverter.ToErrorDetails(serviceResponse.Errors)).ToHttpResponse(diagnosticContext);

            // This assumes Model is set whenever HasError is false. Id, PaymentAmount and
            // PaymentUrl are copied unchanged, and only PaymentState goes through the mapper into
            // the contract enum.
            CreateTeleconsultationPaymentResponse teleconsultationResponse= new CreateTeleconsultationPaymentResponse(
                new TeleconsultationPayment(serviceResponse.Model.Id,
                    serviceResponse.Model.PaymentAmount,
                    serviceResponse.Model.PaymentUrl,
                    mapper.Map<TeleconsultationPaymentState>(serviceResponse.Model.PaymentState)),
                serviceResponse.Message);
            return teleconsultationResponse.ToHttpResponse();
        }

        /// <summary>
        ///     Cancels a teleconsultation payment
        /// </summary>
        [HttpPost]
        [ActionName("cancel")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Cancel([FromBody][Required] CancelTeleconsultationPayment request)
        {
            // Only the payment id is sent; unlike Create, no session identity goes into the
            // command.
            ServiceResponse serviceResponse =
                await mediator.Send(new CancelTeleconsultationPaymentCommand(request.TeleconsultationPaymentId));

            if (serviceResponse.HasError)
                return new ErrorResponse(
                    serviceResponse.Message,
                    ServiceErrorResponseConverter.ToErrorDetails(serviceResponse.Errors)).ToHttpResponse(diagnosticContext);

            // A cancel has no result model, so the caller gets back only the service message.
            SuccessResponse successResult = new SuccessResponse(serviceResponse.Message);
            return successResult.ToHttpResponse();
        }

        /// <summary>
        ///     Checks the state of a teleconsultation payment
        /// </summary>
        [HttpGet]
        [ActionName("check")]
        [ProducesResponseType(typeof(CheckTeleconsultationPaymentResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Check([FromQuery][Required] string teleconsultationPaymentIdentifier)
        {
            // The identifier binds from the query string as plain text rather than a Guid, so
            // interpreting it is left to the query handler. With [ApiController], a missing value
            // fails model validation before this line runs.
            ServiceResponse<TeleconsultationPaymentInfoResult> serviceResponse = await mediator.Send(new CheckTeleconsultationPaymentQuery(teleconsultationPaymentIdentifier));

            if (serviceResponse.HasError)
                return new ErrorResponse(
                    serviceResponse.Message,
                    ServiceErrorResponseConverter.ToErrorDetails(serviceResponse.Errors)).ToHttpResponse(diagnosticContext);

            // Unlike Create, the whole result model is mapped in one AutoMapper call instead of
            // being rebuilt field by field.
            var result = new CheckTeleconsultationPaymentResponse(
                mapper.Map<TeleconsultationPaymentInfo>(serviceResponse.Model), serviceResponse.Message);

            return result.ToHttpResponse();
        }

        /// <summary>
        ///     Endpoint for receiving/processing a callback from sibs
        /// </summary>
        [HttpPost]
        [ActionName("callback")]
        [ProducesResponseType(typeof(CallbackPaymentResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Callback([FromQuery][Required] CallbackPayment request)
        {
            // The callback arrives as a POST whose fields bind from the query string. The handler
            // receives the whole bound request serialized with Newtonsoft as a JSON string, plus
            // selected fields. PaymentBrand and Status are mapped to domain enums, and the session
            // user id is appended.
            ServiceResponse serviceResponse = await mediator.Send(
                    new ReceivePaymentCallbackCommand(
                        JsonConvert.SerializeObject(request),
                        request.PaymentId,
                        request.MerchantTransactionId,
                        mapper.Map<PaymentBrand>(request.PaymentBrand),
                        request.IdTxSIBS,
                        mapper.Map<PaymentStatus>(request.Status),
                        request.ErrorMessage,
                        request.ErrorCode,
                        userSession.GetUserId()));

            // An error here returns before any echo response is built, so the caller sees only the
            // error details.
            if (serviceResponse.HasError)
                return new ErrorResponse(
                    serviceResponse.Message,
                    ServiceErrorResponseConverter.ToErrorDetails(serviceResponse.Errors)).ToHttpResponse(diagnosticContext);

            // Apart from the message, this response is made entirely from the incoming request
            // fields and not from handler output. Status, ErrorMessage and ErrorCode are left out
            // of the echoed object.
            var responseModel = new CallbackPaymentResponse(
                new TeleconsultationCallbackPayment(
                    request.ProviderId,
                    request.TotalAmount,
                    request.ClientPhone,
                    request.PaymentId,
                    request.ClientId,
                    request.ClientName,
                    request.Description,
                    request.OperationType,
                    request.MerchantTransactionId,
                    request.PaymentBrand,
                    request.IdTxSIBS),
                serviceResponse.Message);

            return responseModel.ToHttpResponse();
        }

        /// <summary>
        ///     Gets the teleconsultation episode payment state
        /// </summary>
        [HttpGet]
        [ActionName("getEpisodePaymentState")]
        [ProducesResponseType(typeof(EpisodePaymentStateResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetEpisodePaymentState([FromQuery][Required] Guid episodeId)
        {
            // episodeId binds as a Guid, so a query value that does not parse as a Guid fails
            // binding instead of reaching the handler.
            ServiceResponse<EpisodePaymentStateResult> serviceResponse = await mediator.Send(new GetEpisodePaymentStateQuery(episodeId));

            if (serviceResponse.HasError)
                return new ErrorResponse(
                    serviceResponse.Message,
                    ServiceErrorResponseConverter.ToErrorDetails(serviceResponse.Errors)).ToHttpResponse(diagnosticContext);

            // Only PaymentState is mapped. EntityAmount, PatientAmount and ClinicalProcedureCode
            // are copied unchanged, and the result is built and converted in a single expression.
            return new EpisodePaymentStateResponse(
                new EpisodePaymentState(
                    mapper.Map<PaymentState>(serviceResponse.Model.PaymentState),
                    serviceResponse.Model.EntityAmount,
                    serviceResponse.Model.PatientAmount,
                    serviceResponse.Model.ClinicalProcedureCode),
                serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        ///     Gets the teleconsultation appointment payment state
        /// </summary>
        [HttpGet]
        [ActionName("getAppointmentPaymentState")]
        [ProducesResponseType(typeof(AppointmentPaymentStateResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetAppointmentPaymentState([FromQuery][Required] Guid appointmentId)
        {
            // This mirrors the episode lookup but keys on an appointment id and sends a separate
            // query type.
            ServiceResponse<AppointmentPaymentStateResult> serviceResponse = await mediator.Send(new GetAppointmentPaymentStateQuery(appointmentId));

            if (serviceResponse.HasError)
                return new ErrorResponse(
                    serviceResponse.Message,
                    ServiceErrorResponseConverter.ToErrorDetails(serviceResponse.Errors)).ToHttpResponse(diagnosticContext);

            // The response shape matches the episode variant field for field. Only the wrapper and
            // inner contract types differ.
            return new AppointmentPaymentStateResponse(
                new AppointmentPaymentState(
                    mapper.Map<PaymentState>(serviceResponse.Model.PaymentState),
                    serviceResponse.Model.EntityAmount,
                    serviceResponse.Model.PatientAmount,
                    serviceResponse.Model.ClinicalProcedureCode),
                serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Creates the teleconsultation simulation payment, given the user and claim
        /// </summary>
        [HttpPost]
        [ActionName("simulate")]
        [ProducesResponseType(typeof(SimulateTeleconsultationPaymentResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Simulate( [FromBody] [Required] SimulateTeleconsultationPayment request)
        {
            // Simulate keys on WaitingRoomId rather than a claim id. It passes both the session
            // app user id and the session user id, whereas Create passes only the former.
            ServiceResponse<TeleconsultationPaymentModel> serviceResponse = await mediator.Send(new SimulateTeleconsultationPaymentCommand(request.AppUserId, request.WaitingRoomId,
                await appUserSession.TryGetAppUserIdAsync(), userSession.GetUserId()));

            if (serviceResponse.HasError)
                return new ErrorResponse(
                    serviceResponse.Message,
                    ServiceErrorResponseConverter.ToErrorDetails(serviceResponse.Errors)).ToHttpResponse(diagnosticContext);

            // The payment is built the same way as in Create, with PaymentState mapped and the
            // other fields copied, but it is wrapped in the simulate response type.
            var teleconsultationResponse = new SimulateTeleconsultationPaymentResponse(
            new TeleconsultationPayment(serviceResponse.Model.Id,
                serviceResponse.Model.PaymentAmount,
                serviceResponse.Model.PaymentUrl,
                mapper.Map<TeleconsultationPaymentState>(serviceResponse.Model.PaymentState)),
            serviceResponse.Message);
            return teleconsultationResponse.ToHttpResponse();
        }
    }
}
