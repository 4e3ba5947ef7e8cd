/*
 * One prescribed drug line, returned as a list by ListPrescriptionDrugsResponse. Only the type,
 * date, drug description and quantity are marked required.
 */
namespace SeldeZo.Contracts.Public.V1.Models.PatientsClinicalHistory
{
    using System;
    using Newtonsoft.Json;
        

    public class ListPrescriptionDrugs
    {
        /// <summary>
        /// Optional, but as a non-nullable Guid it takes its default value when missing;
        /// ClinicalEpisodeId behaves the same way.
        /// </summary>
        [JsonProperty]
        public Guid PrescriptionId { get; set; }
        
        [JsonProperty]
        public string PrescriptionNumber { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string PrescriptionType { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public DateTime PrescriptionDate { get; set; }
        
        /// <summary>
        /// Nullable, so a line may carry only the required DrugDescription.
        /// </summary>
        [JsonProperty]
        public int? DrugId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string DrugDescription { get; set; }
        
        [JsonProperty]
        public string GalenicFormDescription { get; set; }
        
        [JsonProperty]
        public string Posology { get; set; }
        
        /// <summary>
        /// A required int, so a missing quantity fails deserialization instead of defaulting to
        /// zero.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Quantity { get; set; }
        
        [JsonProperty]
        public int? Duration { get; set; }

        [JsonProperty]
        public string PrescriberName { get; set; }

        [JsonProperty]
        public string LicenseNumber { get; set; }
        
        [JsonProperty]
        public int? PriceLevel { get; set; }
        
        [JsonProperty]
        public string LegalInformation { get; set; }
        
        [JsonProperty]
        public Guid ClinicalEpisodeId { get; set; }
    }
}
