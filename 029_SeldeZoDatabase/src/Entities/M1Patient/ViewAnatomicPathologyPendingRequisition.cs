/*
 * Holds one flat, read-only-shaped row that gathers a pending requisition with its episode,
 * patient, contacts, episode identifier, financial entity, doctor, procedure, organization, sample
 * and report fields. Every value is copied onto the row itself, so it has no references to other
 * objects. Integer ids such as PatientId and OrganizationId sit next to the names and codes they
 * describe.
 */
using System;

namespace SeldeZo.Database.Entities.M1Patient
{
    public partial class ViewAnatomicPathologyPendingRequisition
    {
        // Requisition
        public int RequisitionId { get; set; }
        /// <summary>
        /// A long number, separate from the integer RequisitionId.
        /// </summary>
        public long RequisitionNumber { get; set; }
        public System.DateTime RequisitionDate { get; set; }
        public string RequisitionOperationCode { get; set; }
        // Episode
        public System.Guid PkPatientClinicalProcedure { get; set; }
        public int PatientClinicalProcedureId { get; set; }
        public string PatientRequisitionCode { get; set; }
        // Patient
        public int PatientId { get; set; }
        public long PatientProcessNumber { get; set; }
        public string PatientName { get; set; }
        public System.DateTime PatientBirthDate { get; set; }
        /// <summary>
        /// A bool, the same shape as Sexo on CliUtentes.
        /// </summary>
        public bool PatientGender { get; set; }
        public string PatientTaxNumber { get; set; }
        /// <summary>
        /// Nullable; PatientTaxNumber and PatientDocumentIdentificationNumber are strings and may
        /// be null instead.
        /// </summary>
        public long? PatientNationalHealthServiceNumber { get; set; }
        public string PatientDocumentIdentificationNumber { get; set; }
        // Patient Contacts
        public string PatientAddressStreet { get; set; }
        public string PatientAddressDistrictName { get; set; }
        public string PatientAddressPostalCode { get; set; }
        public string PatientContactPhone { get; set; }
        public string PatientContactMobile { get; set; }
        public string PatientContactEmail { get; set; }
        // Episode Identifier
        public string EpisodeIdentifierNumber { get; set; }
        public string EpisodeIdentifierType { get; set; }
        // Financial Entity
        public string FinancialEntityCode { get; set; }
        public string FinancialEntityName { get; set; }
        public string FinancialEntityBeneficiaryNumber { get; set; }
        // Doctor
        public string DoctorLicenseNumber { get; set; }
        public string DoctorName { get; set; }
        public string DoctorSpecialtyCode { get; set; }
        public string DoctorSpecialtyName { get; set; }
        // Clinical Procedure
        public string ClinicalProcedureCode { get; set; }
        public string ClinicalProcedureName { get; set; }
        /// <summary>
        /// RequestQuantity and RequestIsUrgent are not nullable, so every row carries a value for
        /// them.
        /// </summary>
        public int RequestQuantity { get; set; }
        public bool RequestIsUrgent { get; set; }
        // Organization
        public int OrganizationId { get; set; }
        public string OrganizationEntityCode { get; set; }
        // Collect Sample
        public string CollectSampleId { get; set; }
        public string CollectSampleTypeCode { get; set; }
        public string CollectSampleTypeName { get; set; }
        /// <summary>
        /// Not nullable, unlike the report id below.
        /// </summary>
        public System.DateTime CollectSampleDate { get; set; }
        public string CollectSampleBodyLocation { get; set; }
        // Report Document
        public int? DocumentReportId { get; set; }
        /// <summary>
        /// DocumentReportId above is nullable, so a row may come without a report.
        /// </summary>
        public string DocumentReportTitle { get; set; }
    }
}
