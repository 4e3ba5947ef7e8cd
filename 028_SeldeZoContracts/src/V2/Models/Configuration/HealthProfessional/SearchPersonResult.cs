/*
 * One row of a person search, a shorter form of GetPerson without contact, photo or specialty
 * data.
 */
using SeldeZo.Contracts.V2.Models.Shared;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class SearchPersonResult
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
        /// <summary>
        /// Unlike GetPerson.Name, this is not required and has no length limit.
        /// </summary>
        public string Name { get; set; }
        [StringLength(50)]
        public string ShortName { get; set; }
        /// <summary>
        /// Required here, though optional on GetPerson, so every row must carry a gender value.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Gender Gender { get; set; }
        [JsonProperty(Required = Required.Always)]
        public Guid PersonTypeId { get; set; }
        [StringLength(20)]
        public string Title { get; set; }
        [StringLength(40)]
        public string TaxPayerNationalId { get; set; }
        /// <summary>
        /// Required, so every row states whether the person is active, even when it is false.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsActive { get; set; }
        /// <summary>
        /// NationalIDCard and EmployeeNumber are optional, and each is capped at 20 characters as
        /// on GetPerson.
        /// </summary>
        [StringLength(20)]
        public string NationalIDCard { get; set; }
        [StringLength(20)]
        public string EmployeeNumber { get; set; }
    }
}
