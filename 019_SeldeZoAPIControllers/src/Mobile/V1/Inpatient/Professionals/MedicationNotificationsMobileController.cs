/*
 * Exposes medication notification payloads to mobile clients. Two actions return a freshly
 * constructed, default notification object with an empty message and never use the mediator. The
 * generic action casts the requested contract enum to the domain notification type and sends a
 * MediatR query. AutoMapper then maps the query's model into the contract type. The injected
 * mediator and mapper are used only by that generic action.
 */
using SeldeZo.Application.Services.Prescription.Medication.Query.GetMedicationGenericNotification;
using SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication; 
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace SeldeZo.API.Controllers.Mobile.V1.Inpatient.Professionals
{

    /// <summary>
    /// With the [Action] token substituted, the generic action is reached at
    /// api/v1/mobile/prescriptions/medication.notifications.generic.
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/prescriptions/medication.notifications.[Action]")]
    [ApiController]
    [SwaggerControllerName("prescriptions/medication.notifications")]
    [ApiVersion("1")]
    [Authorize("mobile.prescriptions.medication")]
    [ApiExplorerSettings(GroupName = "mobile")]
    public class MedicationNotificationsMobileController : Controller
    {
        private readonly IMediator mediator;
        private readonly IMapper mapper;
       

        public MedicationNotificationsMobileController(IMediator mediator, IMapper mapper)
        {
            this.mediator = mediator;
            this.mapper = mapper;            
        }

        /// <summary>
        /// Notification of the patient's EDM Medication AddPatientMedication
        /// </summary>
        [HttpGet]
        [ActionName("addPatientMedication")]
        [ProducesResponseType(typeof(NotificationAddPatientMedicationResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> AddPatientMedication()
        {
            // Does no lookup and awaits nothing, so this method completes synchronously despite
            // being async. The body is only a default-constructed notification with an empty
            // message.
            return new NotificationAddPatientMedicationResponse(new NotificationAddPatientMedication(), string.Empty).ToHttpResponse();
        }

        /// <summary>
        /// Notification of the patient that she/he must take her/his medication
        /// </summary>
        [HttpGet]
        [ActionName("takePatientMedicationAlert")]
        [ProducesResponseType(typeof(NotificationTakePatientMedicationAlertResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> TakePatientMedicationAlert()
        {
            // Like addPatientMedication, this returns only a default object and an empty message.
            return new NotificationTakePatientMedicationAlertResponse(new NotificationTakePatientMedicationAlert(), string.Empty).ToHttpResponse();
        }

        /// <summary>
        /// Notification of the patient by Medication for the given notification type.
        /// </summary>
        [HttpGet]
        [ActionName("generic")]
        [ProducesResponseType(typeof(MedicationNotificationGenericResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> Generic([FromQuery][Required] MedicationNotificationType medicationNotificationType)
        {
            // The enum cast goes by underlying numeric value, so both enums must keep matching
            // numbers. For example, a contract member valued 3 becomes whichever domain member is
            // valued 3. A contract value with no domain counterpart is passed on as an unnamed
            // value.
            var request = new GetMedicationGenericNotificationQuery((SeldeZo.Domain.Apps.Models.Enums.NotificationType)medicationNotificationType);
            var notification = await mediator.Send(request);
            // The query's model is mapped into the contract type and returned together with the
            // query's message.
            return new MedicationNotificationGenericResponse(mapper.Map<MedicationNotificationGeneric>(notification.Model), notification.Message).ToHttpResponse();
        }
    }
}
