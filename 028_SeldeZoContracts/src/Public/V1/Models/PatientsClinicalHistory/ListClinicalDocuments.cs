/*
 * One clinical document in a patient's history listing, including its issuer and an optional
 * licence number.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    public class ListClinicalDocuments
    {
        [JsonProperty(Required = Required.Always)]
        public int DocumentId { get; set; }
        /// <summary>
        /// The type is nullable, but Required.Always makes Newtonsoft reject a null date.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime? DocumentDate { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string DocumentType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string DocumentDescription { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string DocumentIssuerName { get; set; }
        /// <summary>
        /// Required.Default means this property may be omitted or null.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public string LicenceNumber { get; set; }
    }
}
