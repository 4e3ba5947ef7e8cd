/*
 * Exposes three versioned HTTP actions for appointments behind the "m1.scheduling.appointment"
 * authorization policy: fetching teleconsultation data, finishing an appointment and cancelling a
 * SOAP appointment. Each action follows the same order: it records its key inputs on the Serilog
 * diagnostic context, sends a query or command through MediatR, then branches on the result's
 * HasError flag. Errors become a contract error response whose application error codes are
 * translated into contract error codes. Successes become a data or message response. The two
 * commands also carry the current user's id, taken from the session.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using API.Responses;
using API.Services.Responses;
using MediatR;
using ModelsV1 = SeldeZo.Contracts.M1.V1.Models.Scheduling.Appointments;
using ApplicationQuery = SeldeZo.Application.Services.Scheduling.Appointment.Query.GetAppointmentTeleconsultation;
using ApplicationCommand = SeldeZo.Application.Services.Scheduling.Appointment.Command.FinishAppointment;
using ApplicationCancelCommand = SeldeZo.Application.Services.Scheduling.Appointment.Command.CancelSOAPAppointment;
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using Serilog;

namespace SeldeZo.API.Controllers.M1.V1.Scheduling.Appointments
{
    [ApiController]
    [Authorize("m1.scheduling.appointment")]
    [Route("api/v{version:apiVersion}/m1/scheduling/appointments.[Action]")]
    [ApiVersion("1")]
    [SwaggerControllerName("scheduling/appointments")]
    [ApiExplorerSettings(GroupName = "m1")]
    public class AppointmentsM1Controller : Controller
    {
        private readonly IMediator mediator;
        private readonly IMapper mapper;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        /// <summary>
        /// All four dependencies come from dependency injection and are only stored here; the
        /// actions share no other state.
        /// </summary>
        public AppointmentsM1Controller(
            IMediator mediator,
            IMapper mapper,
            IDiagnosticContext diagnosticContext,
            IUserSession userSession)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }  
        
        [HttpGet]
        [ActionName("getTeleconsultation")]
        [ProducesResponseType(typeof(ModelsV1.GetAppointmentTeleconsultationResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ModelsV1.GetAppointmentTeleconsultationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetAppointmentTeleconsultation(
            [FromQuery, Required] Guid pkAppointment)
        {
            // The identifier is recorded before the mediator call, so it is on the diagnostic
            // context whichever branch returns.
            diagnosticContext.SetRequest(new
            {
                pkAppointment
            });

            var result = await mediator.Send(new ApplicationQuery.GetAppointmentTeleconsultationQuery(pkAppointment));
            
            // The error branch passes the diagnostic context to ToHttpResponse, which the success
            // branch does not. The application-level error codes are converted to the contract
            // enum, with "unknown_error" supplied as the code for unknown errors.
            if (result.HasError)
            {
                return new ModelsV1.GetAppointmentTeleconsultationErrorResponse(
                    message: result.Message,
                    errors: result.Errors.ToErrorDetails<
                        ApplicationQuery.GetAppointmentTeleconsultationQueryErrorCode,
                        ModelsV1.GetAppointmentTeleconsultationErrorCode
                    >(
                        unknownErrorCode: "unknown_error"
                    )
                ).ToHttpResponse(diagnosticContext);
            }

            // AutoMapper needs a map from the handler's model type to AppointmentTeleconsultation
            // to be registered in a profile, or this call fails at run time.
            return new ModelsV1.GetAppointmentTeleconsultationResponse(
               data: mapper.Map<ModelsV1.AppointmentTeleconsultation>(result.Model)
            ).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("finish")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ModelsV1.FinishAppointmentErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> FinishAppointment(
            [FromBody, Required] ModelsV1.FinishAppointment request)
        {
            // Only the two ids are recorded, not the whole request body.
            diagnosticContext.SetRequest(new
            {
                request.AppointmentId,
                request.FinishReasonId
            });

            // The acting user's id comes from the session rather than from the request body, so
            // the client cannot set it.
            var result = await mediator.Send(new ApplicationCommand.FinishAppointmentCommand(
                request.AppointmentId,
                request.FinishReasonId,
                userSession.GetUserId()
            ));

            if (result.HasError)
            {
                return new ModelsV1.FinishAppointmentErrorResponse(
                    message: result.Message,
                    errors: result.Errors.ToErrorDetails<
                        ApplicationCommand.FinishAppointmentCommandErrorCode,
                        ModelsV1.FinishAppointmentErrorCode
                    >(
                        unknownErrorCode: "unknown_error"
                    )
                ).ToHttpResponse(diagnosticContext);
            }

            // A successful finish returns only the handler's message and no data.
            return new SuccessResponse(
                message: result.Message
            ).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("cancelSOAPAppointment")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ModelsV1.CancelSOAPAppointmentErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CancelSOAPAppointment(
            [FromBody, Required] ModelsV1.CancelSOAPAppointment request)
        {
            diagnosticContext.SetRequest(new
            {
                request.AppointmentId,
                request.CancelReasonId
            });

            // Same flow as FinishAppointment: the body supplies the appointment and cancel reason,
            // and the session supplies the user.
            var result = await mediator.Send(new ApplicationCancelCommand.CancelSOAPAppointmentCommand(
                request.AppointmentId,
                request.CancelReasonId,
                userSession.GetUserId()
            ));

            if (result.HasError)
            {
                // The cancel command's own error-code enum is translated here, with the same
                // "unknown_error" code for unknown errors.
                return new ModelsV1.CancelSOAPAppointmentErrorResponse(
                    message: result.Message,
                    errors: result.Errors.ToErrorDetails<
                        ApplicationCancelCommand.CancelSOAPAppointmentCommandErrorCode,
                        ModelsV1.CancelSOAPAppointmentErrorCode
                    >(
                        unknownErrorCode: "unknown_error"
                    )
                ).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(
                message: result.Message
            ).ToHttpResponse();
        }
    }
}
