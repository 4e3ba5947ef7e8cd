using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Billing.FinancialEntities
{
    /// <summary>
    /// Response for the paged list of financial entities.
    /// </summary>
    public class FinancialEntitiesListResponse : SuccessResponse<PagedModel<SearchFinancialEntity>>
    {
        /// <summary>
        /// Initialize FinancialEntitiesListResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public FinancialEntitiesListResponse (PagedModel<SearchFinancialEntity> model, string message = null) : base(model, message)
        {

        }
    }
}
