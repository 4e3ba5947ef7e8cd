/*
 * Carries the requisition and procedure-line details for one anatomic pathology order: requisition
 * identity and date, the procedure line, quantity and urgency, the requesting doctor and
 * specialty, the procedure, and the organization. The constructor fills every property except
 * OrganizationEntityCode, which is null until it is assigned afterwards.
 */
using System;

namespace SeldeZo.Domain.AnatomicPathology.Models
{
    public class AnatomicPathologyPatientClinicalRequisition
    {
        /// <summary>
        /// Takes seventeen positional arguments, several of them adjacent strings or ints, so a
        /// swapped argument compiles silently. The last argument fills
        /// OrganizationExternalEntityCode, not OrganizationEntityCode.
        /// </summary>
        public AnatomicPathologyPatientClinicalRequisition(int requisitionId,
                                                           long requisitionNumber,
                                                           string requisitionCode,
                                                           DateTime requisitionDate,
                                                           string requisitionOperationCode,
                                                           Guid pkPatientClinicalProcedure,
                                                           int patientClinicalProcedureId,
                                                           int requestQuantity,
                                                           bool requestIsUrgent,
                                                           string doctorLicenseNumber,
                                                           string doctorName,
                                                           string doctorSpecialtyCode,
                                                           string doctorSpecialtyName,
                                                           string clinicalProcedureCode,
                                                           string clinicalProcedureName,
                                                           int organizationId,
                                                           string organizationExternalEntityCode)
        {
            RequisitionId = requisitionId;
            RequisitionNumber = requisitionNumber;
            RequisitionCode = requisitionCode;
            RequisitionDate = requisitionDate;
            RequisitionOperationCode = requisitionOperationCode;
            PkPatientClinicalProcedure = pkPatientClinicalProcedure;
            PatientClinicalProcedureId = patientClinicalProcedureId;
            RequestQuantity = requestQuantity;
            RequestIsUrgent = requestIsUrgent;
            DoctorLicenseNumber = doctorLicenseNumber;
            DoctorName = doctorName;
            DoctorSpecialtyCode = doctorSpecialtyCode;
            DoctorSpecialtyName = doctorSpecialtyName;
            ClinicalProcedureCode = clinicalProcedureCode;
            ClinicalProcedureName = clinicalProcedureName;
            OrganizationId = organizationId;
            OrganizationExternalEntityCode = organizationExternalEntityCode;
        }

        public int RequisitionId { get; set; }
        public long RequisitionNumber { get; set; }
        public string RequisitionCode { get; set; }
        public DateTime RequisitionDate { get; set; }
        public string RequisitionOperationCode { get; set; }
        /// <summary>
        /// Both this Guid key and the int PatientClinicalProcedureId identify the procedure line.
        /// The constructor takes them as separate arguments and does not check that they refer to
        /// the same record.
        /// </summary>
        public Guid PkPatientClinicalProcedure { get; set; }
        public int PatientClinicalProcedureId { get; set; }
        public int RequestQuantity { get; set; }
        /// <summary>
        /// Get-only, so unlike the other properties, urgency can only be given through the
        /// constructor and can never be changed afterwards.
        /// </summary>
        public bool RequestIsUrgent { get; }
        public string DoctorLicenseNumber { get; set; }
        public string DoctorName { get; set; }
        public string DoctorSpecialtyCode { get; set; }
        public string DoctorSpecialtyName { get; set; }
        public string ClinicalProcedureCode { get; set; }
        public string ClinicalProcedureName { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationEntityCode { get; set; }
        /// <summary>
        /// Kept apart from OrganizationEntityCode: this value comes from the constructor, while the
        /// other is filled later.
        /// </summary>
        public string OrganizationExternalEntityCode { get; set; }

        /// <summary>
        /// Does the same as the public setter of OrganizationEntityCode and accepts any value, null
        /// included, without checks.
        /// </summary>
        public void SetOrganizationEntityCode(string organizationEntityCode)
        {
            OrganizationEntityCode = organizationEntityCode;
        }
    }
}
