using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using AutoMapper.Internal;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CheckInPerson;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CheckOutPerson;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.GetWaitingRoomNextPatient;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.UpdateWaitingRoomStatistics;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetSpecialtiesWithTeleconsultationsWaitingRooms;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetWaitingRoomPatientDetails;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetPersonAvailableWaitingRooms;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetWaitingRoom;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.SearchWaitingRooms;
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using SeldeZo.Contracts.V2.Models.Shared.SystemLists;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using TeleconsultationWaitingRoom = SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationWaitingRoom;
using TeleconsultationWaitingRoomPatient = SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationWaitingRoomPatient;
using SpecialtyWithTeleconsultationsWaitingRooms = SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.SpecialtyWithTeleconsultationsWaitingRooms;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation
{
    /// <summary>
    /// Every action URL is built from this template plus the action's ActionName, giving paths such
    /// as ".../scheduling/teleconsultations.waitingRooms.info". Renaming a method leaves its URL
    /// unchanged, but renaming an ActionName changes the public route. The authorization policy on
    /// the class applies to every action below.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.waitingRooms.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.waitingRooms")]
    [ApiVersion("2")]
    [Authorize("scheduling.teleconsultation")]
    public class TeleconsultationsWaitingRoomsController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        /// <summary>
        /// All four dependencies are supplied by dependency injection. The session is read per call
        /// through GetUserId rather than cached, so each action records the user of its own
        /// request.
        /// </summary>
        public TeleconsultationsWaitingRoomsController(IMapper mapper, IMediator mediator, IDiagnosticContext diagnosticContext, IUserSession userSession)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }
        /// <summary>
        /// Fornece informações sobre a sala de espera.
        /// </summary>
        /// <param name="id">Id da sala de espera.</param>
        /// <response code="200">A sala de espera foi localizada e está disponível.</response>
        /// <response code="422">Os parâmetros informados para a busca não retornaram resultados.</response>
        [HttpGet]
        [ActionName("info")]
        [ProducesResponseType(typeof(GetWaitingRoomDetailsResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Get([FromQuery] [Required] int id)
        {
            // The same query serves both "info" and "getByCode". Exactly one of id or code is
            // given and the other is null, which tells the handler which key to look up by.
            var serviceResponse = await mediator.Send(new GetWaitingRoomQuery(waitingRoomId: id, waitingRoomCode: null, insertUser: this.userSession.GetUserId()));

            // Failures go out through ErrorResponse with the diagnostic context, so the request
            // log is enriched. The early return means the success mapping below never runs on a
            // failed result.
            if (serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);

            return new GetWaitingRoomDetailsResponse(mapper.Map<TeleconsultationWaitingRoom>(serviceResponse.Model),
                serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// Fornece informações sobre as salas de espera.
        /// </summary>
        /// <param name="waitingRoomIds">Id da sala de espera.</param>
        /// <response code="200">As salas de espera foram localizada e está disponível.</response>
        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(SearchWaitingRoomDetailsResponse), 200)]
        public async Task<IActionResult> Search([FromQuery] [Required] List<int> waitingRoomIds)
        {
            // Each id in the list is bound from a repeated query-string key, for example
            // "?waitingRoomIds=3&waitingRoomIds=7". The mapped list is returned as a single
            // response.
            var serviceResponse = await mediator.Send(new SearchWaitingRoomsQuery(waitingRoomIds: waitingRoomIds, insertUser: this.userSession.GetUserId()));

            return new SearchWaitingRoomDetailsResponse(mapper.Map<List<TeleconsultationWaitingRoom>>(serviceResponse.Model),
                serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// Fornece informações sobre a sala de espera.
        /// </summary>
        /// <param name="code">code da sala de espera.</param>
        /// <response code="200">A sala de espera foi localizada e está disponível.</response>
        /// <response code="422">Os parâmetros informados para a busca não retornaram resultados.</response>
        [HttpGet]
        [ActionName("getByCode")]
        [ProducesResponseType(typeof(GetWaitingRoomDetailsResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetByCode([FromQuery] [Required] string code)
        {
            // This is the code-based counterpart of "info": the id is null and the code is set.
            // Errors and the response type are the same as for the id lookup.
            var serviceResponse = await mediator.Send(new GetWaitingRoomQuery(waitingRoomId: null, waitingRoomCode: code, insertUser: this.userSession.GetUserId()));

            if (serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);

            return new GetWaitingRoomDetailsResponse(mapper.Map<TeleconsultationWaitingRoom>(serviceResponse.Model),
                    serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// Atualiza a quantidade de pessoas que estão na sala de espera. 
        /// </summary>
        /// <param name="request">Dados para atualização da sala de espera.</param>
        /// <response code="200">A sala de espera foi atualizada com sucesso.</response>
        /// <response code="422">Os parâmetros informados não retornaram resultados.</response>
        [HttpPost]
        [ActionName("updatePersonsCount")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> UpdatePersonsCount([FromBody] [Required] TeleconsultationWaitingRoomPersonsCount request)
        {
            // All three statistic endpoints send this same command. Each one sets only its own
            // field and passes the other two as null. This one carries only PersonsCount.
            var serviceResponse = await mediator.Send(new UpdateWaitingRoomStatisticsCommand(
                teleconsultationWaitingRoomId: request.TeleconsultationWaitingRoomId,
                personsCount: request.PersonsCount,
                patientsCount: null,
                expectedConsultationTime: null
                ));

            // On failure the error details are returned and nothing further is sent. On success
            // the body carries only the handler's message.
            if(serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);

            return new SuccessResponse(serviceResponse.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Atualiza a quantidade de pacientes que estão na sala de espera. 
        /// </summary>
        /// <param name="request">Dados para atualização da sala de espera.</param>
        /// <response code="200">A sala de espera foi atualizada com sucesso.</response>
        /// <response code="422">Os parâmetros informados não retornaram resultados.</response>
        [HttpPost]
        [ActionName("updatePatientsCount")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> UpdatePatientsCount([FromBody] [Required] TeleconsultationWaitingRoomPatientsCount request)
        {
            // This sends the same command as "updatePersonsCount", with only PatientsCount set.
            var serviceResponse = await mediator.Send(new UpdateWaitingRoomStatisticsCommand(
                teleconsultationWaitingRoomId: request.TeleconsultationWaitingRoomId,
                personsCount: null,
                patientsCount: request.PatientsCount,
                expectedConsultationTime: null
            ));

            if(serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);

            return new SuccessResponse(serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// Atualiza o tempo de espera na sala de espera. 
        /// </summary>
        /// <param name="request">Dados para atualização da sala de espera.</param>
        /// <response code="200">A sala de espera foi atualizada com sucesso.</response>
        /// <response code="422">Os parâmetros informados não retornaram resultados.</response>
        [HttpPost]
        [ActionName("updateExpectedConsultationTime")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> UpdateExpectedConsultationTime([FromBody] [Required] TeleconsultationWaitingRoomExpectedConsultationTime request)
        {
            // This sends the same command as the other two update endpoints, with only
            // ExpectedConsultationTime set.
            var serviceResponse = await mediator.Send(new UpdateWaitingRoomStatisticsCommand(
                teleconsultationWaitingRoomId: request.TeleconsultationWaitingRoomId,
                personsCount: null,
                patientsCount: null,
                expectedConsultationTime: request.ExpectedConsultationTime
            ));

            if(serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);

            return new SuccessResponse(serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// Informa qual o próximo paciente da sala de espera.
        /// </summary>
        /// <param name="waitingRoomId">Código da sala de espera.</param>
        /// <param name="personId">Código da pessoa (profissional) que está solicitando o chamado.</param>
        /// <response code="200">As informações foram retornadas com sucesso.</response>
        /// <response code="422">Os parâmetros informados não retornaram resultados.</response>
        [HttpGet]
        [ActionName("getNextPatient")]
        [ProducesResponseType(typeof(GetWaitingRoomNextPatientResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetNexPatient([FromQuery] [Required] int waitingRoomId, [FromQuery] [Required] int personId)
        {
            // The C# method name differs from the route name "getNextPatient". Clients call the
            // ActionName, so renaming the method does not affect them.
            var serviceResponse =
                await mediator.Send(new GetWaitingRoomNextPatientCommand(waitingRoomId: waitingRoomId,
                    personId: personId, insertUser: this.userSession.GetUserId()));

            if (serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);

            // Model is read only after the error check above, so it is never touched on a failed
            // response.
            var teleconsultation = serviceResponse.Model;

            // The response is built by hand rather than through the mapper. The enum casts convert
            // by numeric value only: a domain value with no matching contract member is passed
            // through as a bare number and never raises an error, so both enum sets must keep the
            // same numbering.
            var teleconsultationResponse = new Contracts.V2.Models.Scheduling.Teleconsultation.Teleconsultation(
                teleconsultation.Id,
                teleconsultation.PaymentPatientId,
                teleconsultation.AppUserId,
                teleconsultation.WaitingRoomId,
                teleconsultation.ClinicalTeleconsultation?.AppointmentId,
                (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationType)teleconsultation.Type,
                (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationPriority)teleconsultation.Priority,
                (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationState)teleconsultation.GetScheduleState(),
                teleconsultation.Date,
                teleconsultation.Observations,
                teleconsultation.PatientTriage != null
                    ? new Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationPatientTriage(
                        teleconsultation.PatientTriage.Id,
                        teleconsultation.PatientTriage.Observations,
                        teleconsultation.PatientTriage.Date)
                    : null,
                teleconsultation.CanCheckIn,
                teleconsultation.VideoCallRoomId,
                (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.CommunicationChannel)teleconsultation.Channel,
                teleconsultation.IsConfirmed,
                teleconsultation.TeleconsultationCreationMotives.Select(ProcessAtendimentoEventosMotivos).ToList(),
                teleconsultation.TeleconsultationTravelCountries?.Select(ProcessTeleconsultationTravelCountry).ToList(),
                teleconsultation.TeleconsultationPayment.PaymentAmount,
                teleconsultation.TeleconsultationPayment.TeleconsultationClaimId,
                teleconsultation.TeleconsultationPaymentId,
                mapper.Map<Contracts.V2.Models.Scheduling.Teleconsultation.Specialty>(teleconsultation.Specialty),
                mapper.Map<TeleconsultationWaitingRoom>(teleconsultation.TeleconsultationWaitingRoom),
                (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.CurrentTeleconsultationState)teleconsultation.CurrentState);

            // The hand-built teleconsultation is wrapped together with the handler's message, so a
            // successful call still returns that message text to the client.
            return new GetWaitingRoomNextPatientResponse(teleconsultation: teleconsultationResponse, message: serviceResponse.Message)
                .ToHttpResponse();

        }

        /// <summary>
        /// Busca os detalhes de um paciente da sala de espera.
        /// </summary>
        /// <param name="waitingRoomId">Código da sala de espera.</param>
        /// <param name="patientId">Código do paciente.</param>
        /// <response code="200">As informações foram retornadas com sucesso.</response>
        /// <response code="422">Os parâmetros informados não retornaram resultados.</response>
        [HttpGet]
        [ActionName("getPatientDetails")]
        [ProducesResponseType(typeof(GetWaitingRoomPatientDetailsResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetPatientDetails([FromQuery] [Required] int waitingRoomId, [FromQuery] [Required] int patientId)
        {
            // Unlike the other lookups, this query carries no session user. It is keyed only by
            // the waiting room and patient pair.
            var serviceResponse =
                await mediator.Send(new GetWaitingRoomPatientDetailsQuery(waitingRoomId: waitingRoomId,
                    patientId: patientId));

            if (serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);

            return new GetWaitingRoomPatientDetailsResponse(mapper.Map<TeleconsultationWaitingRoomPatient>(serviceResponse.Model), serviceResponse.Message)
                .ToHttpResponse();

        }


        /// <summary>
        /// Permite ao profissional realizar o Check-In do paciente.
        /// </summary>
        /// <param name="request">Json contendo os dados para Check-In.</param>
        /// <response code="200">O Check-In foi realizado com sucesso.</response>
        [HttpPost]
        [ActionName("checkIn")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> CheckInPerson([FromBody] [Required] TeleconsultationsWaitingRoomsCheckIn request)
        {
            // Only PersonId is taken from the request body. The acting user always comes from the
            // session, never from the client.
            var serviceResponse = await mediator.Send(new CheckInPersonCommand(
                personId: request.PersonId,
                insertUser: this.userSession.GetUserId()));

            if (serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);

            return new SuccessResponse(serviceResponse.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Permite ao profissional realizar o Check-Out do paciente.
        /// </summary>
        /// <param name="request">Json contendo os dados para Check-Out.</param>
        /// <response code="200">O Check-Out foi realizado com sucesso.</response>
        [HttpPost]
        [ActionName("checkOut")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> CheckOutPerson([FromBody] [Required] TeleconsultationsWaitingRoomsCheckOut request)
        {
            // As with check-in, only PersonId is read from the body, and the acting user comes
            // from the session.
            var serviceResponse = await mediator.Send(new CheckOutPersonCommand(
                personId: request.PersonId,
                insertUser: this.userSession.GetUserId())
            );

            if (serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);

            return new SuccessResponse(serviceResponse.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Lista todas as salas de espera nas quais uma pessoa está disponível.
        /// </summary>
        /// <param name="personId">Identificador da pessoa.</param>
        /// <response code="200">Todas as salas foram retornadas com sucesso.</response>
        /// <response code="422">Ocorreu algum erro na busca.</response>
        [HttpGet]
        [ActionName("listByPerson")]
        [ProducesResponseType(typeof(GetPersonAvailableWaitingRoomsResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetPersonAvailableWaitingRooms([FromQuery] [Required] int personId)
        {
            // The person comes from the query string, while the caller recorded as insertUser is
            // the session user. The two may be different people.
            var serviceResponse = await mediator.Send(new GetPersonAvailableWaitingRoomsQuery(
                personId: personId,
                insertUser: this.userSession.GetUserId())
            );

            if (serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);

            return new GetPersonAvailableWaitingRoomsResponse(mapper.Map<List<TeleconsultationWaitingRoom>>(serviceResponse.Model),
                    serviceResponse.Message)
                .ToHttpResponse();
        }


        /// <summary>
        /// Lista todas as especialidades com as salas de espera que possuem telexconsultas disponíveis.
        /// </summary>
        /// <response code="200">Todas as especialidades retornadas com as salas de espera.</response>
        /// <response code="422">Ocorreu algum erro na busca.</response>
        [HttpGet]
        [ActionName("listSpecialties")]
        [ProducesResponseType(typeof(SpecialtiesListWithTeleconsultationWaitingRoomsResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> ListWithTeleconsultationWaitingRooms()
        {
            // This overload has the same C# name as the one below and is distinguished only by its
            // ActionName. It uses the query's parameterless constructor, with no waiting room
            // filter.
            var serviceResponse = await mediator.Send(new GetSpecialtiesWithTeleconsultationsWaitingRoomsQuery());

            if (serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);

            // The handler's list is mapped as a whole into contract specialties, each with its
            // waiting rooms. An empty model produces an empty list in the response.
            return new SpecialtiesListWithTeleconsultationWaitingRoomsResponse(mapper.Map<List<SpecialtyWithTeleconsultationsWaitingRooms>>(serviceResponse.Model),
                    serviceResponse.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Retorna a especialidade de uma tele-sala de espera, inclusive todas as outras especialidades que possuem agendamento na mesma
        /// </summary>
        /// <response code="200">Todas as especialidades retornadas com as salas de espera em sequencia.</response>
        /// <response code="422">Ocorreu algum erro na busca.</response>
        [HttpGet]
        [ActionName("listSpecialtiesByWaitingRoom")]
        [ProducesResponseType(typeof(SpecialtiesListWithTeleconsultationWaitingRoomsResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> ListWithTeleconsultationWaitingRooms([FromQuery] [Required] int waitingRoomId)
        {
            // This sends the same query as "listSpecialties", restricted to one waiting room. It
            // returns the same response type, so clients parse both routes alike.
            var serviceResponse =
                await mediator.Send(new GetSpecialtiesWithTeleconsultationsWaitingRoomsQuery(waitingRoomId));

            if (serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);

            return new SpecialtiesListWithTeleconsultationWaitingRoomsResponse(mapper.Map<List<SpecialtyWithTeleconsultationsWaitingRooms>>(serviceResponse.Model),
                    serviceResponse.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// This is used as a method group in Select. It maps only the nested Motive, so fields
        /// belonging to the creation-motive link itself are not part of the response.
        /// </summary>
        private SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationEventMotive ProcessAtendimentoEventosMotivos(
            TeleconsultationCreationMotive x)
        {
            return mapper.Map<SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationEventMotive>(x.Motive);
        }

        /// <summary>
        /// This is used as a method group in Select. It keeps only the nested Country and drops the
        /// link entity that joins the country to the teleconsultation.
        /// </summary>
        private Country ProcessTeleconsultationTravelCountry(TeleconsultationTravelCountry x)
        {
            return mapper.Map<Country>(x.Country);
        }
    }
}
