using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Billing.DocumentsEDI
{
    /// <summary>
    /// Object that represents the billing edi documents contract.
    /// </summary>
    public class ListBillingEdiDocuments
    {
        /// <summary>
        /// Gets the list of sent documents identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<Guid> DocumentIdList { get; set; }
    }
}
