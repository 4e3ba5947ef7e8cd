/*
 * Serves the version 3 inpatient professional HTTP endpoints by turning each request into a
 * MediatR command or query and the handler's reply into an API response. Write actions pass
 * identifiers from the body plus, in all but one case, the caller's user id from IUserSession,
 * then branch on HasError: either a typed error response carrying the service message and errors,
 * or a SuccessResponse carrying only the message. Read actions send a query and use AutoMapper to
 * map the returned Model into a contract type, which is wrapped with the message. Because ASP.NET
 * Core fills the route's [Action] token from each ActionName, paths look like
 * api/v3/inpatient/professional.callDoctorToBed, and every action falls under the
 * inpatient.professional authorization policy. Apart from the injected services, the controller
 * keeps no state between requests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using SeldeZo.Contracts.V3.Models.Inpatient.Professional;

using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;

using AutoMapper;

using MediatR;

using SeldeZo.Application.Services.Inpatient.Professional.Query.ListInpatientAreas;
using SeldeZo.Application.Services.Inpatient.Organization.Query.ListOrganicUnits;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

using Serilog;

namespace SeldeZo.API.Controllers.V3.Inpatient.Professional
{
    /// <summary> Controller de Professional </summary>
    [Route("api/v{version:apiVersion}/inpatient/professional.[Action]")]
    [ApiController]
    [SwaggerControllerName("inpatient/professional")]
    [ApiVersion("3")]
    [Authorize(Policy = "inpatient.professional")]
    public class ProfessionalController : ControllerBase
    {

        /// <summary>
        /// Dispatches every command and query to its handler, so each action's real work happens
        /// behind this call.
        /// </summary>
        private IMediator mediator;
        /// <summary>
        /// Only the error branches pass this to ToHttpResponse, and success responses are built
        /// without it. Any error-time diagnostics therefore attach only on the 422 paths.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Converts handler models into contract models for the read actions. The write actions
        /// return only a message and never use it.
        /// </summary>
        private IMapper mapper;
        private ILogger<ProfessionalController> logger;
        /// <summary>
        /// Supplies the acting user's id for each call, so no action accepts that id from the
        /// request payload.
        /// </summary>
        private readonly IUserSession userSession;

        /// <summary>
        /// The five services come from dependency injection and are stored exactly as given, with
        /// no null checks or other setup.
        /// </summary>
        public ProfessionalController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<ProfessionalController> logger,
            IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <summary>
        /// Método para chamada do médico ao leito
        /// </summary>
        /// <response code="200">Chamada enviada com sucesso</response>
        /// <response code="422">Não foi possível enviar a chamada</response>
        [HttpPost]
        [ActionName("callDoctorToBed")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(CallDoctorToBedErrorResponse), 422)]
        public async Task<IActionResult> CallDoctorToBed([FromBody][Required] CallDoctorToBed request)
        {
            // PatientId is the only value read from the body. The requesting doctor is always the
            // session user, passed second.
            var serviceResponse = await mediator.Send(new SeldeZo.Application.Services.Inpatient.Professional.Command.CallDoctorToBed.CallDoctorToBedCommand(
                request.PatientId,
                userSession.GetUserId()));

            // HasError alone picks the branch. On error, the service Errors go through
            // ToErrorDetails typed on CallDoctorToBedErrorCode with "unknown_error" as its
            // argument, and the result becomes the 422 response declared above.
            if (serviceResponse.HasError)
                return new CallDoctorToBedErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails<CallDoctorToBedErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            // On success the client gets the service message and no payload.
            return new SuccessResponse(serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Método de envio de mensagem chamada
        /// </summary>
        /// <response code="200">Mensagem enviada com sucesso</response>
        /// <response code="422">Não foi possível enviar a mensagem</response>
        [HttpPost]
        [ActionName("sendPatientRequestMessage")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(SendPatientRequestMessageErrorResponse), 422)]
        public async Task<IActionResult> SendPatientRequestMessage([FromBody][Required] SendPatientRequestMessage request)
        {
            // RequestId and Message come from the body and the session user id goes last, in the
            // order the command constructor expects.
            var serviceResponse = await mediator.Send(new SeldeZo.Application.Services.Inpatient.Professional.Command.SendPatientRequestMessage.SendPatientRequestMessageCommand(
                request.RequestId, request.Message, userSession.GetUserId()));

            // Same error path as the other commands, typed here on
            // SendPatientRequestMessageErrorCode.
            if (serviceResponse.HasError)
                return new SendPatientRequestMessageErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails<SendPatientRequestMessageErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Método para lista as áreas de atendimento
        /// </summary>
        /// <response code="200">Lista retornada com sucesso</response>
        [HttpGet]
        [ActionName("listInpatientAreas")]
        [ProducesResponseType(typeof(ListInpatientAreasResponse), 200)]
        public async Task<IActionResult> ListInpatientAreas()
        {
            // The session user id is the query's only input, because this endpoint takes no
            // parameters.
            var serviceResponse = await mediator.Send(new ListInpatientAreasQuery(userSession.GetUserId()));

            // The handler's Model is mapped into a List of the contract ListInpatientAreas type.
            // The response is built from whatever Model and Message come back, with no separate
            // error path.
            return new ListInpatientAreasResponse(mapper.Map<List<SeldeZo.Contracts.V3.Models.Inpatient.Professional.ListInpatientAreas>>(serviceResponse.Model), serviceResponse.Message).ToHttpResponse();

        }

        /// <summary>
        /// Método para aceitar uma transferência solicitada
        /// </summary>
        /// <response code="200">Solicitação aceita com sucesso</response>
        /// <response code="422">Não foi possível aceitar a transferência</response>
        [HttpPost]
        [ActionName("acceptPatientRequestTransfer")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AcceptPatientRequestTransferErrorResponse), 422)]
        public async Task<IActionResult> AcceptPatientRequestTransfer([FromBody][Required] AcceptPatientRequestTransfer request)
        {
            // RequestId and RequesterId come from the body, and the accepting user is the session
            // user. The three are passed in that order, so swapping RequesterId and the session id
            // here would silently change who is recorded as accepting.
            var serviceResponse = await mediator.Send(new SeldeZo.Application.Services.Inpatient.Professional.Command.AcceptPatientRequestTransfer.AcceptPatientRequestTransferCommand(
               request.RequestId, request.RequesterId, userSession.GetUserId()));

            // Failures are reported with AcceptPatientRequestTransferErrorCode details as a 422.
            if (serviceResponse.HasError)
                return new AcceptPatientRequestTransferErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails<AcceptPatientRequestTransferErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Método para aceitar uma solicitação de paciente
        /// </summary>
        /// <response code="200">Solicitação aceita com sucesso</response>
        /// <response code="422">Não foi possível aceitar a solicitação</response>
        [HttpPost]
        [ActionName("acceptPatientRequest")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AcceptPatientRequestErrorResponse), 422)]
        public async Task<IActionResult> AcceptPatientRequest([FromBody][Required] AcceptPatientRequest request)
        {
            // Only RequestId is read from the body, and the session user follows it.
            var serviceResponse = await mediator.Send(new SeldeZo.Application.Services.Inpatient.Professional.Command.AcceptPatientRequest.AcceptPatientRequestCommand(request.RequestId, userSession.GetUserId()));

            // Errors become AcceptPatientRequestErrorResponse, which is separate from the transfer
            // variant's error type.
            if (serviceResponse.HasError)
                return new AcceptPatientRequestErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails<AcceptPatientRequestErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Método para completar um tarefa
        /// </summary>
        /// <response code="200">Tarefa completa com sucesso</response>
        /// <response code="422">Não foi possível completar a tarefa</response>
        [HttpPost]
        [ActionName("completePatientRequest")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(CompletePatientRequestErrorResponse), 422)]
        public async Task<IActionResult> CompletePatientRequest([FromBody][Required] CompletePatientRequest request)
        {
            // This has the same shape as acceptPatientRequest: RequestId from the body, then the
            // session user id.
            var serviceResponse = await mediator.Send(new SeldeZo.Application.Services.Inpatient.Professional.Command.CompletePatientRequest.CompletePatientRequestCommand(request.RequestId, userSession.GetUserId()));

            // Failures are mapped with CompletePatientRequestErrorCode, so error codes from one
            // request action are never reused for another.
            if (serviceResponse.HasError)
                return new CompletePatientRequestErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails<CompletePatientRequestErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Método para rejeitar uma solicitação aceita anteriormente
        /// </summary>
        /// <response code="200">Solicitação rejeitada com sucesso</response>
        /// <response code="422">Não foi possível rejeitar a transferência</response>
        [HttpPost]
        [ActionName("rejectPatientRequestTransfer")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RejectPatientRequestTransferErrorResponse), 422)]
        public async Task<IActionResult> RejectPatientRequestTransfer([FromBody][Required] RejectPatientRequestTransfer request)
        {
            // Arguments mirror AcceptPatientRequestTransferCommand: request id, requester id from
            // the body, then the session user.
            var serviceResponse = await mediator.Send(new SeldeZo.Application.Services.Inpatient.Professional.Command.RejectPatientRequestTransfer.RejectPatientRequestTransferCommand(
                request.RequestId, request.RequesterId, userSession.GetUserId()));

            // Errors are typed on RejectPatientRequestTransferErrorCode and returned as 422.
            if (serviceResponse.HasError)
                return new RejectPatientRequestTransferErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails<RejectPatientRequestTransferErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Método para solicitar uma transferência de profissional
        /// </summary>
        /// <response code="200">Solicitação realizada com sucesso</response>
        /// <response code="422">Não foi possível solicitar a transferência</response>
        [HttpPost]
        [ActionName("requestPatientRequestTransfer")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RequestPatientRequestTransferErrorResponse), 422)]
        public async Task<IActionResult> RequestPatientRequestTransfer([FromBody][Required] RequestPatientRequestTransfer request)
        {
            // Unlike the accept and reject transfer actions, this one reads RequesteeId rather
            // than RequesterId from the body. The session user still comes last.
            var serviceResponse = await mediator.Send(new SeldeZo.Application.Services.Inpatient.Professional.Command.RequestPatientRequestTransfer.RequestPatientRequestTransferCommand(request.RequestId,
                request.RequesteeId, userSession.GetUserId()));

            // Errors are converted with RequestPatientRequestTransferErrorCode into a 422
            // response.
            if (serviceResponse.HasError)
                return new RequestPatientRequestTransferErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails<RequestPatientRequestTransferErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(serviceResponse.Message).ToHttpResponse();

        }

        /// <summary>
        /// Método de lista as solicitações de pacientes
        /// </summary>
        /// <response code="200">Solicitação realizada com sucesso</response>
        [HttpGet]
        [ActionName("listPatientRequests")]
        [ProducesResponseType(typeof(ListPatientRequestsResponse), 200)]
        public async Task<IActionResult> ListPatientRequests([FromQuery][Required] int inpatientAreaId)
        {
            // Here the session user id comes before inpatientAreaId, which is the reverse of the
            // command actions where the user id is last. inpatientAreaId is bound from the query
            // string, for example listPatientRequests?inpatientAreaId=5.
            var serviceResponse = await mediator.Send(new SeldeZo.Application.Services.Inpatient.Professional.Query.ListPatientRequests.ListPatientRequestsQuery(userSession.GetUserId(), inpatientAreaId));

            // Each handler item is mapped into the contract ListPatientRequests type and returned
            // in a list with the handler message.
            return new ListPatientRequestsResponse(mapper.Map<List<SeldeZo.Contracts.V3.Models.Inpatient.Professional.ListPatientRequests>>(serviceResponse.Model), serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Método de lista os profissionais que estão ativos no sistema
        /// </summary>
        /// <response code="200">Solicitação realizada com sucesso</response>
        [HttpGet]
        [ActionName("listActiveProfessionals")]
        [ProducesResponseType(typeof(ListActiveProfessionalsResponse), 200)]
        public async Task<IActionResult> ListActiveProfessionals([FromQuery][Required] int inpatientAreaId)
        {
            // The query receives only inpatientAreaId, and no session user id is passed to it.
            var serviceResponse = await mediator.Send(new SeldeZo.Application.Services.Inpatient.Professional.Query.ListActiveProfessionals.ListActiveProfessionalsQuery(inpatientAreaId));

            // The Model is mapped into a List of contract ListActiveProfessionals items and
            // wrapped as a 200 response.
            return new ListActiveProfessionalsResponse(mapper.Map<List<SeldeZo.Contracts.V3.Models.Inpatient.Professional.ListActiveProfessionals>>(serviceResponse.Model), serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Método para criação de relatórios médicos para pacientes em internação
        /// </summary>
        /// <response code="200">Relatório enviado com sucesso</response>
        /// <response code="422">Não foi possível enviar o relatório</response>
        [HttpPost]
        [ActionName("createPatientReport")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(CreatePatientReportErrorResponse), 422)]
        public async Task<IActionResult> CreatePatientReport([FromForm][Required] CreatePatientReport request)
        {
            // The request is bound from form data instead of a JSON body. This command takes the
            // session user id first, followed by PatientId, Report and Attachment, so its argument
            // order differs from every other command here.
            var serviceResponse = await mediator.Send(new SeldeZo.Application.Services.Inpatient.Professional.Command.CreatePatientReport.CreatePatientReportCommand(userSession.GetUserId(),
                request.PatientId, request.Report, request.Attachment));

            // Errors use CreatePatientReportErrorCode and are returned as the 422 declared above.
            if (serviceResponse.HasError)
                return new CreatePatientReportErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails<CreatePatientReportErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            // A successful report returns only the handler message.
            return new SuccessResponse(serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Método para retorna a lista dos profissionais e se estão disponível
        /// </summary>
        /// <response code="200">Profissionais com status retornado com sucesso</response>
        [HttpGet]
        [ActionName("getProfessionalAvailability")]
        [ProducesResponseType(typeof(GetProfessionalAvailabilityResponse), 200)]
        public async Task<IActionResult> GetProfessionalAvailability([FromQuery][Required] int inpatientAreaId)
        {
            // The session user id and inpatientAreaId are both sent, with the user first, as in
            // listPatientRequests.
            var serviceResponse = await mediator.Send(new SeldeZo.Application.Services.Inpatient.Professional.Query.GetProfessionalAvailabilty.GetProfessionalAvailabilityQuery(
                userSession.GetUserId(), inpatientAreaId));

            // Unlike the other read actions, the Model maps to a single
            // GetProfessionalAvailability object, not a List.
            return new GetProfessionalAvailabilityResponse(mapper.Map<SeldeZo.Contracts.V3.Models.Inpatient.Professional.GetProfessionalAvailability>(serviceResponse.Model), serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Método para atualizar a disponibilidade do profissional
        /// </summary>
        /// <response code="200">Status atualizado com sucesso</response>
        /// <response code="422">Não foi possível atualizar o status</response>
        [HttpPost]
        [ActionName("setProfessionalAvailability")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(SetProfessionalAvailabilityErrorResponde), 422)]
        public async Task<IActionResult> SetProfessionalAvailability([FromBody][Required] SetProfessionalAvailability request)
        {
            // Only InpatientAreaId and IsAvailable from the body reach the command, and no session
            // user id is included.
            var serviceResponse = await mediator.Send(new SeldeZo.Application.Services.Inpatient.Professional.Command.SetProfessionalAvailability.SetProfessionalAvailabilityCommand(
              request.InpatientAreaId, request.IsAvailable));

            // The error type is SetProfessionalAvailabilityErrorResponde, the same name used in
            // the ProducesResponseType attribute above. Renaming it means changing both places.
            if (serviceResponse.HasError)
                return new SetProfessionalAvailabilityErrorResponde(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails<SetProfessionalAvailabilityErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Método de lista as mensagens da solicitação de paciente
        /// </summary>
        /// <response code="200">Lista retornada com sucesso</response>
        [HttpGet]
        [ActionName("listPatientRequestMessages")]
        [ProducesResponseType(typeof(ListPatientRequestMessagesResponse), 200)]
        public async Task<IActionResult> ListPatientRequestMessages([FromQuery][Required] int requestId)
        {
            // requestId comes from the query string and is sent before the session user id.
            var serviceResponse = await mediator.Send(new SeldeZo.Application.Services.Inpatient.Professional.Query.ListPatientRequestMessages.ListPatientRequestMessagesQuery(
                requestId, userSession.GetUserId()));

            // Messages are mapped into a List of the contract ListPatientRequestMessages type,
            // with no separate error path.
            return new ListPatientRequestMessagesResponse(mapper.Map<List<SeldeZo.Contracts.V3.Models.Inpatient.Professional.ListPatientRequestMessages>>(serviceResponse.Model), serviceResponse.Message).ToHttpResponse();

        }

        /// <summary>
        /// Método para retorna as unidades administrativas vinculadas a área organizacional
        /// </summary>
        /// <response code="200">Lista retornada com sucesso</response>
        [HttpGet]
        [ActionName("listOrganicUnits")]
        [ProducesResponseType(typeof(ListOrganicUnitResponse), 200)]
        public async Task<IActionResult> ListOrganicUnits()
        {
            // ListOrganicUnitQuery comes from the Inpatient.Organization services namespace, not
            // the Professional one, and it receives only the session user id.
            var serviceResponse = await mediator.Send(new ListOrganicUnitQuery(userSession.GetUserId()));

            // The mapping target comes from the SeldeZo.Contracts.Obsolete namespace, while every
            // other action maps into SeldeZo.Contracts.V3. Changing that older model therefore
            // changes this endpoint's payload.
            return new ListOrganicUnitResponse(mapper.Map<List<SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Professional.ListInpatientOrganicUnit>>(serviceResponse.Model)
            , serviceResponse.Message).ToHttpResponse();
        }
    }
}
