/*
 * Provides one POST endpoint that places a patient in a waiting room by sending an
 * InsertPatientInWaitingRoomCommand through MediatR. The body's schedule type is converted to the
 * domain ScheduleType by AutoMapper; the alias directive pins that name to the waiting-room domain
 * enum. The remaining body fields and the session user id go to the command unchanged. The service
 * result becomes an ErrorResponse when it reports errors, otherwise a SuccessResponse with its
 * message.
 */
using AutoMapper;

using MediatR;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

using Serilog;

using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;

using API.Responses;
using API.Services.Responses;

using SeldeZo.Contracts.V3.Models.Scheduling.WaitingRoom;
using SeldeZo.Application.Services.Scheduling.WaitingRoom.Command.Obsolete.InsertPatientInWaitingRoom;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models.Enums;
using Microsoft.Extensions.Logging;
using ScheduleType = SeldeZo.Domain.Scheduling.WaitingRoom.Models.Enums.ScheduleType;

namespace SeldeZo.API.Controllers.V3.Scheduling.WaitingRoom
{
    /// <summary>
    /// With [Action] replaced by the ActionName, the single endpoint is reached at
    /// ".../scheduling/waitingRooms.insertPatient".
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/waitingRooms.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/waitingRooms")]
    [ApiVersion("3")]
    [Authorize("scheduling.waitingRoom")]
    public class WaitingRoomsController : ControllerBase
    {
        #region DI and ctor
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<WaitingRoomsController> logger;
        private readonly IUserSession userSession;

        public WaitingRoomsController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<WaitingRoomsController> logger,
            IUserSession userSession
        )
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }
        #endregion

        /// <summary>
        /// Insert a Patient in the Waiting Room
        /// </summary>
        [ActionName("insertPatient")]
        [HttpPost]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> InsertPatientInWaitingRoom(
            [FromBody, Required] InsertPatient request
        )
        {
            // Arguments are positional: schedule type, forced order, schedule key, patient id,
            // appointment id, then user id; swapping two arguments of the same type would still
            // compile and send the wrong values.
            var result = await mediator.Send(
                new InsertPatientInWaitingRoomCommand(
                    mapper.Map<ScheduleType>(request.ScheduleType),
                    request.ForcedOrder,
                    request.SchedulePk,
                    request.PatientId,
                    request.AppointmentId,
                    userSession.GetUserId()
                )
            );

            // A failing service result returns its message plus its error list converted into
            // details, with the diagnostic context passed along.
            if (result.HasError)
            {
                return new ErrorResponse(
                    result.Message,
                    ServiceErrorResponseConverter.ToErrorDetails(result.Errors)
                ).ToHttpResponse(diagnosticContext);
            }

            // On success only the service message is returned.
            return new SuccessResponse(result.Message).ToHttpResponse();
        }
    }
}
