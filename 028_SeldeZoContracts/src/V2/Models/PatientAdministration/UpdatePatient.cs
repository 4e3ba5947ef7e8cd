/*
 * Defines the request body for a partial patient update. Each property keeps its value in a
 * private field and, after storing it, calls the inherited OnPropertyChanged with the property's
 * own name. Newtonsoft calls a setter only for members present in the JSON, so under default
 * settings an omitted field raises nothing, while a field sent as null or unchanged still raises.
 * Only PatientId is required.
 */
using System.ComponentModel;
using SeldeZo.Contracts.V2.Models.Shared;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class UpdatePatient : PartialUpdate
    {
        /// <summary>
        /// Backing fields exist because auto-properties cannot run the notification; writing a
        /// field directly skips OnPropertyChanged.
        /// </summary>
        private int patientId;
        private string name;
        private DateTime dateOfBirth;
        private Gender gender;
        private long? nationalHealthServiceNumber;
        private long? registrationTypeId;
        private int? maritalStatusId;
        private string nationalityCode;
        private string countryOfBirthCode;
        private Guid? educationLevelId;
        private UpdatePatientIdentityDocument identityDocument;
        private UpdatePatientResidence residence;
        private UpdatePatientContact contacts;
        private UpdatePatientFamilyMembership familyMembership;

        /// <summary>
        /// The one required member; a missing PatientId fails deserialization instead of defaulting
        /// to 0.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId
        {
            get => this.patientId;
            // The value is stored before the notification, so a handler reading PatientId already
            // sees the new value; there is no equality check, so assigning the same id again still
            // notifies.
            set
            {
                this.patientId = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(PatientId)));
            }
        }

        /// <summary>
        /// Caps Name at 100 characters under DataAnnotations validation; an empty string is
        /// accepted and still reported.
        /// </summary>
        [StringLength(100)]
        public string Name
        {
            get => this.name;
            set
            {
                this.name = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name)));
            }
        }

        /// <summary>
        /// DateTime and Gender are non-nullable, so sending null for them fails deserialization; to
        /// leave them unchanged, omit them.
        /// </summary>
        public DateTime DateOfBirth
        {
            get => this.dateOfBirth;
            set
            {
                this.dateOfBirth = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateOfBirth)));
            }
        }

        public Gender Gender
        {
            get => this.gender;
            set
            {
                this.gender = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Gender)));
            }
        }

        /// <summary>
        /// Nullable members accept an explicit null, which is stored and reported like any other
        /// value.
        /// </summary>
        public long? NationalHealthServiceNumber
        {
            get => this.nationalHealthServiceNumber;
            set
            {
                this.nationalHealthServiceNumber = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(NationalHealthServiceNumber)));
            }
        }

        public long? RegistrationTypeId
        {
            get => this.registrationTypeId;
            set
            {
                this.registrationTypeId = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(RegistrationTypeId)));
            }
        }

        public int? MaritalStatusId
        {
            get => this.maritalStatusId;
            set
            {
                this.maritalStatusId = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(MaritalStatusId)));
            }
        }

        public string NationalityCode
        {
            get => this.nationalityCode;
            set
            {
                this.nationalityCode = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(NationalityCode)));
            }
        }

        public string CountryOfBirthCode
        {
            get => this.countryOfBirthCode;
            set
            {
                this.countryOfBirthCode = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(CountryOfBirthCode)));
            }
        }

        public Guid? EducationLevelId
        {
            get => this.educationLevelId;
            set
            {
                this.educationLevelId = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(EducationLevelId)));
            }
        }

        /// <summary>
        /// Assigning a nested object reports only IdentityDocument itself; later changes inside
        /// that object do not pass through this setter.
        /// </summary>
        public UpdatePatientIdentityDocument IdentityDocument
        {
            get => this.identityDocument;
            set
            {
                this.identityDocument = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdentityDocument)));
            }
        }

        public UpdatePatientResidence Residence
        {
            get => this.residence;
            set
            {
                this.residence = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Residence)));
            }
        }

        public UpdatePatientContact Contacts
        {
            get => this.contacts;
            set
            {
                this.contacts = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Contacts)));
            }
        }

        public UpdatePatientFamilyMembership FamilyMembership
        {
            get => this.familyMembership;
            set
            {
                this.familyMembership = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(FamilyMembership)));
            }
        }
    }
}
