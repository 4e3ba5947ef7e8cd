/*
 * Holds one flat row per exam request detail, gathering patient, requester, provider, place,
 * procedure and media file data, including the file content and a row number.
 */
using System;

namespace SeldeZo.Database.Entities.M1Patient
{
    public partial class ViewPNBElectronicExamRequests
    {
        public int ExamRequestId { get; set; }
        public int ExamRequestDetailId { get; set; }
        public int PatientClinicalProcedureId { get; set; }
        public int PatientId { get; set; }
        public long PatientProcessNumber { get; set; }
        public string PatientName { get; set; }
        public DateTime PatientBirthDate { get; set; }
        public long? PatientNationalHealthNumber { get; set; }
        public string RequestIdentifier { get; set; }
        public DateTime RequestDate { get; set; }
        /// <summary>
        /// Nullable; the license number and name beside it are strings that may be null too.
        /// </summary>
        public int? ProfessionalId { get; set; }
        public string ProfessionalLicenseNumber { get; set; }
        public string ProfessionalName { get; set; }
        public int OrganizationId { get; set; }
        public string PrescriptionProviderCode { get; set; }
        public string PrescriptionProviderName { get; set; }
        public string PrescriptionPlaceCode { get; set; }
        public string PrescriptionPlaceDescription { get; set; }
        public string IXROLIXId { get; set; }
        public string ClinicalProcedureCode { get; set; }
        public string ClinicalProcedureName { get; set; }
        public string ConventionAreaCode { get; set; }
        public Guid MediaFileId { get; set; }
        public string MediaFileName { get; set; }
        /// <summary>
        /// The whole file content as bytes, carried on every row that holds it.
        /// </summary>
        public byte[] MediaFileContent { get; set; }
        public string ResultConclusion { get; set; }
        /// <summary>
        /// A long, separate from the integer request ids above.
        /// </summary>
        public long RowNumber { get; set; }
    }
}
