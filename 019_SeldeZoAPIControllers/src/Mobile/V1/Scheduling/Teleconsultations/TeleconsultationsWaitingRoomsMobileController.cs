/*
 * Serves the mobile endpoints for teleconsultation waiting rooms. Each action builds a MediatR
 * query, awaits the handler, and wraps the result in a contract response before turning it into an
 * HTTP result. The Info and List queries carry the session user's id, while the procedures query
 * carries only the query-string ids. When the result has errors, the application's error codes are
 * translated into contract error codes and returned as the declared 422 response. Otherwise the
 * model is mapped with AutoMapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.Mobile.V1.Scheduling.Teleconsultations
{
    /// <summary>
    /// The route is built from the action names below. For example, version 1 and the "info" action
    /// give api/v1/mobile/scheduling/teleconsultations.waitingRooms.info.
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/scheduling/teleconsultations.waitingRooms.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.waitingRooms")]
    [ApiVersion("1")]
    [Authorize("mobile.scheduling.teleconsultation")]
    [ApiExplorerSettings(GroupName = "mobile")]
    public class TeleconsultationsWaitingRoomsMobileController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        /// <summary>
        /// The diagnostic context receives request values and error responses, so they appear in
        /// the Serilog request log.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        public TeleconsultationsWaitingRoomsMobileController(
            IMapper mapper,
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IUserSession userSession
        )
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }

        [HttpGet]
        [ActionName("info")]
        [ProducesResponseType(typeof(GetTeleconsultationWaitingRoomInfoResponse), 200)]
        [ProducesResponseType(typeof(GetTeleconsultationWaitingRoomInfoErrorResponse), 422)]
        public async Task<IActionResult> Info([FromQuery] [Required] int teleconsultationWaitingRoomId)
        {
            // The id is recorded before the query runs, so it is logged even when the handler
            // reports an error.
            diagnosticContext.SetRequest(new { teleconsultationWaitingRoomId });

            // The user id is taken from the session rather than from the request, so the handler
            // can scope the lookup to the caller.
            var response = await mediator.Send(
                new Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationWaitingRoomQuery.GetTeleconsultationWaitingRoomQuery(
                    teleconsultationWaitingRoomId,
                    userSession.GetUserId()
                )
            );

            // The error path passes "unknown_error" to ToErrorDetails. It also hands the
            // diagnostic context to ToHttpResponse, unlike the success path.
            if (response.HasError)
                return new GetTeleconsultationWaitingRoomInfoErrorResponse(
                        response.Message,
                        response.Errors.ToErrorDetails<
                            Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationWaitingRoomQuery.GetTeleconsultationWaitingRoomQueryErrorCode,
                            GetTeleconsultationWaitingRoomInfoErrorCode
                        >(
                            "unknown_error"
                        )
                    )
                    .ToHttpResponse(diagnosticContext);

            // The mapping to TeleconsultationWaitingRoomInfo needs a map registered for the type
            // of response.Model.
            return new GetTeleconsultationWaitingRoomInfoResponse(
                    mapper.Map<TeleconsultationWaitingRoomInfo>(response.Model),
                    response.Message
                )
                .ToHttpResponse();
        }

        [HttpGet]
        [ActionName("list")]
        [ProducesResponseType(typeof(ListTeleconsultationWaitingRoomResponse), 200)]
        public async Task<IActionResult> List()
        {

            // Unlike the other actions, this one records no request values and never checks
            // HasError. Every result is therefore returned through the success response, with
            // whatever list the mapper produces from response.Model.
            var response = await mediator.Send(
                new Application.Services.Scheduling.Teleconsultation.Query.ListTeleconsultationWaitingRooms.ListTeleconsultationWaitingRoomsQuery(
                    userSession.GetUserId()
                )
            );

            return new ListTeleconsultationWaitingRoomResponse(
                    mapper.Map<List<TeleconsultationWaitingRoomList>>(response.Model),
                    response.Message
                )
                .ToHttpResponse();
        }

        [HttpGet]
        [ActionName("getAssociatedSpecialtyClinicalProcedures")]
        [ProducesResponseType(typeof(GetWaitingRoomSpecialtyClinicalProceduresResponse), 200)]
        [ProducesResponseType(typeof(GetWaitingRoomSpecialtyClinicalProceduresErrorResponse), 422)]
        public async Task<IActionResult> GetSpecialtyClinicalProcedures(
            [FromQuery, Required] int waitingRoomId,
            [FromQuery, Required] int organizationId)
        {
            // Both ids are logged together so a failing combination can be traced.
            diagnosticContext.SetRequest(new { waitingRoomId, organizationId });

            // Only the two query-string ids reach this handler; the session user is not included
            // in this query.
            var response = await mediator.Send(
                new Application.Services.Scheduling.Teleconsultation.Query.GetSpecialtyClinicalProcedures.GetSpecialtyClinicalProceduresQuery(
                    waitingRoomId,
                    organizationId
                )
            );

            if (response.HasError)
                return new GetWaitingRoomSpecialtyClinicalProceduresErrorResponse(
                        response.Message,
                        response.Errors.ToErrorDetails<
                            Application.Services.Scheduling.Teleconsultation.Query.GetSpecialtyClinicalProcedures.GetSpecialtyClinicalProceduresQueryErrorCode,
                            GetWaitingRoomSpecialtyClinicalProceduresErrorCode
                        >(
                            "unknown_error"
                        )
                    )
                    .ToHttpResponse(diagnosticContext);

            // This success response is built from the mapped model alone, without the handler's
            // message that the other two actions pass along.
            return new GetWaitingRoomSpecialtyClinicalProceduresResponse(
                    mapper.Map<TeleconsultationWaitingRoomAssociatedSpecialtyClinicalProcedures>(response.Model)
                )
                .ToHttpResponse();
        }
    }
}
