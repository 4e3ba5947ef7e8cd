/*
 * Gathers the patient, doctor, provider and requester data of a medical requisition, plus its
 * lines, for an update. The constructor sets every field. Afterwards only Date, Number, Conclusion
 * and DoctorName can be reassigned, and lines are added to the list the constructor creates.
 */
using System;
using System.Collections.Generic;

namespace SeldeZo.Infrastructure.MWResults.Models
{
    public class UpdateMedicalRequisition
    {
        public long PersonId { get; private set; }
        public string PersonName { get; private set; }
        public DateTime PersonBirthDate { get; private set; }
        public string PersonHealthSystemNumber { get; private set; }
        /// <summary>
        /// These four fields have public setters, so they may change after construction; the others
        /// are fixed by the constructor.
        /// </summary>
        public DateTime Date { get; set; }
        public string Number { get; set; }
        public string Conclusion { get; set; }
        public string DoctorName { get; set; }
        public string DoctorLicenseNumber { get; private set; }
        public string OrganizationProviderCode { get; private set; }
        public string OrganizationProviderDescription { get; private set; }
        public string OrganizationRequesterCode { get; private set; }
        public string OrganizationRequesterDescription { get; private set; }
        public string ExternalId { get; private set; }
        public List<CreateMedicalRequisitonLine> MedicalRequisitionLines { get; private set; }

        public UpdateMedicalRequisition(int personId, string personName, DateTime personBirthDate, long? personHealthSystemNumber, DateTime date, string number, string conclusion, string doctorName, string doctorLicenseNumber, string organizationProviderCode, string organizationProviderDescription, string organizationRequesterCode, string organizationRequesterDescription, string externalId)
        {
            // The int personId is widened to the long PersonId, so an id beyond int range cannot
            // come through this constructor.
            this.PersonId = personId;
            this.PersonName = personName;
            this.PersonBirthDate = personBirthDate;
            // A missing health system number becomes the string "0"; for example 123456789 becomes
            // "123456789", while null becomes "0".
            this.PersonHealthSystemNumber = personHealthSystemNumber.HasValue ? personHealthSystemNumber.Value.ToString() : "0";
            this.Date = date;
            this.Number = number;
            this.Conclusion = conclusion;
            this.DoctorName = doctorName;
            this.DoctorLicenseNumber = doctorLicenseNumber;
            this.OrganizationProviderCode = organizationProviderCode;
            this.OrganizationProviderDescription = organizationProviderDescription;
            this.OrganizationRequesterCode = organizationRequesterCode;
            this.OrganizationRequesterDescription = organizationRequesterDescription;
            this.ExternalId = externalId;
            // The list starts empty, so it is never null after construction and lines can be added
            // directly.
            this.MedicalRequisitionLines = new List<CreateMedicalRequisitonLine>();
        }
    }
}
