/*
 * MediatR request for an organization's organic units with their specialties, carrying the
 * organization id and the user id whose access the validator checks.
 */
using MediatR;
using System.Collections.Generic;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOrganicUnitSpecialties
{
    public class ListOrganicUnitSpecialtiesQuery : IRequest<ServiceResponse<List<OrganicUnitSpecialties>>>
    {
        public ListOrganicUnitSpecialtiesQuery(int organizationId, long userId)
        {
            OrganizationId = organizationId;
            UserId = userId;
        }

        public int OrganizationId { get; set; }
        public long UserId { get; set; }
    }
}
