using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SeldeZo.Contracts.V3.Models.Shared;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    /// <summary>
    /// List item for a health professional; properties marked Required.Always make Newtonsoft.Json
    /// throw on deserialization when absent, so they must always be populated by the sender.
    /// </summary>
    public class ListHealthProfessionalPerson
    {
        /// <summary>
        /// This unique key uniquely identifes a person
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        
        /// <summary>
        /// <para>This is the full name of the person as determined by lastname -> surname 1 -> surname 2 -> firstname.</para>
        /// <para>Maximum length is 100.</para>
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [StringLength(100)]
        public string Name { get; set; }

        /// <summary>
        /// <para>This attribute is used to establish the syntax before the full name of the individual, for example: "Mr.", "Mrs.", "Dr.", etc.</para>
        /// <para>Maximum length is 20.</para>
        /// </summary>
        [StringLength(20)]
        public string Title { get; set; }

        /// <summary> 
        /// <para>This attribute specifies a shorter version of the person's name.</para>
        /// <para>Maximum length is 50.</para>
        /// </summary>
        [StringLength(50)]
        [JsonProperty(Required = Required.Always)]
        public string ShortName { get; set; }

        /// <summary>
        /// <para>This unique key uniquely identifies an organized entity inside an organizational structure.</para>
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        
        /// <summary>
        /// This is a photo of the individual.
        /// </summary>
        public byte[] Photo { get; set; }

        /// <summary>
        /// This unique key uniquely identifies a dependency, of the facility type, managed by an organization.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int InstallationId { get; set; }

        /// <summary>
        /// This unique key uniquely identifies the type of person (Health Professional).
        /// The Health Professional Person Types are defined at policies/reference/HealthProfessionalPersonTypes.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid PersonTypeId { get; set; }

        /// <summary>
        /// <para>This unique key uniquely identifies an OrganicUnitId.</para>
        /// </summary>
        public List<int> OrganicUnitIds { get; set; }

        /// <summary>
        /// <para>This attribute provides the individual's gender: male, female or other.</para>
        /// Possible values: Male, Female or Other.
        /// </summary>
        public Gender Gender { get; set; }
        
        /// <summary>
        /// This is the date the individual was born
        /// </summary>
        public DateTime? DateOfBirth { get; set; }

        /// <summary>
        /// <para>This attribute provides the electronic channel through which the individual communicates.</para>
        /// <para>Maximum length is 80.</para>
        /// </summary>
        [DataType(DataType.EmailAddress)]
        [StringLength(80)]
        public string Email { get; set; }

        /// <summary>
        /// <para>This attribute allows the identification of a person with tax obligations (NIF - Numeric identification for the tax system).</para>
        /// <para>Maximum length is 40.</para>
        /// </summary>
        [StringLength(40)]
        public string TaxPayerNationalId { get; set; }

        /// <summary>
        /// This is the main specialty of the health professional.
        /// </summary>
        public ListHealthProfessionalPersonSpecialty MainSpecialty { get; set; }

        /// <summary>
        /// This is the secondary specialty of the health professional.
        /// </summary>
        public ListHealthProfessionalPersonSpecialty SecondarySpecialty { get; set; }

        /// <summary>
        /// <para>This boolean attribute indicates if the health professional is active or not.</para>
        /// Possible values: true or false.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsActive { get; set; }

        /// <summary>
        /// <para>This attribute is used to record the contact address of the person.</para>
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// <para>This is the telephone number of the individual.</para>
        /// <para>Maximum length is 60.</para>
        /// </summary>
        [StringLength(60)]
        public string TelephoneNumber { get; set; }

        /// <summary>
        /// <para>This is the extension number of the individual's telephone.</para>
        /// <para>Maximum length is 6.</para>
        /// </summary>
        [StringLength(6)]
        public string TelephoneExtensionNumber { get; set; }

        /// <summary>
        /// <para>This is the mobile phone number of the individual.</para>
        /// <para>Maximum length is 60.</para>
        /// </summary>
        [StringLength(60)]
        public string MobilePhoneNumber { get; set; }

        /// <summary>
        /// <para>This attribute is not used in the HAT system.</para>
        /// <para>Maximum length is 20.</para>
        /// </summary>
        [StringLength(20)]
        public string NationalIDCard { get; set; }

        /// <summary>
        /// <para>This attribute is not used in the HAT system.</para>
        /// <para>Maximum length is 20.</para>
        /// </summary>
        [StringLength(20)]
        public string EmployeeNumber { get; set; }
    }
}
