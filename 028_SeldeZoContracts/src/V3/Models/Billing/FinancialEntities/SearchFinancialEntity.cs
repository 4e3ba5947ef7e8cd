using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Billing.FinancialEntities
{
    /// <summary>
    /// Object that represents the search results of the Financial entity.
    /// </summary>
    public class SearchFinancialEntity
    {
        /// <summary>
        /// Gets or sets the id of the Financial entity.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        /// <summary>
        /// Gets or sets the name of the Financial entity.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        /// <summary>
        /// With no Required setting, ExternalCode may be omitted or null in the JSON, unlike Id and
        /// Name.
        /// </summary>
        public string ExternalCode { get; set; }
    }
}
