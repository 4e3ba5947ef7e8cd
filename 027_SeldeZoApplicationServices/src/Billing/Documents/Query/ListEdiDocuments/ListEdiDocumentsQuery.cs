/*
 * Defines the request for a list of EDI billing document ids, filtered by organization, status and
 * document type on behalf of a user, with a cap on how many are returned. It also defines a
 * BillingEdiDocument shape that AutoMapper fills from the legacy model of the same name. The
 * query's response holds only Guids, while the mapped class carries each id together with its UBL
 * text.
 */
using API.Services.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Billing.Documents;
using SeldeZo.Domain.Shared.Legacy.Models;
using System.Collections.Generic;
using System.Text.Json.Serialization;



namespace SeldeZo.Application.Services.Billing.Documents.Query.ListEdiDocuments
{
    public class ListEdiDocumentsQuery : IRequest<ServiceResponse<List<System.Guid>>>
    {
        public int OrganizationId { get; }
        public string Status { get; }
        public BillingDocumentType DocumentType { get; set; }
        public long UserId { get; }
        public int NumberOfDocuments { get; }

        public ListEdiDocumentsQuery(int organizationId, string status, BillingDocumentType documentType, long userId, int numberOfDocuments)
        {
            OrganizationId = organizationId;
            Status = status;
            DocumentType = documentType;
            UserId = userId;
            NumberOfDocuments = numberOfDocuments;
        }

    }

    public class BillingEdiDocument : IMapFrom<Domain.Shared.Legacy.Models.BillingEdiDocument>
    {
        public System.Guid DocumentId { get; set; }

        public string UBL { get; set; }

        public void Mapping(Profile profile)
        {
            // DocumentId needs an explicit rule because the source key is named PkDocument; UBL
            // has the same name on both sides, so AutoMapper's default name matching fills it.
            _ = profile.CreateMap<Domain.Shared.Legacy.Models.BillingEdiDocument, BillingEdiDocument>()
                .ForMember(dest => dest.DocumentId, m => m.MapFrom(src => src.PkDocument));
        }
    }

}
