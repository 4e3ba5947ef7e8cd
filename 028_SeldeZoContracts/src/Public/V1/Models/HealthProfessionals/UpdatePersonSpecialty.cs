/*
 * Partial-update shape for one specialty, nested as MainSpecialty or SecondarySpecialty in
 * UpdatePerson. Each setter stores the value and then calls OnPropertyChanged with the property
 * name. No key is required, and only HealthProfessionalNationalId has a length limit, of 20
 * characters.
 */
using System.ComponentModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
  public class UpdatePersonSpecialty : PartialUpdate
  {
    private int _specialtyId;
    private int? _graduationYear;
    private Guid? _learningInstitutionId;
    private string _healthProfessionalNationalId;
    private Guid? _professionalOrderId;

    /// <summary>
    /// SpecialtyId is a plain int, so omitting it leaves 0 and raises no notification; every other
    /// property here accepts null.
    /// </summary>
    public int SpecialtyId { get { return _specialtyId; } set { _specialtyId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(SpecialtyId))); } }
    public int? GraduationYear { get { return _graduationYear; } set { _graduationYear = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(GraduationYear))); } }
    public Guid? LearningInstitutionId { get { return _learningInstitutionId; } set { _learningInstitutionId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(LearningInstitutionId))); } }
    [StringLength(20)]
    public string HealthProfessionalNationalId { get { return _healthProfessionalNationalId; } set { _healthProfessionalNationalId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(HealthProfessionalNationalId))); } }
    public Guid? ProfessionalOrderId { get { return _professionalOrderId; } set { _professionalOrderId = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ProfessionalOrderId))); } }
  }
}
