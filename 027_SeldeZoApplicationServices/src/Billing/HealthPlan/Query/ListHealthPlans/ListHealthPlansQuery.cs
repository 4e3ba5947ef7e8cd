/*
 * Carries the input for a paged list of health plans visible to one organization, keeps the
 * requesting user for the handler's access check, and defines the row shape filled from the
 * handler's SQL.
 */
using API.Pagination;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Billing.HealthPlan.Query.ListHealthPlans
{
    public class ListHealthPlansQuery : IRequest<ServiceResponse<PagedModel<HealthPlan>>>
    {
        public ListHealthPlansQuery(int organizationId, PaginationParameters paginationParameters, long insertUser)
        {
            OrganizationId = organizationId;
            PaginationParameters = paginationParameters;
            InsertUser = insertUser;
        }

        public int OrganizationId { get; }
        public PaginationParameters PaginationParameters { get; }
        public long InsertUser { get; set; }
    }

    public class HealthPlan
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// Nullable because plans with no owning organization come back through a LEFT JOIN that
        /// finds no match.
        /// </summary>
        public int? OrganizationId { get; set; }
        public bool IsActive { get; set; }
    }
}
