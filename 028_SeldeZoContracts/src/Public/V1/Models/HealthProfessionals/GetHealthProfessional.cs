/*
 * Response shape for a health professional: a required GetPerson, plus an optional GetUser that is
 * null when absent from the JSON. The nested types mirror the create requests but add identifiers
 * such as Id and InstallationId. Several members that are required on creation are optional here.
 */
namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using SeldeZo.Contracts.Public.V1.Models.Shared;
    using Newtonsoft.Json;
        
    public class GetHealthProfessional
    {
        /// <summary>
        /// A payload without Person, or with Person set to null, fails Newtonsoft deserialization.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public GetPerson Person { get; set; }
        public GetUser User { get; set; }
    }
    
    public class GetPerson
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        [StringLength(100)]
        public string Name { get; set; }
        
        [StringLength(20)]
        public string Title { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        [StringLength(50)]
        public string ShortName { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        
        /// <summary>
        /// A byte array here, while CreatePerson takes Photo as a string; Newtonsoft reads and
        /// writes byte arrays as base64 text.
        /// </summary>
        public byte[] Photo { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int InstallationId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public Guid PersonTypeId { get; set; }
        /// <summary>
        /// Not required here, so it may be null, whereas CreatePerson requires the list to be
        /// present.
        /// </summary>
        public List<int> OrganicUnitIds { get; set; }
        /// <summary>
        /// Not marked required, so a missing value falls back to the enum's zero value.
        /// </summary>
        public Gender Gender { get; set; }
        public DateTime? DateOfBirth { get; set; }
        
        [DataType(DataType.EmailAddress)]
        [StringLength(80)]
        public string Email { get; set; }
        
        [StringLength(40)]
        public string TaxPayerNationalId { get; set; }
        public GetPersonSpecialty MainSpecialty { get; set; }
        public GetPersonSpecialty SecondarySpecialty { get; set; }
        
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
    /// Same fields and limits as CreatePersonSpecialty, with SpecialtyId the only required member.
    /// </summary>
    public class GetPersonSpecialty
    {
        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; set; }
        public int? GraduationYear { get; set; }
        public Guid? LearningInstitutionId { get; set; }
        
        [StringLength(20)]
        public string HealthProfessionalNationalId { get; set; }
        public Guid? ProfessionalOrderId { get; set; }
    }
    
    /// <summary>
    /// User view of the person; Id is a long, the same type as the UserId taken by AddUserProfiles
    /// and AddUserActiveDirectory, while PersonId stays an int.
    /// </summary>
    public class GetUser
    {
        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        [StringLength(80)]
        public string Username { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public GetUserAccountRelation UserAccountRelation { get; set; }
        /// <summary>
        /// Both lists are optional and are null when omitted from the JSON.
        /// </summary>
        public List<int> UserProfileIds { get; set; }
        public List<GetUserActiveDirectoryConfiguration> UserActiveDirectoryConfiguration { get; set; }
    }
}
