/*
 * Exposes three versioned HTTP endpoints that check a person into or out of a teleconsultation
 * waiting room and list the waiting rooms available to a person. Each action logs the person id to
 * the Serilog diagnostic context and sends a MediatR command or query carrying that id plus the
 * current user's id from the session. It then turns the service response into an HTTP result,
 * converting application error codes to contract error codes. Only the listing maps its success
 * model through AutoMapper.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CheckInPerson;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CheckOutPerson;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetPersonAvailableWaitingRooms;
using SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.M1.V1.Scheduling.Teleconsultations
{
    /// <summary>
    /// The [Action] token is replaced by each ActionName, so version 1 check-in is POST
    /// api/v1/m1/scheduling/teleconsultations.waitingRooms.checkInPerson; every action also
    /// requires the m1.scheduling.teleconsultation authorization policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/scheduling/teleconsultations.waitingRooms.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.waitingRooms")]
    [ApiVersion("1")]
    [Authorize("m1.scheduling.teleconsultation")]
    [ApiExplorerSettings(GroupName = "m1")]
    public class TeleconsultationWaitingRoomsM1Controller : Controller
    {
        /// <summary>
        /// All four dependencies are injected through the constructor and only read afterward; the
        /// mapper is used solely by the listing action.
        /// </summary>
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;
        private readonly IMapper mapper;

        public TeleconsultationWaitingRoomsM1Controller(IMediator mediator, IDiagnosticContext diagnosticContext, IUserSession userSession, IMapper mapper)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
            this.mapper = mapper;
        }

        /// <summary>
        /// Checks a person in; because of [ApiController], a missing or invalid body is rejected
        /// with a 400 before this method runs, and the documented outcomes are 200 SuccessResponse
        /// and 422 CheckInPersonErrorResponse.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = false)]
        [HttpPost]
        [ActionName("checkInPerson")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(CheckInPersonErrorResponse), 422)]
        public async Task<IActionResult> CheckInPerson([FromBody][Required] TeleconsultationsWaitingRoomsCheckIn request)
        {
            // Only the person id is logged, and it is set before dispatch so it is already
            // recorded on both the error and success paths.
            diagnosticContext.SetRequest(new {
                request.PersonId,
            });
            
            // The acting user's id comes from the session, not from the request body.
            ServiceResponseWithVoidOrError<CheckInPersonCommandErrorCode> response = await mediator.Send(new CheckInPersonCommand(
                request.PersonId,
                userSession.GetUserId()
            ));

            if (response.HasError)
            {
                // Application error codes are converted to the contract's CheckInPersonErrorCode
                // values, with "unknown_error" also passed to the converter; the diagnostic
                // context is handed along only on this error path.
                return response.ToHttpResponse<CheckInPersonErrorCode>(
                    new CheckInPersonErrorResponse(
                        response.Message,
                        ServiceErrorResponseConverter.ToErrorDetails<CheckInPersonCommandErrorCode, CheckInPersonErrorCode>(response.Errors, "unknown_error")
                    ),
                    diagnosticContext
                );
            }

            // On success only the service message is returned to the client.
            return response.ToHttpResponse(new SuccessResponse(
                response.Message
            ));
        }
        /// <summary>
        /// Mirrors CheckInPerson step for step, differing only in the command, contract and
        /// error-code types.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = false)]
        [HttpPost]
        [ActionName("checkOutPerson")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(CheckOutPersonErrorResponse), 422)]
        public async Task<IActionResult> CheckOutPerson([FromBody][Required] TeleconsultationsWaitingRoomsCheckOut request)
        {
            diagnosticContext.SetRequest(new {
                request.PersonId,
            });

            ServiceResponseWithVoidOrError<CheckOutPersonCommandErrorCode> response = await mediator.Send(new CheckOutPersonCommand(
                request.PersonId,
                userSession.GetUserId()
            ));

            if (response.HasError)
            {
                return response.ToHttpResponse<CheckOutPersonErrorCode>(
                    new CheckOutPersonErrorResponse(
                        response.Message,
                        ServiceErrorResponseConverter.ToErrorDetails<CheckOutPersonCommandErrorCode, CheckOutPersonErrorCode>(response.Errors, "unknown_error")
                    ),
                    diagnosticContext
                );
            }

            return response.ToHttpResponse(new SuccessResponse(
                response.Message
            ));
        }
        
        /// <summary>
        /// GET with personId in the query string, for example listByPerson?personId=42; the query
        /// also carries the current user's id.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = false)]
        [HttpGet]
        [ActionName("listByPerson")]
        [ProducesResponseType(typeof(GetPersonAvailableWaitingRoomsResponse), 200)]
        [ProducesResponseType(typeof(GetPersonAvailableWaitingRoomsErrorResponse), 422)]
        public async Task<IActionResult> GetPersonAvailableWaitingRooms(
            [FromQuery][Required] int personId
        )
        {
            diagnosticContext.SetRequest(new { personId });
            
            // The success model is a list of domain TeleconsultationWaitingRoom objects, which is
            // converted to contract models below before it is returned.
            ServiceResponseWithSuccessOrError<System.Collections.Generic.List<SeldeZo.Domain.Scheduling.Teleconsultation.Models.TeleconsultationWaitingRoom>, GetPersonAvailableWaitingRoomsQueryErrorCode> serviceResponse = await mediator.Send(new GetPersonAvailableWaitingRoomsQuery(personId, userSession.GetUserId()));

            if (serviceResponse.HasError)
            {
                // Unlike the two commands, this calls the non-generic ToHttpResponse overload.
                return serviceResponse.ToHttpResponse(
                    new GetPersonAvailableWaitingRoomsErrorResponse(
                        serviceResponse.Message,
                        ServiceErrorResponseConverter.ToErrorDetails<GetPersonAvailableWaitingRoomsQueryErrorCode, GetPersonAvailableWaitingRoomsErrorCode>(
                            serviceResponse.Errors,
                            "unknown_error"
                        )
                    ),
                    diagnosticContext
                );
            }

            // AutoMapper maps the list element by element, so a map from
            // TeleconsultationWaitingRoom to PersonAvailableTeleconsultationWaitingRoom must be
            // configured for this call to succeed.
            return serviceResponse.ToHttpResponse(
                new GetPersonAvailableWaitingRoomsResponse(
                    mapper.Map<System.Collections.Generic.List<PersonAvailableTeleconsultationWaitingRoom>>(serviceResponse.Model),
                    serviceResponse.Message
                )
            );
        }
    }
}
