/*
 * Exposes the inpatient professional HTTP endpoints. Each action builds one MediatR command or
 * query from the request (and, in most actions, the session user's id), awaits it, and turns the
 * result into an HTTP response. Command actions answer with a SuccessResponse carrying the
 * result's message, or, when the result has an error, with an action-specific error response built
 * from the result's errors and written with the diagnostic context. Query actions have no error
 * branch: their Model is mapped to contract types through AutoMapper and returned with the
 * result's message.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Contracts.V2.Models.Inpatient.Professional;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using IMediator = MediatR.IMediator;

namespace SeldeZo.API.Controllers.V2.Inpatient.Professional
{
    using Microsoft.Extensions.Logging;

    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, so under version 2 the first
    /// action answers at api/v2/inpatient/professional.callDoctorToBed; every action also requires
    /// the "inpatient.professional" authorization policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/inpatient/professional.[Action]")]
    [ApiController]
    [SwaggerControllerName("inpatient/professional")]
    [ApiVersion("2")]
    [Authorize("inpatient.professional")]
    public class ProfessionalController : ControllerBase
    {
        /// <summary>
        /// Dispatches each command or query to its handler; every action awaits exactly one Send on
        /// it.
        /// </summary>
        private IMediator mediator;
        /// <summary>
        /// Handed to ToHttpResponse only on the error paths; success responses are written without
        /// it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Converts application result models into contract models; only the query actions use it.
        /// </summary>
        private IMapper mapper;
        private ILogger<ProfessionalController> logger;
        /// <summary>
        /// Supplies the current user's id, which most actions pass into their command or query as
        /// the acting user rather than reading it from the request.
        /// </summary>
        private readonly IUserSession userSession;

        public ProfessionalController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper,
            ILogger<ProfessionalController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <summary>
        /// Because of ApiController, a missing or invalid body fails model validation and is
        /// answered automatically before this method runs, so request is not null inside any
        /// body-bound action.
        /// </summary>
        [HttpPost]
        [ActionName("callDoctorToBed")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CallDoctorToBedErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CallDoctorToBed([FromBody, Required] CallDoctorToBed request)
        {
            // Command and query types are written fully qualified because the contract request
            // classes imported from the Contracts namespace share their simple names, such as
            // CallDoctorToBed.
            var response = await mediator.Send(new Application.Services.Inpatient.Professional.Command.CallDoctorToBed.CallDoctorToBedCommand(request.PatientId, userSession.GetUserId()));

            if (response.HasError)
            {
                // Errors are converted with this action's own error code enum, with
                // "unknown_error" passed as the extra argument; the 422 attribute above documents
                // this response shape.
                return new CallDoctorToBedErrorResponse(response.Message, response.Errors.ToErrorDetails<CallDoctorToBedErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listInpatientAreas")]
        [ProducesResponseType(typeof(ListInpatientAreasResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListInpatientAreas()
        {
            // Only the session user's id goes into this query; no client input is read.
            var result = await mediator.Send(
                new Application.Services.Inpatient.Professional.Query.ListInpatientAreas.ListInpatientAreasQuery(
                    userSession.GetUserId()));

            // The mapped Model list and the Message are returned without a HasError check; under
            // AutoMapper's default settings a null Model maps to an empty list rather than null.
            return new ListInpatientAreasResponse(
                mapper.Map<List<ListInpatientAreas>>(result.Model), result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("acceptPatientRequestTransfer")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(AcceptPatientRequestTransferErrorResponse),
            StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> AcceptPatientRequestTransfer(
            [FromBody, Required] AcceptPatientRequestTransfer request)
        {
            // The transfer is identified by the request and requester ids from the body, while the
            // accepting user comes from the session.
            var result = await mediator.Send(
                new Application.Services.Inpatient.Professional.Command.AcceptPatientRequestTransfer
                    .AcceptPatientRequestTransferCommand(request.RequestId, request.RequesterId,
                        userSession.GetUserId()));

            if (result.HasError)
            {
                // Uses the transfer-specific error code enum, so error codes are interpreted per
                // action, not shared with plain acceptance.
                return new AcceptPatientRequestTransferErrorResponse(result.Message,
                        result.Errors.ToErrorDetails<AcceptPatientRequestTransferErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("acceptPatientRequest")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(AcceptPatientRequestErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> AcceptPatientRequest([FromBody, Required] AcceptPatientRequest request)
        {
            // Unlike the transfer actions, only the request id comes from the body; the accepting
            // user is the session user.
            var result = await mediator.Send(
                new Application.Services.Inpatient.Professional.Command.AcceptPatientRequest
                    .AcceptPatientRequestCommand(request.RequestId,
                        userSession.GetUserId()));

            if (result.HasError)
            {
                return new AcceptPatientRequestErrorResponse(result.Message,
                        result.Errors.ToErrorDetails<AcceptPatientRequestErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("completePatientRequest")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CompletePatientRequestErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CompletePatientRequest([FromBody, Required] CompletePatientRequest request)
        {
            // The body supplies only the request id; completion is attributed to the session user.
            var result = await mediator.Send(
                new Application.Services.Inpatient.Professional.Command.CompletePatientRequest
                    .CompletePatientRequestCommand(request.RequestId,
                        userSession.GetUserId()));

            if (result.HasError)
            {
                return new CompletePatientRequestErrorResponse(result.Message,
                        result.Errors.ToErrorDetails<CompletePatientRequestErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("rejectPatientRequestTransfer")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(RejectPatientRequestTransferErrorResponse),
            StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> RejectPatientRequestTransfer(
            [FromBody, Required] RejectPatientRequestTransfer request)
        {
            // Takes the same inputs as accepting a transfer: request and requester ids from the
            // body plus the session user's id.
            var result = await mediator.Send(
                new Application.Services.Inpatient.Professional.Command.RejectPatientRequestTransfer
                    .RejectPatientRequestTransferCommand(request.RequestId, request.RequesterId,
                        userSession.GetUserId()));

            if (result.HasError)
            {
                return new RejectPatientRequestTransferErrorResponse(result.Message,
                        result.Errors.ToErrorDetails<RejectPatientRequestTransferErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("requestPatientRequestTransfer")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(RequestPatientRequestTransferErrorResponse),
            StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> RequestPatientRequestTransfer(
            [FromBody, Required] RequestPatientRequestTransfer request)
        {
            // This command takes a RequesteeId from the body instead of a requester id, alongside
            // the session user's id.
            var result = await mediator.Send(
                new Application.Services.Inpatient.Professional.Command.RequestPatientRequestTransfer
                    .RequestPatientRequestTransferCommand(request.RequestId, request.RequesteeId,
                        userSession.GetUserId()));

            if (result.HasError)
            {
                return new RequestPatientRequestTransferErrorResponse(result.Message,
                        result.Errors.ToErrorDetails<RequestPatientRequestTransferErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listPatientRequests")]
        [ProducesResponseType(typeof(ListPatientRequestsResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListPatientRequests([FromQuery, Required] int inpatientAreaId)
        {
            // inpatientAreaId must be present in the query string, otherwise model validation
            // rejects the call before this runs; it is combined with the session user's id.
            var result = await mediator.Send(
                new Application.Services.Inpatient.Professional.Query.ListPatientRequests.ListPatientRequestsQuery(
                    userSession.GetUserId(), inpatientAreaId));

            // List elements are mapped through the ListPatientRequests map, and any
            // PatientRequestInfo values inside them through their own map in ProfessionalProfile.
            return new ListPatientRequestsResponse(
                mapper.Map<List<ListPatientRequests>>(result.Model), result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listActiveProfessionals")]
        [ProducesResponseType(typeof(ListActiveProfessionalsResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListActiveProfessionals([FromQuery, Required] int inpatientAreaId)
        {
            // This query is built from the area id alone; no user id is passed from this action.
            var result = await mediator.Send(
                new Application.Services.Inpatient.Professional.Query.ListActiveProfessionals
                    .ListActiveProfessionalsQuery(inpatientAreaId));

            return new ListActiveProfessionalsResponse(
                mapper.Map<List<ListActiveProfessionals>>(result.Model), result.Message).ToHttpResponse();
        }
        
        [HttpPost]
        [ActionName("createPatientReport")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreatePatientReportErrorResponse),
            StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CreatePatientReport([FromForm, Required] CreatePatientReport request)
        {
            // Bound with FromForm instead of FromBody, so the patient id, report and attachment
            // arrive as form fields; the session user's id comes first in the command.
            var result = await mediator.Send(
                new Application.Services.Inpatient.Professional.Command.CreatePatientReport
                    .CreatePatientReportCommand(userSession.GetUserId(), request.PatientId, request.Report,
                        request.Attachment));

            if (result.HasError)
            {
                return new CreatePatientReportErrorResponse(result.Message, result.Errors.ToErrorDetails<CreatePatientReportErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("getProfessionalAvailability")]
        [ProducesResponseType(typeof(GetProfessionalAvailabilityResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> GetProfessionalAvailability([FromQuery, Required] int personId,
            [FromQuery, Required] int inpatientAreaId)
        {
            // Named arguments keep the two int ids, person and area, from being swapped; the
            // person id comes from the query string rather than from the session.
            var response = await mediator.Send(
                new Application.Services.Inpatient.Professional.Query.GetProfessionalAvailabilty
                    .GetProfessionalAvailabilityQuery(personId: personId, inpatientAreaId: inpatientAreaId));

            // Maps a single model, not a list, and has no error branch, so whatever Model and
            // Message the query returns go out in GetProfessionalAvailabilityResponse.
            return new GetProfessionalAvailabilityResponse(
                mapper.Map<GetProfessionalAvailability>(response.Model), response.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("setProfessionalAvailability")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(SetProfessionalAvailabilityErrorResponde), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> SetProfessionalAvailability([FromBody, Required] SetProfessionalAvailability request)
        {
            // The command receives only the area id and the availability flag from the body; no
            // user id is passed from this action.
            var response = await mediator.Send(
                new Application.Services.Inpatient.Professional.Command.SetProfessionalAvailability
                    .SetProfessionalAvailabilityCommand(inpatientAreaId: request.InpatientAreaId,
                        isAvailable: request.IsAvailable));

            if (response.HasError)
            {
                // Errors use this action's own response class and its own error code enum, like
                // the other command actions.
                return new SetProfessionalAvailabilityErrorResponde(response.Message,
                        response.Errors.ToErrorDetails<SetProfessionalAvailabilityErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // On success only the result's message is returned, with no model payload.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
    }
}
