using SeldeZo.Contracts.V2.Models.Shared;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{

    /// <summary>
    /// New health professional. Length limits apply only when DataAnnotations validation runs, and
    /// null optional strings skip them.
    /// </summary>
    public class CreatePerson
    {

        /// <summary>
        /// HealthProfessional Name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [StringLength(100, MinimumLength = 5)]
        public string Name { get; set; }
        /// <summary>
        /// HealthProfessional ShortName
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [StringLength(50)]
        public string ShortName { get; set; }

        /// <summary>
        /// HealthProfessional DateOfBirth
        /// </summary>
        public DateTime? DateOfBirth { get; set; }

        /// <summary>
        /// HealthProfessional Gender
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Gender Gender { get; set; }

        /// <summary>
        /// HealthProfessional Organization
        /// </summary>       
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        /// <summary>
        /// HealthProfessional PersonType
        /// </summary>      
        [JsonProperty(Required = Required.Always)]
        public Guid PersonTypeId { get; set; }

        /// <summary>
        /// List of OrganicUnits in which the HealthProfessional participates.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MaxLength(3)]
        public List<int> OrganicUnitIds { get; set; }

        /// <summary>
        /// HealthProfessional Title
        /// </summary>
        [StringLength(20)]
        public string Title { get; set; }
        /// <summary>
        /// HealthProfessional Photo
        /// </summary>
        public string Photo { get; set; }
        /// <summary>
        /// HealthProfessional Email
        /// </summary>      
        [DataType(DataType.EmailAddress)]
        [StringLength(80)]
        public string Email { get; set; }
        /// <summary>
        /// HealthProfessional TaxPayerNationalId
        /// </summary>
        [StringLength(40)]
        public string TaxPayerNationalId { get; set; }

        /// <summary>
        /// HealthProfessional MainSpecialty
        /// </summary>
        public CreatePersonSpecialty MainSpecialty { get; set; }

        /// <summary>
        /// HealthProfessional SecondarySpecialty
        /// </summary>
        public CreatePersonSpecialty SecondarySpecialty { get; set; }
        /// <summary>
        /// HealthProfessional IsActive
        /// </summary>        
        [JsonProperty(Required = Required.Always)]
        public bool IsActive { get; set; }
        /// <summary>
        /// HealthProfessional Address
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// HealthProfessional TelephoneNumber
        /// </summary>
        [StringLength(60)]
        public string TelephoneNumber { get; set; }
        /// <summary>
        ///  HealthProfessional TelephoneExtensionNumber
        /// </summary>
        [StringLength(6)]
        public string TelephoneExtensionNumber { get; set; }
        /// <summary>
        ///  HealthProfessional MobilePhoneNumber
        /// </summary>
        [StringLength(60)]
        public string MobilePhoneNumber { get; set; }
        /// <summary>
        ///  HealthProfessional NationalIDCard
        /// </summary>
        [StringLength(20)]
        public string NationalIDCard { get; set; }
        /// <summary>
        /// HealthProfessional EmployeeNumber
        /// </summary>
        [StringLength(20)]
        public string EmployeeNumber { get; set; }
    }

    /// <summary>
    /// Specialty entry. Only SpecialtyId is mandatory; the summary below marks ProfessionalOrderId
    /// as needed for a main specialty, but this contract does not enforce that.
    /// </summary>
    public class CreatePersonSpecialty
    {
        /// <summary>
        /// HealthProfessional Specialty
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; set; }
        /// <summary>
        /// HealthProfessional GraduationYear
        /// </summary>
        public int? GraduationYear { get; set; }
        /// <summary>
        /// HealthProfessional LearningInstitution
        /// </summary>
        public Guid? LearningInstitutionId { get; set; }
        /// <summary>
        /// HealthProfessional HealthProfessionalNationalId
        /// </summary>        
        [StringLength(20)]
        public string HealthProfessionalNationalId { get; set; }
        /// <summary>
        /// HealthProfessional ProfessionalOrder
        /// Mandatory in main specialty selected
        /// </summary>
        public Guid? ProfessionalOrderId { get; set; }
    }
}
