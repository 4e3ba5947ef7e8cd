/*
 * Carries a patient update whose setters each store the value and then call the inherited
 * OnPropertyChanged with the property's nameof name. Newtonsoft only invokes setters for
 * properties present in the JSON, so omitted fields keep their defaults and raise no change
 * notice. PatientId is the only member marked required, and all others may be absent from the
 * payload.
 */
using System.ComponentModel;
using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using SeldeZo.Contracts.DS.V1.Models.Shared;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <inheritdoc />
    public class UpdatePatient : PartialUpdate
    {
        /// <summary>
        /// Each setter stores the value and then calls OnPropertyChanged, so a field counts as set
        /// whenever JSON assigns it, even to null or its default.
        /// </summary>
        private int patientId;

        /// <summary>
        /// Required.Always makes deserialization fail when PatientId is missing or null, so every
        /// payload must carry it.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId
        {
            get => patientId;
            set { patientId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(PatientId))); }
        }

        /// <summary>
        /// StringLength(100) caps Name but lets null through, and with no MinLength an empty string
        /// also passes validation.
        /// </summary>
        [StringLength(100)]
        public string Name
        {
            get => name;
            set { name = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name))); }
        }

        private string name;
        /// <summary>
        /// DateOfBirth is non-nullable, so a JSON null fails deserialization, while leaving it out
        /// keeps default(DateTime) and raises no notice.
        /// </summary>
        public DateTime DateOfBirth
        {
            get => dateOfBirth;
            set { dateOfBirth = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateOfBirth))); }
        }

        private DateTime dateOfBirth;
        public Gender Gender
        {
            get => gender;
            set { gender = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Gender))); }
        }

        private Gender gender;
        private long? nationalHealthServiceNumber;

        public long? NationalHealthServiceNumber
        {
            get => nationalHealthServiceNumber;
            set { nationalHealthServiceNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(NationalHealthServiceNumber))); }
        }

        private UpdatePatientIdentityDocument identityDocument;
        /// <summary>
        /// Assigning a new IdentityDocument raises the notice for this property, but later edits to
        /// that object's members bypass this setter; Residence, Contacts and TaxNumber behave the
        /// same way.
        /// </summary>
        public UpdatePatientIdentityDocument IdentityDocument
        {
            get => identityDocument;
            set { identityDocument = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdentityDocument))); }
        }

        private UpdatePatientResidence residence;
        public UpdatePatientResidence Residence
        {
            get => residence;
            set { residence = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Residence))); }
        }

        private UpdatePatientContact contacts;
        public UpdatePatientContact Contacts
        {
            get => contacts;
            set { contacts = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Contacts))); }
        }

        private UpdatePatientTaxNumber taxNumber;
        public UpdatePatientTaxNumber TaxNumber
        {
            get => taxNumber;
            set { taxNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TaxNumber))); }
        }
    }
}
