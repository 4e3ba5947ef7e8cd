/*
 * One specialty inside CreatePerson; only SpecialtyId must be present in the JSON, while the
 * nullable year, institution and order ids may be left out.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public class CreatePersonSpecialty
    {
        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; set; }

        public int? GraduationYear { get; set; }

        public Guid? LearningInstitutionId { get; set; }

        [StringLength(20)]
        public string HealthProfessionalNationalId { get; set; }

        public Guid? ProfessionalOrderId { get; set; }
    }
}
