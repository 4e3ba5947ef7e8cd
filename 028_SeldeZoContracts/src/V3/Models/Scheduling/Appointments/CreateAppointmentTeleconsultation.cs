using System.Collections.Generic;
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    /// <summary>
    ///  Model to create a new appointment of teleconsultation
    /// </summary>
    public class CreateAppointmentTeleconsultation
    {
        /// <summary>
        /// The identifier of the list of waiting rooms to create the appointment upon. If the url is free it will have the none waitingroom selected
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }
        /// <summary>
        /// Any observations regarding the appointment.
        /// </summary>
        public string Observations { get; set; }
        /// <summary>
        /// Communications channels related to the speciality that the waiting room belongs to.
        /// If the Schedule Owner has a specific Agreement, the requested channel must match one of the agreed channels.
        /// If not the channel must match the default speciality configuration,
        /// if no channel is given the system will select the first available
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public CommunicationChannel? Channel { get; set; }
        
        /// <summary>
        /// The paymentId referring to the payment made for the teleconsultation
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public int PaymentId { get; set; }

        /// <summary>
        /// The teleconsultation triage selected
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public int? TeleconsultationTriageId { get; set; }

        /// <summary>
        /// list of optional countries where teleconsultation is available
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public IEnumerable<string> Countries { get; set; }
    }
}
