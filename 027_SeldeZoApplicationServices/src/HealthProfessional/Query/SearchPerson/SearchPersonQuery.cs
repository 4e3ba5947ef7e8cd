/*
 * Carries the person-search filters for one organization, with paging settings and the requesting
 * user, as a MediatR request answered by a paged list of SearchPersonResult wrapped in a
 * ServiceResponse. The constructor copies each argument onto its settable property.
 */
using API.Pagination;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.HealthProfessional.Query.SearchPerson
{
    public class SearchPersonQuery : IRequest<ServiceResponse<PagedModel<SearchPersonResult>>>
    {
        public SearchPersonQuery(
            int organizationId,
            string name,
            string taxPayerNationalId,
            string nationalIDCard,
            string employeeNumber,
            string licenseNumber,
            PaginationParameters paginationParameters,
            long insertUser)
        {
            OrganizationId = organizationId;
            Name = name;
            TaxPayerNationalId = taxPayerNationalId;
            NationalIDCard = nationalIDCard;
            EmployeeNumber = employeeNumber;
            LicenseNumber = licenseNumber;
            PaginationParameters = paginationParameters;
            InsertUser = insertUser;
        }

        public int OrganizationId { get; set; }

        public string Name { get; set; }

        public string TaxPayerNationalId { get; set; }

        public string NationalIDCard { get; set; }

        public string EmployeeNumber { get; set; }

        public string LicenseNumber { get; set; }

        public PaginationParameters PaginationParameters { get; set; }

        public long InsertUser { get; set; }

        /// <summary>
        /// True when at least one of the five person filters is a non-empty string. OrganizationId,
        /// PaginationParameters and InsertUser are ignored, so a query with only an organization
        /// reads as unfilled. Whitespace counts as filled, since only null and empty are checked.
        /// </summary>
        public bool IsAnyFieldFilled
        {
            get
            {
                return !string.IsNullOrEmpty(Name) ||
                       !string.IsNullOrEmpty(EmployeeNumber) ||
                       !string.IsNullOrEmpty(TaxPayerNationalId) ||
                       !string.IsNullOrEmpty(NationalIDCard) ||
                       !string.IsNullOrEmpty(LicenseNumber);
            }
        }
    }
}
