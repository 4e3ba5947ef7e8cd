using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    /// <summary>
    /// Model to represent an association of a teleconsultation to a target appointment.
    /// </summary>
    public class AssociateToTeleconsultation
    {
        /// <summary>
        /// The identifier of the appointment to associate with.
        /// The teleconsultation will be created from the appointment's excerpt information.
        /// Requires Appointments feature Is Datetime type
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long AppointmentId { get; set; }
        /// <summary>
        /// Identifiers of the creation motives that should relate to the created schedule.
        /// </summary>
        public List<int> CreationMotivesIds { get; set; }

    }
}
