/*
 * Holds one patient row returned by a patient search, with identifiers, contact details and the
 * organization and optional doctor and consultation place links.
 */
using System;

namespace SeldeZo.Application.Services.Patients.Query.SearchPatients
{
    public class SearchPatientResult
    {
        public int Id { get; set; }
        public Guid Pk { get; set; }
        public DateTime DateOfBirth { get; set; }
        public string Name { get; set; }
        public long ProcessNumber { get; set; }
        public string EmployeeNumber { get; set; }
        public string IdentityDocumentNumber { get; set; }
        public string TaxNumber { get; set; }
        public long? NationalHealthServiceNumber { get; set; }
        public string Phone { get; set; }
        public string MobilePhone { get; set; }
        public string EmailAddress { get; set; }
        public int OrganizationId { get; set; }
        /// <summary>
        /// Nullable, like NationalHealthServiceNumber and DefaulPlaceConsultationId, so a patient
        /// row can lack these links while OrganizationId is always set.
        /// </summary>
        public int? AttendingDoctorId { get; set; }
        public int? DefaulPlaceConsultationId { get; set; }
    }
}
