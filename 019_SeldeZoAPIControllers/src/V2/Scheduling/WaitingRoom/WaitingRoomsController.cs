/*
 * Exposes an HTTP POST endpoint that places a patient into a scheduling waiting room. The request
 * body becomes an insert command: its schedule type is mapped to the domain enum through
 * AutoMapper, the acting user's id comes from the session, and the command is sent through
 * MediatR. The handler's ServiceResponse decides the reply. Errors become an ErrorResponse built
 * with the Serilog diagnostic context; otherwise a SuccessResponse carries the handler's message.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.WaitingRoom.Command.Obsolete.InsertPatientInWaitingRoom;
using SeldeZo.Contracts.V2.Models.Scheduling.WaitingRoom;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models.Enums;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using ScheduleType = SeldeZo.Domain.Scheduling.WaitingRoom.Models.Enums.ScheduleType;

namespace SeldeZo.API.Controllers.V2.Scheduling.WaitingRoom
{
    /// <summary>
    /// The [Action] token is replaced by the action name, so under version 2 the insert endpoint
    /// resolves to api/v2/scheduling/waitingRooms.insertPatient.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/waitingRooms.[Action]")]
    [ApiController]
    [global::API.Configuration.Helpers.Swagger.SwaggerControllerName("scheduling/waitingRooms")]
    [ApiVersion("2")]
    [Authorize(Policy = "scheduling.waitingRoom")]
    public class WaitingRoomsController : ControllerBase
    {
        private readonly IMediator mediator;
        /// <summary>
        /// Serilog diagnostic context, handed only to error responses.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<WaitingRoomsController> logger;
        private readonly IUserSession userSession;

        public WaitingRoomsController(IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            Microsoft.Extensions.Logging.ILogger<WaitingRoomsController> logger,
            IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        [HttpPost]
        [ActionName("insertPatient")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> InsertPatientInWaitingRoom([FromBody][Required] InsertPatient request)
        {
            // Arguments are positional, so their order must match the command's constructor; the
            // user id comes from the session rather than the request body.
            ServiceResponse result = await this.mediator.Send(new InsertPatientInWaitingRoomCommand(
                    this.mapper.Map<ScheduleType>(request.ScheduleType),
                    request.ForcedOrder,
                    request.SchedulePk,
                    request.PatientId,
                    request.AppointmentId,
                    userSession.GetUserId()
                ));

            if (result.HasError)
            {
                // The handler's errors are converted to error details and returned alongside its
                // message.
                return new ErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails()
                ).ToHttpResponse(diagnosticContext);
            }
            // A successful insert returns only the handler's message, with no data payload.
            return new SuccessResponse(result.Message).ToHttpResponse();
        }
    }
}
