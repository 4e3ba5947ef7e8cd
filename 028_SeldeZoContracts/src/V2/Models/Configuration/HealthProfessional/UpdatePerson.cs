/*
 * Request bodies for partially updating a person and its main and secondary specialties.
 * Newtonsoft calls a setter only for members present in the JSON. Each setter stores the value in
 * its backing field and then reports the name to PartialUpdate, so the reported names separate
 * absent members from those sent with a default or null. UpdatePersonSpecialty is itself a
 * PartialUpdate, so a nested specialty keeps its own record of which of its members were sent.
 * Length and count attributes are checked by DataAnnotations validation after deserialization,
 * when the setters have already reported.
 */
using System.ComponentModel;
using SeldeZo.Contracts.V2.Models.Shared;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    /// <summary>
    /// Partial update: each setter records its property name through OnPropertyChanged, so only
    /// properties present in the JSON count as changed. Assigning a property in code, even to null
    /// or its current value, marks it as modified, so build instances only from the request. A
    /// property left out of the JSON is never set and keeps its default value unmarked.
    /// </summary>
    public class UpdatePerson : PartialUpdate
    {
        /// <summary>
        /// Backing fields start at their type defaults (0, null, false, Guid.Empty), and the
        /// getters return them whether or not the JSON set them.
        /// </summary>
        private int _id;
        private string _name;
        private string _shortName;
        private DateTime? _dateOfBirth;
        private Gender _gender;
        private Guid _personTypeId;
        private List<int> _organicUnitIds;
        private string _title;
        private string _photo;
        private string _email;
        private string _taxPayerNationalId;
        private UpdatePersonSpecialty _mainSpecialty;
        private UpdatePersonSpecialty _secondarySpecialty;
        private bool _isActive;
        private string _address;
        private string _telephoneNumber;
        private string _telephoneExtensionNumber;
        private string _mobilePhoneNumber;
        private string _nationalIDCard;
        private string _employeeNumber;


        /// <summary>
        /// Required.Always makes Newtonsoft reject a body without Id, so Id is reported as changed
        /// on every deserialized instance.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id
        {
            get => this._id;
            // The value is stored before OnPropertyChanged is called, so anything it triggers sees
            // the new value.
            set { this._id = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id))); }
        }
        /// <summary>
        /// Has no length attribute, unlike ShortName. A JSON null is assigned and reported, which
        /// differs from leaving Name out.
        /// </summary>
        public string Name
        {
            get => this._name;
            set { this._name = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name))); }
        }
        [StringLength(50)]
        public string ShortName
        {
            get => this._shortName;
            set { this._shortName = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ShortName))); }
        }
        /// <summary>
        /// Nullable, so a JSON null reaches the setter and is reported. A reader sees null both for
        /// a cleared date and for an absent one, and only the change record tells them apart.
        /// </summary>
        public DateTime? DateOfBirth
        {
            get => this._dateOfBirth;
            set { this._dateOfBirth = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateOfBirth))); }
        }
        /// <summary>
        /// Gender, PersonTypeId and IsActive are non-nullable. Newtonsoft fails on a JSON null for
        /// them, and an absent member reads as its default. For example, IsActive false can mean it
        /// was omitted or sent as false, depending on whether IsActive was reported.
        /// </summary>
        public Gender Gender
        {
            get => this._gender;
            set { this._gender = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Gender))); }
        }
        public Guid PersonTypeId
        {
            get => this._personTypeId;
            set { this._personTypeId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(PersonTypeId))); }
        }
        /// <summary>
        /// The setter replaces the whole list and reports once, so changes to single elements are
        /// not tracked. MaxLength(3) allows up to three ids at validation.
        /// </summary>
        [MaxLength(3)]
        public List<int> OrganicUnitIds
        {
            get => this._organicUnitIds;
            set { this._organicUnitIds = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(OrganicUnitIds))); }
        }
        [StringLength(20)]
        public string Title
        {
            get => this._title;
            set { this._title = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Title))); }
        }
        /// <summary>
        /// This is a string, while GetPerson.Photo is a byte array, and this class does not convert
        /// between them.
        /// </summary>
        public string Photo
        {
            get => this._photo;
            set { this._photo = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Photo))); }
        }
        /// <summary>
        /// Marked as an email address and capped at 80 characters. The DataType attribute by itself
        /// does not check the address format.
        /// </summary>
        [DataType(DataType.EmailAddress), StringLength(80)]
        public string Email
        {
            get => this._email;
            set { this._email = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Email))); }
        }
        [StringLength(40)]
        public string TaxPayerNationalId
        {
            get => this._taxPayerNationalId;
            set { this._taxPayerNationalId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TaxPayerNationalId))); }
        }
        /// <summary>
        /// Assigning a specialty reports MainSpecialty on this object. Which fields of the
        /// specialty were sent is recorded on the UpdatePersonSpecialty instance itself.
        /// </summary>
        public UpdatePersonSpecialty MainSpecialty
        {
            get => this._mainSpecialty;
            set { this._mainSpecialty = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MainSpecialty))); }
        }
        public UpdatePersonSpecialty SecondarySpecialty
        {
            get => this._secondarySpecialty;
            set { this._secondarySpecialty = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(SecondarySpecialty))); }
        }
        public bool IsActive
        {
            get => this._isActive;
            set { this._isActive = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsActive))); }
        }
        public string Address
        {
            get => this._address;
            set { this._address = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Address))); }
        }
        [StringLength(60)]
        public string TelephoneNumber
        {
            get => this._telephoneNumber;
            set { this._telephoneNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TelephoneNumber))); }
        }
        [StringLength(6)]
        public string TelephoneExtensionNumber
        {
            get => this._telephoneExtensionNumber;
            set { this._telephoneExtensionNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TelephoneExtensionNumber))); }
        }
        [StringLength(60)]
        public string MobilePhoneNumber
        {
            get => this._mobilePhoneNumber;
            set { this._mobilePhoneNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MobilePhoneNumber))); }
        }
        [StringLength(20)]
        public string NationalIDCard
        {
            get => this._nationalIDCard;
            set { this._nationalIDCard = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(NationalIDCard))); }
        }
        [StringLength(20)]
        public string EmployeeNumber
        {
            get => this._employeeNumber;
            set { this._employeeNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EmployeeNumber))); }
        }
    }

    /// <summary>
    /// Partial update of one specialty. No member is required, so SpecialtyId reads 0 when absent;
    /// check its change record before using it.
    /// </summary>
    public class UpdatePersonSpecialty : PartialUpdate
    {
        private int _specialtyId;
        private int? _graduationYear;
        private Guid? _learningInstitutionId;
        private string _healthProfessionalNationalId;
        private Guid? _proffesionalOrderId;

        public int SpecialtyId
        {
            get => this._specialtyId;
            set { this._specialtyId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(SpecialtyId))); }
        }
        public int? GraduationYear
        {
            get => this._graduationYear;
            set { this._graduationYear = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(GraduationYear))); }
        }
        public Guid? LearningInstitutionId
        {
            get => this._learningInstitutionId;
            set { this._learningInstitutionId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(LearningInstitutionId))); }
        }
        /// <summary>
        /// Capped at 20 characters, as on GetPersonSpecialty.
        /// </summary>
        [StringLength(20)]
        public string HealthProfessionalNationalId
        {
            get => this._healthProfessionalNationalId;
            set { this._healthProfessionalNationalId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(HealthProfessionalNationalId))); }
        }
        /// <summary>
        /// Backed by _proffesionalOrderId. The name that gets reported is the property name, not
        /// the field's.
        /// </summary>
        public Guid? ProfessionalOrderId
        {
            get => this._proffesionalOrderId;
            set { this._proffesionalOrderId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ProfessionalOrderId))); }
        }
    }
}
