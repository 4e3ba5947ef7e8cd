using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Unlike its siblings this is not a PartialUpdate, so it is sent whole each time.
    /// </summary>
    public class UpdatePatientIdentityDocument
    {
        /// <summary>
        /// Identificador do tipo de documento de identidade a adicionar.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int DocumentTypeId { get; set; }

        /// <summary>
        /// Número do documento de identidade.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        [StringLength(20)]
        public string Number { get; set; }

        /// <summary>
        /// Data de expiração do documento.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
    }
}
