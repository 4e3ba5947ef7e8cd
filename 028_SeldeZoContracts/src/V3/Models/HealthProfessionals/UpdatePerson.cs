/*
 * Request body for changing an existing person, where the caller sends only the fields to change.
 * Each property keeps its value in a private backing field, and its setter calls OnPropertyChanged
 * with the property's own name. Json.NET assigns values through those setters, so only properties
 * present in the JSON are reported. Id is the only property Json.NET requires. The specialties
 * nest UpdatePersonSpecialty, which tracks its own fields the same way.
 */
using System.ComponentModel;
using SeldeZo.Contracts.V3.Models.Shared;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    /// <summary>
    /// Partial update of a person. Each setter records its property name through OnPropertyChanged, so
    /// only the properties a caller assigns are marked as changed, even when the new value is null
    /// or default. This lets a change to null be told apart from a value left out.
    /// </summary>
    public class UpdatePerson : PartialUpdate
    {
        /// <summary>
        /// Backing fields are needed because an auto-property setter cannot make the
        /// OnPropertyChanged call; code inside the class that writes a field directly skips the
        /// change report.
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
        /// Required: for any body that deserializes, the JSON carried Id, so its setter ran and Id
        /// is among the reported names.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                // The report is raised after the field is written, so anything reacting to it
                // already reads the new value through the getter.
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id)));
            }
        }

        /// <summary>
        /// No length bounds are declared here, unlike the 5 to 100 characters on CreatePerson.Name.
        /// </summary>
        public string Name
        {
            get { return _name; }
            // There is no equality check, so assigning the value a property already holds is still
            // reported as a change.
            set
            {
                _name = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name)));
            }
        }

        [StringLength(50)]
        public string ShortName
        {
            get { return _shortName; }
            set
            {
                _shortName = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ShortName)));
            }
        }

        public DateTime? DateOfBirth
        {
            get { return _dateOfBirth; }
            set
            {
                _dateOfBirth = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateOfBirth)));
            }
        }

        /// <summary>
        /// Gender, PersonTypeId and IsActive are non-nullable, so when left out their getters
        /// return the type default. For the body {"Id": 7, "IsActive": false}, only Id and IsActive
        /// are reported. The Gender getter still returns the enum's zero value without having been
        /// set, so the value alone cannot show whether a field was sent.
        /// </summary>
        public Gender Gender
        {
            get { return _gender; }
            set
            {
                _gender = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Gender)));
            }
        }

        public Guid PersonTypeId
        {
            get { return _personTypeId; }
            set
            {
                _personTypeId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(PersonTypeId)));
            }
        }

        /// <summary>
        /// Holds at most three ids under validation. The setter stores the list reference, so
        /// adding to or removing from that list later reports nothing; assign a new list to record
        /// a change.
        /// </summary>
        [MaxLength(3)]
        public List<int> OrganicUnitIds
        {
            get { return _organicUnitIds; }
            set
            {
                _organicUnitIds = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(OrganicUnitIds)));
            }
        }

        [StringLength(20)]
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Title)));
            }
        }

        /// <summary>
        /// A plain string here, while GetPerson returns the photo as a byte array; no length is
        /// declared.
        /// </summary>
        public string Photo
        {
            get { return _photo; }
            set
            {
                _photo = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Photo)));
            }
        }

        [DataType(DataType.EmailAddress)]
        [StringLength(maximumLength: 80)]
        public string Email
        {
            get { return _email; }
            set
            {
                _email = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Email)));
            }
        }

        [StringLength(40)]
        public string TaxPayerNationalId
        {
            get { return _taxPayerNationalId; }
            set
            {
                _taxPayerNationalId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TaxPayerNationalId)));
            }
        }

        /// <summary>
        /// Assigning null is reported like any other value, so a null specialty in the JSON is
        /// distinct from one left out; fields set on the nested object are reported by that object,
        /// not here.
        /// </summary>
        public UpdatePersonSpecialty MainSpecialty
        {
            get { return _mainSpecialty; }
            set
            {
                _mainSpecialty = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(MainSpecialty)));
            }
        }

        public UpdatePersonSpecialty SecondarySpecialty
        {
            get { return _secondarySpecialty; }
            set
            {
                _secondarySpecialty = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(SecondarySpecialty)));
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                _isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsActive)));
            }
        }

        public string Address
        {
            get { return _address; }
            set
            {
                _address = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Address)));
            }
        }

        [StringLength(maximumLength: 60)]
        public string TelephoneNumber
        {
            get { return _telephoneNumber; }
            set
            {
                _telephoneNumber = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TelephoneNumber)));
            }
        }

        [StringLength(maximumLength: 6)]
        public string TelephoneExtensionNumber
        {
            get { return _telephoneExtensionNumber; }
            set
            {
                _telephoneExtensionNumber = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TelephoneExtensionNumber)));
            }
        }

        [StringLength(maximumLength: 60)]
        public string MobilePhoneNumber
        {
            get { return _mobilePhoneNumber; }
            set
            {
                _mobilePhoneNumber = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(MobilePhoneNumber)));
            }
        }

        [StringLength(20)]
        public string NationalIDCard
        {
            get { return _nationalIDCard; }
            set
            {
                _nationalIDCard = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(NationalIDCard)));
            }
        }

        [StringLength(20)]
        public string EmployeeNumber
        {
            get { return _employeeNumber; }
            set
            {
                _employeeNumber = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(EmployeeNumber)));
            }
        }
    }
}
