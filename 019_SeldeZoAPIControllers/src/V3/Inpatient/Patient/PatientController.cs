/*
 * Handles inpatient patient requests over HTTP by turning each action's query-string or JSON-body
 * input into a query or command object, sending it through MediatR, and converting the handler's
 * response into an HTTP result. Actions that return data map the handler's model with AutoMapper
 * into contract types and wrap it with the handler's message. Actions that change state, and some
 * lookups, check HasError and return either a typed 422 error response built from the handler's
 * errors or a SuccessResponse. Many actions first resolve the caller's app user id from
 * IAppUserSession and pass it into the command or query. The controller keeps no state between
 * calls beyond its injected services, so no action depends on another having run first.
 */
#nullable enable

using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using RateInternmentRatingCategoryCommand = SeldeZo.Application.Services.Inpatient.Patient.Command.RateInternmentRatingCategory.RateInternmentRatingCategoryCommand;
using RateSharedInternmentCommand = SeldeZo.Application.Services.Inpatient.Patient.Command.RateSharedInternment.RateSharedInternmentCommand;
using ListReportsByDateCommand = SeldeZo.Application.Services.Inpatient.Nursing.Command.ListReportsByDate.ListReportsByDateCommand;
using GetPatientReportAttachmentQuery = SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientReportAttachment.GetPatientReportAttachmentQuery;
using ListUnreadReportsCountQuery = SeldeZo.Application.Services.Inpatient.Nursing.Query.ListUnreadReportsCount.ListUnreadReportsCountQuery;
using ListReportDatesQuery = SeldeZo.Application.Services.Inpatient.Nursing.Query.ListReportDates.ListReportDatesQuery;
using ListSharedInternmentsQuery = SeldeZo.Application.Services.Inpatient.Nursing.Query.ListSharedInternments.ListSharedInternmentsQuery;
using ListOrganizationsBySharedInternmentsQuery = SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOrganizationsBySharedInternments.ListOrganizationsBySharedInternmentsQuery;
using ListPredefinedRequestsQuery = SeldeZo.Application.Services.Inpatient.Nursing.Query.ListPredefinedRequests.ListPredefinedRequestsQuery;
using ListPredefinedRequestsQueryErrorCode = SeldeZo.Application.Services.Inpatient.Nursing.Query.ListPredefinedRequests.ListPredefinedRequestsQueryErrorCode;
using ListPredefinedRequestHistoryQuery = SeldeZo.Application.Services.Inpatient.Nursing.Query.ListPredefinedRequestHistory.ListPredefinedRequestHistoryQuery;
using ListPredefinedRequestStepsQuery = SeldeZo.Application.Services.Inpatient.Patient.Query.ListPredefinedRequestSteps.ListPredefinedRequestStepsQuery;
using ListInternmentRatingCategoriesQuery = SeldeZo.Application.Services.Inpatient.Patient.Query.ListInternmentRatingCategories.ListInternmentRatingCategoriesQuery;
using ChangeBedCommand = SeldeZo.Application.Services.Inpatient.Patient.Command.ChangeBed.ChangeBedCommand;
using SetPredefinedRequestCommand = SeldeZo.Application.Services.Inpatient.Patient.Command.SetPredefinedRequest.SetPredefinedRequestCommand;
using SetTextRequestCommand = SeldeZo.Application.Services.Inpatient.Patient.Command.SetTextRequest.SetTextRequestCommand;
using SetTextRequestCommandErrorCode = SeldeZo.Application.Services.Inpatient.Patient.Command.SetTextRequest.SetTextRequestErrorCode;
using SetCallToBedRequestCommand = SeldeZo.Application.Services.Inpatient.Patient.Command.SetCallToBedRequest.SetCallToBedRequestCommand;
using SetCallToBedRequestCommandErrorCode = SeldeZo.Application.Services.Inpatient.Patient.Command.SetCallToBedRequest.SetCallToBedRequestCommandErrorCode;
using SetUrgentRequestCommand = SeldeZo.Application.Services.Inpatient.Patient.Command.SetUrgentRequest.SetUrgentRequestCommand;
using SetUrgentRequestCommandErrorCode = SeldeZo.Application.Services.Inpatient.Patient.Command.SetUrgentRequest.SetUrgentRequestCommandErrorCode;
using SetUrgentRequestErrorCode = SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Patient.SetUrgentRequestErrorCode;
using ScaleRequestCommand = SeldeZo.Application.Services.Inpatient.Patient.Command.ScaleRequest.ScaleRequestCommand;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using System.Collections.Generic;
using System.Threading.Tasks;
using SeldeZo.Contracts.V3.Models.Inpatient.Patient;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace SeldeZo.API.Controllers.V3.Inpatient.Patient
{
    /// <summary>
    /// Patient Controller.
    /// </summary>
    [Route("api/v{version:apiVersion}/inpatient/patient.[Action]")]
    [ApiController]
    [SwaggerControllerName("inpatient/patient")]
    [ApiVersion("3")]
    [Authorize("inpatient.patient")]
    public class PatientController : ControllerBase
    {
        /// <summary>
        /// Each action awaits exactly one Send on this mediator and builds its result from the
        /// response that comes back.
        /// </summary>
        private IMediator mediator;
        /// <summary>
        /// Passed only to ToHttpResponse on the error branches; success wrappers are converted
        /// without it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext; 
        /// <summary>
        /// Maps handler models into the contract types named in ProducesResponseType: a single
        /// object for ListReportDates and a List&lt;T&gt; for the other listing actions.
        /// </summary>
        private IMapper mapper;
        private ILogger<PatientController> logger;
        /// <summary>
        /// Read only by ChangeBed, which sends this user id alongside the app user id.
        /// </summary>
        private readonly IUserSession userSession;
        /// <summary>
        /// Yields the caller's app user id as int?; nine actions read it before sending, and
        /// SetPredefinedRequest and ListPredefinedRequestHistory test HasValue and return Forbid
        /// when it is null.
        /// </summary>
        private readonly IAppUserSession appUserSession;

        /// <summary>
        /// ASP.NET Core creates a controller per request and supplies these services from
        /// dependency injection; the constructor only stores them.
        /// </summary>
        public PatientController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<PatientController> logger,
            IUserSession userSession,
            IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        /// <summary>
        /// The class route replaces [Action] with the ActionName value, so with the single declared
        /// API version this is reached at GET api/v3/inpatient/patient.listUnreadReportsCount.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(ListUnreadReportsCountResponse), StatusCodes.Status200OK)]
        [ActionName("listUnreadReportsCount")]
        public async Task<IActionResult> ListUnreadReportsCount(
            [FromQuery][Required][MinLength(1)] List<string> pairingCodes
            )
        {
            // Repeated parameters such as ?pairingCodes=a&pairingCodes=b bind to a list of two; an
            // absent or empty list fails the [Required]/[MinLength(1)] validation, and
            // [ApiController] answers 400 before this body runs.
            var response = 
                await mediator.Send(new ListUnreadReportsCountQuery(pairingCodes));
            // Success wrapper: the mapped list and the handler's message are turned into the
            // IActionResult; 200 is the only status declared for this action.
            return new ListUnreadReportsCountResponse(
                mapper.Map<List<ListUnreadReportsCount>>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Takes a single pairing code rather than a list, and the model is mapped to one
        /// ListReportDates object instead of a List&lt;T&gt;.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(ListReportDatesResponse), StatusCodes.Status200OK)]
        [ActionName("listReportDates")]
        public async Task<IActionResult> ListReportDates(
            [FromQuery][Required] string pairingCode
            )
        {
            var response = 
                await mediator.Send(new ListReportDatesQuery(pairingCode));
            return new ListReportDatesResponse(
                mapper.Map<ListReportDates>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Same flow as ListUnreadReportsCount: every pairing code goes into one query, and the
        /// model becomes a List&lt;ListSharedInternments&gt; wrapped with the handler's message.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(ListSharedInternmentsResponse), StatusCodes.Status200OK)]
        [ActionName("listSharedInternments")]
        public async Task<IActionResult> ListSharedInternments(
            [FromQuery][Required][MinLength(1)] List<string> pairingCodes
            )
        {
            var response = 
                await mediator.Send(new ListSharedInternmentsQuery(pairingCodes));
            return new ListSharedInternmentsResponse(
                mapper.Map<List<ListSharedInternments>>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Returns data but is a POST, because the pairing code and report date arrive in a JSON
        /// body bound to ReportsByDate; a missing body fails [Required] and gets a 400 from
        /// [ApiController].
        /// </summary>
        [HttpPost]
        [ProducesResponseType(typeof(ListReportsByDateResponse), StatusCodes.Status200OK)]
        [ActionName("listReportsByDate")]
        public async Task<IActionResult> ListReportsByDate(
            [FromBody][Required] ReportsByDate request
            )
        {
            // The body fields are passed positionally to the command: pairing code first, then
            // report date.
            var response = 
                await mediator.Send(new ListReportsByDateCommand(request.PairingCode, request.ReportDate));
            return new ListReportsByDateResponse(
                mapper.Map<List<ListReportsByDate>>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Success sends raw image bytes and failure sends a JSON error body, which is why Produces
        /// lists both image/jpeg and application/json.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(FileContentResult), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetPatientReportAttachmentErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [ActionName("getPatientReportAttachment")]
        [Produces("image/jpeg", "application/json")]
        public async Task<IActionResult> GetPatientReportAttachment(
            [FromQuery][Required] int reportId,
            [FromQuery][Required] string pairingCode)
        {
            // Both query-string values go to the handler; reportId is an int, so a non-numeric
            // value fails model binding and gets a 400 before the send.
            var response =
                await mediator.Send(new GetPatientReportAttachmentQuery(reportId, pairingCode));
            
            // HasError alone picks the branch; on false, response.Model is used directly as the
            // file content.
            if (response.HasError)
            {
                // The handler's errors become error details typed by the contract enum
                // PatientReportAttachmentErrorCode, with "unknown_error" as the string argument,
                // and are returned with the 422 status declared above.
                return new GetPatientReportAttachmentErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<PatientReportAttachmentErrorCode>("unknown_error")
                    ).ToHttpResponse(diagnosticContext);
            }

            // ControllerBase.File writes the model as the response body with content type
            // image/jpeg; no download name is given, so no attachment file name is sent.
            return File(response.Model, "image/jpeg");
        }

        /// <summary>
        /// List-based lookup like ListSharedInternments: pairingCodes must hold at least one entry,
        /// and the model is mapped to List&lt;ListOrganizationsBySharedInternments&gt;.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(ListOrganizationsBySharedInternmentsResponse), StatusCodes.Status200OK)]
        [ActionName("listOrganizationsBySharedInternments")]
        public async Task<IActionResult> ListOrganizationsBySharedInternments(
            [FromQuery][Required][MinLength(1)] List<string> pairingCodes)
        {
            var response =
                await mediator.Send(new ListOrganizationsBySharedInternmentsQuery(pairingCodes));
            return new ListOrganizationsBySharedInternmentsResponse(
                    mapper.Map<List<ListOrganizationsBySharedInternments>>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Rates a shared internment by pairing code; RatingValue and Opinion are forwarded as
        /// sent, and this method does no range check on the value.
        /// </summary>
        [HttpPost]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(RateSharedInternmentErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [ActionName("rateSharedInternment")]
        public async Task<IActionResult> RateSharedInternment(
            [FromBody][Required] RateSharedInternment request)
        {
            // No user id is taken from the session here; the pairing code in the body is the only
            // link to the internment.
            var response =
                await mediator.Send(new RateSharedInternmentCommand(request.PairingCode, request.RatingValue, request.Opinion));

            if (response.HasError)
            {
                // Errors are converted with RateSharedInternmentErrorCode as the single type
                // argument, the same one-enum form used by GetPatientReportAttachment.
                return new RateSharedInternmentErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<RateSharedInternmentErrorCode>("unknown_error")
                    ).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// The method-level "patientApp" policy applies in addition to the class-level
        /// "inpatient.patient" policy, so a caller must satisfy both.
        /// </summary>
        [HttpPost]
        [Authorize("patientApp")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ChangeBedErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [ActionName("changeBed")]
        public async Task<IActionResult> ChangeBed(
            [FromBody][Required] ChangeBed request)
        {
            int? appUserId = await appUserSession.TryGetAppUserIdAsync();
            // Three values reach the command: the bed id from the body, the app user id from
            // IAppUserSession, and the user id from IUserSession, in that order.
            var response =
                await mediator.Send(new ChangeBedCommand(request.BedId, appUserId.Value, userSession.GetUserId()));

            if (response.HasError)
            {
                // Error codes are converted into ChangeBedErrorCode details and returned as the
                // declared 422 response.
                return new ChangeBedErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<ChangeBedErrorCode>("unknown_error")
                    ).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// This action carries no "patientApp" policy, so the HasValue check below decides whether
        /// an app user is present.
        /// </summary>
        [HttpPost]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(SetPredefinedRequestErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [ActionName("setPredefinedRequest")]
        public async Task<IActionResult> SetPredefinedRequest(
            [FromBody][Required] SetPredefinedRequest request)
        {
            int? appUserId = await appUserSession.TryGetAppUserIdAsync();
            // A null id ends the request here, before any command is sent.
            if (!appUserId.HasValue)
            {
                // Forbid produces a ForbidResult, which the authentication handler turns into its
                // forbidden response, usually 403.
                return Forbid();
            }
            // Only the app user id and the chosen predefined request id are sent; no language or
            // bed comes from the request.
            var response =
                await mediator.Send(new SetPredefinedRequestCommand(appUserId.Value, request.RequestId));

            if (response.HasError)
            {
                // Failed sets return SetPredefinedRequestErrorResponse with codes typed by
                // SetPredefinedRequestErrorCode.
                return new SetPredefinedRequestErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<SetPredefinedRequestErrorCode>("unknown_error")
                    ).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }


        /// <summary>
        /// Takes no parameters: the history is selected only by the app user id resolved from the
        /// session.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(ListPredefinedRequestHistoryResponse), StatusCodes.Status200OK)]
 [ProducesResponseType(typeof(ListPredefinedRequestHistoryErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [ActionName("listPredefinedRequestHistory")]
        public async Task<IActionResult> ListPredefinedRequestHistory()
        {
            int? appUserId = await appUserSession.TryGetAppUserIdAsync();
            // Same guard as SetPredefinedRequest: without an app user id the caller gets Forbid
            // and the query is never sent.
            if (!appUserId.HasValue)
            {
                return Forbid();
            }
            var response =
                await mediator.Send(new ListPredefinedRequestHistoryQuery(appUserId.Value));

            if (response.HasError)
            {
                return new ListPredefinedRequestHistoryErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<ListPredefinedRequestHistoryErrorCode>("unknown_error")
                    ).ToHttpResponse(diagnosticContext);
            }

            // The success branch maps the model to List<ListPredefinedRequestHistory>; the error
            // branch above returns before any mapping runs.
            return new ListPredefinedRequestHistoryResponse(
                mapper.Map<List<ListPredefinedRequestHistory>>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Lists predefined requests in the given language for the current app user; both policies
        /// must pass.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(ListPredefinedRequestsResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ListPredefinedRequestsErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [ActionName("listPredefinedRequests")]
        [Authorize("patientApp")]
        public async Task<IActionResult> ListPredefinedRequests(
            [FromQuery][Required] int languageId)
        {
            int? appUserId = await appUserSession.TryGetAppUserIdAsync();
            // Parameter order is language id first, then app user id.
            var response =
                await mediator.Send(new ListPredefinedRequestsQuery(languageId, appUserId.Value));

            if (response.HasError)
            {
                // The two type arguments convert codes from the query's own
                // ListPredefinedRequestsQueryErrorCode enum into the contract's
                // ListPredefinedRequestsErrorCode before they are returned.
                return new ListPredefinedRequestsErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<ListPredefinedRequestsQueryErrorCode, ListPredefinedRequestsErrorCode>("unknown_error")
                    ).ToHttpResponse(diagnosticContext);
            }

            return new ListPredefinedRequestsResponse(
                mapper.Map<List<ListPredefinedRequests>>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Needs only a language id: no app user id is read, and only the class-level policy
        /// applies.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(ListPredefinedRequestStepsResponse), StatusCodes.Status200OK)]
        [ActionName("listPredefinedRequestSteps")]
        public async Task<IActionResult> ListPredefinedRequestSteps(
            [FromQuery][Required] int languageId)
        {
            var response =
                await mediator.Send(new ListPredefinedRequestStepsQuery(languageId));
            // The model is mapped to List<ListPredefinedRequestSteps> and wrapped with the
            // handler's message.
            return new ListPredefinedRequestStepsResponse(
                mapper.Map<List<ListPredefinedRequestSteps>>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Unlike ListPredefinedRequestSteps, this lookup sends the app user id with the language
        /// id and also requires the "patientApp" policy.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(ListInternmentRatingCategoriesResponse), StatusCodes.Status200OK)]
        [ActionName("listInternmentRatingCategories")]
        [Authorize("patientApp")]
        public async Task<IActionResult> ListInternmentRatingCategories(
            [FromQuery][Required] int languageId)
        {
            int? appUserId = await appUserSession.TryGetAppUserIdAsync();
            var response =
                await mediator.Send(new ListInternmentRatingCategoriesQuery(languageId, appUserId.Value));
            // Returned through the success wrapper and mapped to
            // List<ListInternmentRatingCategories>.
            return new ListInternmentRatingCategoriesResponse(
                mapper.Map<List<ListInternmentRatingCategories>>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Sends free text from the body as a request on behalf of the current app user.
        /// </summary>
        [HttpPost]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(SetTextRequestErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [ActionName("setTextRequest")]
        [Authorize("patientApp")]
        public async Task<IActionResult> SetTextRequest(
            [FromBody][Required] SetTextRequest request)
        {
            int? appUserId = await appUserSession.TryGetAppUserIdAsync();
            // The text is forwarded unchanged; this method applies no length or content check.
            var response =
                await mediator.Send(new SetTextRequestCommand(appUserId.Value, request.Text));

            if (response.HasError)
            {
                // Codes are converted from the command's SetTextRequestCommandErrorCode into the
                // contract's SetTextRequestErrorCode, using the same two-enum form as
                // ListPredefinedRequests.
                return new SetTextRequestErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<SetTextRequestCommandErrorCode, SetTextRequestErrorCode>("unknown_error")
                    ).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Rates one rating category for the current app user, where RateSharedInternment
        /// identifies the internment by pairing code.
        /// </summary>
        [HttpPost]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(RateInternmentRatingCategoryErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [ActionName("rateInternmentRatingCategory")]
        [Authorize("patientApp")]
        public async Task<IActionResult> RateInternmentRatingCategory(
            [FromBody][Required] RateInternmentRatingCategory request)
        {
            int? appUserId = await appUserSession.TryGetAppUserIdAsync();
            // Argument order: app user id, category id, rating value, opinion; the values come
            // straight from the body.
            var response =
                await mediator.Send(new RateInternmentRatingCategoryCommand(appUserId.Value, request.RatingCategoryId, request.RatingValue, request.Opinion));

            if (response.HasError)
            {
                // The one-enum conversion is used here: codes are typed by
                // RateInternmentRatingCategoryErrorCode.
                return new RateInternmentRatingCategoryErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<RateInternmentRatingCategoryErrorCode>("unknown_error")
                    ).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Has no body; the only input the command receives is the caller's app user id.
        /// </summary>
        [HttpPost]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(SetCallToBedRequestErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [ActionName("setCallToBedRequest")]
        [Authorize("patientApp")]
        public async Task<IActionResult> SetCallToBedRequest()
        {
            int? appUserId = await appUserSession.TryGetAppUserIdAsync();
            var response =
                await mediator.Send(new SetCallToBedRequestCommand(appUserId.Value));

            if (response.HasError)
            {
                // Command codes in SetCallToBedRequestCommandErrorCode are converted into the
                // contract's SetCallToBedRequestErrorCode.
                return new SetCallToBedRequestErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<SetCallToBedRequestCommandErrorCode, SetCallToBedRequestErrorCode>("unknown_error")
                    ).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Same shape as SetCallToBedRequest: no body, and the app user id is the only value sent.
        /// </summary>
        [HttpPost]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(SetUrgentRequestErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [ActionName("setUrgentRequest")]
        [Authorize("patientApp")]
        public async Task<IActionResult> SetUrgentRequest()
        {
            int? appUserId = await appUserSession.TryGetAppUserIdAsync();
            var response =
                await mediator.Send(new SetUrgentRequestCommand(appUserId.Value));

            if (response.HasError)
            {
                // The contract enum SetUrgentRequestErrorCode comes from the alias in the using
                // directives, and command codes are converted into it.
                return new SetUrgentRequestErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<SetUrgentRequestCommandErrorCode, SetUrgentRequestErrorCode>("unknown_error")
                    ).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Only the class-level policy applies, and no session id is read: the request id from the
        /// body is all the command receives.
        /// </summary>
        [HttpPost]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ScaleRequestErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [ActionName("scaleRequest")]
        public async Task<IActionResult> ScaleRequest(
            [FromBody][Required] ScaleRequest request)
        {
            // RequestId is the only body field used.
            var response =
                await mediator.Send(new ScaleRequestCommand(request.RequestId));

            if (response.HasError)
            {
                // Failures return ScaleRequestErrorResponse with codes typed by
                // ScaleRequestErrorCode.
                return new ScaleRequestErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<ScaleRequestErrorCode>("unknown_error")
                    ).ToHttpResponse(diagnosticContext);
            }

            // On success only the handler's message is returned, as with every other
            // SuccessResponse action in this controller.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
    }
}
