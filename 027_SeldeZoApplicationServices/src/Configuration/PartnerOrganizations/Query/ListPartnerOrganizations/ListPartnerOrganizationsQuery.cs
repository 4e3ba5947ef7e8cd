/*
 * Request for one page of partner organizations, plus the flat row model that page holds. The
 * row's Id is typed as a string, unlike the integer identifiers the commands use.
 */
using API.Pagination;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Configuration.PartnerOrganizations.Query.ListPartnerOrganizations
{
    public class ListPartnerOrganizationsQuery : IRequest<ServiceResponse<PagedModel<PartnerOrganization>>>
    {
        public ListPartnerOrganizationsQuery(PaginationParameters paginationParameters)
        {
            PaginationParameters = paginationParameters;
        }

        public PaginationParameters PaginationParameters { get; set; }
    }

    public class PartnerOrganization
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
