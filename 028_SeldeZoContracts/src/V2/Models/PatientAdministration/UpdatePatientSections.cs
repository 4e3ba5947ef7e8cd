/*
 * Patient section updates. Contact, residence and family membership derive from PartialUpdate, and
 * each setter stores its value and then raises OnPropertyChanged with the property name. The
 * identity document is a plain object with auto-properties and raises no notifications. Newtonsoft
 * enforces the Required.Always fields during deserialization, while MinLength and DataType are
 * data annotations that act only when validation runs.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    /// <summary>
    /// No contact field is required, and assigning null still raises the notification for that
    /// property.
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
        /// DataType.EmailAddress only describes the value; unlike EmailAddressAttribute, it does
        /// not reject a malformed address.
        /// </summary>
        [DataType(DataType.EmailAddress)]
        public string EmailAddress
        {
            get { return _emailAddress; }
            set { _emailAddress = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EmailAddress))); }
        }
    }

    /// <summary>
    /// The address text and the three administrative codes are all strings, so a code keeps any
    /// leading zeros that an int would drop.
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
    /// This class does not derive from PartialUpdate, so assigning its properties raises no change
    /// notification.
    /// </summary>
    public class UpdatePatientIdentityDocument
    {
        [JsonProperty(Required = Required.Always)]
        public int DocumentTypeId { get; set; }

        /// <summary>
        /// Required.Always makes Newtonsoft reject a missing or null Number; MinLength(1) also
        /// rejects an empty string, but only under data annotations validation.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public string Number { get; set; }

        /// <summary>
        /// Optional; it stays null when the key is absent.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
    }

    /// <summary>
    /// Each relative has both a patient id and a free-text name, and the class does not check that
    /// the two agree or that only one is set.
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
