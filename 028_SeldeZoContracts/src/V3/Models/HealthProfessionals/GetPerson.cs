/*
 * Person record returned by reads. It mirrors CreatePerson but adds Id and InstallationId and
 * nests GetPersonSpecialty. Gender is not marked required, so a reply without it deserializes to
 * the enum's default value.
 */
using SeldeZo.Contracts.V3.Models.Shared;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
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
        /// Binary photo: Json.NET writes a byte array as a Base64 string, whereas CreatePerson
        /// takes the photo as a plain string.
        /// </summary>
        public byte[] Photo { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int InstallationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid PersonTypeId { get; set; }

        /// <summary>
        /// Optional here, unlike in CreatePerson, so a reply may carry no unit list at all and the
        /// property is then null.
        /// </summary>
        public List<int> OrganicUnitIds { get; set; }

        public Gender Gender { get; set; }

        public DateTime? DateOfBirth { get; set; }

        [DataType(DataType.EmailAddress)]
        [StringLength(80)]
        public string Email { get; set; }

        [StringLength(40)]
        public string TaxPayerNationalId { get; set; }

        public GetPersonSpecialty MainSpecialty { get; set; }
        public GetPersonSpecialty SecondarySpecialty { get; set; }

        /// <summary>
        /// Required, so a missing flag fails deserialization instead of reading as false.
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
}
