/*
 * Exposes HTTP endpoints for inpatient patients: each action packs its query or body values into a
 * MediatR query or command, awaits exactly one mediator Send, and turns the handler's result into
 * an HTTP response. List actions map result.Model with AutoMapper into contract models and wrap
 * them with result.Message. Actions that can fail check result.HasError first and, if set, return
 * a typed error response built from result.Errors together with the Serilog diagnostic context.
 * Actions under the patientApp policy first read the app user id from the session, then build
 * their request.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Responses;
using System.ComponentModel.DataAnnotations;
using API.Configuration.Helpers.Swagger;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Inpatient.Nursing.Command.ListReportsByDate;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientReportAttachment;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListOrganizationsBySharedInternments;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListPredefinedRequestHistory;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListPredefinedRequests;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListReportDates;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListSharedInternments;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.ListUnreadReportsCount;
using SeldeZo.Application.Services.Inpatient.Patient.Command.ChangeBed;
using SeldeZo.Application.Services.Inpatient.Patient.Command.RateSharedInternment;
using SeldeZo.Application.Services.Inpatient.Patient.Command.SetPredefinedRequest;
using SeldeZo.Contracts.V2.Models.Inpatient.Patient;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using RateSharedInternmentErrorCode = SeldeZo.Contracts.V2.Models.Inpatient.Patient.RateSharedInternmentErrorCode;
using SetPredefinedRequestErrorCode = SeldeZo.Contracts.V2.Models.Inpatient.Patient.SetPredefinedRequestErrorCode;

namespace SeldeZo.API.Controllers.V2.Inpatient.Patient
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, so ListReportDates answers GET
    /// api/v2/inpatient/patient.listReportDates; every action also needs the class-level
    /// inpatient.patient policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/inpatient/patient.[Action]")]
    [ApiController]
    [SwaggerControllerName("inpatient/patient")]
    [ApiVersion("2")]
    [Authorize(Policy="inpatient.patient")]
    public class PatientController : ControllerBase
    {
        /// <summary>
        /// Sends every query and command to its handler; the controller does no domain work itself.
        /// </summary>
        private IMediator mediator;
        /// <summary>
        /// Serilog's per-request diagnostic context, passed only to the ToHttpResponse calls of the
        /// error responses.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Converts the application-layer result models into the Contracts.V2 models returned to
        /// clients.
        /// </summary>
        private IMapper mapper;
        private ILogger<PatientController> logger;
        /// <summary>
        /// Supplies GetUserId, which only ChangeBed reads.
        /// </summary>
        private readonly IUserSession userSession;
        /// <summary>
        /// Supplies the app user id read by the four patientApp actions.
        /// </summary>
        private readonly IAppUserSession appUserSession;

        /// <summary>
        /// All six collaborators arrive through constructor injection and are stored unchanged.
        /// </summary>
        public PatientController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper,
            ILogger<PatientController> logger, IUserSession userSession, IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        [HttpGet]
        [ActionName("listUnreadReportsCount")]
        [ProducesResponseType(typeof(ListUnreadReportsCountResponse), 200)]
        public async Task<IActionResult> ListUnreadReportsCount([FromQuery][Required][MinLength(1)] List<string> pairingCodes)
        {
            // No HasError branch here: the response is always built from whatever Model and
            // Message the handler returned.
            var result = await mediator.Send(new ListUnreadReportsCountQuery(pairingCodes));

            return new ListUnreadReportsCountResponse(mapper.Map<List<Contracts.V2.Models.Inpatient.Patient.ListUnreadReportsCount>>(result.Model),
                result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listReportDates")]
        [ProducesResponseType(typeof(ListReportDatesResponse), 200)]
        public async Task<IActionResult> ListReportDates([FromQuery][Required] string pairingCode)
        {
            // Takes a single pairing code, and the result maps to one ListReportDates object
            // rather than to a list.
            var result = await mediator.Send(new ListReportDatesQuery(pairingCode));

            return new ListReportDatesResponse(mapper.Map<Contracts.V2.Models.Inpatient.Patient.ListReportDates>(result.Model),
                result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listSharedInternments")]
        [ProducesResponseType(typeof(ListSharedInternmentsResponse), 200)]
        public async Task<IActionResult> ListSharedInternments([FromQuery][Required][MinLength(1)] List<string> pairingCodes)
        {
            // Same binding and validation as ListUnreadReportsCount; the pairing codes go to the
            // query as given.
            var result = await mediator.Send(new ListSharedInternmentsQuery(pairingCodes));

            return new ListSharedInternmentsResponse(mapper.Map<List<Contracts.V2.Models.Inpatient.Patient.ListSharedInternments>>(result.Model),
                result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("listReportsByDate")]
        [ProducesResponseType(typeof(ListReportsByDateResponse), 200)]
        public async Task<IActionResult> ListReportsByDate([FromBody][Required] ReportsByDate request)
        {
            // Only PairingCode and ReportDate are copied from the body into the command.
            var result = await mediator.Send(new ListReportsByDateCommand(request.PairingCode, request.ReportDate));

            return new ListReportsByDateResponse(mapper.Map<List<Contracts.V2.Models.Inpatient.Patient.ListReportsByDate>>(result.Model),
                result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("getPatientReportAttachment")]
        [ProducesResponseType(typeof(FileContentResult), 200)]
        [ProducesResponseType(typeof(GetPatientReportAttachmentErrorResponse), 422)]
        [Produces("image/jpeg", "application/json")]
        public async Task<IActionResult> GetPatientReportAttachment([FromQuery][Required] int reportId, [FromQuery][Required] string pairingCode)
        {
            // reportId and pairingCode are both required query values and go to the query in that
            // order.
            var result = await mediator.Send(new GetPatientReportAttachmentQuery(reportId, pairingCode));

            // The error check comes first, so result.Model is only read when the handler reports
            // success.
            if (result.HasError)
            {
                // ToErrorDetails turns the handler's errors into details typed by
                // PatientReportAttachmentErrorCode, matching the declared 422 response.
                return new GetPatientReportAttachmentErrorResponse(result.Message, result.Errors.ToErrorDetails<PatientReportAttachmentErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            // Success returns the raw content with a fixed image/jpeg type instead of a JSON
            // envelope, which is why the action declares both image/jpeg and application/json.
            return File(result.Model, "image/jpeg");
        }

        [HttpGet]
        [ActionName("listOrganizationsBySharedInternments")]
        [ProducesResponseType(typeof(ListOrganizationsBySharedInternmentsResponse), 200)]
        public async Task<IActionResult> ListOrganizationsBySharedInternments([FromQuery][Required][MinLength(1)] List<string> pairingCodes)
        {
            var result = await mediator.Send(new ListOrganizationsBySharedInternmentsQuery(pairingCodes));

            return new ListOrganizationsBySharedInternmentsResponse(mapper.Map<List<Contracts.V2.Models.Inpatient.Patient.ListOrganizationsBySharedInternments>>(result.Model),
                result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("rateSharedInternment")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RateSharedInternmentErrorResponse), 422)]
        public async Task<IActionResult> RateSharedInternment([FromBody][Required] RateSharedInternment request)
        {
            // PairingCode, RatingValue and Opinion are passed positionally from the body.
            var result = await mediator.Send(new RateSharedInternmentCommand(request.PairingCode, request.RatingValue, request.Opinion));

            if (result.HasError)
            {
                return new RateSharedInternmentErrorResponse(result.Message, result.Errors.ToErrorDetails<RateSharedInternmentErrorCode>()).ToHttpResponse(diagnosticContext);
            }

            // On success the client receives only the handler's message; no model is returned.
            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("changeBed")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ChangeBedErrorResponse), 422)]
        [Authorize(Policy = "patientApp")]
        public async Task<IActionResult> ChangeBed([FromBody][Required] ChangeBed request)
        {
            // Reads the app user id before the command is built, since the command needs it as a
            // plain value.
            var appUserId = await appUserSession.TryGetAppUserIdAsync();

            // Two separate identities are sent: the app user id from appUserSession and the user
            // id from userSession, after BedId.
            var result = await mediator.Send(new ChangeBedCommand(request.BedId, appUserId!.Value, userSession.GetUserId()));

            if (result.HasError)
            {
                // Errors are typed by ChangeBedErrorCode for the declared 422 response.
                return new ChangeBedErrorResponse(result.Message, result.Errors.ToErrorDetails<ChangeBedErrorCode>()).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("setPredefinedRequest")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(SetPredefinedRequestErrorResponse), 422)]
        [Authorize(Policy = "patientApp")]
        public async Task<IActionResult> SetPredefinedRequest([FromBody][Required] SetPredefinedRequest request)
        {
            var appUserId = await appUserSession.TryGetAppUserIdAsync();

            // .Value throws if TryGetAppUserIdAsync returned null. Like its sibling actions,
            // this one carries its own "patientApp" policy, which applies together with the
            // class-level policy before this point.
            var result = await mediator.Send(new SetPredefinedRequestCommand(appUserId!.Value, request.RequestId));

            // Any handler error short-circuits into the 422 response typed by
            // SetPredefinedRequestErrorCode.
            if (result.HasError)
            {
                return new SetPredefinedRequestErrorResponse(result.Message, result.Errors.ToErrorDetails<SetPredefinedRequestErrorCode>()).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listPredefinedRequestHistory")]
        [ProducesResponseType(typeof(ListPredefinedRequestHistoryResponse), 200)]
        [ProducesResponseType(typeof(ListPredefinedRequestHistoryErrorResponse), 422)]
        [Authorize(Policy = "patientApp")]
        public async Task<IActionResult> ListPredefinedRequestHistory()
        {
            // No request parameters exist, so the app user id alone decides whose history the
            // query returns.
            var appUserId = await appUserSession.TryGetAppUserIdAsync();

            // Dereferences the value as in SetPredefinedRequest, so a null id throws here.
            var result = await mediator.Send(new ListPredefinedRequestHistoryQuery(appUserId!.Value));

            if (result.HasError)
            {
                return new ListPredefinedRequestHistoryErrorResponse(result.Message, result.Errors.ToErrorDetails<ListPredefinedRequestHistoryErrorCode>()).ToHttpResponse(diagnosticContext);
            }

            // Reached only without errors; each history entry maps to a contract
            // ListPredefinedRequestHistory item.
            return new ListPredefinedRequestHistoryResponse(mapper.Map<List<Contracts.V2.Models.Inpatient.Patient.ListPredefinedRequestHistory>>(result.Model),
                result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listPredefinedRequests")]
        [ProducesResponseType(typeof(ListPredefinedRequestsResponse), 200)]
        [ProducesResponseType(typeof(ListPredefinedRequestsErrorResponse), 422)]
        [Authorize(Policy = "patientApp")]
        public async Task<IActionResult> ListPredefinedRequests([FromQuery][Required] int languageId)
        {
            // Read before the query is built so the list can be scoped to the calling app user.
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            
            // languageId comes first, then the app user id, matching the query's parameter order.
            var result = await mediator.Send(new ListPredefinedRequestsQuery(languageId, appUserId!.Value));
            
            if (result.HasError)
            {
                // Unlike the other actions, ToErrorDetails gets two type arguments here: the
                // handler-side ListPredefinedRequestsQueryErrorCode and the contract
                // ListPredefinedRequestsErrorCode.
                return new ListPredefinedRequestsErrorResponse(result.Message, result.Errors.ToErrorDetails<ListPredefinedRequestsQueryErrorCode, ListPredefinedRequestsErrorCode>()).ToHttpResponse(diagnosticContext);
            }

            // The successful result maps to a list of ListPredefinedRequests contract items and is
            // returned with the handler's message.
            return new ListPredefinedRequestsResponse(mapper.Map<List<Contracts.V2.Models.Inpatient.Patient.ListPredefinedRequests>>(result.Model),
                result.Message).ToHttpResponse();
        }
    }
}
