/*
 * Exposes an organization's hemodialysis configuration over HTTP: movement types, station types,
 * station properties, room types and dialysis shifts. All five can be updated. The last four can
 * also be added and removed, and each has a list action. Every action builds one MediatR command
 * or query that carries the caller's user id from the session and sends it. A result with HasError
 * becomes a typed 422-style error response, with its error codes converted from the application
 * enum to the contract enum. Otherwise the result's Message, its new Id or its mapped list is
 * wrapped in a success response. The controller keeps no per-request state beyond its four
 * injected services.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Command.AddDialysisShift;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Command.AddRoomType;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Command.AddStationProperty;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Command.AddStationType;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveDialysisShift;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveRoomType;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveStationProperty;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveStationType;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateDialysisShift;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateMovementType;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateRoomType;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateStationProperty;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateStationType;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListDialysisShifts;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListMovementTypes;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListRoomTypes;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListStationProperties;
using SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListStationTypes;
using SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.M1.V1.Configuration.Hemodialysis
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName rather than its C# name, and the
    /// version comes from ApiVersion("1"). For example, AddStationType is reached by POST at
    /// api/v1/m1/configuration/hemodialysis.addStationType. The Authorize policy is set at class
    /// level, so every action below requires "m1.configuration.hemodialisys".
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/configuration/hemodialysis.[Action]")]
    [ApiController]
    [SwaggerControllerName("configuration/hemodialysis")]
    [ApiVersion("1")]
    [Authorize("m1.configuration.hemodialisys")]
    [ApiExplorerSettings(GroupName = "m1")]
    public class HemodialisysConfigurationM1Controller : Controller
    {
        /// <summary>
        /// The only path into application logic. Each action sends exactly one command or query
        /// through it and acts solely on the returned result.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Used only by the list actions, to turn each query's Model into a list of the contract
        /// types returned to the client.
        /// </summary>
        private readonly IMapper mapper;
        /// <summary>
        /// Write actions call SetRequest on it with selected body fields. Every error path also
        /// passes it to ToHttpResponse, while success paths call ToHttpResponse without it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// GetUserId is read once per action and always passed as the last constructor argument of
        /// the command or query, so handlers can act on behalf of the calling user.
        /// </summary>
        private readonly IUserSession userSession;

        /// <summary>
        /// Called by the dependency injection container for each request. The four services are
        /// stored as given, without null checks.
        /// </summary>
        public HemodialisysConfigurationM1Controller(IMediator mediator, IMapper mapper, IDiagnosticContext diagnosticContext, IUserSession userSession)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }

        /// <summary>
        /// Changes only the AlternativeName of one movement type, identified by Id. The
        /// organization is not part of the request; any resolution of it is left to the handler.
        /// </summary>
        [HttpPost]
        [ActionName("updateOrganizationMovementType")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdateOrganizationMovementTypeErrorResponse), 422)]
        public async Task<IActionResult> UpdateOrganizationMovementType([FromBody][Required]UpdateOrganizationMovementType request)
        {
            // Only Id and AlternativeName are recorded, and they are recorded before the command
            // is sent, so they are already set if the handler reports an error.
            diagnosticContext.SetRequest(new { Id = request.Id, AlternativeName = request.AlternativeName });

            // The user id is added here from the session rather than taken from the body, so a
            // client cannot choose which user the change is attributed to.
            var updateOrganizationMovementTypeResult =
                await mediator.Send(new UpdateMovementTypeCommand(request.Id, request.AlternativeName, userSession.GetUserId()));

            // Errors are reported through HasError on the result, not through exceptions. Each
            // action branches on this flag before it touches Message or Model.
            if (updateOrganizationMovementTypeResult.HasError)
            {
                // ToErrorDetails is given the command's error code enum and the contract's error
                // code enum as type arguments, with "unknown_error" passed alongside. This is the
                // same conversion every action uses.
                return new UpdateOrganizationMovementTypeErrorResponse(
                        updateOrganizationMovementTypeResult.Message,
                        updateOrganizationMovementTypeResult.Errors.ToErrorDetails<UpdateMovementTypeCommandErrorCode, UpdateOrganizationMovementTypeErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // On success the handler's Message is passed back unchanged inside a SuccessResponse.
            // No model data is returned for updates.
            return new SuccessResponse(updateOrganizationMovementTypeResult.Message).ToHttpResponse();
        }

        /// <summary>
        /// GET action, so organizationId is bound from the query string. Unlike the write actions,
        /// no fields are recorded in the diagnostic context before the query is sent.
        /// </summary>
        [HttpGet]
        [ActionName("listOrganizationMovementTypes")]
        [ProducesResponseType(typeof(ListOrganizationMovementTypeResponse), 200)]
        [ProducesResponseType(typeof(ListOrganizationMovementTypeErrorResponse), 422)]
        public async Task<IActionResult> ListOrganizationMovementTypes([FromQuery][Required]int organizationId)
        {
            var listMovementTypesQueryResult =
                await mediator.Send(new ListMovementTypesQuery(organizationId, userSession.GetUserId()));

            if (listMovementTypesQueryResult.HasError)
            {
                return new ListOrganizationMovementTypeErrorResponse(
                        listMovementTypesQueryResult.Message,
                        listMovementTypesQueryResult.Errors.ToErrorDetails<ListMovementTypesQueryErrorCode, ListOrganizationMovementTypeErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // The query's Model is mapped to a list of the contract ListOrganizationMovementType.
            // The fully qualified name selects the type in the Contracts namespace for the mapping
            // target.
            return new ListOrganizationMovementTypeResponse(mapper.Map
                    <System.Collections.Generic.List<SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis.ListOrganizationMovementType>
                    >(listMovementTypesQueryResult.Model))
                .ToHttpResponse();
        }

        /// <summary>
        /// Lists the station types of one organization. This is the same query, error and map
        /// pattern as the movement type list.
        /// </summary>
        [HttpGet]
        [ActionName("listStationTypes")]
        [ProducesResponseType(typeof(ListStationTypeResponse), 200)]
        [ProducesResponseType(typeof(ListStationTypesQueryErrorCode), 422)]
        public async Task<IActionResult> ListStationTypes([FromQuery][Required]int organizationId)
        {
            var listStationTypesQueryResult =
                await mediator.Send(new ListStationTypesQuery(organizationId, userSession.GetUserId()));

            if (listStationTypesQueryResult.HasError)
            {
                return new ListStationTypeErrorResponse(
                        listStationTypesQueryResult.Message,
                        listStationTypesQueryResult.Errors.ToErrorDetails<ListStationTypesQueryErrorCode, ListStationTypeErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // Here the target element type is written unqualified and resolves through the using
            // directives at the top of the file.
            return new ListStationTypeResponse(mapper.Map
                    <System.Collections.Generic.List<ListStationType>
                    >(listStationTypesQueryResult.Model))
                .ToHttpResponse();
        }

        /// <summary>
        /// Renames one station type by Id. Only Id and Name are taken from the body and recorded in
        /// the diagnostic context.
        /// </summary>
        [HttpPost]
        [ActionName("updateStationType")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdateStationTypeErrorResponse), 422)]
        public async Task<IActionResult> UpdateStationType([FromBody][Required]UpdateStationType request)
        {
            diagnosticContext.SetRequest(new { Id = request.Id, Name = request.Name });

            var updateStationTypeCommandResult =
                await mediator.Send(new UpdateStationTypeCommand(request.Id, request.Name, userSession.GetUserId()));

            if (updateStationTypeCommandResult.HasError)
            {
                return new UpdateStationTypeErrorResponse(
                        updateStationTypeCommandResult.Message,
                        updateStationTypeCommandResult.Errors.ToErrorDetails<UpdateStationTypeCommandErrorCode, UpdateStationTypeErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(updateStationTypeCommandResult.Message).ToHttpResponse();
        }

        /// <summary>
        /// Creates a station type under the given OrganizationId. Unlike the update and remove
        /// actions, the success body carries the new identifier instead of just a message.
        /// </summary>
        [HttpPost]
        [ActionName("addStationType")]
        [ProducesResponseType(typeof(AddStationTypeResponse), 200)]
        [ProducesResponseType(typeof(AddStationTypeErrorResponse), 422)]
        public async Task<IActionResult> AddStationType([FromBody][Required]AddStationType request)
        {
            diagnosticContext.SetRequest(new { OrganizationId = request.OrganizationId, Name = request.Name });

            // OrganizationId and Name come from the body, and the creating user comes from the
            // session.
            var addStationTypeCommandResult =
                await mediator.Send(new AddStationTypeCommand(request.OrganizationId, request.Name, userSession.GetUserId()));

            if (addStationTypeCommandResult.HasError)
            {
                return new AddStationTypeErrorResponse(
                        addStationTypeCommandResult.Message,
                        addStationTypeCommandResult.Errors.ToErrorDetails<AddStationTypeCommandErrorCode, AddStationTypeErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // For add commands the result's Model is the id of the created record. It is wrapped
            // in a StationTypeIdentifier, so the client receives an object with an Id field.
            return new AddStationTypeResponse(new StationTypeIdentifier { Id = addStationTypeCommandResult.Model }).ToHttpResponse();
        }

        /// <summary>
        /// Removes a station type by Id. Only Id is recorded, and success returns the handler's
        /// message.
        /// </summary>
        [HttpPost]
        [ActionName("removeStationType")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RemoveStationTypeErrorResponse), 422)]
        public async Task<IActionResult> RemoveStationType([FromBody][Required]RemoveStationType request)
        {
            diagnosticContext.SetRequest(new { Id = request.Id });

            var removeStationTypeCommandResult =
                await mediator.Send(new RemoveStationTypeCommand(request.Id, userSession.GetUserId()));

            if (removeStationTypeCommandResult.HasError)
            {
                return new RemoveStationTypeErrorResponse(
                        removeStationTypeCommandResult.Message,
                        removeStationTypeCommandResult.Errors.ToErrorDetails<RemoveStationTypeCommandErrorCode, RemoveStationTypeErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(removeStationTypeCommandResult.Message).ToHttpResponse();
        }

        /// <summary>
        /// Creates a station property for an organization and returns its new id in a
        /// StationPropertyIdentifier. This mirrors AddStationType.
        /// </summary>
        [HttpPost]
        [ActionName("addStationProperty")]
        [ProducesResponseType(typeof(AddStationPropertyResponse), 200)]
        [ProducesResponseType(typeof(AddStationPropertyErrorResponse), 422)]
        public async Task<IActionResult> AddStationProperty([FromBody][Required]AddStationProperty request)
        {
            diagnosticContext.SetRequest(new { OrganizationId = request.OrganizationId, Name = request.Name });

            var addStationPropertyCommandResult =
                await mediator.Send(new AddStationPropertyCommand(request.OrganizationId, request.Name, userSession.GetUserId()));

            if (addStationPropertyCommandResult.HasError)
            {
                return new AddStationPropertyErrorResponse(
                        addStationPropertyCommandResult.Message,
                        addStationPropertyCommandResult.Errors.ToErrorDetails<AddStationPropertyCommandErrorCode, AddStationPropertyErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // Model holds the created property's id, as in the other add actions.
            return new AddStationPropertyResponse(new StationPropertyIdentifier { Id = addStationPropertyCommandResult.Model }).ToHttpResponse();
        }

        /// <summary>
        /// Renames a station property by Id. Any rule about which properties may be renamed lives
        /// in the handler, and it surfaces here only as HasError.
        /// </summary>
        [HttpPost]
        [ActionName("updateStationProperty")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdateStationPropertyErrorResponse), 422)]
        public async Task<IActionResult> UpdateStationProperty([FromBody][Required]UpdateStationProperty request)
        {
            diagnosticContext.SetRequest(new { Id = request.Id, Name = request.Name });

            var updateStationPropertyCommandResult =
                await mediator.Send(new UpdateStationPropertyCommand(request.Id, request.Name, userSession.GetUserId()));

            if (updateStationPropertyCommandResult.HasError)
            {
                return new UpdateStationPropertyErrorResponse(
                        updateStationPropertyCommandResult.Message,
                        updateStationPropertyCommandResult.Errors.ToErrorDetails<UpdateStationPropertyCommandErrorCode, UpdateStationPropertyErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(updateStationPropertyCommandResult.Message).ToHttpResponse();
        }

        /// <summary>
        /// Removes a station property by Id. If the handler refuses, its errors are converted to
        /// RemoveStationPropertyErrorCode values.
        /// </summary>
        [HttpPost]
        [ActionName("removeStationProperty")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RemoveStationPropertyErrorResponse), 422)]
        public async Task<IActionResult> RemoveStationProperty([FromBody][Required]RemoveStationProperty request)
        {
            diagnosticContext.SetRequest(new { Id = request.Id });

            var removeStationPropertyCommandResult =
                await mediator.Send(new RemoveStationPropertyCommand(request.Id, userSession.GetUserId()));

            if (removeStationPropertyCommandResult.HasError)
            {
                return new RemoveStationPropertyErrorResponse(
                        removeStationPropertyCommandResult.Message,
                        removeStationPropertyCommandResult.Errors.ToErrorDetails<RemoveStationPropertyCommandErrorCode, RemoveStationPropertyErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(removeStationPropertyCommandResult.Message).ToHttpResponse();
        }

        /// <summary>
        /// Lists an organization's station properties and maps the query Model to the contract
        /// ListStationProperty list.
        /// </summary>
        [HttpGet]
        [ActionName("listStationProperties")]
        [ProducesResponseType(typeof(ListStationPropertyResponse), 200)]
        [ProducesResponseType(typeof(ListStationPropertiesQueryErrorCode), 422)]
        public async Task<IActionResult> ListStationProperties([FromQuery][Required]int organizationId)
        {
            var listStationPropertiesQueryResult =
                await mediator.Send(new ListStationPropertiesQuery(organizationId, userSession.GetUserId()));

            if (listStationPropertiesQueryResult.HasError)
            {
                return new ListStationPropertyErrorResponse(
                        listStationPropertiesQueryResult.Message,
                        listStationPropertiesQueryResult.Errors.ToErrorDetails<ListStationPropertiesQueryErrorCode, ListStationPropertyErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new ListStationPropertyResponse(mapper.Map
                    <System.Collections.Generic.List<SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis.ListStationProperty>
                    >(listStationPropertiesQueryResult.Model))
                .ToHttpResponse();
        }

        /// <summary>
        /// Only the Id of the bound body is used. It is passed with the session user id to
        /// RemoveRoomTypeCommand, and any errors are converted to RemoveRoomTypeErrorCode values.
        /// </summary>
        [HttpPost]
        [ActionName("removeRoomType")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RemoveRoomTypeErrorResponse), 422)]
        public async Task<IActionResult> RemoveRoomType([FromBody][Required]RemoveStationProperty request)
        {
            diagnosticContext.SetRequest(new { Id = request.Id });

            var removeRoomTypeCommandResult =
                await mediator.Send(new RemoveRoomTypeCommand(request.Id, userSession.GetUserId()));

            if (removeRoomTypeCommandResult.HasError)
            {
                return new RemoveRoomTypeErrorResponse(
                        removeRoomTypeCommandResult.Message,
                        removeRoomTypeCommandResult.Errors.ToErrorDetails<RemoveRoomTypeCommandErrorCode, RemoveRoomTypeErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(removeRoomTypeCommandResult.Message).ToHttpResponse();
        }

        /// <summary>
        /// Creates a room type for an organization and returns its id in a RoomTypeIdentifier.
        /// </summary>
        [HttpPost]
        [ActionName("addRoomType")]
        [ProducesResponseType(typeof(AddRoomTypeResponse), 200)]
        [ProducesResponseType(typeof(AddRoomTypeErrorResponse), 422)]
        public async Task<IActionResult> AddRoomType([FromBody][Required]AddRoomType request)
        {
            diagnosticContext.SetRequest(new { OrganizationId = request.OrganizationId, Name = request.Name });

            var addRoomTypeCommandResult =
                await mediator.Send(new AddRoomTypeCommand(request.OrganizationId, request.Name, userSession.GetUserId()));

            if (addRoomTypeCommandResult.HasError)
            {
                return new AddRoomTypeErrorResponse(
                        addRoomTypeCommandResult.Message,
                        addRoomTypeCommandResult.Errors.ToErrorDetails<AddRoomTypeCommandErrorCode, AddRoomTypeErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new AddRoomTypeResponse(new RoomTypeIdentifier { Id = addRoomTypeCommandResult.Model }).ToHttpResponse();
        }

        /// <summary>
        /// Lists an organization's dialysis shifts and maps the query Model to the contract
        /// ListDialysisShift list.
        /// </summary>
        [HttpGet]
        [ActionName("listDialysisShifts")]
        [ProducesResponseType(typeof(ListDialysisShiftResponse), 200)]
        [ProducesResponseType(typeof(ListDialysisShiftsQueryErrorCode), 422)]
        public async Task<IActionResult> ListDialysisShifts([FromQuery][Required]int organizationId)
        {
            var listDialysisShiftsQueryResult =
                await mediator.Send(new ListDialysisShiftsQuery(organizationId, userSession.GetUserId()));

            if (listDialysisShiftsQueryResult.HasError)
            {
                return new ListDialysisShiftErrorResponse(
                        listDialysisShiftsQueryResult.Message,
                        listDialysisShiftsQueryResult.Errors.ToErrorDetails<ListDialysisShiftsQueryErrorCode, ListDialysisShiftErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new ListDialysisShiftResponse(mapper.Map
                    <System.Collections.Generic.List<SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis.ListDialysisShift>
                    >(listDialysisShiftsQueryResult.Model))
                .ToHttpResponse();
        }

        /// <summary>
        /// Creates a dialysis shift from its name, start time, end time, cleaning time and
        /// treatment days, and returns the new shift id in a DialysisShiftIdentifier.
        /// </summary>
        [HttpPost]
        [ActionName("addDialysisShift")]
        [ProducesResponseType(typeof(AddDialysisShiftResponse), 200)]
        [ProducesResponseType(typeof(AddDialysisShiftErrorResponse), 422)]
        public async Task<IActionResult> AddDialysisShift([FromBody][Required]AddDialysisShift request)
        {
            // Only OrganizationId and Name are recorded here. The times and treatment days reach
            // the command but are not set in the diagnostic context.
            diagnosticContext.SetRequest(new { OrganizationId = request.OrganizationId, Name = request.Name });

            // Each treatment day is cast to the domain WeekDay enum by its underlying numeric
            // value. The contract and domain values must therefore line up number for number; a
            // contract day with value 3 becomes WeekDay 3. A null TreatmentDays would make Select
            // throw before any command is sent.
            var addDialysisShiftCommandResult =
                await mediator.Send(new AddDialysisShiftCommand(request.OrganizationId, request.Name, request.StartTime,
                    request.EndTime, request.CleaningTime,
                    request.TreatmentDays.Select(d => (SeldeZo.Domain.Configuration.Hemodialysis.Enums.WeekDay)d).ToList(),
                    userSession.GetUserId()));

            if (addDialysisShiftCommandResult.HasError)
            {
                return new AddDialysisShiftErrorResponse(
                        addDialysisShiftCommandResult.Message,
                        addDialysisShiftCommandResult.Errors.ToErrorDetails<AddDialysisShiftCommandErrorCode, AddDialysisShiftErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // The shift id from Model is wrapped in a DialysisShiftIdentifier for the response
            // body.
            return new AddDialysisShiftResponse(new DialysisShiftIdentifier { Id = addDialysisShiftCommandResult.Model })
                .ToHttpResponse();
        }

        /// <summary>
        /// Lists an organization's room types. The element type ListRoomType is unqualified and
        /// resolved through the using directives.
        /// </summary>
        [HttpGet]
        [ActionName("listRoomTypes")]
        [ProducesResponseType(typeof(ListRoomTypeResponse), 200)]
        [ProducesResponseType(typeof(ListRoomTypeErrorResponse), 422)]
        public async Task<IActionResult> ListRoomTypes([FromQuery][Required]int organizationId)
        {
            var listRoomTypesQueryResult =
                await mediator.Send(new ListRoomTypesQuery(organizationId, userSession.GetUserId()));

            if (listRoomTypesQueryResult.HasError)
            {
                return new ListRoomTypeErrorResponse(
                        listRoomTypesQueryResult.Message,
                        listRoomTypesQueryResult.Errors.ToErrorDetails<ListRoomTypesQueryErrorCode, ListRoomTypeErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }


            return new ListRoomTypeResponse(mapper.Map
                    <System.Collections.Generic.List<ListRoomType>
                    >(listRoomTypesQueryResult.Model))
                .ToHttpResponse();
        }

        /// <summary>
        /// The C# method name is UpdateRoomtype, but the URL segment comes from ActionName, so
        /// clients call hemodialysis.updateRoomType. Renaming the method would not change the
        /// route.
        /// </summary>
        [HttpPost]
        [ActionName("updateRoomType")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdateRoomTypeErrorResponse), 422)]
        public async Task<IActionResult> UpdateRoomtype([FromBody][Required]UpdateRoomType request)
        {
            // Only Id and Name are recorded, matching the two fields the command receives from the
            // body.
            diagnosticContext.SetRequest(new { Id = request.Id, Name = request.Name });

            var updateRoomTypeCommandResult =
                await mediator.Send(new UpdateRoomTypeCommand(request.Id, request.Name, userSession.GetUserId()));

            if (updateRoomTypeCommandResult.HasError)
            {
                return new UpdateRoomTypeErrorResponse(
                        updateRoomTypeCommandResult.Message,
                        updateRoomTypeCommandResult.Errors.ToErrorDetails<UpdateRoomTypeCommandErrorCode, UpdateRoomTypeErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(updateRoomTypeCommandResult.Message).ToHttpResponse();
        }

        /// <summary>
        /// Updates every editable field of a shift. CheckInUse is passed to the command as its
        /// first argument, and the handler decides what it does.
        /// </summary>
        [HttpPost]
        [ActionName("updateDialysisShift")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdateDialysisShiftErrorResponse), 422)]
        public async Task<IActionResult> UpdateDialysisShift([FromBody][Required]UpdateDialysisShift request)
        {
            // Unlike the other actions, all shift fields are recorded. CheckInUse appears in the
            // diagnostic context under the key Shared, not under its own name.
            diagnosticContext.SetRequest(new
            {
                Shared = request.CheckInUse, Id = request.Id, Name = request.Name,
                CleaningTime = request.CleaningTime, StartTime = request.StartTime,
                EndTime = request.EndTime, TreatmentDays = request.TreatmentDays
            });

            // Treatment days are converted to the domain WeekDay enum by numeric cast, exactly as
            // in AddDialysisShift, so both actions depend on the same value correspondence.
            var updateDialysisShiftCommandResult =
                await mediator.Send(new UpdateDialysisShiftCommand(request.CheckInUse, request.Id, request.Name,
                    request.StartTime,
                    request.EndTime, request.CleaningTime,
                    request.TreatmentDays.Select(d => (SeldeZo.Domain.Configuration.Hemodialysis.Enums.WeekDay)d).ToList(),
                    userSession.GetUserId()));

            if (updateDialysisShiftCommandResult.HasError)
            {
                return new UpdateDialysisShiftErrorResponse(
                        updateDialysisShiftCommandResult.Message,
                        updateDialysisShiftCommandResult.Errors.ToErrorDetails<UpdateDialysisShiftCommandErrorCode, UpdateDialysisShiftErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(updateDialysisShiftCommandResult.Message).ToHttpResponse();
        }

        /// <summary>
        /// Removes a dialysis shift by Id. It follows the same record, send, branch and respond
        /// sequence as the other remove actions.
        /// </summary>
        [HttpPost]
        [ActionName("removeDialysisShift")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RemoveDialysisShiftErrorResponse), 422)]
        public async Task<IActionResult> RemoveDialysisShift([FromBody][Required]RemoveDialysisShift request)
        {
            diagnosticContext.SetRequest(new
            {
                Id = request.Id
            });

            var removeDialysisShiftCommandResult =
                await mediator.Send(new RemoveDialysisShiftCommand(request.Id, userSession.GetUserId()));

            if (removeDialysisShiftCommandResult.HasError)
            {
                return new RemoveDialysisShiftErrorResponse(
                        removeDialysisShiftCommandResult.Message,
                        removeDialysisShiftCommandResult.Errors.ToErrorDetails<RemoveDialysisShiftCommandErrorCode, RemoveDialysisShiftErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // Success returns only the handler's message. The removed shift's data is not echoed
            // back.
            return new SuccessResponse(removeDialysisShiftCommandResult.Message).ToHttpResponse();
        }
    }
}
