/*
 * Carries the criteria for a paged search of payment slip headers through MediatR and defines the
 * row shape each match comes back as. The query holds a date range, two optional ids and paging
 * settings, and its handler answers with a ServiceResponse wrapping a PagedModel of
 * SearchPaymentSlipHeaderResult.
 */
using System;
using API.Pagination;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.HealthProfessional.Fees.Query.SearchPaymentSlipHeaders
{
    /// <summary>
    /// The constructor sets every property, but the setters stay public, so a caller can still
    /// change any criterion before sending the request.
    /// </summary>
    public class SearchPaymentSlipHeadersQuery : IRequest<ServiceResponse<PagedModel<SearchPaymentSlipHeaderResult>>>
    {
        public SearchPaymentSlipHeadersQuery(
            DateTime startDate,
            DateTime endDate,
            int? organizationId,
            int? personId,
            PaginationParameters paginationParameters)
        {
            StartDate = startDate;
            EndDate = endDate;
            OrganizationId = organizationId;
            PersonId = personId;
            PaginationParameters = paginationParameters;
        }

        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Nullable, so a request can leave the organization or the person unset; what an unset id
        /// means is decided by whoever handles the query.
        /// </summary>
        public int? OrganizationId { get; set; }
        public int? PersonId { get; set; }
        public PaginationParameters PaginationParameters { get; set; }
    }

    /// <summary>
    /// One payment slip header per instance, with the organization and person data carried in the
    /// same row.
    /// </summary>
    public class SearchPaymentSlipHeaderResult
    {
        public int PaymentSlipId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationCode { get; set; }
        public string OrganizationName { get; set; }
        public int PersonId { get; set; }
        public string PersonName { get; set; }
        public string PersonEmployeeNumber { get; set; }
        public DateTime PaymentSlipDate { get; set; }
        public decimal PaymentSlipTotalAmount { get; set; }
        public decimal PaymentSlipTaxReturnAmount { get; set; }
        public decimal PaymentSlipVATAmount { get; set; }
        public bool IsCancelled { get; set; }
        public string Observations { get; set; }
        /// <summary>
        /// Nullable, unlike PaymentSlipDate, so a row may carry no value here.
        /// </summary>
        public DateTime? DateOfIntegrationWithExternalSystem { get; set; }
    }
}
