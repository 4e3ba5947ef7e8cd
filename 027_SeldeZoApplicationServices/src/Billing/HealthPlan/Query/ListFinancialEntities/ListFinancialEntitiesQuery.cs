/*
 * Holds the input for a paged list of financial entities, optionally narrowed to one external
 * code, and the flat row shape that the handler's SQL maps into by column name.
 */
using API.Pagination;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Billing.HealthPlan.Query.ListFinancialEntities
{
    public class ListFinancialEntitiesQuery : IRequest<ServiceResponse<PagedModel<FinancialEntity>>>
    {
        public ListFinancialEntitiesQuery(string code, PaginationParameters paginationParameters)
        {
            Code = code;
            PaginationParameters = paginationParameters;
        }

        /// <summary>
        /// Compared against the view's external system code; a null or whitespace value means no
        /// filter.
        /// </summary>
        public string Code { get; }
        public PaginationParameters PaginationParameters { get; }
    }


    public class FinancialEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ExternalCode { get; set; }
    }
}
