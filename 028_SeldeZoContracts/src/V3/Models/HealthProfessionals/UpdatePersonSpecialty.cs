/*
 * Partial update of one specialty, nested under UpdatePerson's main or secondary specialty. Every
 * setter writes its backing field and then reports its own name to OnPropertyChanged. Only
 * properties that are assigned, by code or by Json.NET from the JSON, are reported, and this
 * includes assignments of null.
 */
using System.ComponentModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public class UpdatePersonSpecialty : PartialUpdate
    {
        private int _specialtyId;
        private int? _graduationYear;
        private Guid? _learningInstitutionId;
        private string _healthProfessionalNationalId;
        private Guid? _professionalOrderId;

        /// <summary>
        /// Not marked required, unlike CreatePersonSpecialty.SpecialtyId, so if left out it reads 0
        /// and is not reported.
        /// </summary>
        public int SpecialtyId
        {
            get { return _specialtyId; }
            set
            {
                _specialtyId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(SpecialtyId)));
            }
        }

        /// <summary>
        /// Nullable: sending null is reported as a change to null, while leaving it out reports
        /// nothing even though the getter also returns null.
        /// </summary>
        public int? GraduationYear
        {
            get { return _graduationYear; }
            set
            {
                _graduationYear = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(GraduationYear)));
            }
        }

        public Guid? LearningInstitutionId
        {
            get { return _learningInstitutionId; }
            set
            {
                _learningInstitutionId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(LearningInstitutionId)));
            }
        }

        [StringLength(maximumLength: 20)]
        public string HealthProfessionalNationalId
        {
            get { return _healthProfessionalNationalId; }
            set
            {
                _healthProfessionalNationalId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(HealthProfessionalNationalId)));
            }
        }

        public Guid? ProfessionalOrderId
        {
            get { return _professionalOrderId; }
            set
            {
                _professionalOrderId = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ProfessionalOrderId)));
            }
        }
    }
}
