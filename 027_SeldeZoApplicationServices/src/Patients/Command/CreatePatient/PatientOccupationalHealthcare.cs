/*
 * Holds optional occupational-healthcare details for a patient being created: company, cost
 * centre, establishment, professional state, occupation and category, work, consultation and exam
 * locations, and admission dates.
 */
using System;

namespace SeldeZo.Application.Services.Patients.Command.CreatePatient
{
    public class PatientOccupationalHealthcare
    {
        public int? CompanyId { get; set; }

        public Guid? CostCenterPk { get; set; }

        public DateTime? CompanyAdmissionDate { get; set; }

        public Guid? EstablishmentPk { get; set; }

        public Guid? ProfessionalStatePk { get; set; }

        public DateTime? ProfessionalOccupationAdmissionDate { get; set; }

        public Guid? ProfessionalOccupationPk { get; set; }

        public Guid? ProfessionalCategoryPk { get; set; }

        public Guid? WorkLocalPk { get; set; }

        public int? ConsultationLocalId { get; set; }

        public int? ExamLocalId { get; set; }

        /// <summary>
        /// Returns true when at least one of the eleven nullable fields has a value. Only HasValue
        /// is tested, so a set value of 0 in CompanyId or ExamLocalId still counts as filled.
        /// </summary>
        public bool HasFilledData()
        {
            return CompanyId.HasValue
                || CostCenterPk.HasValue
                || CompanyAdmissionDate.HasValue
                || EstablishmentPk.HasValue
                || ProfessionalStatePk.HasValue
                || ProfessionalOccupationAdmissionDate.HasValue
                || ProfessionalOccupationPk.HasValue
                || ProfessionalCategoryPk.HasValue
                || WorkLocalPk.HasValue
                || ConsultationLocalId.HasValue
                || ExamLocalId.HasValue;
        }
    }
}
