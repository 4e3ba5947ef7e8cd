/*
 * Request body for creating a person, read by Json.NET and checked with data annotations.
 * Properties marked Required.Always must appear in the JSON with a non-null value or
 * deserialization fails. For value types such as OrganizationId and IsActive, this keeps a missing
 * field from silently reading as 0 or false. The StringLength and MaxLength limits apply only when
 * the model is validated afterwards. The main and secondary specialties nest CreatePersonSpecialty
 * objects.
 */
using SeldeZo.Contracts.V3.Models.Shared;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public class CreatePerson
    {
        /// <summary>
        /// Must be 5 to 100 characters, so a 4-character name fails validation.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [StringLength(maximumLength: 100, MinimumLength = 5)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        [StringLength(maximumLength: 50)]
        public string ShortName { get; set; }

        public DateTime? DateOfBirth { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Gender Gender { get; set; }

        [JsonProperty(Required = Required.Always)] 
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid PersonTypeId { get; set; }

        /// <summary>
        /// Required, and limited to three organic unit ids; an empty list is still present and
        /// non-null, so it passes the Required check.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MaxLength(3)]
        public List<int> OrganicUnitIds { get; set; }

        [StringLength(20)]
        public string Title { get; set; }

        public string Photo { get; set; }

        /// <summary>
        /// DataType only labels the value as an email address; the declared limit that validation
        /// enforces is the 80-character length.
        /// </summary>
        [DataType(DataType.EmailAddress)]
        [StringLength(maximumLength: 80)]
        public string Email { get; set; }

        [StringLength(40)]
        public string TaxPayerNationalId { get; set; }

        public CreatePersonSpecialty MainSpecialty { get; set; }
        public CreatePersonSpecialty SecondarySpecialty { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsActive { get; set; }

        public string Address { get; set; }

        [StringLength(maximumLength: 60)]
        public string TelephoneNumber { get; set; }

        [StringLength(maximumLength: 6)]
        public string TelephoneExtensionNumber { get; set; }

        [StringLength(maximumLength: 60)]
        public string MobilePhoneNumber { get; set; }

        [StringLength(maximumLength: 20)]
        public string NationalIDCard { get; set; }

        [StringLength(maximumLength: 20)]
        public string EmployeeNumber { get; set; }
    }
}
