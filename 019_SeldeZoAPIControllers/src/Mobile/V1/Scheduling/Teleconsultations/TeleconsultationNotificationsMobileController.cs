using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationGenericNotification;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;

namespace SeldeZo.API.Controllers.Mobile.V1.Scheduling.Teleconsultations
{
    /// <summary>
    /// Controller for Teleconsultations.
    /// </summary>
    [ApiExplorerSettings(GroupName = "mobile")]
    [Route("api/v{version:apiVersion}/mobile/scheduling/teleconsultations.notifications.[Action]")]
    [SwaggerControllerName("scheduling/teleconsultations.notifications")]
    [ApiController]
    [ApiVersion("1")]
    [Authorize(Policy = "mobile.scheduling.teleconsultation")]
    public class TeleconsultationNotificationsMobileController : Controller
    {
        /// <summary>
        /// Unlike the files controller, this one carries no app-user authentication policy. Only
        /// the teleconsultation policy gates these endpoints.
        /// </summary>
        private readonly IMediator mediator;
        private readonly IMapper mapper;

        public TeleconsultationNotificationsMobileController(IMediator mediator, IMapper mapper)
        {
            this.mediator = mediator;
            this.mapper = mapper;
        }

        /// <summary>
        /// Generic notification to teleconsult (patient&lt;-&gt;doctor)
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="404">
        /// Possible error codes:
        /// - not_found - Record not found
        /// </response>
        /// <response code="422">
        /// Possible error codes:
        /// - invalid_teleconsultation_notification_type - Invalid teleconsultation notification type
        /// </response>
        [HttpGet]
        [ActionName("generic")]
        [ProducesResponseType(typeof(
                TeleconsultationNotificationGenericResponse), 200)]
        public async Task<IActionResult> Generic(
            [FromQuery] [Required] TeleconsultationNotificationType teleconsultationNotificationType)
        {
            // The query is built from the requested notification type alone. Whatever the handler
            // decides about an unknown type arrives in the response and is passed on as it is.
            var response = await mediator.Send(
                new GetTeleconsultationGenericNotificationQuery(mapper.Map<SeldeZo.Domain.Apps.Models.Enums.NotificationType>(teleconsultationNotificationType)));

            // The handler's model is mapped to the public contract type, so contract changes need
            // a matching AutoMapper profile. The mapped value is built even when the handler
            // reports an error.
            var mapperResponse = mapper.Map<TeleconsultationNotificationGeneric>(response.Model);
            
            // The handler's message goes out together with the mapped model, so an error message
            // and model travel in one response.
            return new TeleconsultationNotificationGenericResponse(
                mapperResponse, response.Message).ToHttpResponse();
        }
        

        /// <summary>
        /// Notification to teleconsult when the doctor cancels the teleconsultation
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="404">
        /// Possible error codes:
        /// - not_found - Record not found
        /// </response>
        /// <response code="422">
        /// Possible error codes:
        /// - invalid_teleconsultation_status - Invalid teleconsultation status
        /// </response>
        [HttpGet]
        [ActionName("cancelTeleconsultation")]
        [ProducesResponseType(typeof(
                NotificationCancelTeleconsultationResponse), 200)]
        public async Task<IActionResult> CancelTeleconsultation()
        {
            // Every endpoint from here on returns an empty instance of its notification type with
            // a null message. None of them reads or changes teleconsultation state, so the 404 and
            // 422 codes in their documentation are never produced by this code. They exist to
            // publish the message shape in the mobile API description.
            var response = new NotificationCancelTeleconsultationResponse(
                new NotificationCancelTeleconsultation(), null);
            
            return response.ToHttpResponse();
        }

        /// <summary>
        /// Notification to teleconsult when the doctor has finished the teleconsultation
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="404">
        /// Possible error codes:
        /// - not_found - Record not found
        /// </response>
        /// <response code="422">
        /// Possible error codes:
        /// - invalid_teleconsultation_status - Invalid teleconsultation status
        /// </response>
        [HttpGet]
        [ActionName("finishTeleconsultation")]
        [ProducesResponseType(typeof(
                NotificationFinishTeleconsultationResponse), 200)]
        public async Task<IActionResult> FinishTeleconsultation()
        {
            // This is an empty payload with the same shape-only purpose as the cancel endpoint; no
            // check is made on whether the teleconsultation has finished.
            var response = new NotificationFinishTeleconsultationResponse(
                new NotificationFinishTeleconsultation(), null);
            
            return response.ToHttpResponse();
        }

        /// <summary>
        /// Notification to teleconsult when the doctor has seen that the patient can checkIn (clicked the bell)
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="404">
        /// Possible error codes:
        /// - not_found - Record not found
        /// </response>
        /// <response code="422">
        /// Possible error codes:
        /// - invalid_teleconsultation_status - Invalid teleconsultation status
        /// </response>
        [HttpGet]
        [ActionName("patientCanCheckIn")]
        [ProducesResponseType(typeof(
            NotificationPatientCanCheckInResponse), 200)]
        public async Task<IActionResult> PatientCanCheckIn()
        {
            // This returns a default instance only; it does not check whether the patient may
            // actually check in.
            var response = new NotificationPatientCanCheckInResponse(
                new NotificationPatientCanCheckIn(), null);
            
            return response.ToHttpResponse();
        }

