/*
 * Request body for creating a person, with up to two nested specialty entries. Fields marked
 * Required.Always must appear in the JSON. The length and count limits apply only when the object
 * is validated, not during deserialization.
 */
namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using SeldeZo.Contracts.Public.V1.Models.Shared;
    using Newtonsoft.Json;
        

    public class CreatePerson
    {
        /// <summary>
        /// Validation accepts 5 to 100 characters, so a 4-character name is rejected.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [StringLength(100, MinimumLength = 5)]
        public string Name { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        [StringLength(50)]
        public string ShortName { get; set; }
        
        public DateTime? DateOfBirth { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public Gender Gender { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public Guid PersonTypeId { get; set; }
        
        /// <summary>
        /// Must be present, and validation caps it at three ids; an empty list passes both checks
        /// because there is no minimum.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MaxLength(3)]
        public List<int> OrganicUnitIds { get; set; }
        
        [StringLength(20)]
        public string Title { get; set; }
        
        /// <summary>
        /// No length limit applies here. CreatePerson takes the photo as a string, while GetPerson
        /// returns it as a byte array.
        /// </summary>
        public string Photo { get; set; }
        
        [DataType(DataType.EmailAddress)]
        [StringLength(80)]
        public string Email { get; set; }
        
        [StringLength(40)]
        public string TaxPayerNationalId { get; set; }
        /// <summary>
        /// Both specialties are optional; when one is sent, its SpecialtyId must be present.
        /// </summary>
        public CreatePersonSpecialty MainSpecialty { get; set; }
        public CreatePersonSpecialty SecondarySpecialty { get; set; }
        
        /// <summary>
        /// Must be sent explicitly; without Required.Always, a missing bool would silently default
        /// to false.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsActive { get; set; }
        
        public string Address { get; set; }
        
        [StringLength(60)]
        public string TelephoneNumber { get; set; }
        
        [StringLength(6)]
        public string TelephoneExtensionNumber { get; set; }
        
        [StringLength(60)]
        public string MobilePhoneNumber { get; set; }
        
        [StringLength(20)]
        public string NationalIDCard { get; set; }
        
        [StringLength(20)]
        public string EmployeeNumber { get; set; }
    }
    

    /// <summary>
    /// Specialty entry used for MainSpecialty and SecondarySpecialty; only SpecialtyId is
    /// mandatory, and the nullable fields stay null when omitted.
    /// </summary>
    public class CreatePersonSpecialty
    {
        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; set; }
        
        public int? GraduationYear { get; set; }
        
        public Guid? LearningInstitutionId { get; set; }
        
        [StringLength(20)]
        public string HealthProfessionalNationalId { get; set; }
        
        public Guid? ProfessionalOrderId { get; set; }
    }
}
