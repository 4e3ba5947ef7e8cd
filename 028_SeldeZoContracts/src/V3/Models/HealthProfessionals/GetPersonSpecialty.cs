/*
 * Specialty as returned inside GetPerson, with the same fields as CreatePersonSpecialty; only
 * SpecialtyId is required, and the nullable ids and year stay null when absent.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public class GetPersonSpecialty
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
