using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    /// <summary>
    /// Specialty details of a health professional; only SpecialtyId is required, so any of the
    /// other fields may be null on the wire.
    /// </summary>
    public class ListHealthProfessionalPersonSpecialty
    {
        /// <summary>
        /// This attribute uniquely identifies a specialty, from the policies/reference/Specialty service, - e.g. cardiology.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; set; }

        /// <summary>
        /// This attribute allows the identification of the year of conclusion of the graduation. 
        /// </summary>
        public int? GraduationYear { get; set; }
        
        /// <summary>
        /// <para>This unique key uniquely identifies a health professional training institution.</para>
        /// </summary>
        public Guid? LearningInstitutionId { get; set; }

        /// <summary>
        /// This attribute allows the identification of a health professional for the National Health Service (NHS). 
        /// </summary>
        [StringLength(20)]
        public string HealthProfessionalNationalId { get; set; }

        /// <summary>
        /// This attribute uniquely identifies a Professional Order (OrdemProfissional) where the health professional is registered.
        /// </summary>
        public Guid? ProfessionalOrderId { get; set; }
    }
}
