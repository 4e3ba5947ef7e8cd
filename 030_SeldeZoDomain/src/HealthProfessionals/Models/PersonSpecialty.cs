/*
 * Describes one specialty of a person, flagged as main or secondary. The public constructor sets
 * the specialty, the national id and the flag; the graduation year is then set through
 * SetGraduationYear, which enforces a 100-year window. Load rebuilds a stored specialty and
 * assigns the year directly, without that check.
 */
using SeldeZo.Domain.HealthProfessionals.Models.Exceptions;
using System;

namespace SeldeZo.Domain.HealthProfessionals.Models
{
    public class PersonSpecialty
    {
        /// <summary>
        /// Stored as null when given an empty string.
        /// </summary>
        private string healthProfessionalNationalId;

        private PersonSpecialty() { }

        public PersonSpecialty(int specialtyId,
            string healthProfessionalNationalId,
            bool isMainSpecialty)
        {
            SpecialtyId = specialtyId;
            HealthProfessionalNationalId = healthProfessionalNationalId;
            IsMainSpecialty = isMainSpecialty;
        }

        public int SpecialtyId { get; private set; }
        public int? GraduationYear { get; private set; }
        public Guid? LearningInstitutionId { get; set; }
        public string HealthProfessionalNationalId
        {
            get => healthProfessionalNationalId;
            internal set => healthProfessionalNationalId = string.IsNullOrEmpty(value) ? null : value;
        }
        public Guid? ProfessionalOrderId { get; set; }
        public bool IsMainSpecialty { get; private set; }

        public void SetGraduationYear(int? graduationYear)
        {
            if (graduationYear.HasValue)
            {
                // If the current year is Y, years from Y-100 to Y inclusive pass, while Y+1 or
                // Y-101 throws. Null skips the check and clears the year.
                if ((graduationYear.Value > DateTime.Today.Year) || (graduationYear.Value < DateTime.Today.Year - 100))
                    throw new PersonSpecialtyInvalidGraduationYear("Graduation year must be between hundred years ago and this year");
            }
            GraduationYear = graduationYear;
        }

        public static PersonSpecialty Load(
            int specialtyId,
            int? graduationYear,
            Guid? learningInstitutionId,
            string healthProfessionalNationalId,
            Guid? professionalOrderId,
            bool isMainSpecialty)
        {
            // GraduationYear goes through the private setter, so a stored year outside the window
            // loads without error.
            return new PersonSpecialty()
            {
                SpecialtyId = specialtyId,
                GraduationYear = graduationYear,
                LearningInstitutionId = learningInstitutionId,
                HealthProfessionalNationalId = healthProfessionalNationalId,
                ProfessionalOrderId = professionalOrderId,
                IsMainSpecialty = isMainSpecialty
            };
        }
    }
}
