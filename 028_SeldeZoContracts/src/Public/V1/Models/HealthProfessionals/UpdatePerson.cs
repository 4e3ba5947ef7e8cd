/*
 * Partial-update request for a person, built on PartialUpdate. Each setter stores its backing
 * field and then calls OnPropertyChanged with the property name. Keys present in the JSON
 * therefore notify on assignment, even when the value repeats or is null, while keys left out
 * raise nothing. Only Id is required, and the attributes add length limits for DataAnnotations
 * validation.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SeldeZo.Contracts.Public.V1.Models.Shared;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
  public class UpdatePerson : PartialUpdate
  {
    /// <summary>
    /// The backing fields start at their type defaults (0, null, false, Guid.Empty) and change only
    /// through the matching setter.
    /// </summary>
    private int _id;
    private string _name;
    private string _shortName;
    private DateTime? _dateOfBirth;
    /// <summary>
    /// Gender and PersonTypeId are non-nullable, so a JSON null for them fails deserialization. The
    /// only way to leave them untouched is to omit the key.
    /// </summary>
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
    /// Id is the only key Json.NET requires here: if it is missing or null, deserialization fails.
    /// </summary>
    [JsonProperty(Required = Required.Always)]
    public int Id { get { return _id; } set { _id = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id))); } }
    public string Name { get { return _name; } set { _name = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name))); } }
    [StringLength(50)]
    public string ShortName { get { return _shortName; } set { _shortName = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ShortName))); } }
    public DateTime? DateOfBirth { get { return _dateOfBirth; } set { _dateOfBirth = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateOfBirth))); } }
    public Gender Gender { get { return _gender; } set { _gender = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Gender))); } }
    public Guid PersonTypeId { get { return _personTypeId; } set { _personTypeId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(PersonTypeId))); } }
    /// <summary>
    /// MaxLength(3) caps the list at three ids, so [1, 2, 3, 4] fails validation, while null passes
    /// the attribute.
    /// </summary>
    [MaxLength(3)]
    public List<int> OrganicUnitIds { get { return _organicUnitIds; } set { _organicUnitIds = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(OrganicUnitIds))); } }
    [StringLength(20)]
    public string Title { get { return _title; } set { _title = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Title))); } }
    public string Photo { get { return _photo; } set { _photo = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Photo))); } }
    /// <summary>
    /// DataType only labels the value as an email address; the limit actually enforced here is
    /// StringLength's 80 characters.
    /// </summary>
    [DataType(DataType.EmailAddress)]
    [StringLength(80)]
    public string Email { get { return _email; } set { _email = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Email))); } }
    [StringLength(40)]
    public string TaxPayerNationalId { get { return _taxPayerNationalId; } set { _taxPayerNationalId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TaxPayerNationalId))); } }
    /// <summary>
    /// Replacing the whole specialty notifies here, but changes to its own properties notify only
    /// on the nested object.
    /// </summary>
    public UpdatePersonSpecialty MainSpecialty { get { return _mainSpecialty; } set { _mainSpecialty = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MainSpecialty))); } }
    public UpdatePersonSpecialty SecondarySpecialty { get { return _secondarySpecialty; } set { _secondarySpecialty = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(SecondarySpecialty))); } }
    /// <summary>
    /// A bool defaults to false, so an omitted IsActive and one sent as false leave the same field
    /// value; only the notification tells them apart.
    /// </summary>
    public bool IsActive { get { return _isActive; } set { _isActive = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsActive))); } }
    public string Address { get { return _address; } set { _address = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Address))); } }
    [StringLength(60)]
    public string TelephoneNumber { get { return _telephoneNumber; } set { _telephoneNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TelephoneNumber))); } }
    [StringLength(6)]
    public string TelephoneExtensionNumber { get { return _telephoneExtensionNumber; } set { _telephoneExtensionNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TelephoneExtensionNumber))); } }
    [StringLength(60)]
    public string MobilePhoneNumber { get { return _mobilePhoneNumber; } set { _mobilePhoneNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(MobilePhoneNumber))); } }
    [StringLength(20)]
    public string NationalIDCard { get { return _nationalIDCard; } set { _nationalIDCard = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(NationalIDCard))); } }
    [StringLength(20)]
    public string EmployeeNumber { get { return _employeeNumber; } set { _employeeNumber = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EmployeeNumber))); } }
  }
}
