/*
 * Serves GET endpoints for the mobile app's inpatient patient-request notifications. Each endpoint
 * wraps its result in a response object that ToHttpResponse turns into an HTTP result. Five
 * endpoints build a fresh, default-constructed notification model with an empty message and use
 * neither the mediator nor the mapper. Only the generic endpoint sends a query: it maps the
 * requested notification type to the domain enum, sends the query through MediatR, and maps the
 * returned model into the contract shape using the PatientNotificationsMobile profile.
 */
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Inpatient.Patient.Query.GetPatientRequestGenericNotification;
using SeldeZo.Contracts.Mobile.V1.Models.Inpatient.Patients;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace SeldeZo.API.Controllers.Mobile.V1.Inpatient.Patients
{
    /// <summary>
    /// Responsável pelos dados vinculados aos socket de mobile v1.0
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/inpatient/patients.notifications.[Action]")]
    [ApiController]
    [SwaggerControllerName("inpatient/patients.notifications")]
    [ApiVersion("1")]
    [Authorize("mobile.inpatient.patient")]
    [ApiExplorerSettings(GroupName = "mobile")]
    public class PatientNotificationsMobileController : Controller
    {
        /// <summary>
        /// Of the actions below, only Generic uses the mediator and the mapper.
        /// </summary>
        private readonly IMediator mediator;
        private readonly IMapper mapper;

        public PatientNotificationsMobileController(IMediator mediator, IMapper mapper)
        {
            this.mediator = mediator;
            this.mapper = mapper;
        }

        /// <summary>
        /// Retorna notificação de criação de relatório do paciente
        /// </summary>
        [HttpGet]
        [ActionName("createPatientReport")]
        [ProducesResponseType(typeof(NotificationCreatePatientReportResponse), 200)]
        public async Task<IActionResult> CreatePatientReport()
        {
            // No query, session or request data is read here: the response carries a new
            // NotificationCreatePatientReport and an empty message. The route's [Action] token
            // takes the ActionName value, so for version 1 this action is served at
            // api/v1/mobile/inpatient/patients.notifications.createPatientReport.
            return new NotificationCreatePatientReportResponse(new NotificationCreatePatientReport(),string.Empty)
            .ToHttpResponse();
        }
        
        /// <summary>
        /// Retorna notificação de envio de mensagem de solicitação de paciente
        /// </summary>
        [HttpGet]
        [ActionName("sendPatientRequestMessage")]
        [ProducesResponseType(typeof(NotificationSendPatientRequestMessageResponse), 200)]
        public async Task<IActionResult> SendPatientRequestMessage()
        {
            // Follows the same pattern: a new model with an empty message, with no call to the
            // mediator.
            return new NotificationSendPatientRequestMessageResponse(new NotificationSendPatientRequestMessage(),string.Empty)
            .ToHttpResponse();
        }

        /// <summary>
        /// Retorna notificação de aceitação de solicitação
        /// </summary>
        [HttpGet]
        [ActionName("acceptPatientRequest")]
        [ProducesResponseType(typeof(NotificationAcceptPatientRequestResponse), 200)]
        public async Task<IActionResult> AcceptPatientRequest()
        {
            return new NotificationAcceptPatientRequestResponse(new NotificationAcceptPatientRequest(),string.Empty)
            .ToHttpResponse();
        }

        /// <summary>
        /// Retorna solicitação de internação de pacienmte
        /// </summary>
        [HttpGet]
        [ActionName("newPatientRequest")]
        [ProducesResponseType(typeof(NotificationNewPatientRequestResponse), 200)]
        public async Task<IActionResult> NewPatientRequest()
        {
            // NotificationNewPatientRequest is returned here exactly as constructed, so the nested
            // maps for it in the profile are not used by this action.
            return new NotificationNewPatientRequestResponse(new NotificationNewPatientRequest(),string.Empty)
            .ToHttpResponse();
        }
        
        /// <summary>
        /// Retorna cancelamento de solicitação de internação de pacienmte
        /// </summary>
        [HttpGet]
        [ActionName("cancelPatientRequest")]
        [ProducesResponseType(typeof(NotificationCancelPatientRequestResponse), 200)]
        public async Task<IActionResult> CancelPatientRequest()
        {
            return new NotificationCancelPatientRequestResponse(new NotificationCancelPatientRequest(),string.Empty)
            .ToHttpResponse();
        }

        /// <summary>
        /// Retorna notificação de solicitação de internação de pacienmte
        /// </summary>
        [HttpGet]
        [ActionName("generic")]
        [ProducesResponseType(typeof(PatientRequestNotificationGenericResponse), 200)]
        public async Task<IActionResult> Generic
        (
            [FromQuery][System.ComponentModel.DataAnnotations.Required]PatientRequestNotificationType patientRequestNotificationType            
        )
        {
            // The contract enum is first converted to the domain NotificationType through the
            // mapper, so the query handler only sees the domain value. This relies on an enum map
            // being present in the mapper configuration.
            var result = await mediator.Send(new GetPatientRequestGenericNotificationQuery(mapper.Map<SeldeZo.Domain.Apps.Models.Enums.NotificationType>(patientRequestNotificationType)));

            // result.Model goes through the NotificationGeneric map from the profile, and
            // result.Message is passed through unchanged as the response message.
            return new PatientRequestNotificationGenericResponse(
                mapper.Map<PatientRequestNotificationGeneric>( result.Model), result.Message)
            .ToHttpResponse();
        }
    }
}
