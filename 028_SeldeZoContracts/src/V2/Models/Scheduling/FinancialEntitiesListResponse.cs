using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling
{
    /// <summary>
    /// Returns one page of entities; the message defaults to null.
    /// </summary>
    public class FinancialEntitiesListResponse : SuccessResponse<PagedModel<SearchFinancialEntity>>
    {
        public FinancialEntitiesListResponse(PagedModel<SearchFinancialEntity> model, string message = null) : base(model, message) { }
    }
    /// <summary>
    /// Id is an int, so it is capped at int.MaxValue (2,147,483,647).
    /// </summary>
    public class SearchFinancialEntity
    {
        /// <summary>
        /// Financial entity identifier
        /// Number inferior or equal to 2.147.483.647
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Financial entity name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        /// <summary>
        /// Financial entity external code
        /// </summary>
        public string ExternalCode { get; set; }
    }
}
