using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelAppointmentTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CancelSOAPTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateAppointmentTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.FinishTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.GetNextTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.NotifySummaryChanged;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.StartTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.TransferAssociatedTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetLastRegisteredEvent;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationBillingRules;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationEvent;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationInfo;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEvent;
using SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using TeleconsultationBillingRules = SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations.TeleconsultationBillingRules;
using TeleconsultationEvent = SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations.TeleconsultationEvent;
using CancelAppointmentTeleconsultationErrorCode = SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations.CancelAppointmentTeleconsultationErrorCode;
using CancelSOAPTeleconsultationErrorCode = SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations.CancelSOAPTeleconsultationErrorCode;
using CreateAppointmentTeleconsultationErrorCode = SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations.CreateAppointmentTeleconsultationErrorCode;

namespace SeldeZo.API.Controllers.M1.V1.Scheduling.Teleconsultations
{
    [Route("api/v{version:apiVersion}/m1/scheduling/teleconsultations.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations")]
    [ApiVersion("1")]
#if SeldeZoSecurityPolicies
    [Authorize("m1.scheduling.teleconsultation",Roles = "simp_api_m1_scheduling_Teleconsultation_controller")]
#else
    [Authorize("m1.scheduling.teleconsultation")]
#endif
    [ApiExplorerSettings(GroupName = "m1")]
    public class TeleconsultationsM1Controller : Controller
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;
        private readonly IMapper mapper;

