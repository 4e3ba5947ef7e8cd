/*
 * Lists the Guids of EDI billing documents for an organization, picking the invoice or credit-note
 * call of the legacy service by document type. The user's access to the organization is checked
 * first, using the public organization id. Only then is that id turned into the organization's
 * Guid key, which the legacy calls take in its place. The count and status from the query are
 * passed through unchanged, and the list the legacy service returns is sent back as is.
 */
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Billing.Documents;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using MediatR;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.CrossCutting.Settings;

namespace SeldeZo.Application.Services.Billing.Documents.Query.ListEdiDocuments
{
    public class ListEdiDocumentsQueryHandler : QueryBase, IRequestHandler<ListEdiDocumentsQuery, ServiceResponse<List<Guid>>>
    {
        public ILegacyService LegacyService { get; }
        public IUserPermissionService UserPermissionService { get; }
        public IIdentifiersService IdentifiersService { get; }
        public IMapper Mapper { get; }

        public ListEdiDocumentsQueryHandler(IOptions<ConnectionStrings> connectionStrings, ILegacyService legacyService, IUserPermissionService userPermissionService,
            IIdentifiersService identifiersService, IMapper mapper) : base(connectionStrings)
        {
            this.LegacyService = legacyService;
            this.UserPermissionService = userPermissionService;
            this.IdentifiersService = identifiersService;
            this.Mapper = mapper;
        }

        public async Task<ServiceResponse<List<Guid>>> Handle(ListEdiDocumentsQuery request, CancellationToken cancellationToken)
        {
            var hasAccesToOrganization = await UserPermissionService.UserHasAccessToOrganizationAsync(request.UserId, request.OrganizationId);

            // A false access result stops here with invalid_organization_id and the id as detail,
            // before the identifier lookup runs.
            if (!hasAccesToOrganization)
            {
                return ServiceResponse<List<Guid>>.Error("Organization doesn't exist or is inaccessible",
                    new ServiceErrorDetail(ListBillingEdiDocumentsQueryErrorCode.invalid_organization_id, request.OrganizationId.ToString()));
            }
            
            Guid organizationPK = await this.IdentifiersService.GetOrganizationPkByIdAsync(request.OrganizationId);

            // This stays null only on the default branch, which returns before the list is read.
            List<Guid> guidList = null;

            switch (request.DocumentType)
            {
                case BillingDocumentType.INVOICE:
                    guidList = await this.LegacyService.GetEDIBillingDocumentsInvoices(organizationPK, request.NumberOfDocuments, request.Status, request.UserId);
                    break;
                case BillingDocumentType.CREDIT_NOTE:
                    guidList = await this.LegacyService.GetEDIBillingDocumentsCreditNotes(organizationPK, request.NumberOfDocuments, request.Status, request.UserId);
                    break;
                default:
                    return ServiceResponse<List<Guid>>.Error("Invalid billing document type", new ServiceErrorDetail(ListBillingEdiDocumentsQueryErrorCode.invalid_billing_document_type, request.DocumentType.ToString()));
            }

            // The legacy list is wrapped without a null or empty check, so an empty list is still
            // a success.
            return ServiceResponse<List<Guid>>.Success(guidList);
        }
    }
}
