using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Appointments
{
    /// <summary>
    ///  Model to create a new appointment
    /// </summary>
    public class CreateAppointment
    {
        /// <summary>
        /// The appointment's patient identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }
        /// <summary>
        /// The appointment's start date time.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime StartDateTime { get; set; }
        /// <summary>
        /// The appointment's duration, in minutes.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Duration { get; set; }
        /// <summary>
        /// The appointment's schedule owner primary key. For clinic users represents the health professional, for health system users represents the organization.
        /// When free searching it represents the organization
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid PkScheduleOwner { get; set; }
        
        /// <summary>
        /// The appointment's contact type.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public CreateContactType ContactType { get; set; }
        
        /// <summary>
        /// The identifier of the patient's healthplan that originated the appointment. 
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientHealthPlanId { get; set; }

        /// <summary>
        /// Only for user clinic. Identifiers of the clinical procedures of the appointment. 
        /// </summary>
        public List<int> ClinicalProcedureIds { get; set; }
        /// <summary>
        /// Any observations regarding the appointment.
        /// </summary>
        public string Observations { get; set; }
        
        /// <summary>
        /// Only for global professional
        /// The scheduleOwnerId of the professional
        /// </summary>
        public int? ProfessionalId { get; set; }
        
        /// <summary>
        /// Only for user clinic
        /// Identifiers of the scheduling motives of the appointment. 
        /// </summary>
        public List<int> SchedulingMotiveIds { get; set; }
    }
}
