/*
 * Exposes ticket-system configuration over HTTP in the m1 API group: listing and updating ticket
 * series, reading a configuration by computer name, listing an organization's slot types, and
 * adding or removing a slot type on a ticket series. Each action passes its inputs to the Serilog
 * diagnostic context, builds an application query or command, sends it through MediatR, and turns
 * the result into an error response or a success response. Every request except the configuration
 * lookup carries the current user id from the session. AutoMapper converts application models and
 * enums to and from the contract types.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.TicketSystem.Command.AddSlotType;
using SeldeZo.Application.Services.TicketSystem.Command.RemoveSlotTypeTicketSeries;
using SeldeZo.Application.Services.TicketSystem.Command.UpdateTicketSeries;
using SeldeZo.Application.Services.TicketSystem.Query.GetTicketSystemConfiguration;
using SeldeZo.Application.Services.TicketSystem.Query.ListSlotTypes;
using SeldeZo.Application.Services.TicketSystem.Query.ListTicketSeries;
using SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration;
using SeldeZo.Domain.Shared.Common;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using ListTicketSeriesErrorCode = SeldeZo.Contracts.M1.V1.Models.TicketSystem.ListTicketSeriesErrorCode;
using ListTicketSeriesErrorResponse = SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration.ListTicketSeriesErrorResponse;
using ListTicketSeriesResponse = SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration.ListTicketSeriesResponse;
using TicketSerieType = SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration.TicketSerieType;
using TicketSystemConfigurationData = SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration.TicketSystemConfigurationData;

namespace SeldeZo.API.Controllers.M1.V1.TicketSystem
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, so ListTicketSeries is served at
    /// api/v1/m1/ticketSystem/configuration.listTicketSeries. The Authorize policy on the class
    /// covers every action below.
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/ticketSystem/configuration.[Action]")]
    [ApiController]
    [SwaggerControllerName("ticketSystem/configuration")]
    [ApiVersion("1")]
    [Authorize("m1.ticket.system")]
    [ApiExplorerSettings(GroupName = "m1")]
    public class TicketSystemConfigurationM1Controller : Controller
    {
        /// <summary>
        /// These four dependencies are injected per controller instance and shared by all actions;
        /// none of them is changed after construction.
        /// </summary>
        private readonly MediatR.IMediator                mediator;
        private readonly IDiagnosticContext     diagnosticContext;
        private readonly IMapper                        mapper;
        private readonly IUserSession                   userSession;
        public TicketSystemConfigurationM1Controller(MediatR.IMediator mediator, IMapper mapper, IDiagnosticContext diagnosticContext, IUserSession userSession)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }

        /// <summary>
        /// Lists TicketSeries
        /// </summary>
        [HttpGet]
        [ActionName("listTicketSeries")]
        [ProducesResponseType(typeof(ListTicketSeriesResponse), 200)]
        [ProducesResponseType(typeof(ListTicketSeriesErrorResponse), 422)]
        public async Task<IActionResult> ListTicketSeries([FromQuery][Required] int ticketSystemId, [FromQuery] TicketSerieType serieType = TicketSerieType.all)
        {
            // The query values are handed to the diagnostic context before the query runs, so they
            // are recorded whether the query succeeds or fails.
            diagnosticContext.SetRequest(new {ticketSystemId, serieType});

            // The contract TicketSerieType is mapped onto the application's own TicketSerieType
            // enum through AutoMapper, so adding a value to one enum needs a matching value and
            // mapping in the other. When the query omits serieType, all series are listed.
            var response = await mediator.Send(new ListTicketSeriesQuery(userSession.GetUserId(), ticketSystemId, mapper.Map<SeldeZo.Application.Services.TicketSystem.Query.ListTicketSeries.TicketSerieType>(serieType)));

            // The same branch appears in every action: when the result has errors, the action
            // returns early with the error response and never reaches the success mapping.
            if (response.HasError)
            {
                // The application's error codes are converted into the contract's
                // ListTicketSeriesErrorCode details. Unlike the success path, the error response
                // also receives the diagnostic context when it is turned into an HTTP result.
                return new ListTicketSeriesErrorResponse(response.Message,
                    response.Errors.ToErrorDetails<ListTicketSeriesQueryErrorCode, ListTicketSeriesErrorCode>("unknown_error"))
                    .ToHttpResponse( diagnosticContext);
            }

            // response.Model is mapped into a list of ListTicketSystemSerie contract items, and
            // the handler's message is passed along with it.
            return new ListTicketSeriesResponse(mapper.Map<System.Collections.Generic.List<ListTicketSystemSerie>>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Updates TicketSeries
        /// </summary>
        [HttpPost]
        [ActionName("updateTicketSeries")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdateTicketSeriesErrorResponse), 422)]
        public async Task<IActionResult> UpdateTicketSeries([FromBody][Required] UpdateTicketSeries request)
        {
            // The whole request body is recorded, including ModifiedFields, not only the id.
            diagnosticContext.SetRequest(new { request });

            // Each field is wrapped in DomainPartialUpdate only when its property name is listed
            // in ModifiedFields; otherwise the command gets the default value. For example, with
            // ModifiedFields ["Advance"], only Advance carries data, while Tolerance, OrderNumber
            // and AllowAppointmentSearch are passed as default. The names come from nameof, so
            // renaming a contract property changes the string that clients must send.
            var response = await mediator.Send(new UpdateTicketSeriesCommand(userSession.GetUserId(),
                                                                                        request.Id,
                                                                                        request.ModifiedFields.Contains(nameof(request.Tolerance)) ? DomainPartialUpdate.WithData(request.Tolerance) : default,
                                                                                        request.ModifiedFields.Contains(nameof(request.Advance)) ? DomainPartialUpdate.WithData(request.Advance) : default,
                                                                                        request.ModifiedFields.Contains(nameof(request.OrderNumber)) ? DomainPartialUpdate.WithData(request.OrderNumber) : default,
                                                                                        request.ModifiedFields.Contains(nameof(request.AllowAppointmentSearch)) ? DomainPartialUpdate.WithData(request.AllowAppointmentSearch) : default)
                   );

            if (response.HasError)
            {
                // The error details are converted to UpdateTicketSeriesErrorCode. The success path
                // returns only a message, because this command returns no model.
                return new UpdateTicketSeriesErrorResponse(response.Message,
                    response.Errors.ToErrorDetails<UpdateTicketSeriesCommandErrorCode, UpdateTicketSeriesErrorCode>("unknown_error"))
                    .ToHttpResponse( diagnosticContext);
            }

            // Return response
            return new SuccessResponse(response.Message).ToHttpResponse();
        }


        /// <summary>
        /// Gets TicketSystem Configuration
        /// </summary>
        [HttpGet]
        [ActionName("info")]
        [ProducesResponseType(typeof(GetTicketSystemConfigurationResponse), 200)]
        [ProducesResponseType(typeof(GetTicketSystemConfigurationErrorResponse), 422)]
        public async Task<IActionResult> GetTicketSystemConfiguration([FromQuery][Required] string computerName)
        {
            diagnosticContext.SetRequest(new { computerName });

            // This query is built from the computer name alone and takes no user id from the
            // session, unlike every other action in this controller.
            var response = await mediator.Send(new GetTicketSystemConfigurationQuery(computerName));

            if (response.HasError)
            {
                return new GetTicketSystemConfigurationErrorResponse(response.Message,
                                                                     response.Errors.ToErrorDetails<GetTicketSystemConfigurationQueryErrorCode, GetTicketSystemConfigurationErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // The single model in the result is mapped to TicketSystemConfigurationData. It is not
            // a list like the other query results.
            return new GetTicketSystemConfigurationResponse(mapper.Map<TicketSystemConfigurationData>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Lists SlotTypes for Organization Id
        /// </summary>
        [HttpGet]
        [ActionName("listSlotTypes")]
        [ProducesResponseType(typeof(ListSlotTypesResponse), 200)]
        [ProducesResponseType(typeof(ListSlotTypesErrorResponse), 422)]
        public async Task<IActionResult> ListSlotTypes([FromQuery][Required] int organizationId)
        {
            diagnosticContext.SetRequest(new { organizationId });

            // The user id comes first here, followed by the organization id, the same argument
            // order as ListTicketSeriesQuery.
            var response = await mediator.Send(new ListSlotTypesQuery(userSession.GetUserId(), organizationId ));

            if (response.HasError)
            {
                return new ListSlotTypesErrorResponse(response.Message,
                    response.Errors.ToErrorDetails<ListSlotTypesQueryErrorCode, ListSlotTypesErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // The result model is mapped into a list of ListSlotTypes contract items.
            return new ListSlotTypesResponse(mapper.Map<System.Collections.Generic.List<ListSlotTypes>>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Add SlotType to TicketSerie
        /// </summary>
        [HttpPost]
        [ActionName("addSlotTypeTicketSerie")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AddSlotTypeTicketSerieErrorResponse), 422)]
        public async Task<IActionResult> AddSlotTypeTicketSerie([FromBody] [Required] AddSlotType request)
        {
            // Only the two ids are recorded, not the whole request object as in
            // UpdateTicketSeries.
            diagnosticContext.SetRequest(new { request.TicketSerieId, request.SlotTypeId });


            // The argument order differs from the queries: ticket series id, then slot type id,
            // then user id last. Swapping the two int ids would still compile, so the order must
            // be checked by hand.
            var response = await mediator.Send(new AddSlotTypeTicketSerieCommand(
                                                request.TicketSerieId,
                                                request.SlotTypeId,
                                                userSession.GetUserId()));

            if (response.HasError)
            {
                return new AddSlotTypeTicketSerieErrorResponse(response.Message,
                                                                response.Errors.ToErrorDetails<AddSlotTypeTicketSerieCommandErrorCode, AddSlotTypeTicketSerieErrorCode>("unknown_error"))
                .ToHttpResponse(diagnosticContext);
            }

            // Return response
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Removes SlotType from TicketSerie
        /// </summary>
        [HttpPost]
        [ActionName("removeSlotTypeTicketSerie")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RemoveSlotTypeTicketSeriesErrorResponse), 422)]
        public async Task<IActionResult> RemoveSlotTypeTicketSerie([FromBody][Required] RemoveSlotTypeTicketSeries request)
        {
            diagnosticContext.SetRequest(new { request.TicketSerieId, request.SlotTypeId });

            // The arguments follow the same order as the add command, ticket series id, slot type
            // id, then user id, and the same care applies, since both ids are ints.
            var response = await mediator.Send(new RemoveSlotTypeTicketSeriesCommand(
                                                request.TicketSerieId,
                                                request.SlotTypeId,
                                                userSession.GetUserId()));

            if (response.HasError)
            {
                // The errors are converted to RemoveSlotTypeTicketSeriesErrorCode, the error type
                // declared for the 422 response on this action.
                return new RemoveSlotTypeTicketSeriesErrorResponse(response.Message,
                                                                response.Errors.ToErrorDetails<RemoveSlotTypeTicketSeriesCommandErrorCode,RemoveSlotTypeTicketSeriesErrorCode>("unknown_error"))
                .ToHttpResponse(diagnosticContext);
            }

            // A successful removal returns only the handler's message, the same as the add and
            // update actions.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
    }
}
