/*
 * Models one open slot by start time and duration, with an optional description, location and
 * professional, and the health plans that apply, each a PatientHealthPlan.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public class VacancySearchResultVacancy
    {
        [JsonProperty(Required = Required.Always)]
        public DateTime DateTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int Duration { get; set; }

        public string Description { get; set; }

        public string Local { get; set; }

        /// <summary>
        /// Nullable, so it is left null when the JSON omits it or sends null, and the professional
        /// name may then be null too.
        /// </summary>
        public int? ProfessionalId { get; set; }

        public string ProfessionalName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<PatientHealthPlan> PatientHealthPlans { get; set; }
    }

    /// <summary>
    /// Health plan entry in which the id and plan name are required and the beneficiary number may
    /// be missing or null.
    /// </summary>
    public class PatientHealthPlan{
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string HealthPlanName { get; set; }
        public string BeneficiaryNumber { get; set; }
    }
}
