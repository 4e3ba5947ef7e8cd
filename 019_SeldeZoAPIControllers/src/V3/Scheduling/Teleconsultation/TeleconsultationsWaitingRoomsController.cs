/*
 * Exposes teleconsultation waiting-room operations as versioned HTTP endpoints that do no domain
 * work themselves. Each action wraps its route or body values, and usually the caller's user id
 * from the session, into a MediatR query or command and awaits the handler's result. When the
 * result reports HasError, its Message and Errors become an ErrorResponse that is rendered with
 * the Serilog diagnostic context. Otherwise result.Model is turned into contract models, mostly
 * through AutoMapper, and wrapped in the matching response type. The only state shared between
 * actions is the set of injected services, so calls need no particular order.
 */
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Pagination;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CheckInPerson;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CheckOutPerson;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.GetWaitingRoomNextPatient;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.UpdateWaitingRoomStatistics;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetSpecialtiesWithTeleconsultationsWaitingRooms;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetWaitingRoomPatientDetails;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetPersonAvailableWaitingRooms;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetWaitingRoom;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.SearchWaitingRooms;
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
using SeldeZo.Contracts.V3.Models.Shared.SystemLists;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using SpecialtyWithTeleconsultationsWaitingRooms = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.SpecialtyWithTeleconsultationsWaitingRooms;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation
{
    /// <summary>
    /// The [Action] token takes each method's ActionName value, so Get answers at
    /// api/v3/scheduling/teleconsultations.waitingRooms.info and GetByCode at
    /// ...waitingRooms.getByCode. The policy named in Authorize covers every action in the class,
    /// because none of them overrides it.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.waitingRooms.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.waitingRooms")]
    [ApiVersion("3")]
    [Authorize("scheduling.teleconsultation")]
    public class TeleconsultationsWaitingRoomsController : ControllerBase
    {
        /// <summary>
        /// Maps handler models to contract models. Only GetNexPatient builds its main contract
        /// object by hand instead.
        /// </summary>
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        /// <summary>
        /// Passed to ToHttpResponse only on error paths, so failure details reach the request's log
        /// context. Success responses are built without it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        private readonly ILogger<TeleconsultationsWaitingRoomsController> logger;
        /// <summary>
        /// Supplies the caller's user id for queries and commands that take one. The statistics
        /// updates, the patient details query and the specialty listings are sent without it.
        /// </summary>
        private readonly IUserSession userSession;

        /// <summary>
        /// The ASP.NET Core dependency injection container supplies these services for each
        /// request. The constructor only stores them.
        /// </summary>
        public TeleconsultationsWaitingRoomsController(IMapper mapper,
                                                       IMediator mediator,
                                                       IDiagnosticContext diagnosticContext,
                                                       ILogger<TeleconsultationsWaitingRoomsController> logger,
                                                       IUserSession userSession)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <summary>
        /// Gets general information about a given waiting room, identified by its id.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = false)]
        [HttpGet]
        [ActionName("info")]
        [ProducesResponseType(typeof(GetWaitingRoomDetailsResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Get([FromQuery, Required]int id)
        {
            // The same GetWaitingRoomQuery serves both lookups: here the id is set and the code is
            // null, while GetByCode passes a null id and a code. Both actions therefore depend on
            // the handler to choose the lookup by whichever value is present.
            var result = await this.mediator.Send(new GetWaitingRoomQuery(id, null, this.userSession.GetUserId()));

            if (result.HasError)
            {
                // The error payload carries the handler's message plus its Errors converted into
                // error details. This branch returns before any mapping, so result.Model is never
                // read when HasError is true.
                return new ErrorResponse(result.Message, ServiceErrorResponseConverter.ToErrorDetails(result.Errors)).ToHttpResponse(this.diagnosticContext);
            }

            // On success the handler's model is mapped to the contract TeleconsultationWaitingRoom
            // and returned with the handler's message.
            var model = this.mapper.Map<TeleconsultationWaitingRoom>(result.Model);
            return new GetWaitingRoomDetailsResponse(model, result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Gets general information about the waiting rooms corresponding to the ids provided.
        /// </summary>
        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(SearchWaitingRoomDetailsResponse), 200)]
        public async Task<IActionResult> Search([FromQuery, Required]List<int> waitingRoomIds)
        {
            // The ids bind from repeated query keys, for example
            // ?waitingRoomIds=3&waitingRoomIds=7 gives [3, 7]. This action has no HasError branch,
            // so the handler's Model and Message go straight into the response.
            var result = await this.mediator.Send(new SearchWaitingRoomsQuery(waitingRoomIds, this.userSession.GetUserId()));

            // The handler's collection is mapped element by element into a list of contract
            // waiting rooms.
            var model = this.mapper.Map<List<TeleconsultationWaitingRoom>>(result.Model);
            return new SearchWaitingRoomDetailsResponse(model, result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Gets general information about a given waiting room.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = false)]
        [HttpGet]
        [ActionName("getByCode")]
        [ProducesResponseType(typeof(GetWaitingRoomDetailsResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetByCode([FromQuery, Required]string code)
        {
            var result = await this.mediator.Send(new GetWaitingRoomQuery(null, code, this.userSession.GetUserId()));

            if (result.HasError)
            {
                return new ErrorResponse(result.Message, ServiceErrorResponseConverter.ToErrorDetails(result.Errors)).ToHttpResponse(this.diagnosticContext);
            }

            var model = this.mapper.Map<TeleconsultationWaitingRoom>(result.Model);
            return new GetWaitingRoomDetailsResponse(model, result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Updates number of persons present in a given waiting room.
        /// </summary>
        [HttpPost]
        [ActionName("updatePersonsCount")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> UpdatePersonsCount([FromBody, Required]TeleconsultationWaitingRoomPersonsCount request)
        {
            // One command updates all three statistics, and each endpoint fills only its own slot,
            // passing null for the other two. Here that means (roomId, personsCount, null, null).
            var result = await this.mediator.Send(new UpdateWaitingRoomStatisticsCommand(request.TeleconsultationWaitingRoomId, request.PersonsCount, null, null));

            if (result.HasError)
            {
                return new ErrorResponse(result.Message, ServiceErrorResponseConverter.ToErrorDetails(result.Errors)).ToHttpResponse(this.diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Updates number of patients in this given waiting room.
        /// </summary>
        [HttpPost]
        [ActionName("updatePatientsCount")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> UpdatePatientsCount([FromBody, Required]TeleconsultationWaitingRoomPatientsCount request)
        {
            // Same command as updatePersonsCount, with only the second slot filled, for example
            // (5, 12, null) gives (5, null, 12, null).
            var result = await this.mediator.Send(new UpdateWaitingRoomStatisticsCommand(request.TeleconsultationWaitingRoomId, null, request.PatientsCount, null));

            if (result.HasError)
            {
                return new ErrorResponse(result.Message, ServiceErrorResponseConverter.ToErrorDetails(result.Errors)).ToHttpResponse(this.diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Updates expected consultation time for a given waiting room.
        /// </summary>
        [HttpPost]
        [ActionName("updateExpectedConsultationTime")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> UpdateExpectedConsultationTime([FromBody, Required]TeleconsultationWaitingRoomExpectedConsultationTime request)
        {
            // Same command again, with only the last slot filled by the expected consultation
            // time.
            var result = await this.mediator.Send(new UpdateWaitingRoomStatisticsCommand(request.TeleconsultationWaitingRoomId, null, null, request.ExpectedConsultationTime));

            if (result.HasError)
            {
                return new ErrorResponse(result.Message, ServiceErrorResponseConverter.ToErrorDetails(result.Errors)).ToHttpResponse(this.diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// This action returns the next scheduled teleconsultation of a given waiting room for a given person.
        /// </summary>
        [HttpGet]
        [ActionName("getNextPatient")]
        [ProducesResponseType(typeof(GetWaitingRoomNextPatientResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetNexPatient([FromQuery, Required] int waitingRoomId, [FromQuery, Required] int personId)
        {
            // Sends the waiting room, the person and the caller's id. An error result returns
            // before the model is read.
            var result = await this.mediator.Send(new GetWaitingRoomNextPatientCommand(waitingRoomId, personId, this.userSession.GetUserId()));

            if (result.HasError)
            {
                return new ErrorResponse(result.Message, ServiceErrorResponseConverter.ToErrorDetails(result.Errors)).ToHttpResponse(this.diagnosticContext);
            }

            // The contract Teleconsultation is assembled positionally, so argument order must
            // match its constructor. Each enum is converted by numeric cast, so domain and
            // contract enums must keep the same underlying values. ClinicalTeleconsultation,
            // PatientTriage and TeleconsultationTravelCountries are null-guarded: a missing travel
            // list yields a null list rather than an empty one. TeleconsultationCreationMotives
            // and TeleconsultationPayment are dereferenced directly, so a null there throws
            // NullReferenceException. Each motive and country entry maps its inner Motive or
            // Country, not the link object itself.
            var model = new SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.Teleconsultation(
                result.Model.Id,
                result.Model.PaymentPatientId,
                result.Model.AppUserId,
                result.Model.WaitingRoomId,
                result.Model.ClinicalTeleconsultation?.AppointmentId,
                (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationType)result.Model.Type,
                (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationPriority)result.Model.Priority,
                (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationState)result.Model.State,
                result.Model.Date,
                result.Model.Observations,
                result.Model.PatientTriage == null ? null : new TeleconsultationPatientTriage(
                    result.Model.PatientTriage.Id,
                    result.Model.PatientTriage.Observations,
                    result.Model.PatientTriage.Date
                ),
                result.Model.VideoCallRoomId,
                (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CommunicationChannel)result.Model.Channel,
                result.Model.TeleconsultationCreationMotives.Select(x => this.mapper.Map<TeleconsultationEventMotive>(x.Motive)).ToList(),
                result.Model.TeleconsultationTravelCountries?.Select(x => this.mapper.Map<Country>(x.Country)).ToList(),
                result.Model.TeleconsultationPayment.PaymentAmount,
                result.Model.TeleconsultationPayment.TeleconsultationClaimId,
                result.Model.TeleconsultationPaymentId,
                this.mapper.Map<Specialty>(result.Model.Specialty),
                this.mapper.Map<TeleconsultationWaitingRoom>(result.Model.TeleconsultationWaitingRoom),
                (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CurrentTeleconsultationState)result.Model.CurrentState
            );

            // The hand-built model is returned together with the handler's message.
            return new GetWaitingRoomNextPatientResponse(model, result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Gets information about a given person in a given waiting room.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = false)]
        [HttpGet]
        [ActionName("getPatientDetails")]
        [ProducesResponseType(typeof(GetWaitingRoomPatientDetailsResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetPatientDetails([FromQuery, Required]int waitingRoomId, [FromQuery, Required]int patientId)
        {
            // This query carries only the two ids, with no caller id, and the result maps to
            // TeleconsultationWaitingRoomPatient.
            var result = await this.mediator.Send(new GetWaitingRoomPatientDetailsQuery(waitingRoomId, patientId));

            if (result.HasError)
            {
                return new ErrorResponse(result.Message, ServiceErrorResponseConverter.ToErrorDetails(result.Errors)).ToHttpResponse(this.diagnosticContext);
            }

            var model = this.mapper.Map<TeleconsultationWaitingRoomPatient>(result.Model);
            return new GetWaitingRoomPatientDetailsResponse(model, result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Allows a person (e-patient or not) to check-in in a waiting room.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = false)]
        [HttpPost]
        [ActionName("checkIn")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> CheckInPerson([FromBody, Required]TeleconsultationsWaitingRoomsCheckIn request)
        {
            // The command carries only the person id from the body and the caller's id. No waiting
            // room id comes from the request, so the command's handler must settle which room
            // applies.
            var result = await this.mediator.Send(new CheckInPersonCommand(request.PersonId, this.userSession.GetUserId()));

            if (result.HasError)
            {
                return new ErrorResponse(result.Message, ServiceErrorResponseConverter.ToErrorDetails(result.Errors)).ToHttpResponse(this.diagnosticContext);
            }

            // Check-in success returns only the handler's message, with no model.
            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Allows a person (e-patient or not) to check-out of a waiting room.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = false)]
        [HttpPost]
        [ActionName("checkOut")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> CheckOutPerson([FromBody, Required]TeleconsultationsWaitingRoomsCheckOut request)
        {
            // Mirrors check-in: the person id and caller id are sent, and success returns just the
            // message.
            var result = await this.mediator.Send(new CheckOutPersonCommand(request.PersonId, this.userSession.GetUserId()));

            if (result.HasError)
            {
                return new ErrorResponse(result.Message, ServiceErrorResponseConverter.ToErrorDetails(result.Errors)).ToHttpResponse(this.diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Gets a list of information about all the waiting rooms available for a specific person
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = false)]
        [HttpGet]
        [ActionName("listByPerson")]
        [ProducesResponseType(typeof(GetPersonAvailableWaitingRoomsResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetPersonAvailableWaitingRooms([FromQuery, Required] int personId)
        {
            // The rooms available to the given person come back as a list mapped to contract
            // waiting rooms, as in search.
            var result = await this.mediator.Send(new GetPersonAvailableWaitingRoomsQuery(personId, this.userSession.GetUserId()));

            if (result.HasError)
            {
                return new ErrorResponse(result.Message, ServiceErrorResponseConverter.ToErrorDetails(result.Errors)).ToHttpResponse(this.diagnosticContext);
            }

            var model = this.mapper.Map<List<TeleconsultationWaitingRoom>>(result.Model);
            return new GetPersonAvailableWaitingRoomsResponse(model, result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Gets a list with all specialties and the teleconsultation waiting rooms related to each of those specialties.
        /// </summary>
        [HttpGet]
        [ActionName("listSpecialties")]
        [ProducesResponseType(typeof(SpecialtiesListWithTeleconsultationWaitingRoomsResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> ListWithTeleconsultationWaitingRooms()
        {
            // A null filter is the unfiltered case: the listing is meant to cover every specialty
            // with its rooms. listSpecialtiesByWaitingRoom sends the same query with an id
            // instead.
            var query = new GetSpecialtiesWithTeleconsultationsWaitingRoomsQuery(null);
            var result = await this.mediator.Send(query);
            if (result.HasError)
            {
                return new ErrorResponse(result.Message, ServiceErrorResponseConverter.ToErrorDetails(result.Errors)).ToHttpResponse(this.diagnosticContext);
            }

            // The alias declared among the usings pins SpecialtyWithTeleconsultationsWaitingRooms
            // to the contracts namespace. This is the mapping target here, not the same-named type
            // the imported query namespace may hold.
            var specialties = this.mapper.Map<List<SpecialtyWithTeleconsultationsWaitingRooms>>(result.Model);
            return new SpecialtiesListWithTeleconsultationWaitingRoomsResponse(specialties, result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Gets a list with all specialties and the teleconsultation waiting rooms related to each of those specialties, filtered for a specific waitingRoomId.
        /// </summary>
        [HttpGet]
        [ActionName("listSpecialtiesByWaitingRoom")]
        [ProducesResponseType(typeof(SpecialtiesListWithTeleconsultationWaitingRoomsResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> ListWithTeleconsultationWaitingRooms([FromQuery, Required] int waitingRoomId)
        {
            // This overload shares the method name with the unfiltered listing and is reached
            // through its own ActionName route. It differs only by passing the waiting room id as
            // the query's filter.
            var query = new GetSpecialtiesWithTeleconsultationsWaitingRoomsQuery(waitingRoomId);
            var result = await this.mediator.Send(query);
            if (result.HasError)
            {
                return new ErrorResponse(result.Message, ServiceErrorResponseConverter.ToErrorDetails(result.Errors)).ToHttpResponse(this.diagnosticContext);
            }

            // Mapping and response are identical to the unfiltered listing, so both endpoints
            // return the same response shape.
            var specialties = this.mapper.Map<List<SpecialtyWithTeleconsultationsWaitingRooms>>(result.Model);
            return new SpecialtiesListWithTeleconsultationWaitingRoomsResponse(specialties, result.Message).ToHttpResponse();
        }
    }
}
