/*
 * Occupational health details of a patient: employer, cost center, establishment, occupation,
 * category, work local, consultation and exam locals, and two admission dates. The public
 * constructor stores its ten values as given but leaves HasOccupationalHealthCareServices false.
 * Code in the same assembly must then call SetHasOccupationalHealthCareServices to set the flag.
 * Load sets every field at once through the private constructor and computes the flag itself with
 * the same rule.
 */
using System;

namespace SeldeZo.Domain.Patients.Models
{
    public class PatientOccupationalHealthCare
    {
        public PatientOccupationalHealthCare(
            int? companyId,
            Guid? costCenterPk,
            DateTime? companyAdmissionDate,
            Guid? establishmentPk,
            DateTime? professionalOccupationAdmissionDate,
            Guid? professionalOccupationPk,
            Guid? professionalCategoryPk,
            Guid? workLocalPk,
            int? consultationLocalId,
            int? examLocalId)
        {
            CompanyId = companyId;
            CostCenterPk = costCenterPk;
            CompanyAdmissionDate = companyAdmissionDate;
            EstablishmentPk = establishmentPk;
            ProfessionalOccupationAdmissionDate = professionalOccupationAdmissionDate;
            ProfessionalOccupationPk = professionalOccupationPk;
            ProfessionalCategoryPk = professionalCategoryPk;
            WorkLocalPk = workLocalPk;
            ConsultationLocalId = consultationLocalId;
            ExamLocalId = examLocalId;
        }

        public int? CompanyId { get; private set; }
        public Guid? CostCenterPk { get; private set; }
        public DateTime? CompanyAdmissionDate { get; private set; }
        public Guid? EstablishmentPk { get; private set; }
        public DateTime? ProfessionalOccupationAdmissionDate { get; private set; }
        public Guid? ProfessionalOccupationPk { get; private set; }
        public Guid? ProfessionalCategoryPk { get; private set; }
        public Guid? WorkLocalPk { get; private set; }
        public int? ConsultationLocalId { get; private set; }
        public int? ExamLocalId { get; private set; }
        public bool HasOccupationalHealthCareServices { get; private set; }

        /// <summary>
        /// Example: a non-null key with the code "3" gives true. A null key gives false, and so do
        /// the codes "03", " 3" or null, because the comparison is ordinal string equality.
        /// </summary>
        internal void SetHasOccupationalHealthCareServices(Guid? pkEmploymentStatus, string professionalStateCode)
        {
            HasOccupationalHealthCareServices = pkEmploymentStatus != null && professionalStateCode == "3";
        }

        /// <summary>
        /// Load uses professionalStateCode and professionalStatePk only to compute the flag and
        /// stores neither, so a later call to SetHasOccupationalHealthCareServices needs both
        /// again. The code sits between establishmentPk and the occupation date while the key comes
        /// last, so the two are easy to misplace.
        /// </summary>
        public static PatientOccupationalHealthCare Load(
            int? companyId,
            Guid? costCenterPk,
            DateTime? companyAdmissionDate,
            Guid? establishmentPk,
            string professionalStateCode,
            DateTime? professionalOccupationAdmissionDate,
            Guid? professionalOccupationPk,
            Guid? professionalCategoryPk,
            Guid? workLocalPk,
            int? consultationLocalId,
            int? examLocalId,
            Guid? professionalStatePk)
        {
            return new PatientOccupationalHealthCare()
            {
                CompanyId = companyId,
                CostCenterPk = costCenterPk,
                CompanyAdmissionDate = companyAdmissionDate,
                EstablishmentPk = establishmentPk,
                ProfessionalOccupationAdmissionDate = professionalOccupationAdmissionDate,
                ProfessionalOccupationPk = professionalOccupationPk,
                ProfessionalCategoryPk = professionalCategoryPk,
                WorkLocalPk = workLocalPk,
                ConsultationLocalId = consultationLocalId,
                ExamLocalId = examLocalId,
                HasOccupationalHealthCareServices = (professionalStatePk != null && professionalStateCode == "3")
            };
        }

        /// <summary>
        /// This private parameterless constructor lets Load use an object initializer instead of
        /// the ten-argument constructor.
        /// </summary>
        private PatientOccupationalHealthCare() { }
    }
}