        /// <summary>
        /// Notification to teleconsult when the patient is in the waiting room
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="404">
        /// Possible error codes:
        /// - not_found - Record not found
        /// </response>
        /// <response code="422">
        /// Possible error codes:
        /// - invalid_teleconsultation_status - Invalid teleconsultation status
        /// </response>
        [HttpGet]
        [ActionName("patientInWaitingRoom")]
        [ProducesResponseType(typeof(
            NotificationPatientInWaitingRoomResponse), 200)]
        public async Task<IActionResult> PatientInWaitingRoom()
        {
            // This is a default waiting-room payload, built without any lookup of the patient's
            // presence.
            var response = new NotificationPatientInWaitingRoomResponse(
                new NotificationPatientInWaitingRoom(), null);
            
            return response.ToHttpResponse();
        }

        /// <summary>
        /// Notification to teleconsult when the doctor opens the patient summary
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="404">
        /// Possible error codes:
        /// - not_found - Record not found
        /// </response>
        /// <response code="422">
        /// Possible error codes:
        /// - invalid_teleconsultation_status - Invalid teleconsultation status
        /// </response>
        [HttpGet]
        [ActionName("patientSummaryChanged")]
        [ProducesResponseType(typeof(
            NotificationPatientSummaryChangedResponse), 200)]
        public async Task<IActionResult> PatientSummaryChanged()
        {
            // This is a default payload; no patient summary is read or compared here.
            var response = new NotificationPatientSummaryChangedResponse(
                new NotificationPatientSummaryChanged(), null);
            
            return response.ToHttpResponse();
        }
        

        /// <summary>
        /// Notification to teleconsult when the doctor has clicked on the video call button
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="404">
        /// Possible error codes:
        /// - not_found - Record not found
        /// </response>
        /// <response code="422">
        /// Possible error codes:
        /// - invalid_teleconsultation_status - Invalid teleconsultation status
        /// </response>
        [HttpGet]
        [ActionName("videoCall")]
        [ProducesResponseType(typeof(
            NotificationVideoCallResponse), 200)]
        public async Task<IActionResult> VideoCall()
        {
            // This is a default video-call payload; no call is started or looked up.
            var response = new NotificationVideoCallResponse(
                new NotificationVideoCall(), null);
            
            return response.ToHttpResponse();
        }

        /// <summary>
        /// Notification to teleconsult when the patient doesn´t check in before the end of the teleconsultation
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="404">
        /// Possible error codes:
        /// - not_found - Record not found
        /// </response>
        /// <response code="422">
        /// Possible error codes:
        /// - invalid_teleconsultation_status - Invalid teleconsultation status
        /// </response>
        [HttpGet]
        [ActionName("missCheckIn")]
        [ProducesResponseType(typeof(
            NotificationMissCheckInResponse), 200)]
        public async Task<IActionResult> MissCheckIn()
        {
            
            // This is a default missed-check-in payload; no time or deadline check happens here.
            var response = new NotificationMissCheckInResponse(
                new NotificationMissCheckIn(), null);
            
            return response.ToHttpResponse();
        }

        /// <summary>
        /// Notification to teleconsult the patient has made a late check in
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="404">
        /// Possible error codes:
        /// - not_found - Record not found
        /// </response>
        /// <response code="422">
        /// Possible error codes:
        /// - invalid_teleconsultation_status - Invalid teleconsultation status
        /// </response>
        [HttpGet]
        [ActionName("lateCheckIn")]
        [ProducesResponseType(typeof(
            NotificationLateCheckInResponse), 200)]
        public async Task<IActionResult> LateCheckIn()
        {
            // This is a default late-check-in payload, separate from the missed-check-in shape
            // above.
            var response = new NotificationLateCheckInResponse(
                new NotificationLateCheckIn(), null);
            
            return response.ToHttpResponse();
        }


        /// <summary>
        /// Notification  toteleconsult when the doctor or patient cancels the teleconsultation
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="404">
        /// Possible error codes:
        /// - not_found - Record not found
        /// </response>
        /// <response code="422">
        /// Possible error codes:
        /// - invalid_teleconsultation_status - Invalid teleconsultation status
        /// </response>
        [HttpGet]
        [ActionName("cancelledTeleconsultation")]
        [ProducesResponseType(typeof(
            NotificationCancelledTeleconsultationResponse), 200)]
        public async Task<IActionResult> CancelledTeleconsultation()
        {
            // This is the payload for a cancellation made by either side. It is a different type
            // from the doctor-only cancelTeleconsultation shape above, so clients must not treat
            // the two as one.
            var response = new NotificationCancelledTeleconsultationResponse(
                new NotificationCancelledTeleconsultation(), null);
            
            return response.ToHttpResponse();
        }

        /// <summary>
        /// Notification to teleconsult when the doctor cancels and unschedules the teleconsultation
        /// The teleconsultation no longer exists as such. The user must perform an GET / searchTeleconsultations with the appointment id
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="404">
        /// Possible error codes:
        /// - not_found - Record not found
        /// </response>
        /// <response code="422">
        /// Possible error codes:
        /// - invalid_teleconsultation_status - Invalid teleconsultation status
        /// </response>
        [HttpGet]
        [ActionName("unscheduleTeleconsultation")]
        [ProducesResponseType(typeof(
            NotificationUnscheduleTeleconsultationResponse), 200)]
        public async Task<IActionResult> UnscheduleTeleconsultation()
        {
            // The runtime body is the unschedule type, and the attribute above declares the
            // same type. The API description therefore shows the unschedule shape for this
            // action, so change both together if the payload changes.
            var response = new NotificationUnscheduleTeleconsultationResponse(
                new NotificationUnscheduleTeleconsultation(), null);
            
            return response.ToHttpResponse();
        }
    }
}
