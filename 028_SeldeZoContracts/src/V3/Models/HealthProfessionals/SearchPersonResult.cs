/*
 * One row of a person search, with fewer fields than a full person record: no photo, contact
 * details or specialties. Id, OrganizationId, Gender, PersonTypeId and IsActive must appear in
 * each row's JSON.
 */
using SeldeZo.Contracts.V3.Models.Shared;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public class SearchPersonResult
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)] 
        public int OrganizationId { get; set; }

        /// <summary>
        /// Neither required nor length-limited here, so a row may come without a name.
        /// </summary>
        public string Name { get; set; }

        [StringLength(maximumLength: 50)]
        public string ShortName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Gender Gender { get; set; }

        /// <summary>
        /// Required Guid, so a missing type id fails deserialization rather than reading as
        /// Guid.Empty.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid PersonTypeId { get; set; }

        [StringLength(20)]
        public string Title { get; set; }

        [StringLength(40)]
        public string TaxPayerNationalId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsActive { get; set; }

        [StringLength(20)]
        public string NationalIDCard { get; set; }

        [StringLength(20)]
        public string EmployeeNumber { get; set; }
    }
}
