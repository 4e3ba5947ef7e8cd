using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Handy.Command.Activities.ActivityLeave;
using SeldeZo.Application.Services.Handy.Command.Activities.ImageInputActivityEnter;
using SeldeZo.Application.Services.Handy.Command.Activities.PatientInformationActivityEnter;
using SeldeZo.Application.Services.Handy.Command.Activities.TextInputActivityEnter;
using SeldeZo.Contracts.M1.V1.Models.HandyActivities;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using ActivityLeaveCommand = SeldeZo.Application.Services.Handy.Command.Activities.ActivityLeave.ActivityLeaveCommand;
using ActivityLeaveCommandError = SeldeZo.Application.Services.Handy.Command.Activities.ActivityLeave.ActivityLeaveCommandError;

namespace SeldeZo.API.Controllers.M1.V1.Handy
{
    /// <summary>
    /// Controller responsável por receber os eventos de navegação das atividades no equipamento do paciente
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/handyActivities.[Action]")]
    [ApiController]
    [SwaggerControllerName("handyActivities")]
    [ApiVersion("1")]
    [Authorize("m1")]
    [ApiExplorerSettings(GroupName = "m1")]
    public class HandyActivitiesM1Controller : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;
        private readonly IMapper mapper;

        /// <summary>
        /// All dependencies come from dependency injection; userSession and mapper are stored but
        /// no action here reads them.
        /// </summary>
        public HandyActivitiesM1Controller(
            IMediator mediator,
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
        /// Registra entrada em uma atividade de entrada de texto
        /// </summary>
        /// <param name="request">Modelo da entrada</param>
        /// <returns>Resultado da requisição</returns>        
        [HttpPost]
        [ActionName("textInput")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]        
        public async Task<IActionResult> TextInputActivityEnter([FromBody, Required] TextInputActivity request)
        {
            // The group id is written to the Serilog diagnostic context first, so the request log
            // carries it even if the command throws.
            diagnosticContext.SetRequest(new { Group = request.GroupId });
            // The command's result is discarded, so this endpoint always answers 200 with
            // SuccessResponse once Send returns; any failure surfaces only as an exception from
            // the handler.
            await mediator.Send(new TextInputActivityEnterCommand(request.GroupId));
            return new SuccessResponse().ToHttpResponse();
        }

        /// <summary>
        /// Registra entrada em uma atividade de entrada de imagem
        /// </summary>
        /// <param name="request">Modelo da entrada</param>
        /// <returns>Resultado da requisição</returns>        
        [HttpPost]
        [ActionName("imageInput")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]        
        public async Task<IActionResult> ImageInputActivityEnter([FromBody, Required] ImageInputActivity request)
        {
            diagnosticContext.SetRequest(new { Group = request.GroupId });
            // As with text input, the result is not checked; success is reported whenever the
            // command completes without throwing.
            await mediator.Send(new ImageInputActivityEnterCommand(request.GroupId));
            return new SuccessResponse().ToHttpResponse();
        }

        /// <summary>
        /// Registra entrada na atividade de Informações do Paciente
        /// </summary>
        /// <param name="request">Modelo da entrada</param>
        /// <returns>Resultado da requisição</returns>        
        [HttpPost]
        [ActionName("patientInformation")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(PatientInformationActivityErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> PatientInformationActivityEnter([FromBody, Required] PatientInformationActivity request)
        {
            // Both the group and the patient id are attached to the request log before the command
            // runs, so a failing or rejected call is still traceable to the patient.
            diagnosticContext.SetRequest(new { Group = request.GroupId, Patient = request.PatientId });
            var result = await mediator.Send(new PatientInformationActivityEnterCommand(request.GroupId, request.PatientId));
            // Only this endpoint inspects the command result, which is why it alone declares a 422
            // response type besides the 200.
            if (result.HasError)
            {
                // Retorna erro caso o resultado seja HasError
                return new PatientInformationActivityErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails<PatientInformationActivityEnterCommandError, PatientInformationActivityError>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }
            // Reached only when the command reports no error; the success body is the same shape
            // as the other endpoints.
            return new SuccessResponse().ToHttpResponse();
        }        

        /// <summary>
        /// Registra entrada em uma atividade genérica de apenas sair da atividade, não tem parâmetros adicionais
        /// Enviado sempre que o paciente sai da atividade, porem depende do equipamento se isso e possível, pois é uma atividade eletiva
        /// </summary>
        /// <param name="request">Modelo da entrada</param>
        /// <returns>Resultado da requisição</returns>        
        [HttpPost]
        [ActionName("leave")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]        
        public async Task<IActionResult> LeaveActivityEnter([FromBody, Required] LeaveActivity request)
        {
            diagnosticContext.SetRequest(new { Group = request.GroupId });
            // The device may never send this call, so handlers must not assume every entered
            // activity is followed by a leave.
            await mediator.Send(new ActivityLeaveCommand(request.GroupId));
            return new SuccessResponse().ToHttpResponse();
        }
    }
}
