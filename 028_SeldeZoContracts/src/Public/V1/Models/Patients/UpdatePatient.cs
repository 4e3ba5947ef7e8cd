using System.ComponentModel;
using System;
using System.ComponentModel.DataAnnotations;
using SeldeZo.Contracts.Public.V1.Models.Shared;
using Newtonsoft.Json;


namespace SeldeZo.Contracts.Public.V1.Models.Patients
{
    /// <summary>
    /// Partial update body. Every setter stores its value and then calls Changed, and the JSON
    /// deserializer only calls setters for members present in the payload. This means the changed
    /// set records what the caller sent, including explicit nulls, separately from what was
    /// omitted.
    /// </summary>
    public class UpdatePatient : PartialUpdate
    {
        /// <summary>
        /// The backing fields keep their defaults until set. Readers must check the changed set
        /// before trusting a value.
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
        /// The internal ID of the patient that will be updated.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId
        {
            get { return this._patientId; }
            // PatientId is Required.Always, so it is always present and always marked changed. It
            // identifies the patient rather than being an updated field.
            set { this._patientId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(PatientId))); }
        }

        /// <summary>
        /// The name of the patient
        /// </summary>
        [StringLength(100)]
        public string Name
        {
            get { return this._name; }
            // Setting a value equal to the current one still marks it changed, because no
            // comparison is made before Changed is called.
            set { this._name = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name))); }
        }

        /// <summary>
        /// The date of birth of the patient
        /// </summary>
        public DateTime DateOfBirth
        {
            get { return this._dateOfBirth; }
            // DateOfBirth is not nullable, so when it is omitted it reads as default(DateTime).
            // Only the changed set tells "not sent" apart from a real value.
            set { this._dateOfBirth = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateOfBirth))); }
        }

        /// <summary>
        /// The gender of the patient
        /// </summary>
        public Gender Gender
        {
            get { return this._gender; }
            // When Gender is omitted it reads as the enum's zero value. Treat it as updated only
            // when Changed has recorded it.
            set { this._gender = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Gender))); }
        }

        /// <summary>
        /// The national health service number of the patient
        /// </summary>
        public long? NationalHealthServiceNumber
        {
            get { return this._nationalHealthServiceNumber; }
            set { this._nationalHealthServiceNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(NationalHealthServiceNumber))); }
        }

        /// <summary>
        /// The ID of patient registration type
        /// </summary>
        public long? RegistrationTypeId
        {
            get { return this._registrationTypeId; }
            set { this._registrationTypeId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(RegistrationTypeId))); }
        }

        /// <summary>
        /// The ID od the marital status of the patient
        /// </summary>
        public int? MaritalStatusId
        {
            get { return this._maritalStatusId; }
            set { this._maritalStatusId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MaritalStatusId))); }
        }

        /// <summary>
        /// The ISO-3166-1 country code
        /// of the patient's nationality
        /// </summary>
        [StringLength(2)]
        public string NationalityCode
        {
            get { return this._nationalityCode; }
            set { this._nationalityCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(NationalityCode))); }
        }

        /// <summary>
        /// The ISO-3166-1 country code
        /// of the patient's country of birth
        /// </summary>
        [StringLength(2)]
        public string CountryOfBirthCode
        {
            get { return this._countryOfBirthCode; }
            set { this._countryOfBirthCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CountryOfBirthCode))); }
        }

        /// <summary>
        /// The code of the patient's parish of birth
        /// </summary>
        [StringLength(20)]
        public string ParishOfBirthCode
        {
            get { return this._parishOfBirthCode; }
            set { this._parishOfBirthCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ParishOfBirthCode))); }
        }

        /// <summary>
        /// The code of the patient's county of birth
        /// </summary>
        [StringLength(20)]
        public string CountyOfBirthCode
        {
            get { return this._countyOfBirthCode; }
            set { this._countyOfBirthCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CountyOfBirthCode))); }
        }

        /// <summary>
        /// The code of the patient's district of birth
        /// </summary>
        [StringLength(20)]
        public string DistrictOfBirthCode
        {
            get { return this._districtOfBirthCode; }
            set { this._districtOfBirthCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DistrictOfBirthCode))); }
        }

        /// <summary>
        /// The  guid of the patient's education level
        /// </summary>
        public Guid? EducationLevelId
        {
            get { return this._educationLevelId; }
            set { this._educationLevelId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EducationLevelId))); }
        }

        /// <summary>
        /// The date of registration
        /// </summary>
        public DateTime? RegistrationDate
        {
            get { return this._registrationDate; }
            set { this._registrationDate = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(RegistrationDate))); }
        }

        /// <summary>
        /// The information about the patient's identity document
        /// </summary>
        public UpdatePatientIdentityDocument IdentityDocument
        {
            get { return this._identityDocument; }
            // IdentityDocument is not a PartialUpdate, so a sent document replaces the old one as
            // a whole. Its DocumentTypeId and Number are required even in an update.
            set { this._identityDocument = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdentityDocument))); }
        }

        /// <summary>
        /// The information about the patient's residence
        /// </summary>
        public UpdatePatientResidence Residence
        {
            get { return this._residence; }
            // Residence tracks its own changes as a PartialUpdate. This line records only that the
            // Residence object was sent (or nulled), while the nested object records which of its
            // fields were sent.
            set { this._residence = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Residence))); }
        }

        /// <summary>
        /// The information about the patient's contacts
        /// </summary>
        public UpdatePatientContact Contacts
        {
            get { return this._contacts; }
            set { this._contacts = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Contacts))); }
        }

        /// <summary>
        /// The information about the patient's family membership
        /// </summary>
        public UpdatePatientFamilyMembership FamilyMembership
        {
            get { return this._familyMembership; }
            set { this._familyMembership = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FamilyMembership))); }
        }

        /// <summary>
        /// The information about the patient's tax number.
        /// </summary>
        public UpdatePatientTaxNumber TaxNumber
        {
            get { return this._taxNumber; }
            set { this._taxNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TaxNumber))); }
        }
    }



    /// <summary>
    /// Nested partial update. Unlike CreatePatientTaxNumber, Number is optional here and has no
    /// minimum length, so an empty string is accepted.
    /// </summary>
    public class UpdatePatientTaxNumber : PartialUpdate
    {
        private string _number;
        private string _countryCode;

        /// <summary>
        /// The patient's tax number.
        /// </summary>
        [StringLength(40)]
        public string Number
        {
            get { return this._number; }
            set { this._number = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Number))); }
        }

        /// <summary>
        /// The code of the ISO-3166-1 country of issue.
        /// </summary>
        [StringLength(2)]
        public string CountryCode
        {
            get { return this._countryCode; }
            set { this._countryCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CountryCode))); }
        }
    }


    /// <summary>
    /// Each contact field is tracked separately, so sending only MobilePhone leaves Phone and
    /// EmailAddress unmarked.
    /// </summary>
    public class UpdatePatientContact : PartialUpdate
    {
        private string _phone;
        private string _mobilePhone;
        private string _emailAddress;

        /// <summary>
        /// The telephone number of the patient.
        /// </summary>
        [StringLength(100)]
        public string Phone
        {
            get { return this._phone; }
            set { this._phone = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Phone))); }
        }

        /// <summary>
        /// The mobile phone number of the patient.
        /// </summary>
        [StringLength(100)]
        public string MobilePhone
        {
            get { return this._mobilePhone; }
            set { this._mobilePhone = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MobilePhone))); }
        }

        /// <summary>
        /// The e-mail address of the patient.
        /// </summary>
        [DataType(DataType.EmailAddress), StringLength(100)]
        public string EmailAddress
        {
            get { return this._emailAddress; }
            set { this._emailAddress = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EmailAddress))); }
        }
    }


    /// <summary>
    /// Each residence field is tracked separately. An explicit null is recorded as changed, which
    /// is how a caller can clear a single field.
    /// </summary>
    public class UpdatePatientResidence : PartialUpdate
    {
        private string _address;
        private string _locality;
        private string _postalCode;
        private string _parishCode;
        private string _countyCode;
        private string _districtCode;

        /// <summary>
        /// The address of the patient's main residence.
        /// </summary>
        [StringLength(500)]
        public string Address
        {
            get { return this._address; }
            set { this._address = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Address))); }
        }

        /// <summary>
        /// The locality of the patient's residence.
        /// </summary>
        [StringLength(70)]
        public string Locality
        {
            get { return this._locality; }
            set { this._locality = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Locality))); }
        }

        /// <summary>
        /// The postal code of the residence of the patient.
        /// </summary>
        [StringLength(8)]
        public string PostalCode
        {
            get { return this._postalCode; }
            set { this._postalCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(PostalCode))); }
        }

        /// <summary>
        /// The parish code of the residence of the patient.
        /// </summary>
        [StringLength(20)]
        public string ParishCode
        {
            get { return this._parishCode; }
            set { this._parishCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ParishCode))); }
        }

        /// <summary>
        /// The county code of the residence of the patient.
        /// </summary>
        [StringLength(20)]
        public string CountyCode
        {
            get { return this._countyCode; }
            set { this._countyCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CountyCode))); }
        }

        /// <summary>
        /// The district code of the residence of the patient.
        /// </summary>
        [StringLength(20)]
        public string DistrictCode
        {
            get { return this._districtCode; }
            set { this._districtCode = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DistrictCode))); }
        }
    }


    /// <summary>
    /// Plain object with no change tracking. A partial document cannot be sent, because both
    /// DocumentTypeId and Number must be present.
    /// </summary>
    public class UpdatePatientIdentityDocument
    {
        /// <summary>
        /// The Identity Document type ID
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int DocumentTypeId { get; set; }

        /// <summary>
        /// The number of the patient's identity document
        /// </summary>
        [JsonProperty(Required = Required.Always), MinLength(1), StringLength(20)]
        public string Number { get; set; }

        /// <summary>
        /// The expire date of the patient's identity document.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
    }


    /// <summary>
    /// Relatives are tracked per field. Sending an ID together with the matching name is not
    /// rejected here.
    /// </summary>
    public class UpdatePatientFamilyMembership : PartialUpdate
    {
        private int? _spousePatientId;
        private string _spouseName;
        private int? _fatherPatientId;
        private string _fatherName;
        private int? _motherPatientId;
        private string _motherName;

        /// <summary>
        /// If the spouse is a GarvaTec Patient,
        /// this field must be filled with the 
        /// GarvaTec Patient Identifier.
        /// </summary>
        public int? SpousePatientId
        {
            get { return this._spousePatientId; }
            set { this._spousePatientId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(SpousePatientId))); }
        }

        /// <summary>
        /// The name of the spouse of the patient. Must be
        /// passed only if SpousePatientId is not sent.
        /// </summary>
        [StringLength(250)]
        public string SpouseName
        {
            get { return this._spouseName; }
            set { this._spouseName = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(SpouseName))); }
        }

        /// <summary>
        /// If the father is a GarvaTec Patient,
        /// this field must be filled with the 
        /// GarvaTec Patient Identifier.
        /// </summary>
        public int? FatherPatientId
        {
            get { return this._fatherPatientId; }
            set { this._fatherPatientId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FatherPatientId))); }
        }

        /// <summary>
        /// The name of the father of the patient. Must be
        /// passed only if FatherPatientId is not sent.
        /// </summary>
        [StringLength(250)]
        public string FatherName
        {
            get { return this._fatherName; }
            set { this._fatherName = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FatherName))); }
        }

        /// <summary>
        /// If the mother is a GarvaTec Patient,
        /// this field must be filled with the 
        /// GarvaTec Patient Identifier.
        /// </summary>
        public int? MotherPatientId
        {
            get { return this._motherPatientId; }
            set { this._motherPatientId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MotherPatientId))); }
        }

        /// <summary>
        /// The name of the mother of the patient. Must be
        /// passed only if MotherPatientId is not sent.
        /// </summary>
        [StringLength(250)]
        public string MotherName
        {
            get { return this._motherName; }
            set { this._motherName = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MotherName))); }
        }
    }
}
