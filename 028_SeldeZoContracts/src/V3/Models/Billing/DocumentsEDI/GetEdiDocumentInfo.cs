using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Billing.DocumentsEDI
{
    /// <summary>
    /// Object that represents the UBL information
    /// </summary>
    public class GetEdiDocumentInfo
    {
        /// <summary>
        /// Must be present and non-null in the JSON; an empty string is still accepted.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string UBL { get; set; }
    }
}
