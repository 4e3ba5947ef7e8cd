/*
 * Holds a partial patient update: UpdatePatient and four of its five nested types derive from
 * PartialUpdate, and each of their setters first stores the value and then calls OnPropertyChanged
 * with the property's name. Newtonsoft calls setters only for members present in the JSON, so an
 * omitted member raises no event, while one sent as null still raises one; the events therefore
 * tell omission apart from an explicit null. Nested objects are assigned whole on the outer type,
 * and their own members report assignments through their own OnPropertyChanged.
 * UpdatePatientIdentityDocument is the exception, with plain auto-properties that raise nothing.
 */
using System.ComponentModel;
using SeldeZo.Contracts.V3.Models.Shared;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class UpdatePatient : PartialUpdate
    {
        /// <summary>
        /// Backing fields hold the last assigned value; an unassigned one keeps its type's default,
        /// such as null or DateTime.MinValue, with no event to show for it.
        /// </summary>
        private int _patientId;
        private string _name;
        private DateTime _dateOfBirth;
        private Gender _gender;
        private long? _nationalHealthServiceNumber;
        private long? _registrationTypeId;
        private int? _maritalStatusId;
        private string _nationalityCode;
        private string _countryOfBirthCode;
        private string _parishOfBirthCode;
        private string _countyOfBirthCode;
        private string _districtOfBirthCode;
        private Guid? _educationLevelId;
        private DateTime? _registrationDate;
        private UpdatePatientIdentityDocument _identityDocument;
        private UpdatePatientResidence _residence;
        private UpdatePatientContact _contacts;
        private UpdatePatientFamilyMembership _familyMembership;
        private UpdatePatientTaxNumber _taxNumber;

        /// <summary>
        /// Required.Always makes Newtonsoft throw a JsonSerializationException when PatientId is
        /// missing or null, so every update carries a patient id.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId
        {
            get { return _patientId; }
            // Storing before notifying means a handler reading PatientId during the event sees the
            // new value; the event fires on every assignment, even when the value is unchanged.
            set { _patientId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(PatientId))); }
        }

        /// <summary>
        /// The 100-character limit is checked only by DataAnnotations validation, not while reading
        /// the JSON; a null Name passes it, a 101-character Name fails.
        /// </summary>
        [StringLength(100)]
        public string Name
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name))); }
        }

        /// <summary>
        /// Non-nullable, so it cannot be sent as a cleared value; when omitted, the field stays
        /// DateTime.MinValue and only the absent event shows it was not sent.
        /// </summary>
        public DateTime DateOfBirth
        {
            get { return _dateOfBirth; }
            set { _dateOfBirth = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateOfBirth))); }
        }

        /// <summary>
        /// Also non-nullable; an omitted Gender leaves the enum's default value in the field with
        /// no event.
        /// </summary>
        public Gender Gender
        {
            get { return _gender; }
            set { _gender = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Gender))); }
        }

        /// <summary>
        /// These nullable members accept an explicit null, which raises the event with a null value
        /// and so differs from leaving the member out.
        /// </summary>
        public long? NationalHealthServiceNumber
        {
            get { return _nationalHealthServiceNumber; }
            set { _nationalHealthServiceNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(NationalHealthServiceNumber))); }
        }

        public long? RegistrationTypeId
        {
            get { return _registrationTypeId; }
            set { _registrationTypeId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(RegistrationTypeId))); }
        }

        public int? MaritalStatusId
        {
            get { return _maritalStatusId; }
            set { _maritalStatusId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MaritalStatusId))); }
        }

        public string NationalityCode
        {
            get { return _nationalityCode; }
            set { _nationalityCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(NationalityCode))); }
        }

        public string CountryOfBirthCode
        {
            get { return _countryOfBirthCode; }
            set { _countryOfBirthCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CountryOfBirthCode))); }
        }

        public string ParishOfBirthCode
        {
            get { return _parishOfBirthCode; }
            set { _parishOfBirthCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ParishOfBirthCode))); }
        }

        public string CountyOfBirthCode
        {
            get { return _countyOfBirthCode; }
            set { _countyOfBirthCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CountyOfBirthCode))); }
        }

        public string DistrictOfBirthCode
        {
            get { return _districtOfBirthCode; }
            set { _districtOfBirthCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DistrictOfBirthCode))); }
        }

        public Guid? EducationLevelId
        {
            get { return _educationLevelId; }
            set { _educationLevelId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EducationLevelId))); }
        }

        public DateTime? RegistrationDate
        {
            get { return _registrationDate; }
            set { _registrationDate = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(RegistrationDate))); }
        }

        /// <summary>
        /// Assigning a nested member replaces the whole sub-object and the outer event says only
        /// that it was set; the PartialUpdate sub-types raise their own events for each field
        /// inside.
        /// </summary>
        public UpdatePatientIdentityDocument IdentityDocument
        {
            get { return _identityDocument; }
            set { _identityDocument = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdentityDocument))); }
        }

        public UpdatePatientResidence Residence
        {
            get { return _residence; }
            set { _residence = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Residence))); }
        }

        public UpdatePatientContact Contacts
        {
            get { return _contacts; }
            set { _contacts = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Contacts))); }
        }

        public UpdatePatientFamilyMembership FamilyMembership
        {
            get { return _familyMembership; }
            set { _familyMembership = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FamilyMembership))); }
        }

        public UpdatePatientTaxNumber TaxNumber
        {
            get { return _taxNumber; }
            set { _taxNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TaxNumber))); }
        }
    }

    /// <summary>
    /// Tax number part following the same store-then-notify pattern, so a body with only Number
    /// raises one event for Number and none for CountryCode.
    /// </summary>
    public class UpdatePatientTaxNumber : PartialUpdate
    {
        private string _number;
        private string _countryCode;

        public string Number
        {
            get { return _number; }
            set { _number = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Number))); }
        }

        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CountryCode))); }
        }
    }

    /// <summary>
    /// Contact part with three independent strings, each reporting its own assignment, so any
    /// subset of them can be sent.
    /// </summary>
    public class UpdatePatientContact : PartialUpdate
    {
        private string _phone;
        private string _mobilePhone;
        private string _emailAddress;

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Phone))); }
        }

        public string MobilePhone
        {
            get { return _mobilePhone; }
            set { _mobilePhone = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MobilePhone))); }
        }

        /// <summary>
        /// DataType only labels the value as an email address; unlike EmailAddressAttribute it
        /// performs no format check, so it rejects no string.
        /// </summary>
        [DataType(DataType.EmailAddress)]
        public string EmailAddress
        {
            get { return _emailAddress; }
            set { _emailAddress = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EmailAddress))); }
        }
    }

    /// <summary>
    /// Residence part with six string members set and reported separately; a body holding only
    /// PostalCode raises a single event, for PostalCode.
    /// </summary>
    public class UpdatePatientResidence : PartialUpdate
    {
        private string _address;
        private string _locality;
        private string _postalCode;
        private string _parishCode;
        private string _countyCode;
        private string _districtCode;

        public string Address
        {
            get { return _address; }
            set { _address = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Address))); }
        }

        public string Locality
        {
            get { return _locality; }
            set { _locality = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Locality))); }
        }

        public string PostalCode
        {
            get { return _postalCode; }
            set { _postalCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(PostalCode))); }
        }

        public string ParishCode
        {
            get { return _parishCode; }
            set { _parishCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ParishCode))); }
        }

        public string CountyCode
        {
            get { return _countyCode; }
            set { _countyCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CountyCode))); }
        }

        public string DistrictCode
        {
            get { return _districtCode; }
            set { _districtCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DistrictCode))); }
        }
    }

    /// <summary>
    /// Not a PartialUpdate, so no events are raised and the object is read as one unit: whenever it
    /// is sent, DocumentTypeId and Number must both be present.
    /// </summary>
    public class UpdatePatientIdentityDocument
    {
        [JsonProperty(Required = Required.Always)]
        public int DocumentTypeId { get; set; }

        /// <summary>
        /// Required.Always rejects a missing or null Number during deserialization, and
        /// MinLength(1) then rejects an empty string during DataAnnotations validation.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public string Number { get; set; }

        public DateTime? ExpiryDate { get; set; }
    }

    /// <summary>
    /// Family part pairing an optional patient id with a name for spouse, father and mother; all
    /// six members are independent, so either half of a pair or both may be sent.
    /// </summary>
    public class UpdatePatientFamilyMembership : PartialUpdate
    {
        private int? _spousePatientId;
        private string _spouseName;
        private int? _fatherPatientId;
        private string _fatherName;
        private int? _motherPatientId;
        private string _motherName;

        public int? SpousePatientId
        {
            get { return _spousePatientId; }
            set { _spousePatientId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(SpousePatientId))); }
        }

        public string SpouseName
        {
            get { return _spouseName; }
            set { _spouseName = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(SpouseName))); }
        }

        public int? FatherPatientId
        {
            get { return _fatherPatientId; }
            set { _fatherPatientId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FatherPatientId))); }
        }

        public string FatherName
        {
            get { return _fatherName; }
            set { _fatherName = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FatherName))); }
        }

        public int? MotherPatientId
        {
            get { return _motherPatientId; }
            set { _motherPatientId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MotherPatientId))); }
        }

        public string MotherName
        {
            get { return _motherName; }
            set { _motherName = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MotherName))); }
        }
    }

}