        public TeleconsultationsM1Controller(IMediator mediator, IDiagnosticContext diagnosticContext, IUserSession userSession, IMapper mapper)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
            this.mapper = mapper;
        }

        /// <summary>
        /// Cancel an appointment.
        /// </summary>
        [HttpPost]
        [ActionName("cancel")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CancelAppointmentTeleconsultationErrorResponse),StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Cancel([FromBody][Required] CancelAppointmentTeleconsultation request)
        {
            diagnosticContext.SetRequest(new
            {
                request.AppointmentId
            });

            var response = await mediator.Send(new CancelAppointmentTeleconsultationCommand(request.AppointmentId,userSession.GetUserId(),AppointmentCancelledBy.OTHER, null, null));

            if (response.HasError)
                return new CancelAppointmentTeleconsultationErrorResponse(response.Message, response.Errors.ToErrorDetails<CancelAppointmentTeleconsultationCommandErrorCode, CancelAppointmentTeleconsultationErrorCode>(unknownErrorCode:"unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Create an appointment.
        /// </summary>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreateAppointmentTeleconsultationErrorResponse),StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Create([FromBody][Required] CreateAppointmentTeleconsultation request)
        {
            diagnosticContext.SetRequest(new
            {
                request.AppointmentId
            });

            var response = await mediator.Send(new CreateAppointmentTeleconsultationCommand(request.AppointmentId,null, userSession.GetUserId()));

            if (response.HasError)
                return new CreateAppointmentTeleconsultationErrorResponse(response.Message, response.Errors.ToErrorDetails<CreateAppointmentTeleconsultationCommandErrorCode, CreateAppointmentTeleconsultationErrorCode>(unknownErrorCode:"unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Transfer an appointment.
        /// </summary>
        [HttpPost]
        [ActionName("transfer")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(TransferAppointmentTeleconsultationErrorResponse),StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Transfer([FromBody][Required] TransferAppointmentTeleconsultation request)
        {
            diagnosticContext.SetRequest(new
            {
                request.AppointmentId
            });

            var response = await mediator.Send(new TransferAppointmentTeleconsultationCommand(request.AppointmentId,userSession.GetUserId()));

            if (response.HasError)
                return new TransferAppointmentTeleconsultationErrorResponse(response.Message, response.Errors.ToErrorDetails<TransferAppointmentTeleconsultationCommandErrorCode, TransferAppointmentTeleconsultationErrorCode>(unknownErrorCode:"unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Get information about the billing rules of a teleconsultation.
        /// </summary>
        [HttpGet]
        [ActionName("getBillingRules")]
        [ProducesResponseType(typeof(GetTeleconsultationBillingRulesResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetTeleconsultationBillingRulesErrorResponse),StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetBillingRules([FromQuery][Required] int teleconsultationId)
        {
            diagnosticContext.SetRequest(new
            {
                teleconsultationId
            });

            var response = await mediator.Send(new GetTeleconsultationBillingRulesQuery(teleconsultationId));

            if (response.HasError)
                return new GetTeleconsultationBillingRulesErrorResponse(response.Message, response.Errors.ToErrorDetails<GetTeleconsultationBillingRulesQueryErrorCode, GetTeleconsultationBillingRulesErrorCode>(unknownErrorCode:"unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new GetTeleconsultationBillingRulesResponse(mapper.Map<TeleconsultationBillingRules>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Finish a teleconsultation
        /// </summary>
        [HttpPost]
        [ActionName("finish")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(FinishTeleconsultationErrorResponse),StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> FinishTeleconsultation([FromBody][Required] TeleconsultationFinish request)
        {
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId,
                request.FinishReasonId
            });

            var response = await mediator.Send(new FinishTeleconsultationCommand(request.TeleconsultationId, request.FinishReasonId, userSession.GetUserId(), string.Empty));

            if (response.HasError)
                return new FinishTeleconsultationErrorResponse(response.Message, response.Errors.ToErrorDetails<FinishTeleconsultationCommandErrorCode, FinishTeleconsultationErrorCode>(unknownErrorCode:"unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new SuccessResponse(response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Start a teleconsultation
        /// </summary>
        [HttpPost]
        [ActionName("start")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(StartTeleconsultationErrorResponse),StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> StartTeleconsultation([FromBody][Required] TeleconsultationStart request)
        {
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId,
                request.SoapId
            });

            var response = await mediator.Send(new StartTeleconsultationCommand(request.TeleconsultationId, request.SoapId, userSession.GetUserId()));

            if (response.HasError)
                return new StartTeleconsultationErrorResponse(response.Message, response.Errors.ToErrorDetails<StartTeleconsultationCommandErrorCode, StartTeleconsultationErrorCode>(unknownErrorCode: "unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new SuccessResponse(response.Message).ToHttpResponse();
        }
        
        /// <summary>
        ///  Info
        /// </summary>
        [HttpGet]
        [ActionName("info")]
        [ProducesResponseType(typeof(GetTeleconsultationInfoResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetTeleconsultationInfoErrorResponse),StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Info([FromQuery][Required] int teleconsultationId)
        {
            diagnosticContext.SetRequest(new
            {
                teleconsultationId = teleconsultationId
            });

            var response = await mediator.Send(new GetTeleconsultationInfoQuery(teleconsultationId, null));

            if (response.HasError)
                return new GetTeleconsultationInfoErrorResponse(response.Message, response.Errors.ToErrorDetails<GetTeleconsultationInfoQueryErrorCode, GetTeleconsultationInfoErrorCode>(unknownErrorCode:"unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            
            return new GetTeleconsultationInfoResponse(mapper.Map<TeleconsultationInfo>(response.Model),response.Message)
                    .ToHttpResponse();
        }
        
        /// <summary>
        /// Get the last teleconsultation event by type
        /// </summary>
        [HttpGet]
        [ActionName("getTeleconsultationEvent")]
        [ProducesResponseType(typeof(GetTeleconsultationEventResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetTeleconsultationEventErrorResponse),StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetTeleconsultationEvent([FromQuery][Required] int teleconsultationId, [FromQuery][Required] TeleconsultationEventType eventType)
        {
            diagnosticContext.SetRequest(new
            {
                teleconsultationId,
                eventType
            });

            var response = await mediator.Send(new GetTeleconsultationEventQuery(teleconsultationId, (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationEventType)eventType));

            if (response.HasError)
                return new GetTeleconsultationEventErrorResponse(response.Message, response.Errors.ToErrorDetails<GetTeleconsultationEventQueryErrorCode, GetTeleconsultationEventErrorCode>(unknownErrorCode:"unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new GetTeleconsultationEventResponse(mapper.Map<TeleconsultationEvent>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Notify of a summary change.
        /// </summary>
        [HttpPost]
        [ActionName("notifySummaryChanged")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(NotifySummaryChangedErrorResponse),StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> NotifySummaryChanged([FromBody][Required] NotifySummaryChanged request)
        {
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId,
                request.TeleconsultationEventType
            });

            var response = await mediator.Send(new NotifySummaryChangedCommand(request.TeleconsultationId,userSession.GetUserId()));

            if (response.HasError)
                return new NotifySummaryChangedErrorResponse(response.Message, response.Errors.ToErrorDetails<NotifySummaryChangedCommandErrorCode, NotifySummaryChangedErrorCode>(unknownErrorCode:"unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Cancel a teleconsultation.
        /// </summary>
        [HttpPost]
        [ActionName("cancelSOAPTeleconsultation")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CancelSOAPTeleconsultationErrorResponse),StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CancelSOAPTeleconsultation([FromBody][Required] CancelSOAPTeleconsultation request)
        {
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId,
                request.CancelReasonId
            });

            var response = await mediator.Send(new CancelSOAPTeleconsultationCommand(request.TeleconsultationId,request.CancelReasonId, userSession.GetUserId()));

            if (response.HasError)
                return new CancelSOAPTeleconsultationErrorResponse(response.Message, response.Errors.ToErrorDetails<CancelSOAPTeleconsultationCommandErrorCode, CancelSOAPTeleconsultationErrorCode>(unknownErrorCode:"unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new SuccessResponse(response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Get next teleconsultation
        /// </summary>
        [HttpPost]
        [ActionName("getNextTeleconsultation")]
        [ProducesResponseType(typeof(GetNextTeleconsultationResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetNextTeleconsultationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetNextTeleconsultation([FromBody][Required] GetNextTeleconsultation request)
        {
            diagnosticContext.SetRequest(new
            {
                request.WaitingRoomId,
                request.PersonId
            });

            var response = await mediator.Send(new GetNextTeleconsultationCommand(request.WaitingRoomId, request.PersonId, userSession.GetUserId()));

            if (response.HasError)
                return new GetNextTeleconsultationErrorResponse(response.Message, response.Errors.ToErrorDetails<GetNextTeleconsultationCommandErrorCode, GetNextTeleconsultationErrorCode>(unknownErrorCode:"unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            
            return new GetNextTeleconsultationResponse(mapper.Map<NextTeleconsultation>(response.Model),response.Message)
                .ToHttpResponse();
        }
        
        /// <summary>
        /// Get last teleconsultation event by type
        /// </summary>
        [HttpGet]
        [ActionName("getLastRegisteredEvent")]
        [ProducesResponseType(typeof(GetTeleconsultationEventResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetTeleconsultationEventErrorResponse),StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetLastCallEvent([FromQuery][Required] int teleconsultationId, [FromQuery][Required] TeleconsultationEventType eventType)
        {
            diagnosticContext.SetRequest(new
            {
                teleconsultationId,
                eventType
            });

            var response = await mediator.Send(new GetLastRegisteredEventQuery(teleconsultationId, (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationEventType)eventType));

            if (response.HasError)
                return new GetTeleconsultationEventErrorResponse(response.Message, response.Errors.ToErrorDetails<GetLastRegisteredEventQueryErrorCode, GetTeleconsultationEventErrorCode>(unknownErrorCode:"unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new GetTeleconsultationEventResponse(mapper.Map<TeleconsultationEvent>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
