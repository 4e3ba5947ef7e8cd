/*
 * Links a person to a specialty, with optional training data and a main-specialty flag.
 */
using System;

namespace SeldeZo.Database.Entities.M1Organization
{
    public class PersonSpecialty
    {
        public int PersonId { get; set; }
        public int SpecialtyId { get; set; }
        public int? GraduationYear { get; set; }
        public Guid? LearningInstitutionId { get; set; }
        public string HealthProfessionalId { get; set; }
        public Guid? ProfessionalOrderId { get; set; }
        /// <summary>
        /// Nothing in this class limits a person to one main specialty.
        /// </summary>
        public bool IsMainSpecialty { get; set; }
    }
}
