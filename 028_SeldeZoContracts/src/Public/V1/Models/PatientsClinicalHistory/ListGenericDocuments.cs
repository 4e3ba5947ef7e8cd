/*
 * One generic document in a patient's history listing, with the same fields as the clinical
 * document row except the licence number.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    public class ListGenericDocuments
    {
        [JsonProperty(Required = Required.Always)]
        public int DocumentId { get; set; }
        /// <summary>
        /// The type is nullable, yet Required.Always rejects a null value.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime? DocumentDate { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string DocumentType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string DocumentDescription { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string DocumentIssuerName { get; set; }


    }
}
