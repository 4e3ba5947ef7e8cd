using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Billing.DocumentsEDI
{
    /// <summary>
    /// Object that represents the billing edi document (partial update) contract.
    /// </summary>
    public class ChangeBillingEdiDocumentStatus
    {
        /// <summary>
        /// Gets the document identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid DocumentId { get; set; }

        /// <summary>
        /// Required.Always makes the value mandatory in the JSON; how an undefined enum value is
        /// handled depends on the serializer settings.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public BillingDocumentType DocumentType { get; set; }

        /// <summary>
        /// Document status
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string DocumentStatus { get; set; }


        /// <summary>
        /// Gets the description of the Latest execution message.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string DocumentStatusMessage { get; set; }
    }
}
