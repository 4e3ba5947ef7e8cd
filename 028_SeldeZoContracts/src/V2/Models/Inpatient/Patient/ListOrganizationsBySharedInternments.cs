/*
 * Organizations linked through shared internments, each with contacts, optional coordinates and an
 * active flag. The contact list must be non-null but may be empty.
 */
namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public class ListOrganizationsBySharedInternments
    {
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public List<OrganizationContact> OrganizationContacts { get; set; }

        /// <summary>
        /// Coordinates are optional strings, so either one may be null.
        /// </summary>
        public string OrganizationLatitude { get; set; }

        public string OrganizationLongitude { get; set; }

        /// <summary>
        /// ActiveInternments is Required.Always, so a missing value fails on reading instead of
        /// defaulting to false.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool ActiveInternments { get; set; }
    }

    public class OrganizationContact
    {
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Number { get; set; }
    }
}
