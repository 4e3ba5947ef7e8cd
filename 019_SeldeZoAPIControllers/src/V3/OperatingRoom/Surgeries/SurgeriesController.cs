/*
 * Exposes version 3 HTTP endpoints for operating-room surgeries: scheduling, registration,
 * property and time updates, and the procedures, consumptions, diagnoses and team members attached
 * to a surgery episode. Each action builds a MediatR command or query from the request body or
 * query string, adds the current user's id from the session and awaits the handler. A result with
 * HasError becomes a typed error response whose error codes go through ToErrorDetails with
 * unknown_error as the fallback; otherwise the message, and any model, goes into a success
 * response. The controller keeps no per-request state; its four fields are injected services
 * shared by every action.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryClinicalProcedure;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryConsumption;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryDiagnosis;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryTeamMember;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.CancelSurgeryAppointment;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.CreateSurgeryAppointment;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.DeleteSurgeryTeamMember;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.RegisterPatientSurgery;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.RemoveSurgeryClinicalProcedure;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.RescheduleSurgeryAppointment;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.UpdateSurgeryProperties;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.UpdateSurgeryTimes;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.GetSurgeryEpisodeState;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.ListSurgeryClinicalProcedures;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.ListSurgeryConsumptions;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.ListSurgeryDiagnosis;
using SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.ListSurgeryTeamMembers;
using SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries;
using SeldeZo.Domain.OperatingRoom.Models.Enums;
using SeldeZo.Domain.Shared.Common;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using SurgeryEpisodeState = SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries.SurgeryEpisodeState;
using SurgeryEvent = SeldeZo.Domain.OperatingRoom.Models.Enums.SurgeryEvent;

namespace SeldeZo.API.Controllers.V3.OperatingRoom.Surgeries
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName and joined to the prefix with a
    /// dot, so Schedule is served at api/v3/operatingRoom/surgeries.schedule. The Authorize policy
    /// on the class applies to every action below.
    /// </summary>
    [Route("api/v{version:apiVersion}/operatingRoom/surgeries.[Action]")]
    [ApiController]
    [SwaggerControllerName("operatingRoom/surgeries")]
    [ApiVersion("3")]
    [Authorize("operatingRoom.surgery")]
    public class SurgeriesController : ControllerBase
    {
        /// <summary>
        /// Sends each command or query to its handler; every action goes through this and does no
        /// domain work itself.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Serilog diagnostic context, handed to ToHttpResponse only when building error responses,
        /// never on success.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Supplies the user id that is appended to every command and query, so the caller's
        /// identity comes from the session and never from the request payload.
        /// </summary>
        private readonly IUserSession userSession;
        /// <summary>
        /// AutoMapper instance used to turn handler models into contract types and to convert the
        /// contract SurgeryEvent enum into the domain enum.
        /// </summary>
        private readonly IMapper mapper;

        /// <summary>
        /// All four dependencies come from dependency injection and are stored unchanged; nothing
        /// is validated here.
        /// </summary>
        public SurgeriesController(IMediator mediator,
            IDiagnosticContext diagnosticContext, 
            IUserSession userSession,
            IMapper mapper)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
            this.mapper = mapper;
        }
        
        /// <summary>
        /// Creates a surgery appointment and returns its new id. The 422 contract type is the
        /// documented shape of the error path.
        /// </summary>
        [HttpPost]
        [ActionName("schedule")]
        [ProducesResponseType(typeof(CreateSurgeryAppointmentResponse), 200)]
        [ProducesResponseType(typeof(CreateSurgeryAppointmentErrorResponse), 422)]
        public async Task<IActionResult> Schedule([FromBody][Required] CreateSurgeryAppointment request)
        {
            // Arguments are positional, so their order must match the command constructor's:
            // patient, episode, schedule owner, start, duration, then user.
            var response = await mediator.Send(new CreateSurgeryAppointmentCommand(request.PatientId, request.EpisodeId,
                request.PkScheduleOwner, 
                request.StartDateTime,
                request.Duration,
                userSession.GetUserId()));

            // Failures turn into a typed error response, and an error code that is not recognised
            // becomes unknown_error. Only error paths pass diagnosticContext to ToHttpResponse.
            if (response.HasError)
                return new CreateSurgeryAppointmentErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<CreateSurgeryAppointmentErrorCode>(CreateSurgeryAppointmentErrorCode.unknown_error))
                    .ToHttpResponse(diagnosticContext);

            // response.Model holds the created appointment's id, which is wrapped in
            // SurgeryAppointmentIdentifier rather than returned bare.
            return new CreateSurgeryAppointmentResponse(
                    new SurgeryAppointmentIdentifier {Id = response.Model}, response.Message)
                .ToHttpResponse();
        }
        
        /// <summary>
        /// Cancels an appointment given only the episode id, so the handler must resolve the
        /// appointment from the episode.
        /// </summary>
        [HttpPost]
        [ActionName("unschedule")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(CancelSurgeryAppointmentErrorResponse), 422)]
        public async Task<IActionResult> Unschedule([FromBody][Required] CancelSurgeryAppointment request)
        {
            // No appointment id is sent; the episode and the user are the whole command.
            var response = await mediator.Send(new CancelSurgeryAppointmentCommand(
                                request.EpisodeId,
                                userSession.GetUserId()));

            if (response.HasError)
            {
                return new CancelSurgeryAppointmentErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<CancelSurgeryAppointmentErrorCode>(CancelSurgeryAppointmentErrorCode.unknown_error)
                ).ToHttpResponse(diagnosticContext);
            }

            // Success carries only the handler's message, with no model.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Read-only GET that takes the episode id from the query string and returns that episode's
        /// surgery state.
        /// </summary>
        [HttpGet]
        [ActionName("getState")]
        [ProducesResponseType(typeof(GetSurgeryEpisodeStateResponse), 200)]
        [ProducesResponseType(typeof(GetSurgeryEpisodeStateErrorResponse), 422)]
        public async Task<IActionResult> GetSurgeryEpisodeStates([FromQuery][Required] int episodeId)
        {
            // Queries carry the user id as well as commands, so reads are also tied to the session
            // user.
            var response = await mediator.Send(new GetSurgeryEpisodeStateQuery(episodeId, 
                userSession.GetUserId()));
            
            if (response.HasError)
                return new GetSurgeryEpisodeStateErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<GetSurgeryEpisodeStateErrorCode>(GetSurgeryEpisodeStateErrorCode.unknown_error))
                    .ToHttpResponse(diagnosticContext);

            // The type alias at the top makes SurgeryEpisodeState the contract type, so the mapper
            // converts the handler's model into the public shape here.
            return new GetSurgeryEpisodeStateResponse(mapper.Map<SurgeryEpisodeState>(response.Model), response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Registers the surgery for an episode; IgnoreSurgeryRequest is passed to the handler
        /// unchanged and interpreted there.
        /// </summary>
        [HttpPost]
        [ActionName("register")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RegisterPatientSurgeryErrorResponse), 422)]
        public async Task<IActionResult> RegisterPatientSurgery([FromBody][Required] RegisterPatientSurgery request)
        {
            var response = await mediator.Send(new RegisterPatientSurgeryCommand(
                request.EpisodeId,
                request.IgnoreSurgeryRequest,
                userSession.GetUserId()));

            if (response.HasError)
            {
                return new RegisterPatientSurgeryErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<RegisterPatientSurgeryErrorCode>(RegisterPatientSurgeryErrorCode.unknown_error)
                ).ToHttpResponse(diagnosticContext);
            }
            
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Partial update: only the properties named in ModifiedFields are sent on to the handler,
        /// so one request can change any subset of the seven fields.
        /// </summary>
        [HttpPost]
        [ActionName("updateProperties")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdateSurgeryPropertiesErrorResponse), 422)]
        public async Task<IActionResult> UpdateSurgeryProperties([FromBody][Required] UpdateSurgeryProperties request)
        {
            // Each field is checked by its C# property name via nameof, so clients must send names
            // such as "OperatingRoomId" exactly as declared. A listed field is wrapped with
            // DomainPartialUpdate.WithData even if its value is null, while an unlisted one is
            // passed as plain null, which keeps "not sent" apart from "set to null". For example,
            // ModifiedFields = ["OperatingRoomId"] with OperatingRoomId = 5 sends a wrapper
            // holding 5 for the room and null for the other six.
            var response = await mediator.Send(new UpdateSurgeryPropertiesCommand(
                request.EpisodeId,
                request.ModifiedFields.Contains(nameof(request.SurgeryDateTime)) ? DomainPartialUpdate.WithData(request.SurgeryDateTime) : null,
                request.ModifiedFields.Contains(nameof(request.ExecutingOrganicUnitId)) ? DomainPartialUpdate.WithData(request.ExecutingOrganicUnitId) : null,
                request.ModifiedFields.Contains(nameof(request.ExecutingSpecialtyId)) ? DomainPartialUpdate.WithData(request.ExecutingSpecialtyId) : null,
                request.ModifiedFields.Contains(nameof(request.SurgeryMicrobialContaminationClassificationId)) ? DomainPartialUpdate.WithData(request.SurgeryMicrobialContaminationClassificationId) : null,
                request.ModifiedFields.Contains(nameof(request.SurgeryTypeId)) ? DomainPartialUpdate.WithData(request.SurgeryTypeId) : null,
                request.ModifiedFields.Contains(nameof(request.OperatingRoomId)) ? DomainPartialUpdate.WithData(request.OperatingRoomId) : null,
                request.ModifiedFields.Contains(nameof(request.AnesthesiaTypeId)) ? DomainPartialUpdate.WithData(request.AnesthesiaTypeId) : null,
                userSession.GetUserId()));

            // Error handling matches the other actions: typed codes, unknown_error fallback,
            // diagnostic context attached.
            if (response.HasError)
            {
                return new UpdateSurgeryPropertiesErrorResponse(
                        response.Message,
                        response.Errors.ToErrorDetails<UpdateSurgeryPropertiesErrorCode>(UpdateSurgeryPropertiesErrorCode.unknown_error))
                    .ToHttpResponse(diagnosticContext);
            }
            
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Records start and end times for one surgery event of the episode.
        /// </summary>
        [HttpPost]
        [ActionName("updateTimes")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdateSurgeryTimesErrorResponse), 422)]
        public async Task<IActionResult> UpdateSurgeryTimes([FromBody][Required] UpdateSurgeryTimes request)
        {
            // mapper.Map converts the contract SurgeryEvent into the domain SurgeryEvent named by
            // the alias, so a new contract value needs a matching AutoMapper mapping for this call
            // to succeed.
            var response = await mediator.Send(new UpdateSurgeryTimesCommand(
                request.EpisodeId,
                mapper.Map<SurgeryEvent>(request.SurgeryEvent),
                request.StartDateTime,
                request.EndDateTime,
                userSession.GetUserId()));

            // Any error from the handler, including one raised after the event conversion, is
            // returned in the UpdateSurgeryTimes error shape.
            if (response.HasError)
            {
                return new UpdateSurgeryTimesErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<UpdateSurgeryTimesErrorCode>(UpdateSurgeryTimesErrorCode.unknown_error)
                ).ToHttpResponse(diagnosticContext);
            }
            
            // Success returns only the message; callers must read back through getState to see the
            // new times.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Lists the clinical procedures recorded for an episode, identified by the query-string
        /// episode id.
        /// </summary>
        [HttpGet]
        [ActionName("listClinicalProcedures")]
        [ProducesResponseType(typeof(ListSurgeryClinicalProceduresResponse), 200)]
        [ProducesResponseType(typeof(ListSurgeryClinicalProceduresErrorResponse), 422)]
        public async Task<IActionResult> ListSurgeryClinicalProcedures([FromQuery][Required] int episodeId)
        {
            // Handler result is a model collection that is mapped to contract items below.
            var response = await mediator.Send(new ListSurgeryClinicalProceduresQuery(episodeId,
                userSession.GetUserId()));
            
            if (response.HasError)
                return new ListSurgeryClinicalProceduresErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<ListSurgeryClinicalProceduresErrorCode>(ListSurgeryClinicalProceduresErrorCode.unknown_error))
                    .ToHttpResponse(diagnosticContext);

            // AutoMapper converts the handler's collection into a List of the contract item type;
            // an empty result maps to an empty list.
            return new ListSurgeryClinicalProceduresResponse(mapper.Map<List<ListSurgeryClinicalProcedure>>(response.Model),response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Adds one clinical procedure to the episode's surgery; Quantity, IsMain and LateralityId
        /// are forwarded unchanged for the handler to validate.
        /// </summary>
        [HttpPost]
        [ActionName("addClinicalProcedure")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AddSurgeryClinicalProcedureErrorResponse), 422)]
        public async Task<IActionResult> AddSurgeryClinicalProcedure([FromBody][Required] AddSurgeryClinicalProcedure request)
        {
            // Order here is episode, procedure, quantity, main flag, laterality, user, matching
            // the command constructor positionally.
            var response = await mediator.Send(new AddSurgeryClinicalProcedureCommand(
                request.EpisodeId,
                request.ClinicalProcedureId,
                request.Quantity,
                request.IsMain,
                request.LateralityId,
                userSession.GetUserId()));

            if (response.HasError)
            {
                return new AddSurgeryClinicalProcedureErrorResponse(
                        response.Message,
                        response.Errors.ToErrorDetails<AddSurgeryClinicalProcedureErrorCode>(AddSurgeryClinicalProcedureErrorCode.unknown_error))
                    .ToHttpResponse(diagnosticContext);
            }
            
            // The new procedure's id is not returned; only the message is sent back.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Removes a procedure record by its own id, with the episode id also supplied.
        /// </summary>
        [HttpPost]
        [ActionName("removeClinicalProcedure")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RemoveSurgeryClinicalProcedureErrorResponse), 422)]
        public async Task<IActionResult> RemoveSurgeryClinicalProcedure([FromBody][Required] RemoveSurgeryClinicalProcedure request)
        {
            // Unlike most commands in this controller, the record id comes before the episode id;
            // swapping them would still compile if both are ints, so the order must be kept.
            var response = await mediator.Send(new RemoveSurgeryClinicalProcedureCommand(
                request.SurgeryClinicalProcedureId,
                request.EpisodeId,
                userSession.GetUserId()));

            if (response.HasError)
            {
                return new RemoveSurgeryClinicalProcedureErrorResponse(
                        response.Message,
                        response.Errors.ToErrorDetails<RemoveSurgeryClinicalProcedureErrorCode>(RemoveSurgeryClinicalProcedureErrorCode.unknown_error))
                    .ToHttpResponse(diagnosticContext);
            }
            
            // Success response carries only the handler's message.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Records a product consumed during the surgery, either from a batch and warehouse or as a
        /// non-resident consigned product.
        /// </summary>
        [HttpPost]
        [ActionName("addConsumption")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AddSurgeryConsumptionErrorResponse), 422)]
        public async Task<IActionResult> AddSurgeryConsumption([FromBody][Required] AddSurgeryConsumption request)
        {
            // The consigned-product flag is true exactly when NonResidentConsignedProduct is
            // present. When it is null, the ?. accesses make batch code, dates, manufacturer
            // reference and device code all null. The user id is not the last argument: the
            // manufacturer reference and medical device code follow it, so the positional order
            // must be kept.
            var response = await mediator.Send(new AddSurgeryConsumptionCommand(
                request.EpisodeId,
                request.ProductId,
                request.Quantity,
                request.PkBatch,
                request.WarehouseId,
                request.NonResidentConsignedProduct != null,
                request.NonResidentConsignedProduct?.BatchCode,
                request.NonResidentConsignedProduct?.RegisterDate,
                request.NonResidentConsignedProduct?.ExpirationDate,
                userSession.GetUserId(),
                request.NonResidentConsignedProduct?.ManufacturerReference,
                request.NonResidentConsignedProduct?.MedicalDeviceCode));

            if (response.HasError)
            {
                // This uses the two-type overload of ToErrorDetails, which translates the
                // command's own error codes into the contract's AddSurgeryConsumptionErrorCode. A
                // code with no match falls back to unknown_error.
                return new AddSurgeryConsumptionErrorResponse(
                        response.Message,
                        response.Errors.ToErrorDetails<AddSurgeryConsumptionCommandErrorCode, 
                            AddSurgeryConsumptionErrorCode>(AddSurgeryConsumptionErrorCode.unknown_error))
                    .ToHttpResponse(diagnosticContext);
            }
            
            // Success returns only the message, with no id for the new consumption.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Lists consumptions for an episode taken from the query string.
        /// </summary>
        [HttpGet]
        [ActionName("listConsumptions")]
        [ProducesResponseType(typeof(ListSurgeryConsumptionsResponse), 200)]
        [ProducesResponseType(typeof(ListSurgeryConsumptionsErrorResponse), 422)]
        public async Task<IActionResult> ListSurgeryConsumptions([FromQuery][Required] int episodeId)
        {
            // Query built from episode and session user only; no paging arguments are passed.
            var response = await mediator.Send(new ListSurgeryConsumptionsQuery(episodeId,
                userSession.GetUserId()));
            
            if (response.HasError)
                return new ListSurgeryConsumptionsErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<ListSurgeryConsumptionsErrorCode>(ListSurgeryConsumptionsErrorCode.unknown_error))
                    .ToHttpResponse(diagnosticContext);

            // The handler's models are mapped by AutoMapper into a List of contract consumption
            // items.
            return new ListSurgeryConsumptionsResponse(mapper.Map<List<ListSurgeryConsumption>>(response.Model),response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Lists diagnoses recorded for an episode.
        /// </summary>
        [HttpGet]
        [ActionName("listDiagnosis")]
        [ProducesResponseType(typeof(ListSurgeryDiagnosisResponse), 200)]
        [ProducesResponseType(typeof(ListSurgeryDiagnosisErrorResponse), 422)]
        public async Task<IActionResult> ListSurgeryDiagnosis([FromQuery][Required] int episodeId)
        {
            // The same episode-plus-user query shape as the other list endpoints.
            var response = await mediator.Send(new ListSurgeryDiagnosisQuery(episodeId,
                userSession.GetUserId()));
            
            if (response.HasError)
                return new ListSurgeryDiagnosisErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<ListSurgeryDiagnosisErrorCode>(ListSurgeryDiagnosisErrorCode.unknown_error))
                    .ToHttpResponse(diagnosticContext);

            // AutoMapper produces the contract list; the message is passed through unchanged.
            return new ListSurgeryDiagnosisResponse(mapper.Map<List<ListSurgeryDiagnosis>>(response.Model),response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Attaches a health problem, optionally tied to a body part, as a diagnosis of the
        /// episode's surgery.
        /// </summary>
        [HttpPost]
        [ActionName("addDiagnosis")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AddSurgeryDiagnosisErrorResponse), 422)]
        public async Task<IActionResult> AddSurgeryDiagnosis([FromBody][Required] AddSurgeryDiagnosis request)
        {
            // IsMainHealthProblem is forwarded as sent, so deciding which diagnosis is main is
            // left to the handler.
            var response = await mediator.Send(new AddSurgeryDiagnosisCommand(
                request.EpisodeId,
                request.HealthProblemId,
                request.HumanBodyPartId,
                request.IsMainHealthProblem,
                userSession.GetUserId()));

            if (response.HasError)
            {
                return new AddSurgeryDiagnosisErrorResponse(
                        response.Message,
                        response.Errors.ToErrorDetails<AddSurgeryDiagnosisErrorCode>(AddSurgeryDiagnosisErrorCode.unknown_error))
                    .ToHttpResponse(diagnosticContext);
            }
            
            // Success returns only the handler's message.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Lists team members for an episode; this is the only list action that maps its result by
        /// hand instead of through AutoMapper.
        /// </summary>
        [HttpGet]
        [ActionName("listTeamMembers")]
        [ProducesResponseType(typeof(ListSurgeryTeamMembersResponse), 200)]
        [ProducesResponseType(typeof(ListSurgeryTeamMembersErrorResponse), 422)]
        public async Task<IActionResult> ListSurgeryTeamMembers([FromQuery][Required] int episodeId)
        {
            // Query uses the episode and the session user.
            var response = await mediator.Send(new ListSurgeryTeamMembersQuery(episodeId,
                userSession.GetUserId()));
            
            if (response.HasError)
                return new ListSurgeryTeamMembersErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<ListSurgeryTeamMembersErrorCode>(ListSurgeryTeamMembersErrorCode.unknown_error))
                    .ToHttpResponse(diagnosticContext);

            // The manual projection renames HealthProfessionalSpecialtyId to SpecialtyId and
            // copies three other fields; any field added to the contract type stays unset until it
            // is assigned here.
            return new ListSurgeryTeamMembersResponse(response.Model.Select(x=> new ListSurgeryTeamMember
            {
                HealthProfessionalId = x.HealthProfessionalId,
                TeamMemberPk = x.TeamMemberPk,
                SpecialtyId = x.HealthProfessionalSpecialtyId,
                HealthProfessionalRoleId = x.HealthProfessionalRoleId
            }).ToList(), response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Adds a health professional to the surgery team with a specialty and a role.
        /// </summary>
        [HttpPost]
        [ActionName("addTeamMember")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AddSurgeryTeamMemberErrorResponse), 422)]
        public async Task<IActionResult> AddSurgeryTeamMember([FromBody][Required] AddSurgeryTeamMember request)
        {
            // Arguments go in the order episode, specialty, role, professional, user, matching the
            // command constructor.
            var response = await mediator.Send(new AddSurgeryTeamMemberCommand(
                request.EpisodeId,
                request.SpecialtyId,
                request.RoleId,
                request.HealthProfessionalId,
                userSession.GetUserId()));

            if (response.HasError)
            {
                return new AddSurgeryTeamMemberErrorResponse(
                        response.Message,
                        response.Errors.ToErrorDetails<AddSurgeryTeamMemberErrorCode>(AddSurgeryTeamMemberErrorCode.unknown_error))
                    .ToHttpResponse(diagnosticContext);
            }
            
            // The new member's TeamMemberPk is not returned; callers can get it from
            // listTeamMembers.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Deletes a team member using only its TeamMemberPk; no episode id is sent.
        /// </summary>
        [HttpPost]
        [ActionName("deleteTeamMember")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(DeleteSurgeryTeamMemberErrorResponse), 422)]
        public async Task<IActionResult> DeleteSurgeryTeamMember([FromBody][Required] DeleteSurgeryTeamMember request)
        {
            // The member key from listTeamMembers and the session user are the whole command.
            var response = await mediator.Send(new DeleteSurgeryTeamMemberCommand(
                request.TeamMemberPk,
                userSession.GetUserId()));

            if (response.HasError)
            {
                return new DeleteSurgeryTeamMemberErrorResponse(
                        response.Message,
                        response.Errors.ToErrorDetails<DeleteSurgeryTeamMemberErrorCode>(DeleteSurgeryTeamMemberErrorCode.unknown_error))
                    .ToHttpResponse(diagnosticContext);
            }
            
            // Success returns only the handler's message.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Moves an existing appointment, identified by AppointmentId, to a new start, duration and
        /// schedule owner.
        /// </summary>
        [HttpPost]
        [ActionName("reschedule")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RescheduleSurgeryAppointmentErrorResponse), 422)]
        public async Task<IActionResult> Reschedule([FromBody][Required] RescheduleSurgeryAppointment request)
        {
            // Same fields as scheduling, with the appointment id first, so the positional order
            // differs from CreateSurgeryAppointmentCommand.
            var response = await mediator.Send(new RescheduleSurgeryAppointmentCommand(
                request.AppointmentId,
                request.EpisodeId,
                request.PkScheduleOwner, 
                request.StartDateTime,
                request.Duration,
                userSession.GetUserId()));

            // Like addConsumption, this uses the two-type ToErrorDetails overload to translate
            // command error codes into RescheduleSurgeryAppointmentErrorCode, falling back to
            // unknown_error.
            if (response.HasError)
                return new RescheduleSurgeryAppointmentErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<RescheduleSurgeryAppointmentCommandErrorCode, RescheduleSurgeryAppointmentErrorCode>(RescheduleSurgeryAppointmentErrorCode
                            .unknown_error))
                    .ToHttpResponse(diagnosticContext);

            // Success returns only the message; the appointment keeps its id, so none is returned.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
        
    }
}
