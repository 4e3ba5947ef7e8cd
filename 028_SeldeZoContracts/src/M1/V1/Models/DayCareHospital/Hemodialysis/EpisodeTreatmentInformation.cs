/*
 * Treatment details of a clinical episode. Json.NET requires StartDate, ReferenceHospitalName,
 * PersonId and the episode key; the clinic, doctor, process-id and observation strings are
 * optional and may be null, and this read shape declares no length limits.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class EpisodeTreatmentInformation
    {
        [JsonProperty(Required = Required.Always)]
        public Guid PkClinicalEpisode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }

        public string FamilyDoctor { get; set; }

        public string ClinicName { get; set; }

        public string ClinicGroupName { get; set; }

        public string ExternalProcessId { get; set; }

        public string GIDProcessId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ReferenceHospitalName { get; set; }

        public string Observations { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }
    }
}
