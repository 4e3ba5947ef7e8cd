using System;
using System.Collections.Generic;
using API.Responses;
using SeldeZo.Contracts.DS.V1.Models.Shared;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.DS.V1.Models.HealthProfessionals
{
    /// <summary>
    /// Results come paged through PagedModel rather than as a bare list.
    /// </summary>
    public class SearchPersonResponse : SuccessResponse<PagedModel<SearchPersonResult>>
    {
        public SearchPersonResponse(PagedModel<SearchPersonResult> model, string message) : base(model, message)
        {            
        }
    }

    /// <summary>
    /// Id, Pk, OrganizationId, IsActive and SpecialtyIds are required; all other fields may be
    /// missing.
    /// </summary>
    public class SearchPersonResult
    {
        /// <summary>
        /// Health professional's identifier in Geoméd
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Health professional’s corresponding person primary key in Geoméd
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid Pk { get; set; }

        /// <summary>
        /// Health professional's corresponding person organization identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        /// <summary>
        /// Health professional name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Health professional's short name
        /// </summary>
        [StringLength(50)]
        public string ShortName { get; set; }

        /// <summary>
        /// Health professional's gender. Universally or according to the country's legislation. A different entity may not be identified below.
        /// </summary>
        /// <example>Male</example>
        public Gender? Gender { get; set; }

        /// <summary>
        /// Person title
        /// </summary>
        /// <example>Dr</example>
        public string Title { get; set; }

        /// <summary>
        /// Taxpayer number or national identification number. This identification number is the national identifier of the person, used for tax purposes. The Citizen Identification Number (NIC) is considered, in national space, the fiscal number of singular persons.
        /// </summary>
        /// <example>123456789</example>
        [StringLength(40)]
        public string TaxPayerNationalId { get; set; }

        /// <summary>
        /// Indicates whether the person is active
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsActive { get; set; }

        /// <summary>
        /// Citizen card number (portuguese only)
        /// </summary>
        /// <example>123456781</example>
        [StringLength(20)]
        public string NationalIDCard { get; set; }

        /// <summary>
        /// Health professional's employee number
        /// </summary>
        /// <example>1234</example>
        [StringLength(20)]
        public string EmployeeNumber { get; set; }

        /// <summary>
        /// Health professional's license number
        /// </summary>
        /// <example>ABC-1234</example>
        [StringLength(20)]
        public string LicenseNumber { get; set; }
        
        /// <summary>
        /// Health professional’s specialty identifier list.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<int> SpecialtyIds { get; set; }
    }
}
