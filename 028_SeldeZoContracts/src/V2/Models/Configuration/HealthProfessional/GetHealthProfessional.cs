/*
 * Read model returned for a health professional: a required person record and an optional user
 * account, which carries its account relation, profile ids and Active Directory configurations.
 * Newtonsoft requires Required.Always members to be present and non-null when it reads the JSON.
 * StringLength attributes state maximum lengths for DataAnnotations validation and do not shorten
 * values.
 */
using SeldeZo.Contracts.V2.Models.Shared;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class GetHealthProfessional
    {
        [JsonProperty(Required = Required.Always)]
        public GetPerson Person { get; set; }
        /// <summary>
        /// Not required, so a person without a user account comes back with User absent or null.
        /// </summary>
        public GetUser User { get; set; }
    }

    public class GetPerson
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always), StringLength(100)]
        public string Name { get; set; }
        [StringLength(20)]
        public string Title { get; set; }
        [JsonProperty(Required = Required.Always), StringLength(50)]
        public string ShortName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        /// <summary>
        /// Newtonsoft writes a byte array as a base64 string in JSON, and this member may be null.
        /// </summary>
        public byte[] Photo { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int InstallationId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public Guid PersonTypeId { get; set; }
        public List<int> OrganicUnitIds { get; set; }
        /// <summary>
        /// Not nullable and not required, so an absent value reads as the enum's default rather
        /// than null.
        /// </summary>
        public Gender Gender { get; set; }
        public DateTime? DateOfBirth { get; set; }
        [DataType(DataType.EmailAddress), StringLength(80)]
        public string Email { get; set; }
        [StringLength(40)]
        public string TaxPayerNationalId { get; set; }
        /// <summary>
        /// Both specialties are optional, and inside one only SpecialtyId is required.
        /// </summary>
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

    public class GetUser
    {
        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        [JsonProperty(Required = Required.Always), StringLength(80)]
        public string Username { get; set; }
        /// <summary>
        /// Id is a long while PersonId and OrganizationId are int, which matches the long user ids
        /// in HealthProfessionalIdentifier and the long account ids of the relation.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public GetUserAccountRelation UserAccountRelation { get; set; }
        public List<int> UserProfileIds { get; set; }
        /// <summary>
        /// A user can hold several Active Directory configurations. In each entry Id and
        /// ActiveDirectoryId are required, while SID, LDAP and Username are optional.
        /// </summary>
        public List<GetUserActiveDirectoryConfiguration> UserActiveDirectoryConfiguration { get; set; }

    }

    public class GetUserAccountRelation
    {
        [JsonProperty(Required = Required.Always)]
        public bool IsMainAccount { get; set; }
        /// <summary>
        /// Required and non-nullable here, whereas the create and update relations use a nullable,
        /// optional MainAccountId.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long MainAccountId { get; set; }
        /// <summary>
        /// Optional list of long account ids that may be absent or null, so check it before
        /// iterating.
        /// </summary>
        public List<long> SecondaryAccountsIds { get; set; }
    }

    public class GetUserActiveDirectoryConfiguration
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [StringLength(60)]
        public string SID { get; set; }
        [StringLength(500)]
        public string LDAP { get; set; }
        [StringLength(100)]
        public string Username { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int ActiveDirectoryId { get; set; }
    }
}
